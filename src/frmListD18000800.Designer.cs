using System;
namespace tsLeapplyUI
{
    partial class frmListD18000800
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListD18000800));
            tlsTs = new System.Windows.Forms.ToolStrip();
            tlsTsAdd = new System.Windows.Forms.ToolStripButton();
            tlsTsChanged = new System.Windows.Forms.ToolStripButton();
            tlsTsDelete = new System.Windows.Forms.ToolStripButton();
            tlsTsBrow = new System.Windows.Forms.ToolStripButton();
            tlsPrint = new System.Windows.Forms.ToolStripButton();
            tlsTsSp1 = new System.Windows.Forms.ToolStripSeparator();
            tlsTsSave = new System.Windows.Forms.ToolStripButton();
            tlsTsOk = new System.Windows.Forms.ToolStripButton();
            tlsTsCancel = new System.Windows.Forms.ToolStripButton();
            tlsTsSp2 = new System.Windows.Forms.ToolStripSeparator();
            tlsTsInvalid = new System.Windows.Forms.ToolStripButton();
            tlsTsApproval = new System.Windows.Forms.ToolStripButton();
            tlsTsSp4 = new System.Windows.Forms.ToolStripSeparator();
            tlsTsClear = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tlsTsClose = new System.Windows.Forms.ToolStripButton();
            tlsTsE1 = new System.Windows.Forms.ToolStripButton();
            tlsTsE2 = new System.Windows.Forms.ToolStripButton();
            tlsTsE3 = new System.Windows.Forms.ToolStripButton();
            tlsTsE4 = new System.Windows.Forms.ToolStripButton();
            tlsTsE5 = new System.Windows.Forms.ToolStripButton();
            tlsTsE6 = new System.Windows.Forms.ToolStripButton();
            tlsTsE7 = new System.Windows.Forms.ToolStripButton();
            tlsTsSp3 = new System.Windows.Forms.ToolStripSeparator();
            tlsTsFirst = new System.Windows.Forms.ToolStripButton();
            tlsTsProve = new System.Windows.Forms.ToolStripButton();
            tlsTsNext = new System.Windows.Forms.ToolStripButton();
            tlsTsLast = new System.Windows.Forms.ToolStripButton();
            picTitle = new System.Windows.Forms.PictureBox();
            lblTitle = new System.Windows.Forms.Label();
            lblState = new System.Windows.Forms.Label();
            lblStateValue = new System.Windows.Forms.Label();
            dgbData = new System.Windows.Forms.DataGridView();
            grpWhere = new System.Windows.Forms.GroupBox();
            lblS1 = new System.Windows.Forms.Label();
            cboleapply_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            lblleapply_state = new System.Windows.Forms.Label();
            cboleapply_saleway = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            lblleapply_saleway = new System.Windows.Forms.Label();
            stxleapply_machine = new tsSelectText.clsSelectText();
            lblleapply_machine = new System.Windows.Forms.Label();
            stxleapply_type = new tsSelectText.clsSelectText();
            lblleapply_type = new System.Windows.Forms.Label();
            stxleapply_model = new tsSelectText.clsSelectText();
            lblleapply_model = new System.Windows.Forms.Label();
            stxleapply_facturer = new tsSelectText.clsSelectText();
            lblleapply_facturer = new System.Windows.Forms.Label();
            stxleapply_ctno = new tsSelectText.clsSelectText();
            lblleapply_ctno = new System.Windows.Forms.Label();
            stxleapply_conno = new tsSelectText.clsSelectText();
            stxleapply_applier = new tsSelectText.clsSelectText();
            lblleapply_applier = new System.Windows.Forms.Label();
            lblleapply_conno = new System.Windows.Forms.Label();
            dteleapply_applidate1 = new System.Windows.Forms.DateTimePicker();
            dteleapply_applidate = new System.Windows.Forms.DateTimePicker();
            lblleapply_applidate = new System.Windows.Forms.Label();
            lblOther = new System.Windows.Forms.Label();
            cboOther = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            tlsTs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgbData).BeginInit();
            grpWhere.SuspendLayout();
            SuspendLayout();
            // 
            // dteGridDateTime
            // 
            dteGridDateTime.Size = new System.Drawing.Size(0, 23);
            // 
            // tlsTs
            // 
            tlsTs.Font = new System.Drawing.Font("宋体", 10F);
            tlsTs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tlsTsAdd, tlsTsChanged, tlsTsDelete, tlsTsBrow, tlsPrint, tlsTsSp1, tlsTsSave, tlsTsOk, tlsTsCancel, tlsTsSp2, tlsTsInvalid, tlsTsApproval, tlsTsSp4, tlsTsClear, toolStripSeparator1, tlsTsClose, tlsTsE1, tlsTsE2, tlsTsE3, tlsTsE4, tlsTsE5, tlsTsE6, tlsTsE7, tlsTsSp3, tlsTsFirst, tlsTsProve, tlsTsNext, tlsTsLast });
            tlsTs.Location = new System.Drawing.Point(0, 0);
            tlsTs.Name = "tlsTs";
            tlsTs.Size = new System.Drawing.Size(908, 37);
            tlsTs.TabIndex = 26;
            tlsTs.TabStop = true;
            tlsTs.Text = "toolStrip1";
            tlsTs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tlsTs_ItemClicked);
            // 
            // tlsTsAdd
            // 
            tlsTsAdd.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsAdd.Image = (System.Drawing.Image)resources.GetObject("tlsTsAdd.Image");
            tlsTsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsAdd.Name = "tlsTsAdd";
            tlsTsAdd.Size = new System.Drawing.Size(39, 34);
            tlsTsAdd.Tag = "a";
            tlsTsAdd.Text = "新增";
            tlsTsAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsAdd.ToolTipText = "新增--[F2]";
            tlsTsAdd.Visible = false;
            // 
            // tlsTsChanged
            // 
            tlsTsChanged.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsChanged.Image = (System.Drawing.Image)resources.GetObject("tlsTsChanged.Image");
            tlsTsChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsChanged.Name = "tlsTsChanged";
            tlsTsChanged.Size = new System.Drawing.Size(39, 34);
            tlsTsChanged.Tag = "b";
            tlsTsChanged.Text = "修改";
            tlsTsChanged.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsChanged.ToolTipText = "修改--[F3]";
            tlsTsChanged.Visible = false;
            // 
            // tlsTsDelete
            // 
            tlsTsDelete.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsDelete.Image = (System.Drawing.Image)resources.GetObject("tlsTsDelete.Image");
            tlsTsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsDelete.Name = "tlsTsDelete";
            tlsTsDelete.Size = new System.Drawing.Size(39, 34);
            tlsTsDelete.Tag = "c";
            tlsTsDelete.Text = "删除";
            tlsTsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsDelete.ToolTipText = "删除--[F4]";
            tlsTsDelete.Visible = false;
            // 
            // tlsTsBrow
            // 
            tlsTsBrow.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsBrow.Image = (System.Drawing.Image)resources.GetObject("tlsTsBrow.Image");
            tlsTsBrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsBrow.Name = "tlsTsBrow";
            tlsTsBrow.Size = new System.Drawing.Size(39, 34);
            tlsTsBrow.Tag = "d";
            tlsTsBrow.Text = "浏览";
            tlsTsBrow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsBrow.ToolTipText = "浏览--[F5]";
            tlsTsBrow.Visible = false;
            // 
            // tlsPrint
            // 
            tlsPrint.Font = new System.Drawing.Font("宋体", 10F);
            tlsPrint.Image = (System.Drawing.Image)resources.GetObject("tlsPrint.Image");
            tlsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsPrint.Name = "tlsPrint";
            tlsPrint.Size = new System.Drawing.Size(39, 34);
            tlsPrint.Tag = "e";
            tlsPrint.Text = "打印";
            tlsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsPrint.ToolTipText = "打印--[F7]";
            tlsPrint.Visible = false;
            // 
            // tlsTsSp1
            // 
            tlsTsSp1.Name = "tlsTsSp1";
            tlsTsSp1.Size = new System.Drawing.Size(6, 37);
            tlsTsSp1.Visible = false;
            // 
            // tlsTsSave
            // 
            tlsTsSave.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsSave.Image = (System.Drawing.Image)resources.GetObject("tlsTsSave.Image");
            tlsTsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsSave.Name = "tlsTsSave";
            tlsTsSave.Size = new System.Drawing.Size(39, 34);
            tlsTsSave.Tag = "f";
            tlsTsSave.Text = "保存";
            tlsTsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsSave.ToolTipText = "保存--[F9]";
            tlsTsSave.Visible = false;
            // 
            // tlsTsOk
            // 
            tlsTsOk.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsOk.Image = (System.Drawing.Image)resources.GetObject("tlsTsOk.Image");
            tlsTsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsOk.Name = "tlsTsOk";
            tlsTsOk.Size = new System.Drawing.Size(39, 34);
            tlsTsOk.Tag = "g";
            tlsTsOk.Text = "确定";
            tlsTsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsOk.ToolTipText = "确定--[F9]";
            // 
            // tlsTsCancel
            // 
            tlsTsCancel.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsCancel.Image = (System.Drawing.Image)resources.GetObject("tlsTsCancel.Image");
            tlsTsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsCancel.Name = "tlsTsCancel";
            tlsTsCancel.Size = new System.Drawing.Size(39, 34);
            tlsTsCancel.Tag = "h";
            tlsTsCancel.Text = "放弃";
            tlsTsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsCancel.ToolTipText = "放弃--[Esc]";
            tlsTsCancel.Visible = false;
            // 
            // tlsTsSp2
            // 
            tlsTsSp2.Name = "tlsTsSp2";
            tlsTsSp2.Size = new System.Drawing.Size(6, 37);
            tlsTsSp2.Visible = false;
            // 
            // tlsTsInvalid
            // 
            tlsTsInvalid.Image = (System.Drawing.Image)resources.GetObject("tlsTsInvalid.Image");
            tlsTsInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsInvalid.Name = "tlsTsInvalid";
            tlsTsInvalid.Size = new System.Drawing.Size(39, 34);
            tlsTsInvalid.Tag = "n";
            tlsTsInvalid.Text = "作废";
            tlsTsInvalid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsInvalid.ToolTipText = "作废--[F8]";
            tlsTsInvalid.Visible = false;
            // 
            // tlsTsApproval
            // 
            tlsTsApproval.Image = (System.Drawing.Image)resources.GetObject("tlsTsApproval.Image");
            tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsApproval.Name = "tlsTsApproval";
            tlsTsApproval.Size = new System.Drawing.Size(39, 34);
            tlsTsApproval.Tag = "o";
            tlsTsApproval.Text = "审批";
            tlsTsApproval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsApproval.ToolTipText = "审批--[F9]";
            tlsTsApproval.Visible = false;
            // 
            // tlsTsSp4
            // 
            tlsTsSp4.Name = "tlsTsSp4";
            tlsTsSp4.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClear
            // 
            tlsTsClear.Image = (System.Drawing.Image)resources.GetObject("tlsTsClear.Image");
            tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsClear.Name = "tlsTsClear";
            tlsTsClear.Size = new System.Drawing.Size(81, 34);
            tlsTsClear.Tag = "p";
            tlsTsClear.Text = "还原默认值";
            tlsTsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClose
            // 
            tlsTsClose.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsClose.Image = (System.Drawing.Image)resources.GetObject("tlsTsClose.Image");
            tlsTsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsClose.Name = "tlsTsClose";
            tlsTsClose.Size = new System.Drawing.Size(39, 34);
            tlsTsClose.Tag = "i";
            tlsTsClose.Text = "离开";
            tlsTsClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsClose.ToolTipText = "离开--[Esc]";
            // 
            // tlsTsE1
            // 
            tlsTsE1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE1.Enabled = false;
            tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE1.Name = "tlsTsE1";
            tlsTsE1.Size = new System.Drawing.Size(23, 34);
            tlsTsE1.Visible = false;
            // 
            // tlsTsE2
            // 
            tlsTsE2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE2.Enabled = false;
            tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE2.Name = "tlsTsE2";
            tlsTsE2.Size = new System.Drawing.Size(23, 34);
            tlsTsE2.Visible = false;
            // 
            // tlsTsE3
            // 
            tlsTsE3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE3.Enabled = false;
            tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE3.Name = "tlsTsE3";
            tlsTsE3.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE4
            // 
            tlsTsE4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE4.Enabled = false;
            tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE4.Name = "tlsTsE4";
            tlsTsE4.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE5
            // 
            tlsTsE5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE5.Enabled = false;
            tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE5.Name = "tlsTsE5";
            tlsTsE5.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE6
            // 
            tlsTsE6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE6.Enabled = false;
            tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE6.Name = "tlsTsE6";
            tlsTsE6.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE7
            // 
            tlsTsE7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tlsTsE7.Enabled = false;
            tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsE7.Name = "tlsTsE7";
            tlsTsE7.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsSp3
            // 
            tlsTsSp3.Name = "tlsTsSp3";
            tlsTsSp3.Size = new System.Drawing.Size(6, 37);
            tlsTsSp3.Visible = false;
            // 
            // tlsTsFirst
            // 
            tlsTsFirst.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsFirst.Image = (System.Drawing.Image)resources.GetObject("tlsTsFirst.Image");
            tlsTsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsFirst.Name = "tlsTsFirst";
            tlsTsFirst.Size = new System.Drawing.Size(39, 34);
            tlsTsFirst.Tag = "j";
            tlsTsFirst.Text = "首笔";
            tlsTsFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            tlsTsFirst.Visible = false;
            // 
            // tlsTsProve
            // 
            tlsTsProve.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsProve.Image = (System.Drawing.Image)resources.GetObject("tlsTsProve.Image");
            tlsTsProve.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsProve.Name = "tlsTsProve";
            tlsTsProve.Size = new System.Drawing.Size(39, 34);
            tlsTsProve.Tag = "k";
            tlsTsProve.Text = "上笔";
            tlsTsProve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            tlsTsProve.Visible = false;
            // 
            // tlsTsNext
            // 
            tlsTsNext.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsNext.Image = (System.Drawing.Image)resources.GetObject("tlsTsNext.Image");
            tlsTsNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsNext.Name = "tlsTsNext";
            tlsTsNext.Size = new System.Drawing.Size(39, 34);
            tlsTsNext.Tag = "l";
            tlsTsNext.Text = "下笔";
            tlsTsNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            tlsTsNext.Visible = false;
            // 
            // tlsTsLast
            // 
            tlsTsLast.Font = new System.Drawing.Font("宋体", 10F);
            tlsTsLast.Image = (System.Drawing.Image)resources.GetObject("tlsTsLast.Image");
            tlsTsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsTsLast.Name = "tlsTsLast";
            tlsTsLast.Size = new System.Drawing.Size(39, 34);
            tlsTsLast.Tag = "m";
            tlsTsLast.Text = "尾笔";
            tlsTsLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            tlsTsLast.Visible = false;
            // 
            // picTitle
            // 
            picTitle.BackColor = System.Drawing.SystemColors.Window;
            picTitle.Dock = System.Windows.Forms.DockStyle.Top;
            picTitle.Location = new System.Drawing.Point(0, 37);
            picTitle.Name = "picTitle";
            picTitle.Size = new System.Drawing.Size(908, 78);
            picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picTitle.TabIndex = 91;
            picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.SystemColors.Window;
            lblTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTitle.Location = new System.Drawing.Point(321, 56);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(58, 24);
            lblTitle.TabIndex = 92;
            lblTitle.Text = "标题";
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.BackColor = System.Drawing.SystemColors.Window;
            lblState.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblState.Location = new System.Drawing.Point(269, 80);
            lblState.Name = "lblState";
            lblState.Size = new System.Drawing.Size(80, 16);
            lblState.TabIndex = 93;
            lblState.Text = "表单状态:";
            lblState.Visible = false;
            // 
            // lblStateValue
            // 
            lblStateValue.AutoSize = true;
            lblStateValue.BackColor = System.Drawing.SystemColors.Window;
            lblStateValue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblStateValue.ForeColor = System.Drawing.Color.Tomato;
            lblStateValue.Location = new System.Drawing.Point(350, 80);
            lblStateValue.Name = "lblStateValue";
            lblStateValue.Size = new System.Drawing.Size(40, 16);
            lblStateValue.TabIndex = 94;
            lblStateValue.Text = "初始";
            lblStateValue.Visible = false;
            // 
            // dgbData
            // 
            dgbData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgbData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgbData.Location = new System.Drawing.Point(0, 292);
            dgbData.Name = "dgbData";
            dgbData.RowTemplate.Height = 23;
            dgbData.Size = new System.Drawing.Size(908, 276);
            dgbData.TabIndex = 96;
            // 
            // grpWhere
            // 
            grpWhere.Controls.Add(stxleapply_applier);
            grpWhere.Controls.Add(lblS1);
            grpWhere.Controls.Add(cboleapply_state);
            grpWhere.Controls.Add(lblleapply_state);
            grpWhere.Controls.Add(cboleapply_saleway);
            grpWhere.Controls.Add(lblleapply_saleway);
            grpWhere.Controls.Add(stxleapply_machine);
            grpWhere.Controls.Add(lblleapply_machine);
            grpWhere.Controls.Add(stxleapply_type);
            grpWhere.Controls.Add(lblleapply_type);
            grpWhere.Controls.Add(stxleapply_model);
            grpWhere.Controls.Add(lblleapply_model);
            grpWhere.Controls.Add(stxleapply_facturer);
            grpWhere.Controls.Add(lblleapply_facturer);
            grpWhere.Controls.Add(stxleapply_ctno);
            grpWhere.Controls.Add(lblleapply_ctno);
            grpWhere.Controls.Add(stxleapply_conno);
            grpWhere.Controls.Add(lblleapply_applier);
            grpWhere.Controls.Add(lblleapply_conno);
            grpWhere.Controls.Add(dteleapply_applidate1);
            grpWhere.Controls.Add(dteleapply_applidate);
            grpWhere.Controls.Add(lblleapply_applidate);
            grpWhere.ForeColor = System.Drawing.Color.Blue;
            grpWhere.Location = new System.Drawing.Point(2, 121);
            grpWhere.Name = "grpWhere";
            grpWhere.Size = new System.Drawing.Size(898, 139);
            grpWhere.TabIndex = 97;
            grpWhere.TabStop = false;
            grpWhere.Text = "条件输入";
            // 
            // lblS1
            // 
            lblS1.AutoSize = true;
            lblS1.ForeColor = System.Drawing.SystemColors.ControlText;
            lblS1.Location = new System.Drawing.Point(704, 23);
            lblS1.Name = "lblS1";
            lblS1.Size = new System.Drawing.Size(21, 14);
            lblS1.TabIndex = 346;
            lblS1.Text = "至";
            // 
            // cboleapply_state
            // 
            cboleapply_state.ComboBoxHeight = 17;
            cboleapply_state.DropDownHeight = 138;
            cboleapply_state.DropDownWidth = 121;
            cboleapply_state.FormattingEnabled = true;
            cboleapply_state.ItemDropDownHeight = 17;
            cboleapply_state.Location = new System.Drawing.Point(309, 105);
            cboleapply_state.Name = "cboleapply_state";
            cboleapply_state.Size = new System.Drawing.Size(151, 23);
            cboleapply_state.TabIndex = 345;
            // 
            // lblleapply_state
            // 
            lblleapply_state.AutoSize = true;
            lblleapply_state.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_state.Location = new System.Drawing.Point(242, 109);
            lblleapply_state.Name = "lblleapply_state";
            lblleapply_state.Size = new System.Drawing.Size(63, 14);
            lblleapply_state.TabIndex = 344;
            lblleapply_state.Text = "当前状态";
            // 
            // cboleapply_saleway
            // 
            cboleapply_saleway.ComboBoxHeight = 17;
            cboleapply_saleway.DropDownHeight = 138;
            cboleapply_saleway.DropDownWidth = 121;
            cboleapply_saleway.FormattingEnabled = true;
            cboleapply_saleway.ItemDropDownHeight = 17;
            cboleapply_saleway.Location = new System.Drawing.Point(69, 105);
            cboleapply_saleway.Name = "cboleapply_saleway";
            cboleapply_saleway.Size = new System.Drawing.Size(151, 23);
            cboleapply_saleway.TabIndex = 338;
            // 
            // lblleapply_saleway
            // 
            lblleapply_saleway.AutoSize = true;
            lblleapply_saleway.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_saleway.Location = new System.Drawing.Point(3, 109);
            lblleapply_saleway.Name = "lblleapply_saleway";
            lblleapply_saleway.Size = new System.Drawing.Size(63, 14);
            lblleapply_saleway.TabIndex = 337;
            lblleapply_saleway.Text = "销售方式";
            // 
            // stxleapply_machine
            // 
            stxleapply_machine.AmountPoint = 3;
            stxleapply_machine.CurrentRowIndex = 0;
            stxleapply_machine.DateFormatString = null;
            stxleapply_machine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_machine.DropDownHeight = 1;
            stxleapply_machine.DropDownWidth = 121;
            stxleapply_machine.DtblData = null;
            stxleapply_machine.DtblDataSave = null;
            stxleapply_machine.FormattingEnabled = true;
            stxleapply_machine.FrmID = "";
            stxleapply_machine.IntegralHeight = false;
            stxleapply_machine.ItemHeight = 17;
            stxleapply_machine.Location = new System.Drawing.Point(543, 77);
            stxleapply_machine.Name = "stxleapply_machine";
            stxleapply_machine.Orderby = null;
            stxleapply_machine.PricePoint = 4;
            stxleapply_machine.QuantityPoint = 2;
            stxleapply_machine.SetTitle = null;
            stxleapply_machine.Size = new System.Drawing.Size(151, 23);
            stxleapply_machine.Spacious = false;
            stxleapply_machine.SpMenu_FG = "";
            stxleapply_machine.TabIndex = 334;
            stxleapply_machine.UserLogin = null;
            stxleapply_machine.UserName = null;
            stxleapply_machine.UserPas = null;
            stxleapply_machine.Where = null;
            // 
            // lblleapply_machine
            // 
            lblleapply_machine.AutoSize = true;
            lblleapply_machine.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_machine.Location = new System.Drawing.Point(477, 82);
            lblleapply_machine.Name = "lblleapply_machine";
            lblleapply_machine.Size = new System.Drawing.Size(35, 14);
            lblleapply_machine.TabIndex = 333;
            lblleapply_machine.Text = "机号";
            // 
            // stxleapply_type
            // 
            stxleapply_type.AmountPoint = 3;
            stxleapply_type.CurrentRowIndex = 0;
            stxleapply_type.DateFormatString = null;
            stxleapply_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_type.DropDownHeight = 1;
            stxleapply_type.DropDownWidth = 121;
            stxleapply_type.DtblData = null;
            stxleapply_type.DtblDataSave = null;
            stxleapply_type.FormattingEnabled = true;
            stxleapply_type.FrmID = "";
            stxleapply_type.IntegralHeight = false;
            stxleapply_type.ItemHeight = 17;
            stxleapply_type.Location = new System.Drawing.Point(309, 76);
            stxleapply_type.Name = "stxleapply_type";
            stxleapply_type.Orderby = null;
            stxleapply_type.PricePoint = 4;
            stxleapply_type.QuantityPoint = 2;
            stxleapply_type.SetTitle = null;
            stxleapply_type.Size = new System.Drawing.Size(151, 23);
            stxleapply_type.Spacious = false;
            stxleapply_type.SpMenu_FG = "";
            stxleapply_type.TabIndex = 332;
            stxleapply_type.UserLogin = null;
            stxleapply_type.UserName = null;
            stxleapply_type.UserPas = null;
            stxleapply_type.Where = null;
            // 
            // lblleapply_type
            // 
            lblleapply_type.AutoSize = true;
            lblleapply_type.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_type.Location = new System.Drawing.Point(241, 81);
            lblleapply_type.Name = "lblleapply_type";
            lblleapply_type.Size = new System.Drawing.Size(35, 14);
            lblleapply_type.TabIndex = 331;
            lblleapply_type.Text = "机型";
            // 
            // stxleapply_model
            // 
            stxleapply_model.AmountPoint = 3;
            stxleapply_model.CurrentRowIndex = 0;
            stxleapply_model.DateFormatString = null;
            stxleapply_model.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_model.DropDownHeight = 1;
            stxleapply_model.DropDownWidth = 121;
            stxleapply_model.DtblData = null;
            stxleapply_model.DtblDataSave = null;
            stxleapply_model.FormattingEnabled = true;
            stxleapply_model.FrmID = "";
            stxleapply_model.IntegralHeight = false;
            stxleapply_model.ItemHeight = 17;
            stxleapply_model.Location = new System.Drawing.Point(69, 76);
            stxleapply_model.Name = "stxleapply_model";
            stxleapply_model.Orderby = null;
            stxleapply_model.PricePoint = 4;
            stxleapply_model.QuantityPoint = 2;
            stxleapply_model.SetTitle = null;
            stxleapply_model.Size = new System.Drawing.Size(151, 23);
            stxleapply_model.Spacious = false;
            stxleapply_model.SpMenu_FG = "";
            stxleapply_model.TabIndex = 330;
            stxleapply_model.UserLogin = null;
            stxleapply_model.UserName = null;
            stxleapply_model.UserPas = null;
            stxleapply_model.Where = null;
            // 
            // lblleapply_model
            // 
            lblleapply_model.AutoSize = true;
            lblleapply_model.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_model.Location = new System.Drawing.Point(4, 81);
            lblleapply_model.Name = "lblleapply_model";
            lblleapply_model.Size = new System.Drawing.Size(35, 14);
            lblleapply_model.TabIndex = 329;
            lblleapply_model.Text = "机种";
            // 
            // stxleapply_facturer
            // 
            stxleapply_facturer.AmountPoint = 3;
            stxleapply_facturer.CurrentRowIndex = 0;
            stxleapply_facturer.DateFormatString = null;
            stxleapply_facturer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_facturer.DropDownHeight = 1;
            stxleapply_facturer.DropDownWidth = 121;
            stxleapply_facturer.DtblData = null;
            stxleapply_facturer.DtblDataSave = null;
            stxleapply_facturer.FormattingEnabled = true;
            stxleapply_facturer.FrmID = "";
            stxleapply_facturer.IntegralHeight = false;
            stxleapply_facturer.ItemHeight = 17;
            stxleapply_facturer.Location = new System.Drawing.Point(309, 48);
            stxleapply_facturer.Name = "stxleapply_facturer";
            stxleapply_facturer.Orderby = null;
            stxleapply_facturer.PricePoint = 4;
            stxleapply_facturer.QuantityPoint = 2;
            stxleapply_facturer.SetTitle = null;
            stxleapply_facturer.Size = new System.Drawing.Size(151, 23);
            stxleapply_facturer.Spacious = false;
            stxleapply_facturer.SpMenu_FG = "";
            stxleapply_facturer.TabIndex = 324;
            stxleapply_facturer.UserLogin = null;
            stxleapply_facturer.UserName = null;
            stxleapply_facturer.UserPas = null;
            stxleapply_facturer.Where = null;
            // 
            // lblleapply_facturer
            // 
            lblleapply_facturer.AutoSize = true;
            lblleapply_facturer.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_facturer.Location = new System.Drawing.Point(241, 53);
            lblleapply_facturer.Name = "lblleapply_facturer";
            lblleapply_facturer.Size = new System.Drawing.Size(63, 14);
            lblleapply_facturer.TabIndex = 323;
            lblleapply_facturer.Text = "生产厂家";
            // 
            // stxleapply_ctno
            // 
            stxleapply_ctno.AmountPoint = 3;
            stxleapply_ctno.CurrentRowIndex = 0;
            stxleapply_ctno.DateFormatString = null;
            stxleapply_ctno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_ctno.DropDownHeight = 1;
            stxleapply_ctno.DropDownWidth = 121;
            stxleapply_ctno.DtblData = null;
            stxleapply_ctno.DtblDataSave = null;
            stxleapply_ctno.FormattingEnabled = true;
            stxleapply_ctno.FrmID = "";
            stxleapply_ctno.IntegralHeight = false;
            stxleapply_ctno.ItemHeight = 17;
            stxleapply_ctno.Location = new System.Drawing.Point(70, 47);
            stxleapply_ctno.Name = "stxleapply_ctno";
            stxleapply_ctno.Orderby = null;
            stxleapply_ctno.PricePoint = 4;
            stxleapply_ctno.QuantityPoint = 2;
            stxleapply_ctno.SetTitle = null;
            stxleapply_ctno.Size = new System.Drawing.Size(151, 23);
            stxleapply_ctno.Spacious = false;
            stxleapply_ctno.SpMenu_FG = "";
            stxleapply_ctno.TabIndex = 320;
            stxleapply_ctno.UserLogin = null;
            stxleapply_ctno.UserName = null;
            stxleapply_ctno.UserPas = null;
            stxleapply_ctno.Where = null;
            // 
            // lblleapply_ctno
            // 
            lblleapply_ctno.AutoSize = true;
            lblleapply_ctno.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_ctno.Location = new System.Drawing.Point(5, 52);
            lblleapply_ctno.Name = "lblleapply_ctno";
            lblleapply_ctno.Size = new System.Drawing.Size(63, 14);
            lblleapply_ctno.TabIndex = 319;
            lblleapply_ctno.Text = "客户名称";
            // 
            // stxleapply_conno
            // 
            stxleapply_conno.AmountPoint = 3;
            stxleapply_conno.CurrentRowIndex = 0;
            stxleapply_conno.DateFormatString = null;
            stxleapply_conno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_conno.DropDownHeight = 1;
            stxleapply_conno.DropDownWidth = 121;
            stxleapply_conno.DtblData = null;
            stxleapply_conno.DtblDataSave = null;
            stxleapply_conno.FormattingEnabled = true;
            stxleapply_conno.FrmID = "";
            stxleapply_conno.IntegralHeight = false;
            stxleapply_conno.ItemHeight = 17;
            stxleapply_conno.Location = new System.Drawing.Point(70, 18);
            stxleapply_conno.Name = "stxleapply_conno";
            stxleapply_conno.Orderby = null;
            stxleapply_conno.PricePoint = 4;
            stxleapply_conno.QuantityPoint = 2;
            stxleapply_conno.SetTitle = null;
            stxleapply_conno.Size = new System.Drawing.Size(151, 23);
            stxleapply_conno.Spacious = false;
            stxleapply_conno.SpMenu_FG = "";
            stxleapply_conno.TabIndex = 315;
            stxleapply_conno.UserLogin = null;
            stxleapply_conno.UserName = null;
            stxleapply_conno.UserPas = null;
            stxleapply_conno.Where = null;
            // 
            // stxleapply_applier
            // 
            stxleapply_applier.AmountPoint = 3;
            stxleapply_applier.CurrentRowIndex = 0;
            stxleapply_applier.DateFormatString = null;
            stxleapply_applier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            stxleapply_applier.DropDownHeight = 1;
            stxleapply_applier.DropDownWidth = 121;
            stxleapply_applier.DtblData = null;
            stxleapply_applier.DtblDataSave = null;
            stxleapply_applier.FormattingEnabled = true;
            stxleapply_applier.FrmID = "";
            stxleapply_applier.IntegralHeight = false;
            stxleapply_applier.ItemHeight = 17;
            stxleapply_applier.Location = new System.Drawing.Point(309, 19);
            stxleapply_applier.Name = "stxleapply_applier";
            stxleapply_applier.Orderby = null;
            stxleapply_applier.PricePoint = 4;
            stxleapply_applier.QuantityPoint = 2;
            stxleapply_applier.SetTitle = null;
            stxleapply_applier.Size = new System.Drawing.Size(151, 23);
            stxleapply_applier.Spacious = false;
            stxleapply_applier.SpMenu_FG = "";
            stxleapply_applier.TabIndex = 312;
            stxleapply_applier.UserLogin = null;
            stxleapply_applier.UserName = null;
            stxleapply_applier.UserPas = null;
            stxleapply_applier.Where = null;
            // 
            // lblleapply_applier
            // 
            lblleapply_applier.AutoSize = true;
            lblleapply_applier.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_applier.Location = new System.Drawing.Point(241, 23);
            lblleapply_applier.Name = "lblleapply_applier";
            lblleapply_applier.Size = new System.Drawing.Size(49, 14);
            lblleapply_applier.TabIndex = 311;
            lblleapply_applier.Text = "申请人";
            // 
            // lblleapply_conno
            // 
            lblleapply_conno.AutoSize = true;
            lblleapply_conno.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_conno.Location = new System.Drawing.Point(4, 21);
            lblleapply_conno.Name = "lblleapply_conno";
            lblleapply_conno.Size = new System.Drawing.Size(63, 14);
            lblleapply_conno.TabIndex = 309;
            lblleapply_conno.Text = "合同单号";
            // 
            // dteleapply_applidate1
            // 
            dteleapply_applidate1.Location = new System.Drawing.Point(741, 18);
            dteleapply_applidate1.Name = "dteleapply_applidate1";
            dteleapply_applidate1.Size = new System.Drawing.Size(151, 23);
            dteleapply_applidate1.TabIndex = 316;
            // 
            // dteleapply_applidate
            // 
            dteleapply_applidate.Location = new System.Drawing.Point(544, 19);
            dteleapply_applidate.Name = "dteleapply_applidate";
            dteleapply_applidate.Size = new System.Drawing.Size(151, 23);
            dteleapply_applidate.TabIndex = 313;
            // 
            // lblleapply_applidate
            // 
            lblleapply_applidate.AutoSize = true;
            lblleapply_applidate.ForeColor = System.Drawing.SystemColors.ControlText;
            lblleapply_applidate.Location = new System.Drawing.Point(475, 23);
            lblleapply_applidate.Name = "lblleapply_applidate";
            lblleapply_applidate.Size = new System.Drawing.Size(63, 14);
            lblleapply_applidate.TabIndex = 314;
            lblleapply_applidate.Text = "申请日期";
            // 
            // lblOther
            // 
            lblOther.AutoSize = true;
            lblOther.ForeColor = System.Drawing.Color.Blue;
            lblOther.Location = new System.Drawing.Point(7, 268);
            lblOther.Name = "lblOther";
            lblOther.Size = new System.Drawing.Size(385, 14);
            lblOther.TabIndex = 98;
            lblOther.Text = "从下面列表中选中相应的内容，后可操作下拉框中的相应功能";
            // 
            // cboOther
            // 
            cboOther.ComboBoxHeight = 17;
            cboOther.DropDownHeight = 138;
            cboOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboOther.DropDownWidth = 121;
            cboOther.FormattingEnabled = true;
            cboOther.ItemDropDownHeight = 17;
            cboOther.Location = new System.Drawing.Point(399, 265);
            cboOther.Name = "cboOther";
            cboOther.Size = new System.Drawing.Size(244, 23);
            cboOther.TabIndex = 99;
            cboOther.SelectedIndexChanged += new System.EventHandler(cboOther_SelectedIndexChanged);
            // 
            // frmListD18000800
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(908, 574);
            Controls.Add(cboOther);
            Controls.Add(lblOther);
            Controls.Add(grpWhere);
            Controls.Add(lblTitle);
            Controls.Add(dgbData);
            Controls.Add(lblStateValue);
            Controls.Add(lblState);
            Controls.Add(picTitle);
            Controls.Add(tlsTs);
            Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            KeyPreview = true;
            Name = "frmListD18000800";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "窗体";
            Load += new System.EventHandler(frmListD18000800_Load);
            Activated += new System.EventHandler(frmListD18000800_Activated);
            Resize += new System.EventHandler(frmListD18000800_Resize);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmListD18000800_FormClosing);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmListD18000800_KeyDown);
            Controls.SetChildIndex(tlsTs, 0);
            Controls.SetChildIndex(picTitle, 0);
            Controls.SetChildIndex(lblState, 0);
            Controls.SetChildIndex(lblStateValue, 0);
            Controls.SetChildIndex(dgbData, 0);
            Controls.SetChildIndex(lblTitle, 0);
            Controls.SetChildIndex(grpWhere, 0);
            Controls.SetChildIndex(lblOther, 0);
            Controls.SetChildIndex(cboOther, 0);
            Controls.SetChildIndex(stxGridSelect, 0);
            Controls.SetChildIndex(stxGridSelect1, 0);
            Controls.SetChildIndex(stxGridSelect2, 0);
            Controls.SetChildIndex(stxGridSelect3, 0);
            Controls.SetChildIndex(stxGridSelect4, 0);
            Controls.SetChildIndex(dteGridDateTime, 0);
            tlsTs.ResumeLayout(false);
            tlsTs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgbData).EndInit();
            grpWhere.ResumeLayout(false);
            grpWhere.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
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
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblStateValue;
        private System.Windows.Forms.DataGridView dgbData;
        private System.Windows.Forms.GroupBox grpWhere;
        private System.Windows.Forms.Label lblOther;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboOther;
        private System.Windows.Forms.ToolStripButton tlsTsClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblleapply_conno;
        private tsSelectText.clsSelectText stxleapply_applier;
        private System.Windows.Forms.Label lblleapply_applier;
        private System.Windows.Forms.DateTimePicker dteleapply_applidate1;
        private tsSelectText.clsSelectText stxleapply_conno;
        private System.Windows.Forms.Label lblleapply_applidate;
        private System.Windows.Forms.DateTimePicker dteleapply_applidate;
        private tsSelectText.clsSelectText stxleapply_ctno;
        private System.Windows.Forms.Label lblleapply_ctno;
        private tsSelectText.clsSelectText stxleapply_facturer;
        private System.Windows.Forms.Label lblleapply_facturer;
        private tsSelectText.clsSelectText stxleapply_machine;
        private System.Windows.Forms.Label lblleapply_machine;
        private tsSelectText.clsSelectText stxleapply_type;
        private System.Windows.Forms.Label lblleapply_type;
        private tsSelectText.clsSelectText stxleapply_model;
        private System.Windows.Forms.Label lblleapply_model;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_saleway;
        private System.Windows.Forms.Label lblleapply_saleway;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_state;
        private System.Windows.Forms.Label lblleapply_state;
        private System.Windows.Forms.Label lblS1;
    }
}
