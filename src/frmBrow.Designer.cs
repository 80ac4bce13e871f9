namespace tsLeapplyUI
{
    partial class frmBrow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrow));
            this.tlsTs = new System.Windows.Forms.ToolStrip();
            this.tlsTsAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsTsChanged = new System.Windows.Forms.ToolStripButton();
            this.tlsTsDelete = new System.Windows.Forms.ToolStripButton();
            this.tlsTsBrow = new System.Windows.Forms.ToolStripButton();
            this.tlsPrint = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsSave = new System.Windows.Forms.ToolStripButton();
            this.tlsTsOk = new System.Windows.Forms.ToolStripButton();
            this.tlsTsCancel = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsInvalid = new System.Windows.Forms.ToolStripButton();
            this.tlsTsApproval = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsClose = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE1 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE2 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE3 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE4 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE5 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE6 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE7 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsFirst = new System.Windows.Forms.ToolStripButton();
            this.tlsTsProve = new System.Windows.Forms.ToolStripButton();
            this.tlsTsNext = new System.Windows.Forms.ToolStripButton();
            this.tlsTsLast = new System.Windows.Forms.ToolStripButton();
            this.stxleapply_no = new tsSelectText.clsSelectText();
            this.lblleapply_no = new System.Windows.Forms.Label();
            this.tlsTs.SuspendLayout();
            this.SuspendLayout();
            // 
            // dteGridDateTime
            // 
            this.dteGridDateTime.Size = new System.Drawing.Size(0, 23);
            // 
            // tlsTs
            // 
            this.tlsTs.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsTsAdd,
            this.tlsTsChanged,
            this.tlsTsDelete,
            this.tlsTsBrow,
            this.tlsPrint,
            this.tlsTsSp1,
            this.tlsTsSave,
            this.tlsTsOk,
            this.tlsTsCancel,
            this.tlsTsSp2,
            this.tlsTsInvalid,
            this.tlsTsApproval,
            this.tlsTsSp4,
            this.tlsTsClear,
            this.toolStripSeparator1,
            this.tlsTsClose,
            this.tlsTsE1,
            this.tlsTsE2,
            this.tlsTsE3,
            this.tlsTsE4,
            this.tlsTsE5,
            this.tlsTsE6,
            this.tlsTsE7,
            this.tlsTsSp3,
            this.tlsTsFirst,
            this.tlsTsProve,
            this.tlsTsNext,
            this.tlsTsLast});
            this.tlsTs.Location = new System.Drawing.Point(0, 0);
            this.tlsTs.Name = "tlsTs";
            this.tlsTs.Size = new System.Drawing.Size(452, 37);
            this.tlsTs.TabIndex = 26;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsTs_ItemClicked);
            // 
            // tlsTsAdd
            // 
            this.tlsTsAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsAdd.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsAdd.Image")));
            this.tlsTsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new System.Drawing.Size(39, 34);
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            this.tlsTsAdd.Visible = false;
            // 
            // tlsTsChanged
            // 
            this.tlsTsChanged.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsChanged.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsChanged.Image")));
            this.tlsTsChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new System.Drawing.Size(39, 34);
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            this.tlsTsChanged.Visible = false;
            // 
            // tlsTsDelete
            // 
            this.tlsTsDelete.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsDelete.Image")));
            this.tlsTsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new System.Drawing.Size(39, 34);
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            this.tlsTsDelete.Visible = false;
            // 
            // tlsTsBrow
            // 
            this.tlsTsBrow.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsBrow.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsBrow.Image")));
            this.tlsTsBrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new System.Drawing.Size(39, 34);
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            this.tlsTsBrow.Visible = false;
            // 
            // tlsPrint
            // 
            this.tlsPrint.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tlsPrint.Image")));
            this.tlsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new System.Drawing.Size(39, 34);
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsPrint.ToolTipText = "打印--[F7]";
            this.tlsPrint.Visible = false;
            // 
            // tlsTsSp1
            // 
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp1.Visible = false;
            // 
            // tlsTsSave
            // 
            this.tlsTsSave.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsSave.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsSave.Image")));
            this.tlsTsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new System.Drawing.Size(39, 34);
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            this.tlsTsSave.Visible = false;
            // 
            // tlsTsOk
            // 
            this.tlsTsOk.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsOk.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsOk.Image")));
            this.tlsTsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new System.Drawing.Size(39, 34);
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            // 
            // tlsTsCancel
            // 
            this.tlsTsCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsCancel.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsCancel.Image")));
            this.tlsTsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new System.Drawing.Size(39, 34);
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[ESC]";
            this.tlsTsCancel.Visible = false;
            // 
            // tlsTsSp2
            // 
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp2.Visible = false;
            // 
            // tlsTsInvalid
            // 
            this.tlsTsInvalid.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsInvalid.Image")));
            this.tlsTsInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new System.Drawing.Size(39, 34);
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            this.tlsTsInvalid.Visible = false;
            // 
            // tlsTsApproval
            // 
            this.tlsTsApproval.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsApproval.Image")));
            this.tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new System.Drawing.Size(39, 34);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            this.tlsTsApproval.Visible = false;
            // 
            // tlsTsSp4
            // 
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClear
            // 
            this.tlsTsClear.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClear.Image")));
            this.tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new System.Drawing.Size(81, 34);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClose
            // 
            this.tlsTsClose.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsClose.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClose.Image")));
            this.tlsTsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new System.Drawing.Size(39, 34);
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[ESC]";
            // 
            // tlsTsE1
            // 
            this.tlsTsE1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE1.Visible = false;
            // 
            // tlsTsE2
            // 
            this.tlsTsE2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE2.Visible = false;
            // 
            // tlsTsE3
            // 
            this.tlsTsE3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE3.Visible = false;
            // 
            // tlsTsE4
            // 
            this.tlsTsE4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE4.Visible = false;
            // 
            // tlsTsE5
            // 
            this.tlsTsE5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE5.Visible = false;
            // 
            // tlsTsE6
            // 
            this.tlsTsE6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE6.Visible = false;
            // 
            // tlsTsE7
            // 
            this.tlsTsE7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE7.Visible = false;
            // 
            // tlsTsSp3
            // 
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp3.Visible = false;
            // 
            // tlsTsFirst
            // 
            this.tlsTsFirst.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsFirst.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsFirst.Image")));
            this.tlsTsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new System.Drawing.Size(39, 34);
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            this.tlsTsFirst.Visible = false;
            // 
            // tlsTsProve
            // 
            this.tlsTsProve.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsProve.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsProve.Image")));
            this.tlsTsProve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new System.Drawing.Size(39, 34);
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            this.tlsTsProve.Visible = false;
            // 
            // tlsTsNext
            // 
            this.tlsTsNext.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsNext.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsNext.Image")));
            this.tlsTsNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new System.Drawing.Size(39, 34);
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            this.tlsTsNext.Visible = false;
            // 
            // tlsTsLast
            // 
            this.tlsTsLast.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsLast.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsLast.Image")));
            this.tlsTsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new System.Drawing.Size(39, 34);
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            this.tlsTsLast.Visible = false;
            // 
            // stxleapply_no
            // 
            this.stxleapply_no.AmountPoint = 3;
            this.stxleapply_no.CurrentRowIndex = 0;
            this.stxleapply_no.DateFormatString = null;
            this.stxleapply_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_no.DropDownHeight = 1;
            this.stxleapply_no.DropDownWidth = 121;
            this.stxleapply_no.DtblData = null;
            this.stxleapply_no.DtblDataSave = null;
            this.stxleapply_no.FormattingEnabled = true;
            this.stxleapply_no.FrmID = "";
            this.stxleapply_no.IntegralHeight = false;
            this.stxleapply_no.ItemHeight = 17;
            this.stxleapply_no.Location = new System.Drawing.Point(84, 69);
            this.stxleapply_no.Name = "stxleapply_no";
            this.stxleapply_no.Orderby = null;
            this.stxleapply_no.PricePoint = 4;
            this.stxleapply_no.QuantityPoint = 2;
            this.stxleapply_no.SetTitle = null;
            this.stxleapply_no.Size = new System.Drawing.Size(356, 23);
            this.stxleapply_no.Spacious = false;
            this.stxleapply_no.SpMenu_FG = "";
            this.stxleapply_no.TabIndex = 129;
            this.stxleapply_no.UserLogin = null;
            this.stxleapply_no.UserName = null;
            this.stxleapply_no.UserPas = null;
            this.stxleapply_no.Where = null;
            // 
            // lblleapply_no
            // 
            this.lblleapply_no.AutoSize = true;
            this.lblleapply_no.Location = new System.Drawing.Point(15, 73);
            this.lblleapply_no.Name = "lblleapply_no";
            this.lblleapply_no.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_no.TabIndex = 128;
            this.lblleapply_no.Text = "结算单号";
            // 
            // frmBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 349);
            this.Controls.Add(this.stxleapply_no);
            this.Controls.Add(this.lblleapply_no);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmBrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler(this.frmBrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.lblleapply_no, 0);
            this.Controls.SetChildIndex(this.stxleapply_no, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tlsTs;
        private System.Windows.Forms.ToolStripButton tlsTsAdd;
        private System.Windows.Forms.ToolStripButton tlsTsChanged;
        private System.Windows.Forms.ToolStripButton tlsTsDelete;
        private System.Windows.Forms.ToolStripButton tlsTsBrow;
        private System.Windows.Forms.ToolStripButton tlsPrint;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp1;
        private System.Windows.Forms.ToolStripButton tlsTsSave;
        private System.Windows.Forms.ToolStripButton tlsTsOk;
        private System.Windows.Forms.ToolStripButton tlsTsCancel;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp2;
        private System.Windows.Forms.ToolStripButton tlsTsClose;
        private System.Windows.Forms.ToolStripButton tlsTsE1;
        private System.Windows.Forms.ToolStripButton tlsTsE2;
        private System.Windows.Forms.ToolStripButton tlsTsE3;
        private System.Windows.Forms.ToolStripButton tlsTsE4;
        private System.Windows.Forms.ToolStripButton tlsTsE5;
        private System.Windows.Forms.ToolStripButton tlsTsE6;
        private System.Windows.Forms.ToolStripButton tlsTsE7;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp3;
        private System.Windows.Forms.ToolStripButton tlsTsFirst;
        private System.Windows.Forms.ToolStripButton tlsTsProve;
        private System.Windows.Forms.ToolStripButton tlsTsNext;
        private System.Windows.Forms.ToolStripButton tlsTsLast;
        private System.Windows.Forms.ToolStripButton tlsTsInvalid;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp4;
        private System.Windows.Forms.ToolStripButton tlsTsApproval;
        private System.Windows.Forms.ToolStripButton tlsTsClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private tsSelectText.clsSelectText stxleapply_no;
        private System.Windows.Forms.Label lblleapply_no;
    }
}
