// Stand-in for the maker's control library tsSelectText: a pick box whose drop-down lists the
// rows of a registered table (set up by the base form's SetSelectParam).
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tsOperationalData;

namespace tsSelectText
{
    public class clsSelectText : ComboBox
    {
        internal string mstrSelect = "";
        internal string mstrTextColumn = "";
        internal string mstrValueColumn = "";

        public clsSelectText()
        {
            Value = "";
        }

        /// <summary>
        /// 选中的代码
        /// </summary>
        public string Value { get; set; }

        public string Where { get; set; }
        public string Orderby { get; set; }
        public string SetTitle { get; set; }
        public DataTable DtblData { get; set; }
        public DataTable DtblDataSave { get; set; }
        public int CurrentRowIndex { get; set; }
        public string FrmID { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        public string UserPas { get; set; }
        public string SpMenu_FG { get; set; }
        public int AmountPoint { get; set; }
        public int PricePoint { get; set; }
        public int QuantityPoint { get; set; }
        public string DateFormatString { get; set; }
        public bool Spacious { get; set; }

        /// <summary>
        /// 按条件及已输入的文字查询资料,作为下拉列表
        /// </summary>
        private void LoadRows()
        {
            if (mstrSelect.Length <= 0) return;
            string strErr = "0";
            string strText = Text;
            string strWhere = (Where ?? "").Trim().Length > 0 ? Where + " and " : " Where ";
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable(mstrSelect + strWhere
                + "(" + mstrTextColumn + " like @p0 or " + mstrValueColumn + " like @p0) " + Orderby, ref dtbl, ref strErr, 0, "%" + strText.Trim() + "%");
            if (strErr != "0") return;
            DtblData = dtbl;
            Items.Clear();
            foreach (DataRow row in dtbl.Rows) Items.Add(row[mstrTextColumn].ToString());
            DropDownHeight = Math.Max(1, Math.Min(dtbl.Rows.Count, 10)) * ItemHeight + 2;
            Text = strText;
            SelectionStart = strText.Length;
        }

        protected override void OnEnter(EventArgs e)
        {
            LoadRows();
            base.OnEnter(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            LoadRows();
            base.OnDropDown(e);
        }

        /// <summary>
        /// 下拉列表每行画出各栏位
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && DtblData != null && e.Index < DtblData.Rows.Count)
            {
                string strLine = string.Join("  ", Array.ConvertAll(DtblData.Rows[e.Index].ItemArray, o => o.ToString()));
                using (Brush brush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(strLine, e.Font, brush, e.Bounds);
            }
            base.OnDrawItem(e);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (DtblData != null && SelectedIndex >= 0 && SelectedIndex < DtblData.Rows.Count)
            {
                Value = DtblData.Rows[SelectedIndex][mstrValueColumn].ToString();
                CurrentRowIndex = SelectedIndex;
            }
            base.OnSelectionChangeCommitted(e);
        }

        /// <summary>
        /// 手工输入时代码即为输入的文字
        /// </summary>
        protected override void OnTextUpdate(EventArgs e)
        {
            Value = Text;
            LoadRows();
            base.OnTextUpdate(e);
        }
    }
}
