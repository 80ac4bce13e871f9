// Stand-in for the maker's library tsEditFormUI: a dialog to read or edit a long text.
using System;
using System.Windows.Forms;

namespace tsEditFormUI
{
    public class frmEditForm : Form
    {
        private TextBox txtEdit = new TextBox();
        private Button butOk = new Button();
        private Button butCancel = new Button();

        public frmEditForm()
        {
            Editbln = true;
            Text = "编辑";
            Width = 520;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            txtEdit.Multiline = true;
            txtEdit.ScrollBars = ScrollBars.Vertical;
            txtEdit.SetBounds(8, 8, 488, 270);
            butOk.Text = "确定";
            butOk.SetBounds(330, 285, 80, 28);
            butOk.Click += butOk_Click;
            butCancel.Text = "离开";
            butCancel.SetBounds(416, 285, 80, 28);
            butCancel.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { txtEdit, butOk, butCancel });
            CancelButton = butCancel;
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool Editbln { get; set; }

        /// <summary>
        /// 是否以确定键离开
        /// </summary>
        public bool ExitSavebln { get; private set; }

        public string EditText
        {
            get { return txtEdit.Text; }
            set { txtEdit.Text = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            txtEdit.ReadOnly = !Editbln;
            butOk.Enabled = Editbln;
            base.OnLoad(e);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            ExitSavebln = true;
            Close();
        }
    }
}
