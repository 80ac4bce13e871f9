// Stand-in for the maker's control library tsNumTextBox: a text box that takes a number only.
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace tsNumTextBox
{
    public class clsNumTextBox : TextBox
    {
        /// <summary>
        /// 显示的小数位数(由资料登录类设定)
        /// </summary>
        public int PointInt { get; set; }
        public int IsString { get; set; }
        public bool isPbln { get; set; }

        /// <summary>
        /// 数值(文本形式)
        /// </summary>
        public string Value
        {
            get { return Text.Trim(); }
            set { Text = value; }
        }

        /// <summary>
        /// 只接受数字、一个小数点及开头的负号
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string strNew = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                if (!Regex.IsMatch(strNew, @"^-?\d*\.?\d*$")) e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
