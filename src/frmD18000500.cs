/*
 * Shows a settlement application record from the leapply table in a single-record form and lets
 * the finance director approve it. On Load it sets an empty query on the base form, applies
 * toolbar permissions, fills the code-driven combo boxes and registers every column-to-control
 * binding in mSaveData before handing that object to the base form. On Shown it triggers the
 * browse action, and BrowserClicking limits the list to state-1 records that no director has
 * signed yet. ApprovalClick stamps the current user and time into the director fields, then defers
 * to the base approval and undoes the stamp if that fails. SetButEnable runs after toolbar clicks
 * and key presses, and the opinion boxes open a viewer dialog.
 */
using System; 
using System.Drawing; 
using System.Windows.Forms; 
using System.ComponentModel;

namespace tsLeapplyUI
{
	/// <summary>
	///结算申请单
	///</summary>
	public class frmD18000500 : tsFormSingle.clsFormSingleTs
	{
		/// <summary>
		/// Each item's Tag letter is the action code that tlsTs_ItemClicked passes to the base
		/// dispatcher; items with no Tag (E1–E7, separators) are ignored.
		/// </summary>
		private ToolStrip tlsTs;
		private ToolStripButton tlsTsAdd;
		private ToolStripButton tlsTsChanged;
		private ToolStripButton tlsTsDelete;
		private ToolStripButton tlsTsBrow;
		private ToolStripButton tlsPrint;
		private ToolStripSeparator tlsTsSp1;
		private ToolStripButton tlsTsSave;
		private ToolStripButton tlsTsOk;
		private ToolStripButton tlsTsCancel;
		private ToolStripSeparator tlsTsSp2;
		private ToolStripButton tlsTsClose;
		private ToolStripButton tlsTsE1;
		private ToolStripButton tlsTsE2;
		private ToolStripButton tlsTsE3;
		private ToolStripButton tlsTsE4;
		private ToolStripButton tlsTsE5;
		private ToolStripButton tlsTsE6;
		private ToolStripButton tlsTsE7;
		private ToolStripSeparator tlsTsSp3;
		private ToolStripButton tlsTsFirst;
		private ToolStripButton tlsTsProve;
		private ToolStripButton tlsTsNext;
		private ToolStripButton tlsTsLast;
		private TextBox txtleapply_no;
		private Label lblleapply_no;
		private Label lblleapply_idno;
		private TextBox txtleapply_idno;
		private ToolStripButton tlsTsInvalid;
		private ToolStripSeparator tlsTsSp4;
		private ToolStripButton tlsTsApproval;
		private PictureBox picTitle;
		/// <summary>
		/// Assigned to base.LabelState in Load, so the base form writes the record state into this
		/// label.
		/// </summary>
		private Label lblStateValue;
		private Label lblState;
		private Label lblTitle;
		private ToolStripButton tlsTsClear;
		private ToolStripSeparator toolStripSeparator1;
		private Label lblleapply_conno;
		private tsSelectText.clsSelectText stxleapply_applier;
		private Label lblleapply_applier;
		private TextBox txtleapply_conno;
		private Label lblleapply_applidate;
		private DateTimePicker dteleapply_applidate;
		private Label lblleapply_iphone;
		private tsNumTextBox.clsNumTextBox ntxleapply_iphone;
		private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_reason;
		private Label lblleapply_reason;
		private tsSelectText.clsSelectText stxleapply_ctno;
		private Label lblleapply_phones;
		private tsNumTextBox.clsNumTextBox ntxleapply_phones;
		private Label lblleapply_ctno;
		private tsSelectText.clsSelectText stxleapply_sales;
		private Label lblleapply_sales;
		private tsSelectText.clsSelectText stxleapply_facturer;
		private Label lblleapply_facturer;
		private tsSelectText.clsSelectText stxleapply_model;
		private Label lblleapply_model;
		private tsSelectText.clsSelectText stxleapply_type;
		private Label lblleapply_type;
		private tsSelectText.clsSelectText stxleapply_machine;
		private Label lblleapply_machine;
		private Label lblleapply_buydate;
		private DateTimePicker dteleapply_buydate;
		private Label lblleapply_price;
		private tsNumTextBox.clsNumTextBox ntxleapply_price;
		private Label lblleapply_term;
		private tsNumTextBox.clsNumTextBox ntxleapply_term;
		private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_saleway;
		private Label lblleapply_saleway;
		private GroupBox groupe;
		private Label lblleapply_elrefund;
		private tsNumTextBox.clsNumTextBox ntxleapply_elrefund;
		private Label lblleapply_leftrisk;
		private tsNumTextBox.clsNumTextBox ntxleapply_leftrisk;
		private Label lblleapply_margin;
		private tsNumTextBox.clsNumTextBox ntxleapply_margin;
		private Label lblleapply_tolrefund;
		private tsNumTextBox.clsNumTextBox ntxleapply_tolrefund;
		private GroupBox groupBox1;
		private Label lblleapply_owedamage;
		private tsNumTextBox.clsNumTextBox ntxleapply_owedamage;
		private Label lblleapply_owecompany;
		private tsNumTextBox.clsNumTextBox ntxleapply_owecompany;
		private Label lblleapply_owebank;
		private tsNumTextBox.clsNumTextBox ntxleapply_owebank;
		private Label lblleapply_owehead;
		private tsNumTextBox.clsNumTextBox ntxleapply_owehead;
		private Label lblleapply_owetotal;
		private tsNumTextBox.clsNumTextBox ntxleapply_owetotal;
		private Label lblleapply_owecpcost;
		private tsNumTextBox.clsNumTextBox ntxleapply_owecpcost;
		private Label lblleapply_oweacces;
		private tsNumTextBox.clsNumTextBox ntxleapply_oweacces;
		private Label lblleapply_owemonthagent;
		private tsNumTextBox.clsNumTextBox ntxleapply_owemonthagent;
		private GroupBox groupBox2;
		private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_ret;
		private Label lblleapply_ret;
		private Label lblleapply_totmoney;
		private tsNumTextBox.clsNumTextBox ntxleapply_totmoney;
		private GroupBox groupBox3;
		private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_leveleval;
		private Label lblleapply_leveleval;
		private Label lblleapply_levelderi;
		private TextBox txtleapply_levelderi;
		private GroupBox groupBox4;
		private Label lblleapply_auditopion;
		private TextBox txtleapply_auditopion;
		private tsSelectText.clsSelectText stxleapply_setmenber;
		private Label lblleapply_setmenber;
		private Label lblleapply_auditdate;
		private DateTimePicker dteleapply_auditdate;
		private Label lblleapply_manaaudate;
		private DateTimePicker dteleapply_manaaudate;
		private tsSelectText.clsSelectText stxleapply_manager;
		private Label lblleapply_manager;
		private Label lblleapply_itemdate;
		private DateTimePicker dteleapply_itemdate;
		private tsSelectText.clsSelectText stxleapply_itemger;
		private Label lblleapply_itemger;
		private Label lblleapply_ditaudate;
		private DateTimePicker dteleapply_ditaudate;
		/// <summary>
		/// A non-empty Text here counts as "director has signed": SetButEnable, the
		/// director-opinion editor and the browse filter on leapply_accdit all depend on it.
		/// </summary>
		private tsSelectText.clsSelectText stxleapply_accdit;
		private Label lblleapply_accdit;
		private Label lblleapply_ditopion;
		private TextBox txtleapply_ditopion;
		private Label lblleapply_accauditdate;
		private DateTimePicker dteleapply_accauditdate;
		private tsSelectText.clsSelectText stxleapply_accout;
		private Label lblleapply_accout;
		private Label lblleapply_auutopin;
		private TextBox txtleapply_auutopin;
		private Label lblleapply_busauditdate;
		private DateTimePicker dteleapply_busauditdate;
		private tsSelectText.clsSelectText stxleapply_busdepart;
		private Label lblleapply_busdepart;
		private Label lblleapply_busauditop;
		private TextBox txtleapply_busauditop;
		private Label lblleapply_note;
		private TextBox txtleapply_note;
		/// <summary>
		/// Its SelectedIndex follows the code_seq order of the leapply_state codes loaded in
		/// SetCoboBoxIni; indexes 2 and 3 block approval in SetButEnable.
		/// </summary>
		private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cboleapply_state;
		private Label lblleapply_state;
		private Label lblleapply_partdate;
		private DateTimePicker dteleapply_partdate;
		private tsSelectText.clsSelectText stxleapply_partper;
		private Label lblleapply_partper;
		private Label lblleapply_parttext;
		private TextBox txtleapply_parttext;
		private Label lblleapply_othercost;
		private tsNumTextBox.clsNumTextBox ntxleapply_othercost;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Collects the field bindings in SetSaveClsIni and is then handed to base.SaveDataCls;
		/// Load also calls LockControlValue on it.
		/// </summary>
		private tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();	//增删改查数据库的函数集，需优先定义


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing; the base class then releases
			// its own resources.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmD18000500));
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
            this.txtleapply_no = new System.Windows.Forms.TextBox();
            this.lblleapply_no = new System.Windows.Forms.Label();
            this.lblleapply_idno = new System.Windows.Forms.Label();
            this.txtleapply_idno = new System.Windows.Forms.TextBox();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblStateValue = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblleapply_conno = new System.Windows.Forms.Label();
            this.stxleapply_applier = new tsSelectText.clsSelectText();
            this.lblleapply_applier = new System.Windows.Forms.Label();
            this.txtleapply_conno = new System.Windows.Forms.TextBox();
            this.lblleapply_applidate = new System.Windows.Forms.Label();
            this.dteleapply_applidate = new System.Windows.Forms.DateTimePicker();
            this.lblleapply_iphone = new System.Windows.Forms.Label();
            this.ntxleapply_iphone = new tsNumTextBox.clsNumTextBox();
            this.cboleapply_reason = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lblleapply_reason = new System.Windows.Forms.Label();
            this.stxleapply_ctno = new tsSelectText.clsSelectText();
            this.lblleapply_phones = new System.Windows.Forms.Label();
            this.ntxleapply_phones = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_ctno = new System.Windows.Forms.Label();
            this.stxleapply_sales = new tsSelectText.clsSelectText();
            this.lblleapply_sales = new System.Windows.Forms.Label();
            this.stxleapply_facturer = new tsSelectText.clsSelectText();
            this.lblleapply_facturer = new System.Windows.Forms.Label();
            this.stxleapply_model = new tsSelectText.clsSelectText();
            this.lblleapply_model = new System.Windows.Forms.Label();
            this.stxleapply_type = new tsSelectText.clsSelectText();
            this.lblleapply_type = new System.Windows.Forms.Label();
            this.stxleapply_machine = new tsSelectText.clsSelectText();
            this.lblleapply_machine = new System.Windows.Forms.Label();
            this.lblleapply_buydate = new System.Windows.Forms.Label();
            this.dteleapply_buydate = new System.Windows.Forms.DateTimePicker();
            this.lblleapply_price = new System.Windows.Forms.Label();
            this.ntxleapply_price = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_term = new System.Windows.Forms.Label();
            this.ntxleapply_term = new tsNumTextBox.clsNumTextBox();
            this.cboleapply_saleway = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lblleapply_saleway = new System.Windows.Forms.Label();
            this.groupe = new System.Windows.Forms.GroupBox();
            this.lblleapply_tolrefund = new System.Windows.Forms.Label();
            this.ntxleapply_tolrefund = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_elrefund = new System.Windows.Forms.Label();
            this.ntxleapply_elrefund = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_leftrisk = new System.Windows.Forms.Label();
            this.ntxleapply_leftrisk = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_margin = new System.Windows.Forms.Label();
            this.ntxleapply_margin = new tsNumTextBox.clsNumTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblleapply_othercost = new System.Windows.Forms.Label();
            this.ntxleapply_othercost = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owetotal = new System.Windows.Forms.Label();
            this.ntxleapply_owetotal = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owecpcost = new System.Windows.Forms.Label();
            this.ntxleapply_owecpcost = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_oweacces = new System.Windows.Forms.Label();
            this.ntxleapply_oweacces = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owemonthagent = new System.Windows.Forms.Label();
            this.ntxleapply_owemonthagent = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owedamage = new System.Windows.Forms.Label();
            this.ntxleapply_owedamage = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owecompany = new System.Windows.Forms.Label();
            this.ntxleapply_owecompany = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owebank = new System.Windows.Forms.Label();
            this.ntxleapply_owebank = new tsNumTextBox.clsNumTextBox();
            this.lblleapply_owehead = new System.Windows.Forms.Label();
            this.ntxleapply_owehead = new tsNumTextBox.clsNumTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboleapply_ret = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lblleapply_ret = new System.Windows.Forms.Label();
            this.lblleapply_totmoney = new System.Windows.Forms.Label();
            this.ntxleapply_totmoney = new tsNumTextBox.clsNumTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblleapply_levelderi = new System.Windows.Forms.Label();
            this.txtleapply_levelderi = new System.Windows.Forms.TextBox();
            this.cboleapply_leveleval = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lblleapply_leveleval = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblleapply_partdate = new System.Windows.Forms.Label();
            this.dteleapply_partdate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_partper = new tsSelectText.clsSelectText();
            this.lblleapply_partper = new System.Windows.Forms.Label();
            this.lblleapply_parttext = new System.Windows.Forms.Label();
            this.txtleapply_parttext = new System.Windows.Forms.TextBox();
            this.lblleapply_manaaudate = new System.Windows.Forms.Label();
            this.dteleapply_manaaudate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_manager = new tsSelectText.clsSelectText();
            this.lblleapply_manager = new System.Windows.Forms.Label();
            this.lblleapply_itemdate = new System.Windows.Forms.Label();
            this.dteleapply_itemdate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_itemger = new tsSelectText.clsSelectText();
            this.lblleapply_itemger = new System.Windows.Forms.Label();
            this.lblleapply_ditaudate = new System.Windows.Forms.Label();
            this.dteleapply_ditaudate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_accdit = new tsSelectText.clsSelectText();
            this.lblleapply_accdit = new System.Windows.Forms.Label();
            this.lblleapply_ditopion = new System.Windows.Forms.Label();
            this.txtleapply_ditopion = new System.Windows.Forms.TextBox();
            this.lblleapply_accauditdate = new System.Windows.Forms.Label();
            this.dteleapply_accauditdate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_accout = new tsSelectText.clsSelectText();
            this.lblleapply_accout = new System.Windows.Forms.Label();
            this.lblleapply_auutopin = new System.Windows.Forms.Label();
            this.txtleapply_auutopin = new System.Windows.Forms.TextBox();
            this.lblleapply_busauditdate = new System.Windows.Forms.Label();
            this.dteleapply_busauditdate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_busdepart = new tsSelectText.clsSelectText();
            this.lblleapply_busdepart = new System.Windows.Forms.Label();
            this.lblleapply_busauditop = new System.Windows.Forms.Label();
            this.txtleapply_busauditop = new System.Windows.Forms.TextBox();
            this.lblleapply_auditdate = new System.Windows.Forms.Label();
            this.dteleapply_auditdate = new System.Windows.Forms.DateTimePicker();
            this.stxleapply_setmenber = new tsSelectText.clsSelectText();
            this.lblleapply_setmenber = new System.Windows.Forms.Label();
            this.lblleapply_auditopion = new System.Windows.Forms.Label();
            this.txtleapply_auditopion = new System.Windows.Forms.TextBox();
            this.lblleapply_note = new System.Windows.Forms.Label();
            this.txtleapply_note = new System.Windows.Forms.TextBox();
            this.cboleapply_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lblleapply_state = new System.Windows.Forms.Label();
            this.tlsTs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.groupe.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dteGridDateTime
            // 
            this.dteGridDateTime.Size = new System.Drawing.Size(0, 23);
            // 
            // tlsTs
            // 
            this.tlsTs.Font = new System.Drawing.Font("宋体", 9F);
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
            this.tlsTs.Size = new System.Drawing.Size(978, 37);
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
            // 
            // tlsTsSp1
            // 
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new System.Drawing.Size(6, 37);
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
            this.tlsTsOk.Visible = false;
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
            this.tlsTsCancel.ToolTipText = "放弃--[Esc]";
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
            this.tlsTsInvalid.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.tlsTsApproval.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsApproval.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsApproval.Image")));
            this.tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new System.Drawing.Size(39, 34);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            // 
            // tlsTsSp4
            // 
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClear
            // 
            this.tlsTsClear.Enabled = false;
            this.tlsTsClear.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClear.Image")));
            this.tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new System.Drawing.Size(69, 34);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsClear.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            this.toolStripSeparator1.Visible = false;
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
            this.tlsTsClose.ToolTipText = "离开--[Esc]";
            // 
            // tlsTsE1
            // 
            this.tlsTsE1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE2
            // 
            this.tlsTsE2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE3
            // 
            this.tlsTsE3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE4
            // 
            this.tlsTsE4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE5
            // 
            this.tlsTsE5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE6
            // 
            this.tlsTsE6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE7
            // 
            this.tlsTsE7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new System.Drawing.Size(23, 34);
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
            // txtleapply_no
            // 
            this.txtleapply_no.CausesValidation = false;
            this.txtleapply_no.Location = new System.Drawing.Point(80, 118);
            this.txtleapply_no.Name = "txtleapply_no";
            this.txtleapply_no.Size = new System.Drawing.Size(151, 23);
            this.txtleapply_no.TabIndex = 27;
            // 
            // lblleapply_no
            // 
            this.lblleapply_no.AutoSize = true;
            this.lblleapply_no.Location = new System.Drawing.Point(13, 121);
            this.lblleapply_no.Name = "lblleapply_no";
            this.lblleapply_no.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_no.TabIndex = 28;
            this.lblleapply_no.Text = "单号";
            // 
            // lblleapply_idno
            // 
            this.lblleapply_idno.AutoSize = true;
            this.lblleapply_idno.Location = new System.Drawing.Point(13, 98);
            this.lblleapply_idno.Name = "lblleapply_idno";
            this.lblleapply_idno.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_idno.TabIndex = 30;
            this.lblleapply_idno.Text = "单据ID号";
            // 
            // txtleapply_idno
            // 
            this.txtleapply_idno.Location = new System.Drawing.Point(80, 95);
            this.txtleapply_idno.Name = "txtleapply_idno";
            this.txtleapply_idno.Size = new System.Drawing.Size(175, 23);
            this.txtleapply_idno.TabIndex = 29;
            this.txtleapply_idno.Visible = false;
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.SystemColors.Window;
            this.picTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.picTitle.Location = new System.Drawing.Point(0, 37);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(978, 78);
            this.picTitle.TabIndex = 92;
            this.picTitle.TabStop = false;
            // 
            // lblStateValue
            // 
            this.lblStateValue.AutoSize = true;
            this.lblStateValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblStateValue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStateValue.ForeColor = System.Drawing.Color.Tomato;
            this.lblStateValue.Location = new System.Drawing.Point(460, 79);
            this.lblStateValue.Name = "lblStateValue";
            this.lblStateValue.Size = new System.Drawing.Size(40, 16);
            this.lblStateValue.TabIndex = 97;
            this.lblStateValue.Text = "初始";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.SystemColors.Window;
            this.lblState.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblState.Location = new System.Drawing.Point(379, 79);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(80, 16);
            this.lblState.TabIndex = 96;
            this.lblState.Text = "表单状态:";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.SystemColors.Window;
            this.lblTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(420, 51);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(58, 24);
            this.lblTitle.TabIndex = 95;
            this.lblTitle.Text = "标题";
            // 
            // lblleapply_conno
            // 
            this.lblleapply_conno.AutoSize = true;
            this.lblleapply_conno.Location = new System.Drawing.Point(256, 121);
            this.lblleapply_conno.Name = "lblleapply_conno";
            this.lblleapply_conno.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_conno.TabIndex = 129;
            this.lblleapply_conno.Text = "合同单号";
            // 
            // stxleapply_applier
            // 
            this.stxleapply_applier.AmountPoint = 3;
            this.stxleapply_applier.CurrentRowIndex = 0;
            this.stxleapply_applier.DateFormatString = null;
            this.stxleapply_applier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_applier.DropDownHeight = 1;
            this.stxleapply_applier.DropDownWidth = 121;
            this.stxleapply_applier.DtblData = null;
            this.stxleapply_applier.DtblDataSave = null;
            this.stxleapply_applier.FormattingEnabled = true;
            this.stxleapply_applier.FrmID = "";
            this.stxleapply_applier.IntegralHeight = false;
            this.stxleapply_applier.ItemHeight = 17;
            this.stxleapply_applier.Location = new System.Drawing.Point(80, 143);
            this.stxleapply_applier.Name = "stxleapply_applier";
            this.stxleapply_applier.Orderby = null;
            this.stxleapply_applier.PricePoint = 4;
            this.stxleapply_applier.QuantityPoint = 2;
            this.stxleapply_applier.SetTitle = null;
            this.stxleapply_applier.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_applier.Spacious = false;
            this.stxleapply_applier.SpMenu_FG = "";
            this.stxleapply_applier.TabIndex = 307;
            this.stxleapply_applier.UserLogin = null;
            this.stxleapply_applier.UserName = null;
            this.stxleapply_applier.UserPas = null;
            this.stxleapply_applier.Where = null;
            // 
            // lblleapply_applier
            // 
            this.lblleapply_applier.AutoSize = true;
            this.lblleapply_applier.Location = new System.Drawing.Point(12, 147);
            this.lblleapply_applier.Name = "lblleapply_applier";
            this.lblleapply_applier.Size = new System.Drawing.Size(49, 14);
            this.lblleapply_applier.TabIndex = 306;
            this.lblleapply_applier.Text = "申请人";
            // 
            // txtleapply_conno
            // 
            this.txtleapply_conno.CausesValidation = false;
            this.txtleapply_conno.Location = new System.Drawing.Point(325, 118);
            this.txtleapply_conno.Name = "txtleapply_conno";
            this.txtleapply_conno.Size = new System.Drawing.Size(151, 23);
            this.txtleapply_conno.TabIndex = 308;
            // 
            // lblleapply_applidate
            // 
            this.lblleapply_applidate.AutoSize = true;
            this.lblleapply_applidate.Location = new System.Drawing.Point(502, 147);
            this.lblleapply_applidate.Name = "lblleapply_applidate";
            this.lblleapply_applidate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_applidate.TabIndex = 310;
            this.lblleapply_applidate.Text = "申请日期";
            // 
            // dteleapply_applidate
            // 
            this.dteleapply_applidate.Location = new System.Drawing.Point(571, 143);
            this.dteleapply_applidate.Name = "dteleapply_applidate";
            this.dteleapply_applidate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_applidate.TabIndex = 309;
            // 
            // lblleapply_iphone
            // 
            this.lblleapply_iphone.AutoSize = true;
            this.lblleapply_iphone.Location = new System.Drawing.Point(256, 147);
            this.lblleapply_iphone.Name = "lblleapply_iphone";
            this.lblleapply_iphone.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_iphone.TabIndex = 312;
            this.lblleapply_iphone.Text = "联系电话";
            // 
            // ntxleapply_iphone
            // 
            this.ntxleapply_iphone.isPbln = false;
            this.ntxleapply_iphone.IsString = 0;
            this.ntxleapply_iphone.Location = new System.Drawing.Point(325, 143);
            this.ntxleapply_iphone.Name = "ntxleapply_iphone";
            this.ntxleapply_iphone.PointInt = 0;
            this.ntxleapply_iphone.Size = new System.Drawing.Size(151, 23);
            this.ntxleapply_iphone.TabIndex = 311;
            // 
            // cboleapply_reason
            // 
            this.cboleapply_reason.ComboBoxHeight = 17;
            this.cboleapply_reason.DropDownHeight = 138;
            this.cboleapply_reason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboleapply_reason.DropDownWidth = 121;
            this.cboleapply_reason.FormattingEnabled = true;
            this.cboleapply_reason.ItemDropDownHeight = 17;
            this.cboleapply_reason.Location = new System.Drawing.Point(818, 143);
            this.cboleapply_reason.Name = "cboleapply_reason";
            this.cboleapply_reason.Size = new System.Drawing.Size(151, 23);
            this.cboleapply_reason.TabIndex = 314;
            // 
            // lblleapply_reason
            // 
            this.lblleapply_reason.AutoSize = true;
            this.lblleapply_reason.Location = new System.Drawing.Point(750, 147);
            this.lblleapply_reason.Name = "lblleapply_reason";
            this.lblleapply_reason.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_reason.TabIndex = 313;
            this.lblleapply_reason.Text = "申请事由";
            // 
            // stxleapply_ctno
            // 
            this.stxleapply_ctno.AmountPoint = 3;
            this.stxleapply_ctno.CurrentRowIndex = 0;
            this.stxleapply_ctno.DateFormatString = null;
            this.stxleapply_ctno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_ctno.DropDownHeight = 1;
            this.stxleapply_ctno.DropDownWidth = 121;
            this.stxleapply_ctno.DtblData = null;
            this.stxleapply_ctno.DtblDataSave = null;
            this.stxleapply_ctno.FormattingEnabled = true;
            this.stxleapply_ctno.FrmID = "";
            this.stxleapply_ctno.IntegralHeight = false;
            this.stxleapply_ctno.ItemHeight = 17;
            this.stxleapply_ctno.Location = new System.Drawing.Point(80, 168);
            this.stxleapply_ctno.Name = "stxleapply_ctno";
            this.stxleapply_ctno.Orderby = null;
            this.stxleapply_ctno.PricePoint = 4;
            this.stxleapply_ctno.QuantityPoint = 2;
            this.stxleapply_ctno.SetTitle = null;
            this.stxleapply_ctno.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_ctno.Spacious = false;
            this.stxleapply_ctno.SpMenu_FG = "";
            this.stxleapply_ctno.TabIndex = 318;
            this.stxleapply_ctno.UserLogin = null;
            this.stxleapply_ctno.UserName = null;
            this.stxleapply_ctno.UserPas = null;
            this.stxleapply_ctno.Where = null;
            // 
            // lblleapply_phones
            // 
            this.lblleapply_phones.AutoSize = true;
            this.lblleapply_phones.Location = new System.Drawing.Point(255, 172);
            this.lblleapply_phones.Name = "lblleapply_phones";
            this.lblleapply_phones.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_phones.TabIndex = 317;
            this.lblleapply_phones.Text = "联系电话";
            // 
            // ntxleapply_phones
            // 
            this.ntxleapply_phones.isPbln = false;
            this.ntxleapply_phones.IsString = 0;
            this.ntxleapply_phones.Location = new System.Drawing.Point(325, 168);
            this.ntxleapply_phones.Name = "ntxleapply_phones";
            this.ntxleapply_phones.PointInt = 0;
            this.ntxleapply_phones.Size = new System.Drawing.Size(151, 23);
            this.ntxleapply_phones.TabIndex = 316;
            // 
            // lblleapply_ctno
            // 
            this.lblleapply_ctno.AutoSize = true;
            this.lblleapply_ctno.Location = new System.Drawing.Point(12, 173);
            this.lblleapply_ctno.Name = "lblleapply_ctno";
            this.lblleapply_ctno.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_ctno.TabIndex = 315;
            this.lblleapply_ctno.Text = "客户名称";
            // 
            // stxleapply_sales
            // 
            this.stxleapply_sales.AmountPoint = 3;
            this.stxleapply_sales.CurrentRowIndex = 0;
            this.stxleapply_sales.DateFormatString = null;
            this.stxleapply_sales.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_sales.DropDownHeight = 1;
            this.stxleapply_sales.DropDownWidth = 121;
            this.stxleapply_sales.DtblData = null;
            this.stxleapply_sales.DtblDataSave = null;
            this.stxleapply_sales.FormattingEnabled = true;
            this.stxleapply_sales.FrmID = "";
            this.stxleapply_sales.IntegralHeight = false;
            this.stxleapply_sales.ItemHeight = 17;
            this.stxleapply_sales.Location = new System.Drawing.Point(571, 168);
            this.stxleapply_sales.Name = "stxleapply_sales";
            this.stxleapply_sales.Orderby = null;
            this.stxleapply_sales.PricePoint = 4;
            this.stxleapply_sales.QuantityPoint = 2;
            this.stxleapply_sales.SetTitle = null;
            this.stxleapply_sales.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_sales.Spacious = false;
            this.stxleapply_sales.SpMenu_FG = "";
            this.stxleapply_sales.TabIndex = 320;
            this.stxleapply_sales.UserLogin = null;
            this.stxleapply_sales.UserName = null;
            this.stxleapply_sales.UserPas = null;
            this.stxleapply_sales.Where = null;
            // 
            // lblleapply_sales
            // 
            this.lblleapply_sales.AutoSize = true;
            this.lblleapply_sales.Location = new System.Drawing.Point(503, 173);
            this.lblleapply_sales.Name = "lblleapply_sales";
            this.lblleapply_sales.Size = new System.Drawing.Size(49, 14);
            this.lblleapply_sales.TabIndex = 319;
            this.lblleapply_sales.Text = "营业部";
            // 
            // stxleapply_facturer
            // 
            this.stxleapply_facturer.AmountPoint = 3;
            this.stxleapply_facturer.CurrentRowIndex = 0;
            this.stxleapply_facturer.DateFormatString = null;
            this.stxleapply_facturer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_facturer.DropDownHeight = 1;
            this.stxleapply_facturer.DropDownWidth = 121;
            this.stxleapply_facturer.DtblData = null;
            this.stxleapply_facturer.DtblDataSave = null;
            this.stxleapply_facturer.FormattingEnabled = true;
            this.stxleapply_facturer.FrmID = "";
            this.stxleapply_facturer.IntegralHeight = false;
            this.stxleapply_facturer.ItemHeight = 17;
            this.stxleapply_facturer.Location = new System.Drawing.Point(818, 168);
            this.stxleapply_facturer.Name = "stxleapply_facturer";
            this.stxleapply_facturer.Orderby = null;
            this.stxleapply_facturer.PricePoint = 4;
            this.stxleapply_facturer.QuantityPoint = 2;
            this.stxleapply_facturer.SetTitle = null;
            this.stxleapply_facturer.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_facturer.Spacious = false;
            this.stxleapply_facturer.SpMenu_FG = "";
            this.stxleapply_facturer.TabIndex = 322;
            this.stxleapply_facturer.UserLogin = null;
            this.stxleapply_facturer.UserName = null;
            this.stxleapply_facturer.UserPas = null;
            this.stxleapply_facturer.Where = null;
            // 
            // lblleapply_facturer
            // 
            this.lblleapply_facturer.AutoSize = true;
            this.lblleapply_facturer.Location = new System.Drawing.Point(750, 173);
            this.lblleapply_facturer.Name = "lblleapply_facturer";
            this.lblleapply_facturer.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_facturer.TabIndex = 321;
            this.lblleapply_facturer.Text = "生产厂家";
            // 
            // stxleapply_model
            // 
            this.stxleapply_model.AmountPoint = 3;
            this.stxleapply_model.CurrentRowIndex = 0;
            this.stxleapply_model.DateFormatString = null;
            this.stxleapply_model.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_model.DropDownHeight = 1;
            this.stxleapply_model.DropDownWidth = 121;
            this.stxleapply_model.DtblData = null;
            this.stxleapply_model.DtblDataSave = null;
            this.stxleapply_model.FormattingEnabled = true;
            this.stxleapply_model.FrmID = "";
            this.stxleapply_model.IntegralHeight = false;
            this.stxleapply_model.ItemHeight = 17;
            this.stxleapply_model.Location = new System.Drawing.Point(80, 193);
            this.stxleapply_model.Name = "stxleapply_model";
            this.stxleapply_model.Orderby = null;
            this.stxleapply_model.PricePoint = 4;
            this.stxleapply_model.QuantityPoint = 2;
            this.stxleapply_model.SetTitle = null;
            this.stxleapply_model.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_model.Spacious = false;
            this.stxleapply_model.SpMenu_FG = "";
            this.stxleapply_model.TabIndex = 324;
            this.stxleapply_model.UserLogin = null;
            this.stxleapply_model.UserName = null;
            this.stxleapply_model.UserPas = null;
            this.stxleapply_model.Where = null;
            // 
            // lblleapply_model
            // 
            this.lblleapply_model.AutoSize = true;
            this.lblleapply_model.Location = new System.Drawing.Point(12, 198);
            this.lblleapply_model.Name = "lblleapply_model";
            this.lblleapply_model.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_model.TabIndex = 323;
            this.lblleapply_model.Text = "机种";
            // 
            // stxleapply_type
            // 
            this.stxleapply_type.AmountPoint = 3;
            this.stxleapply_type.CurrentRowIndex = 0;
            this.stxleapply_type.DateFormatString = null;
            this.stxleapply_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_type.DropDownHeight = 1;
            this.stxleapply_type.DropDownWidth = 121;
            this.stxleapply_type.DtblData = null;
            this.stxleapply_type.DtblDataSave = null;
            this.stxleapply_type.FormattingEnabled = true;
            this.stxleapply_type.FrmID = "";
            this.stxleapply_type.IntegralHeight = false;
            this.stxleapply_type.ItemHeight = 17;
            this.stxleapply_type.Location = new System.Drawing.Point(325, 193);
            this.stxleapply_type.Name = "stxleapply_type";
            this.stxleapply_type.Orderby = null;
            this.stxleapply_type.PricePoint = 4;
            this.stxleapply_type.QuantityPoint = 2;
            this.stxleapply_type.SetTitle = null;
            this.stxleapply_type.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_type.Spacious = false;
            this.stxleapply_type.SpMenu_FG = "";
            this.stxleapply_type.TabIndex = 326;
            this.stxleapply_type.UserLogin = null;
            this.stxleapply_type.UserName = null;
            this.stxleapply_type.UserPas = null;
            this.stxleapply_type.Where = null;
            // 
            // lblleapply_type
            // 
            this.lblleapply_type.AutoSize = true;
            this.lblleapply_type.Location = new System.Drawing.Point(257, 198);
            this.lblleapply_type.Name = "lblleapply_type";
            this.lblleapply_type.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_type.TabIndex = 325;
            this.lblleapply_type.Text = "机型";
            // 
            // stxleapply_machine
            // 
            this.stxleapply_machine.AmountPoint = 3;
            this.stxleapply_machine.CurrentRowIndex = 0;
            this.stxleapply_machine.DateFormatString = null;
            this.stxleapply_machine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_machine.DropDownHeight = 1;
            this.stxleapply_machine.DropDownWidth = 121;
            this.stxleapply_machine.DtblData = null;
            this.stxleapply_machine.DtblDataSave = null;
            this.stxleapply_machine.FormattingEnabled = true;
            this.stxleapply_machine.FrmID = "";
            this.stxleapply_machine.IntegralHeight = false;
            this.stxleapply_machine.ItemHeight = 17;
            this.stxleapply_machine.Location = new System.Drawing.Point(571, 193);
            this.stxleapply_machine.Name = "stxleapply_machine";
            this.stxleapply_machine.Orderby = null;
            this.stxleapply_machine.PricePoint = 4;
            this.stxleapply_machine.QuantityPoint = 2;
            this.stxleapply_machine.SetTitle = null;
            this.stxleapply_machine.Size = new System.Drawing.Size(151, 23);
            this.stxleapply_machine.Spacious = false;
            this.stxleapply_machine.SpMenu_FG = "";
            this.stxleapply_machine.TabIndex = 328;
            this.stxleapply_machine.UserLogin = null;
            this.stxleapply_machine.UserName = null;
            this.stxleapply_machine.UserPas = null;
            this.stxleapply_machine.Where = null;
            // 
            // lblleapply_machine
            // 
            this.lblleapply_machine.AutoSize = true;
            this.lblleapply_machine.Location = new System.Drawing.Point(503, 198);
            this.lblleapply_machine.Name = "lblleapply_machine";
            this.lblleapply_machine.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_machine.TabIndex = 327;
            this.lblleapply_machine.Text = "机号";
            // 
            // lblleapply_buydate
            // 
            this.lblleapply_buydate.AutoSize = true;
            this.lblleapply_buydate.Location = new System.Drawing.Point(749, 197);
            this.lblleapply_buydate.Name = "lblleapply_buydate";
            this.lblleapply_buydate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_buydate.TabIndex = 330;
            this.lblleapply_buydate.Text = "购机日期";
            // 
            // dteleapply_buydate
            // 
            this.dteleapply_buydate.Location = new System.Drawing.Point(818, 193);
            this.dteleapply_buydate.Name = "dteleapply_buydate";
            this.dteleapply_buydate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_buydate.TabIndex = 329;
            // 
            // lblleapply_price
            // 
            this.lblleapply_price.AutoSize = true;
            this.lblleapply_price.Location = new System.Drawing.Point(11, 221);
            this.lblleapply_price.Name = "lblleapply_price";
            this.lblleapply_price.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_price.TabIndex = 332;
            this.lblleapply_price.Text = "销售价格";
            // 
            // ntxleapply_price
            // 
            this.ntxleapply_price.isPbln = false;
            this.ntxleapply_price.IsString = 0;
            this.ntxleapply_price.Location = new System.Drawing.Point(80, 218);
            this.ntxleapply_price.Name = "ntxleapply_price";
            this.ntxleapply_price.PointInt = 0;
            this.ntxleapply_price.Size = new System.Drawing.Size(150, 23);
            this.ntxleapply_price.TabIndex = 331;
            // 
            // lblleapply_term
            // 
            this.lblleapply_term.AutoSize = true;
            this.lblleapply_term.Location = new System.Drawing.Point(502, 221);
            this.lblleapply_term.Name = "lblleapply_term";
            this.lblleapply_term.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_term.TabIndex = 334;
            this.lblleapply_term.Text = "期限";
            // 
            // ntxleapply_term
            // 
            this.ntxleapply_term.isPbln = false;
            this.ntxleapply_term.IsString = 0;
            this.ntxleapply_term.Location = new System.Drawing.Point(571, 218);
            this.ntxleapply_term.Name = "ntxleapply_term";
            this.ntxleapply_term.PointInt = 0;
            this.ntxleapply_term.Size = new System.Drawing.Size(151, 23);
            this.ntxleapply_term.TabIndex = 333;
            // 
            // cboleapply_saleway
            // 
            this.cboleapply_saleway.ComboBoxHeight = 17;
            this.cboleapply_saleway.DropDownHeight = 138;
            this.cboleapply_saleway.DropDownWidth = 121;
            this.cboleapply_saleway.FormattingEnabled = true;
            this.cboleapply_saleway.ItemDropDownHeight = 17;
            this.cboleapply_saleway.Location = new System.Drawing.Point(325, 218);
            this.cboleapply_saleway.Name = "cboleapply_saleway";
            this.cboleapply_saleway.Size = new System.Drawing.Size(151, 23);
            this.cboleapply_saleway.TabIndex = 336;
            // 
            // lblleapply_saleway
            // 
            this.lblleapply_saleway.AutoSize = true;
            this.lblleapply_saleway.Location = new System.Drawing.Point(256, 222);
            this.lblleapply_saleway.Name = "lblleapply_saleway";
            this.lblleapply_saleway.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_saleway.TabIndex = 335;
            this.lblleapply_saleway.Text = "销售方式";
            // 
            // groupe
            // 
            this.groupe.Controls.Add(this.lblleapply_tolrefund);
            this.groupe.Controls.Add(this.ntxleapply_tolrefund);
            this.groupe.Controls.Add(this.lblleapply_elrefund);
            this.groupe.Controls.Add(this.ntxleapply_elrefund);
            this.groupe.Controls.Add(this.lblleapply_leftrisk);
            this.groupe.Controls.Add(this.ntxleapply_leftrisk);
            this.groupe.Controls.Add(this.lblleapply_margin);
            this.groupe.Controls.Add(this.ntxleapply_margin);
            this.groupe.Location = new System.Drawing.Point(6, 241);
            this.groupe.Name = "groupe";
            this.groupe.Size = new System.Drawing.Size(970, 38);
            this.groupe.TabIndex = 337;
            this.groupe.TabStop = false;
            this.groupe.Text = "应退客户款项";
            // 
            // lblleapply_tolrefund
            // 
            this.lblleapply_tolrefund.AutoSize = true;
            this.lblleapply_tolrefund.Location = new System.Drawing.Point(737, 19);
            this.lblleapply_tolrefund.Name = "lblleapply_tolrefund";
            this.lblleapply_tolrefund.Size = new System.Drawing.Size(77, 14);
            this.lblleapply_tolrefund.TabIndex = 150;
            this.lblleapply_tolrefund.Text = "应退款合计";
            // 
            // ntxleapply_tolrefund
            // 
            this.ntxleapply_tolrefund.isPbln = false;
            this.ntxleapply_tolrefund.IsString = 0;
            this.ntxleapply_tolrefund.Location = new System.Drawing.Point(816, 13);
            this.ntxleapply_tolrefund.Name = "ntxleapply_tolrefund";
            this.ntxleapply_tolrefund.PointInt = 0;
            this.ntxleapply_tolrefund.Size = new System.Drawing.Size(150, 23);
            this.ntxleapply_tolrefund.TabIndex = 149;
            // 
            // lblleapply_elrefund
            // 
            this.lblleapply_elrefund.AutoSize = true;
            this.lblleapply_elrefund.Location = new System.Drawing.Point(487, 19);
            this.lblleapply_elrefund.Name = "lblleapply_elrefund";
            this.lblleapply_elrefund.Size = new System.Drawing.Size(77, 14);
            this.lblleapply_elrefund.TabIndex = 148;
            this.lblleapply_elrefund.Text = "其他应退款";
            // 
            // ntxleapply_elrefund
            // 
            this.ntxleapply_elrefund.isPbln = false;
            this.ntxleapply_elrefund.IsString = 0;
            this.ntxleapply_elrefund.Location = new System.Drawing.Point(566, 13);
            this.ntxleapply_elrefund.Name = "ntxleapply_elrefund";
            this.ntxleapply_elrefund.PointInt = 0;
            this.ntxleapply_elrefund.Size = new System.Drawing.Size(150, 23);
            this.ntxleapply_elrefund.TabIndex = 147;
            // 
            // lblleapply_leftrisk
            // 
            this.lblleapply_leftrisk.AutoSize = true;
            this.lblleapply_leftrisk.Location = new System.Drawing.Point(249, 19);
            this.lblleapply_leftrisk.Name = "lblleapply_leftrisk";
            this.lblleapply_leftrisk.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_leftrisk.TabIndex = 146;
            this.lblleapply_leftrisk.Text = "余机车险";
            // 
            // ntxleapply_leftrisk
            // 
            this.ntxleapply_leftrisk.isPbln = false;
            this.ntxleapply_leftrisk.IsString = 0;
            this.ntxleapply_leftrisk.Location = new System.Drawing.Point(320, 13);
            this.ntxleapply_leftrisk.Name = "ntxleapply_leftrisk";
            this.ntxleapply_leftrisk.PointInt = 0;
            this.ntxleapply_leftrisk.Size = new System.Drawing.Size(140, 23);
            this.ntxleapply_leftrisk.TabIndex = 145;
            // 
            // lblleapply_margin
            // 
            this.lblleapply_margin.AutoSize = true;
            this.lblleapply_margin.Location = new System.Drawing.Point(5, 19);
            this.lblleapply_margin.Name = "lblleapply_margin";
            this.lblleapply_margin.Size = new System.Drawing.Size(49, 14);
            this.lblleapply_margin.TabIndex = 144;
            this.lblleapply_margin.Text = "保证金";
            // 
            // ntxleapply_margin
            // 
            this.ntxleapply_margin.isPbln = false;
            this.ntxleapply_margin.IsString = 0;
            this.ntxleapply_margin.Location = new System.Drawing.Point(74, 13);
            this.ntxleapply_margin.Name = "ntxleapply_margin";
            this.ntxleapply_margin.PointInt = 0;
            this.ntxleapply_margin.Size = new System.Drawing.Size(148, 23);
            this.ntxleapply_margin.TabIndex = 143;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblleapply_othercost);
            this.groupBox1.Controls.Add(this.ntxleapply_othercost);
            this.groupBox1.Controls.Add(this.lblleapply_owetotal);
            this.groupBox1.Controls.Add(this.ntxleapply_owetotal);
            this.groupBox1.Controls.Add(this.lblleapply_owecpcost);
            this.groupBox1.Controls.Add(this.ntxleapply_owecpcost);
            this.groupBox1.Controls.Add(this.lblleapply_oweacces);
            this.groupBox1.Controls.Add(this.ntxleapply_oweacces);
            this.groupBox1.Controls.Add(this.lblleapply_owemonthagent);
            this.groupBox1.Controls.Add(this.ntxleapply_owemonthagent);
            this.groupBox1.Controls.Add(this.lblleapply_owedamage);
            this.groupBox1.Controls.Add(this.ntxleapply_owedamage);
            this.groupBox1.Controls.Add(this.lblleapply_owecompany);
            this.groupBox1.Controls.Add(this.ntxleapply_owecompany);
            this.groupBox1.Controls.Add(this.lblleapply_owebank);
            this.groupBox1.Controls.Add(this.ntxleapply_owebank);
            this.groupBox1.Controls.Add(this.lblleapply_owehead);
            this.groupBox1.Controls.Add(this.ntxleapply_owehead);
            this.groupBox1.Location = new System.Drawing.Point(6, 279);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 88);
            this.groupBox1.TabIndex = 338;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户欠款";
            // 
            // lblleapply_othercost
            // 
            this.lblleapply_othercost.AutoSize = true;
            this.lblleapply_othercost.Location = new System.Drawing.Point(722, 44);
            this.lblleapply_othercost.Name = "lblleapply_othercost";
            this.lblleapply_othercost.Size = new System.Drawing.Size(77, 14);
            this.lblleapply_othercost.TabIndex = 162;
            this.lblleapply_othercost.Text = "欠其他费用";
            // 
            // ntxleapply_othercost
            // 
            this.ntxleapply_othercost.isPbln = false;
            this.ntxleapply_othercost.IsString = 0;
            this.ntxleapply_othercost.Location = new System.Drawing.Point(815, 38);
            this.ntxleapply_othercost.Name = "ntxleapply_othercost";
            this.ntxleapply_othercost.PointInt = 0;
            this.ntxleapply_othercost.Size = new System.Drawing.Size(151, 23);
            this.ntxleapply_othercost.TabIndex = 161;
            // 
            // lblleapply_owetotal
            // 
            this.lblleapply_owetotal.AutoSize = true;
            this.lblleapply_owetotal.Location = new System.Drawing.Point(4, 69);
            this.lblleapply_owetotal.Name = "lblleapply_owetotal";
            this.lblleapply_owetotal.Size = new System.Drawing.Size(91, 14);
            this.lblleapply_owetotal.TabIndex = 158;
            this.lblleapply_owetotal.Text = "客户欠款合计";
            // 
            // ntxleapply_owetotal
            // 
            this.ntxleapply_owetotal.isPbln = false;
            this.ntxleapply_owetotal.IsString = 0;
            this.ntxleapply_owetotal.Location = new System.Drawing.Point(97, 63);
            this.ntxleapply_owetotal.Name = "ntxleapply_owetotal";
            this.ntxleapply_owetotal.PointInt = 0;
            this.ntxleapply_owetotal.Size = new System.Drawing.Size(125, 23);
            this.ntxleapply_owetotal.TabIndex = 157;
            // 
            // lblleapply_owecpcost
            // 
            this.lblleapply_owecpcost.AutoSize = true;
            this.lblleapply_owecpcost.Location = new System.Drawing.Point(473, 44);
            this.lblleapply_owecpcost.Name = "lblleapply_owecpcost";
            this.lblleapply_owecpcost.Size = new System.Drawing.Size(77, 14);
            this.lblleapply_owecpcost.TabIndex = 156;
            this.lblleapply_owecpcost.Text = "资金占用费";
            // 
            // ntxleapply_owecpcost
            // 
            this.ntxleapply_owecpcost.isPbln = false;
            this.ntxleapply_owecpcost.IsString = 0;
            this.ntxleapply_owecpcost.Location = new System.Drawing.Point(566, 38);
            this.ntxleapply_owecpcost.Name = "ntxleapply_owecpcost";
            this.ntxleapply_owecpcost.PointInt = 0;
            this.ntxleapply_owecpcost.Size = new System.Drawing.Size(150, 23);
            this.ntxleapply_owecpcost.TabIndex = 155;
            // 
            // lblleapply_oweacces
            // 
            this.lblleapply_oweacces.AutoSize = true;
            this.lblleapply_oweacces.Location = new System.Drawing.Point(249, 44);
            this.lblleapply_oweacces.Name = "lblleapply_oweacces";
            this.lblleapply_oweacces.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_oweacces.TabIndex = 154;
            this.lblleapply_oweacces.Text = "欠配件款";
            // 
            // ntxleapply_oweacces
            // 
            this.ntxleapply_oweacces.isPbln = false;
            this.ntxleapply_oweacces.IsString = 0;
            this.ntxleapply_oweacces.Location = new System.Drawing.Point(320, 38);
            this.ntxleapply_oweacces.Name = "ntxleapply_oweacces";
            this.ntxleapply_oweacces.PointInt = 0;
            this.ntxleapply_oweacces.Size = new System.Drawing.Size(140, 23);
            this.ntxleapply_oweacces.TabIndex = 153;
            // 
            // lblleapply_owemonthagent
            // 
            this.lblleapply_owemonthagent.AutoSize = true;
            this.lblleapply_owemonthagent.Location = new System.Drawing.Point(5, 44);
            this.lblleapply_owemonthagent.Name = "lblleapply_owemonthagent";
            this.lblleapply_owemonthagent.Size = new System.Drawing.Size(91, 14);
            this.lblleapply_owemonthagent.TabIndex = 152;
            this.lblleapply_owemonthagent.Text = "欠代垫月供款";
            // 
            // ntxleapply_owemonthagent
            // 
            this.ntxleapply_owemonthagent.isPbln = false;
            this.ntxleapply_owemonthagent.IsString = 0;
            this.ntxleapply_owemonthagent.Location = new System.Drawing.Point(97, 38);
            this.ntxleapply_owemonthagent.Name = "ntxleapply_owemonthagent";
            this.ntxleapply_owemonthagent.PointInt = 0;
            this.ntxleapply_owemonthagent.Size = new System.Drawing.Size(125, 23);
            this.ntxleapply_owemonthagent.TabIndex = 151;
            // 
            // lblleapply_owedamage
            // 
            this.lblleapply_owedamage.AutoSize = true;
            this.lblleapply_owedamage.Location = new System.Drawing.Point(721, 19);
            this.lblleapply_owedamage.Name = "lblleapply_owedamage";
            this.lblleapply_owedamage.Size = new System.Drawing.Size(119, 14);
            this.lblleapply_owedamage.TabIndex = 150;
            this.lblleapply_owedamage.Text = "欠融资公司违约金";
            // 
            // ntxleapply_owedamage
            // 
            this.ntxleapply_owedamage.isPbln = false;
            this.ntxleapply_owedamage.IsString = 0;
            this.ntxleapply_owedamage.Location = new System.Drawing.Point(841, 13);
            this.ntxleapply_owedamage.Name = "ntxleapply_owedamage";
            this.ntxleapply_owedamage.PointInt = 0;
            this.ntxleapply_owedamage.Size = new System.Drawing.Size(125, 23);
            this.ntxleapply_owedamage.TabIndex = 149;
            // 
            // lblleapply_owecompany
            // 
            this.lblleapply_owecompany.AutoSize = true;
            this.lblleapply_owecompany.Location = new System.Drawing.Point(473, 19);
            this.lblleapply_owecompany.Name = "lblleapply_owecompany";
            this.lblleapply_owecompany.Size = new System.Drawing.Size(91, 14);
            this.lblleapply_owecompany.TabIndex = 148;
            this.lblleapply_owecompany.Text = "欠融资公司款";
            // 
            // ntxleapply_owecompany
            // 
            this.ntxleapply_owecompany.isPbln = false;
            this.ntxleapply_owecompany.IsString = 0;
            this.ntxleapply_owecompany.Location = new System.Drawing.Point(566, 13);
            this.ntxleapply_owecompany.Name = "ntxleapply_owecompany";
            this.ntxleapply_owecompany.PointInt = 0;
            this.ntxleapply_owecompany.Size = new System.Drawing.Size(150, 23);
            this.ntxleapply_owecompany.TabIndex = 147;
            // 
            // lblleapply_owebank
            // 
            this.lblleapply_owebank.AutoSize = true;
            this.lblleapply_owebank.Location = new System.Drawing.Point(249, 19);
            this.lblleapply_owebank.Name = "lblleapply_owebank";
            this.lblleapply_owebank.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_owebank.TabIndex = 146;
            this.lblleapply_owebank.Text = "欠银行款";
            // 
            // ntxleapply_owebank
            // 
            this.ntxleapply_owebank.isPbln = false;
            this.ntxleapply_owebank.IsString = 0;
            this.ntxleapply_owebank.Location = new System.Drawing.Point(320, 13);
            this.ntxleapply_owebank.Name = "ntxleapply_owebank";
            this.ntxleapply_owebank.PointInt = 0;
            this.ntxleapply_owebank.Size = new System.Drawing.Size(140, 23);
            this.ntxleapply_owebank.TabIndex = 145;
            // 
            // lblleapply_owehead
            // 
            this.lblleapply_owehead.AutoSize = true;
            this.lblleapply_owehead.Location = new System.Drawing.Point(5, 19);
            this.lblleapply_owehead.Name = "lblleapply_owehead";
            this.lblleapply_owehead.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_owehead.TabIndex = 144;
            this.lblleapply_owehead.Text = "欠首付款";
            // 
            // ntxleapply_owehead
            // 
            this.ntxleapply_owehead.isPbln = false;
            this.ntxleapply_owehead.IsString = 0;
            this.ntxleapply_owehead.Location = new System.Drawing.Point(74, 13);
            this.ntxleapply_owehead.Name = "ntxleapply_owehead";
            this.ntxleapply_owehead.PointInt = 0;
            this.ntxleapply_owehead.Size = new System.Drawing.Size(148, 23);
            this.ntxleapply_owehead.TabIndex = 143;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboleapply_ret);
            this.groupBox2.Controls.Add(this.lblleapply_ret);
            this.groupBox2.Controls.Add(this.lblleapply_totmoney);
            this.groupBox2.Controls.Add(this.ntxleapply_totmoney);
            this.groupBox2.Location = new System.Drawing.Point(6, 368);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(970, 38);
            this.groupBox2.TabIndex = 339;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "实际欠退款总额";
            // 
            // cboleapply_ret
            // 
            this.cboleapply_ret.ComboBoxHeight = 17;
            this.cboleapply_ret.DropDownHeight = 138;
            this.cboleapply_ret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboleapply_ret.DropDownWidth = 121;
            this.cboleapply_ret.FormattingEnabled = true;
            this.cboleapply_ret.ItemDropDownHeight = 17;
            this.cboleapply_ret.Location = new System.Drawing.Point(71, 13);
            this.cboleapply_ret.Name = "cboleapply_ret";
            this.cboleapply_ret.Size = new System.Drawing.Size(151, 23);
            this.cboleapply_ret.TabIndex = 338;
            // 
            // lblleapply_ret
            // 
            this.lblleapply_ret.AutoSize = true;
            this.lblleapply_ret.Location = new System.Drawing.Point(4, 17);
            this.lblleapply_ret.Name = "lblleapply_ret";
            this.lblleapply_ret.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_ret.TabIndex = 337;
            this.lblleapply_ret.Text = "欠退";
            // 
            // lblleapply_totmoney
            // 
            this.lblleapply_totmoney.AutoSize = true;
            this.lblleapply_totmoney.Location = new System.Drawing.Point(249, 19);
            this.lblleapply_totmoney.Name = "lblleapply_totmoney";
            this.lblleapply_totmoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblleapply_totmoney.Size = new System.Drawing.Size(105, 14);
            this.lblleapply_totmoney.TabIndex = 146;
            this.lblleapply_totmoney.Text = "实际欠退总金额";
            // 
            // ntxleapply_totmoney
            // 
            this.ntxleapply_totmoney.isPbln = false;
            this.ntxleapply_totmoney.IsString = 0;
            this.ntxleapply_totmoney.Location = new System.Drawing.Point(354, 13);
            this.ntxleapply_totmoney.Name = "ntxleapply_totmoney";
            this.ntxleapply_totmoney.PointInt = 0;
            this.ntxleapply_totmoney.Size = new System.Drawing.Size(140, 23);
            this.ntxleapply_totmoney.TabIndex = 145;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblleapply_levelderi);
            this.groupBox3.Controls.Add(this.txtleapply_levelderi);
            this.groupBox3.Controls.Add(this.cboleapply_leveleval);
            this.groupBox3.Controls.Add(this.lblleapply_leveleval);
            this.groupBox3.Location = new System.Drawing.Point(6, 407);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(970, 38);
            this.groupBox3.TabIndex = 340;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "实际欠退总金额";
            // 
            // lblleapply_levelderi
            // 
            this.lblleapply_levelderi.AutoSize = true;
            this.lblleapply_levelderi.Location = new System.Drawing.Point(248, 16);
            this.lblleapply_levelderi.Name = "lblleapply_levelderi";
            this.lblleapply_levelderi.Size = new System.Drawing.Size(91, 14);
            this.lblleapply_levelderi.TabIndex = 340;
            this.lblleapply_levelderi.Text = "等级评定概述";
            // 
            // txtleapply_levelderi
            // 
            this.txtleapply_levelderi.CausesValidation = false;
            this.txtleapply_levelderi.Location = new System.Drawing.Point(339, 13);
            this.txtleapply_levelderi.Name = "txtleapply_levelderi";
            this.txtleapply_levelderi.Size = new System.Drawing.Size(628, 23);
            this.txtleapply_levelderi.TabIndex = 339;
            // 
            // cboleapply_leveleval
            // 
            this.cboleapply_leveleval.ComboBoxHeight = 17;
            this.cboleapply_leveleval.DropDownHeight = 138;
            this.cboleapply_leveleval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboleapply_leveleval.DropDownWidth = 121;
            this.cboleapply_leveleval.FormattingEnabled = true;
            this.cboleapply_leveleval.ItemDropDownHeight = 17;
            this.cboleapply_leveleval.Location = new System.Drawing.Point(71, 13);
            this.cboleapply_leveleval.Name = "cboleapply_leveleval";
            this.cboleapply_leveleval.Size = new System.Drawing.Size(151, 23);
            this.cboleapply_leveleval.TabIndex = 338;
            // 
            // lblleapply_leveleval
            // 
            this.lblleapply_leveleval.AutoSize = true;
            this.lblleapply_leveleval.Location = new System.Drawing.Point(4, 17);
            this.lblleapply_leveleval.Name = "lblleapply_leveleval";
            this.lblleapply_leveleval.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_leveleval.TabIndex = 337;
            this.lblleapply_leveleval.Text = "等级评定";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblleapply_partdate);
            this.groupBox4.Controls.Add(this.dteleapply_partdate);
            this.groupBox4.Controls.Add(this.stxleapply_partper);
            this.groupBox4.Controls.Add(this.lblleapply_partper);
            this.groupBox4.Controls.Add(this.lblleapply_parttext);
            this.groupBox4.Controls.Add(this.txtleapply_parttext);
            this.groupBox4.Controls.Add(this.lblleapply_manaaudate);
            this.groupBox4.Controls.Add(this.dteleapply_manaaudate);
            this.groupBox4.Controls.Add(this.stxleapply_manager);
            this.groupBox4.Controls.Add(this.lblleapply_manager);
            this.groupBox4.Controls.Add(this.lblleapply_itemdate);
            this.groupBox4.Controls.Add(this.dteleapply_itemdate);
            this.groupBox4.Controls.Add(this.stxleapply_itemger);
            this.groupBox4.Controls.Add(this.lblleapply_itemger);
            this.groupBox4.Controls.Add(this.lblleapply_ditaudate);
            this.groupBox4.Controls.Add(this.dteleapply_ditaudate);
            this.groupBox4.Controls.Add(this.stxleapply_accdit);
            this.groupBox4.Controls.Add(this.lblleapply_accdit);
            this.groupBox4.Controls.Add(this.lblleapply_ditopion);
            this.groupBox4.Controls.Add(this.txtleapply_ditopion);
            this.groupBox4.Controls.Add(this.lblleapply_accauditdate);
            this.groupBox4.Controls.Add(this.dteleapply_accauditdate);
            this.groupBox4.Controls.Add(this.stxleapply_accout);
            this.groupBox4.Controls.Add(this.lblleapply_accout);
            this.groupBox4.Controls.Add(this.lblleapply_auutopin);
            this.groupBox4.Controls.Add(this.txtleapply_auutopin);
            this.groupBox4.Controls.Add(this.lblleapply_busauditdate);
            this.groupBox4.Controls.Add(this.dteleapply_busauditdate);
            this.groupBox4.Controls.Add(this.stxleapply_busdepart);
            this.groupBox4.Controls.Add(this.lblleapply_busdepart);
            this.groupBox4.Controls.Add(this.lblleapply_busauditop);
            this.groupBox4.Controls.Add(this.txtleapply_busauditop);
            this.groupBox4.Controls.Add(this.lblleapply_auditdate);
            this.groupBox4.Controls.Add(this.dteleapply_auditdate);
            this.groupBox4.Controls.Add(this.stxleapply_setmenber);
            this.groupBox4.Controls.Add(this.lblleapply_setmenber);
            this.groupBox4.Controls.Add(this.lblleapply_auditopion);
            this.groupBox4.Controls.Add(this.txtleapply_auditopion);
            this.groupBox4.Location = new System.Drawing.Point(6, 445);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(970, 188);
            this.groupBox4.TabIndex = 341;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "审核";
            // 
            // lblleapply_partdate
            // 
            this.lblleapply_partdate.AutoSize = true;
            this.lblleapply_partdate.Location = new System.Drawing.Point(250, 67);
            this.lblleapply_partdate.Name = "lblleapply_partdate";
            this.lblleapply_partdate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_partdate.TabIndex = 376;
            this.lblleapply_partdate.Text = "审核日期";
            // 
            // dteleapply_partdate
            // 
            this.dteleapply_partdate.Location = new System.Drawing.Point(319, 63);
            this.dteleapply_partdate.Name = "dteleapply_partdate";
            this.dteleapply_partdate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_partdate.TabIndex = 375;
            // 
            // stxleapply_partper
            // 
            this.stxleapply_partper.AmountPoint = 3;
            this.stxleapply_partper.CurrentRowIndex = 0;
            this.stxleapply_partper.DateFormatString = null;
            this.stxleapply_partper.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_partper.DropDownHeight = 1;
            this.stxleapply_partper.DropDownWidth = 121;
            this.stxleapply_partper.DtblData = null;
            this.stxleapply_partper.DtblDataSave = null;
            this.stxleapply_partper.FormattingEnabled = true;
            this.stxleapply_partper.FrmID = "";
            this.stxleapply_partper.IntegralHeight = false;
            this.stxleapply_partper.ItemHeight = 17;
            this.stxleapply_partper.Location = new System.Drawing.Point(97, 63);
            this.stxleapply_partper.Name = "stxleapply_partper";
            this.stxleapply_partper.Orderby = null;
            this.stxleapply_partper.PricePoint = 4;
            this.stxleapply_partper.QuantityPoint = 2;
            this.stxleapply_partper.SetTitle = null;
            this.stxleapply_partper.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_partper.Spacious = false;
            this.stxleapply_partper.SpMenu_FG = "";
            this.stxleapply_partper.TabIndex = 374;
            this.stxleapply_partper.UserLogin = null;
            this.stxleapply_partper.UserName = null;
            this.stxleapply_partper.UserPas = null;
            this.stxleapply_partper.Where = null;
            // 
            // lblleapply_partper
            // 
            this.lblleapply_partper.AutoSize = true;
            this.lblleapply_partper.Location = new System.Drawing.Point(4, 67);
            this.lblleapply_partper.Name = "lblleapply_partper";
            this.lblleapply_partper.Size = new System.Drawing.Size(49, 14);
            this.lblleapply_partper.TabIndex = 373;
            this.lblleapply_partper.Text = "配件部";
            // 
            // lblleapply_parttext
            // 
            this.lblleapply_parttext.AutoSize = true;
            this.lblleapply_parttext.Location = new System.Drawing.Point(481, 66);
            this.lblleapply_parttext.Name = "lblleapply_parttext";
            this.lblleapply_parttext.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_parttext.TabIndex = 372;
            this.lblleapply_parttext.Text = "审核意见";
            // 
            // txtleapply_parttext
            // 
            this.txtleapply_parttext.CausesValidation = false;
            this.txtleapply_parttext.Location = new System.Drawing.Point(567, 63);
            this.txtleapply_parttext.Name = "txtleapply_parttext";
            this.txtleapply_parttext.Size = new System.Drawing.Size(399, 23);
            this.txtleapply_parttext.TabIndex = 371;
            this.txtleapply_parttext.Click += new System.EventHandler(this.txtleapply_parttext_Click);
            // 
            // lblleapply_manaaudate
            // 
            this.lblleapply_manaaudate.AutoSize = true;
            this.lblleapply_manaaudate.Location = new System.Drawing.Point(250, 167);
            this.lblleapply_manaaudate.Name = "lblleapply_manaaudate";
            this.lblleapply_manaaudate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_manaaudate.TabIndex = 370;
            this.lblleapply_manaaudate.Text = "审核日期";
            // 
            // dteleapply_manaaudate
            // 
            this.dteleapply_manaaudate.Location = new System.Drawing.Point(319, 163);
            this.dteleapply_manaaudate.Name = "dteleapply_manaaudate";
            this.dteleapply_manaaudate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_manaaudate.TabIndex = 369;
            // 
            // stxleapply_manager
            // 
            this.stxleapply_manager.AmountPoint = 3;
            this.stxleapply_manager.CurrentRowIndex = 0;
            this.stxleapply_manager.DateFormatString = null;
            this.stxleapply_manager.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_manager.DropDownHeight = 1;
            this.stxleapply_manager.DropDownWidth = 121;
            this.stxleapply_manager.DtblData = null;
            this.stxleapply_manager.DtblDataSave = null;
            this.stxleapply_manager.FormattingEnabled = true;
            this.stxleapply_manager.FrmID = "";
            this.stxleapply_manager.IntegralHeight = false;
            this.stxleapply_manager.ItemHeight = 17;
            this.stxleapply_manager.Location = new System.Drawing.Point(97, 163);
            this.stxleapply_manager.Name = "stxleapply_manager";
            this.stxleapply_manager.Orderby = null;
            this.stxleapply_manager.PricePoint = 4;
            this.stxleapply_manager.QuantityPoint = 2;
            this.stxleapply_manager.SetTitle = null;
            this.stxleapply_manager.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_manager.Spacious = false;
            this.stxleapply_manager.SpMenu_FG = "";
            this.stxleapply_manager.TabIndex = 368;
            this.stxleapply_manager.UserLogin = null;
            this.stxleapply_manager.UserName = null;
            this.stxleapply_manager.UserPas = null;
            this.stxleapply_manager.Where = null;
            // 
            // lblleapply_manager
            // 
            this.lblleapply_manager.AutoSize = true;
            this.lblleapply_manager.Location = new System.Drawing.Point(4, 167);
            this.lblleapply_manager.Name = "lblleapply_manager";
            this.lblleapply_manager.Size = new System.Drawing.Size(77, 14);
            this.lblleapply_manager.TabIndex = 367;
            this.lblleapply_manager.Text = "企业总经理";
            // 
            // lblleapply_itemdate
            // 
            this.lblleapply_itemdate.AutoSize = true;
            this.lblleapply_itemdate.Location = new System.Drawing.Point(250, 142);
            this.lblleapply_itemdate.Name = "lblleapply_itemdate";
            this.lblleapply_itemdate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_itemdate.TabIndex = 366;
            this.lblleapply_itemdate.Text = "审核日期";
            // 
            // dteleapply_itemdate
            // 
            this.dteleapply_itemdate.Location = new System.Drawing.Point(319, 138);
            this.dteleapply_itemdate.Name = "dteleapply_itemdate";
            this.dteleapply_itemdate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_itemdate.TabIndex = 365;
            // 
            // stxleapply_itemger
            // 
            this.stxleapply_itemger.AmountPoint = 3;
            this.stxleapply_itemger.CurrentRowIndex = 0;
            this.stxleapply_itemger.DateFormatString = null;
            this.stxleapply_itemger.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_itemger.DropDownHeight = 1;
            this.stxleapply_itemger.DropDownWidth = 121;
            this.stxleapply_itemger.DtblData = null;
            this.stxleapply_itemger.DtblDataSave = null;
            this.stxleapply_itemger.FormattingEnabled = true;
            this.stxleapply_itemger.FrmID = "";
            this.stxleapply_itemger.IntegralHeight = false;
            this.stxleapply_itemger.ItemHeight = 17;
            this.stxleapply_itemger.Location = new System.Drawing.Point(97, 138);
            this.stxleapply_itemger.Name = "stxleapply_itemger";
            this.stxleapply_itemger.Orderby = null;
            this.stxleapply_itemger.PricePoint = 4;
            this.stxleapply_itemger.QuantityPoint = 2;
            this.stxleapply_itemger.SetTitle = null;
            this.stxleapply_itemger.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_itemger.Spacious = false;
            this.stxleapply_itemger.SpMenu_FG = "";
            this.stxleapply_itemger.TabIndex = 364;
            this.stxleapply_itemger.UserLogin = null;
            this.stxleapply_itemger.UserName = null;
            this.stxleapply_itemger.UserPas = null;
            this.stxleapply_itemger.Where = null;
            // 
            // lblleapply_itemger
            // 
            this.lblleapply_itemger.AutoSize = true;
            this.lblleapply_itemger.Location = new System.Drawing.Point(4, 142);
            this.lblleapply_itemger.Name = "lblleapply_itemger";
            this.lblleapply_itemger.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_itemger.TabIndex = 363;
            this.lblleapply_itemger.Text = "品牌经理";
            // 
            // lblleapply_ditaudate
            // 
            this.lblleapply_ditaudate.AutoSize = true;
            this.lblleapply_ditaudate.Location = new System.Drawing.Point(250, 117);
            this.lblleapply_ditaudate.Name = "lblleapply_ditaudate";
            this.lblleapply_ditaudate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_ditaudate.TabIndex = 362;
            this.lblleapply_ditaudate.Text = "审核日期";
            // 
            // dteleapply_ditaudate
            // 
            this.dteleapply_ditaudate.Location = new System.Drawing.Point(319, 113);
            this.dteleapply_ditaudate.Name = "dteleapply_ditaudate";
            this.dteleapply_ditaudate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_ditaudate.TabIndex = 361;
            // 
            // stxleapply_accdit
            // 
            this.stxleapply_accdit.AmountPoint = 3;
            this.stxleapply_accdit.CurrentRowIndex = 0;
            this.stxleapply_accdit.DateFormatString = null;
            this.stxleapply_accdit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_accdit.DropDownHeight = 1;
            this.stxleapply_accdit.DropDownWidth = 121;
            this.stxleapply_accdit.DtblData = null;
            this.stxleapply_accdit.DtblDataSave = null;
            this.stxleapply_accdit.FormattingEnabled = true;
            this.stxleapply_accdit.FrmID = "";
            this.stxleapply_accdit.IntegralHeight = false;
            this.stxleapply_accdit.ItemHeight = 17;
            this.stxleapply_accdit.Location = new System.Drawing.Point(97, 113);
            this.stxleapply_accdit.Name = "stxleapply_accdit";
            this.stxleapply_accdit.Orderby = null;
            this.stxleapply_accdit.PricePoint = 4;
            this.stxleapply_accdit.QuantityPoint = 2;
            this.stxleapply_accdit.SetTitle = null;
            this.stxleapply_accdit.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_accdit.Spacious = false;
            this.stxleapply_accdit.SpMenu_FG = "";
            this.stxleapply_accdit.TabIndex = 360;
            this.stxleapply_accdit.UserLogin = null;
            this.stxleapply_accdit.UserName = null;
            this.stxleapply_accdit.UserPas = null;
            this.stxleapply_accdit.Where = null;
            // 
            // lblleapply_accdit
            // 
            this.lblleapply_accdit.AutoSize = true;
            this.lblleapply_accdit.Location = new System.Drawing.Point(4, 117);
            this.lblleapply_accdit.Name = "lblleapply_accdit";
            this.lblleapply_accdit.Size = new System.Drawing.Size(91, 14);
            this.lblleapply_accdit.TabIndex = 359;
            this.lblleapply_accdit.Text = "财务中心总监";
            // 
            // lblleapply_ditopion
            // 
            this.lblleapply_ditopion.AutoSize = true;
            this.lblleapply_ditopion.Location = new System.Drawing.Point(481, 116);
            this.lblleapply_ditopion.Name = "lblleapply_ditopion";
            this.lblleapply_ditopion.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_ditopion.TabIndex = 358;
            this.lblleapply_ditopion.Text = "审核意见";
            // 
            // txtleapply_ditopion
            // 
            this.txtleapply_ditopion.CausesValidation = false;
            this.txtleapply_ditopion.Location = new System.Drawing.Point(567, 113);
            this.txtleapply_ditopion.Name = "txtleapply_ditopion";
            this.txtleapply_ditopion.Size = new System.Drawing.Size(399, 23);
            this.txtleapply_ditopion.TabIndex = 357;
            this.txtleapply_ditopion.Click += new System.EventHandler(this.txtleapply_ditopion_Click);
            // 
            // lblleapply_accauditdate
            // 
            this.lblleapply_accauditdate.AutoSize = true;
            this.lblleapply_accauditdate.Location = new System.Drawing.Point(250, 92);
            this.lblleapply_accauditdate.Name = "lblleapply_accauditdate";
            this.lblleapply_accauditdate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_accauditdate.TabIndex = 356;
            this.lblleapply_accauditdate.Text = "审核日期";
            // 
            // dteleapply_accauditdate
            // 
            this.dteleapply_accauditdate.Location = new System.Drawing.Point(319, 88);
            this.dteleapply_accauditdate.Name = "dteleapply_accauditdate";
            this.dteleapply_accauditdate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_accauditdate.TabIndex = 355;
            // 
            // stxleapply_accout
            // 
            this.stxleapply_accout.AmountPoint = 3;
            this.stxleapply_accout.CurrentRowIndex = 0;
            this.stxleapply_accout.DateFormatString = null;
            this.stxleapply_accout.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_accout.DropDownHeight = 1;
            this.stxleapply_accout.DropDownWidth = 121;
            this.stxleapply_accout.DtblData = null;
            this.stxleapply_accout.DtblDataSave = null;
            this.stxleapply_accout.FormattingEnabled = true;
            this.stxleapply_accout.FrmID = "";
            this.stxleapply_accout.IntegralHeight = false;
            this.stxleapply_accout.ItemHeight = 17;
            this.stxleapply_accout.Location = new System.Drawing.Point(97, 88);
            this.stxleapply_accout.Name = "stxleapply_accout";
            this.stxleapply_accout.Orderby = null;
            this.stxleapply_accout.PricePoint = 4;
            this.stxleapply_accout.QuantityPoint = 2;
            this.stxleapply_accout.SetTitle = null;
            this.stxleapply_accout.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_accout.Spacious = false;
            this.stxleapply_accout.SpMenu_FG = "";
            this.stxleapply_accout.TabIndex = 354;
            this.stxleapply_accout.UserLogin = null;
            this.stxleapply_accout.UserName = null;
            this.stxleapply_accout.UserPas = null;
            this.stxleapply_accout.Where = null;
            // 
            // lblleapply_accout
            // 
            this.lblleapply_accout.AutoSize = true;
            this.lblleapply_accout.Location = new System.Drawing.Point(4, 92);
            this.lblleapply_accout.Name = "lblleapply_accout";
            this.lblleapply_accout.Size = new System.Drawing.Size(91, 14);
            this.lblleapply_accout.TabIndex = 353;
            this.lblleapply_accout.Text = "财务中心会计";
            // 
            // lblleapply_auutopin
            // 
            this.lblleapply_auutopin.AutoSize = true;
            this.lblleapply_auutopin.Location = new System.Drawing.Point(481, 91);
            this.lblleapply_auutopin.Name = "lblleapply_auutopin";
            this.lblleapply_auutopin.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_auutopin.TabIndex = 352;
            this.lblleapply_auutopin.Text = "审核意见";
            // 
            // txtleapply_auutopin
            // 
            this.txtleapply_auutopin.CausesValidation = false;
            this.txtleapply_auutopin.Location = new System.Drawing.Point(567, 88);
            this.txtleapply_auutopin.Name = "txtleapply_auutopin";
            this.txtleapply_auutopin.Size = new System.Drawing.Size(399, 23);
            this.txtleapply_auutopin.TabIndex = 351;
            this.txtleapply_auutopin.Click += new System.EventHandler(this.txtleapply_auutopin_Click);
            // 
            // lblleapply_busauditdate
            // 
            this.lblleapply_busauditdate.AutoSize = true;
            this.lblleapply_busauditdate.Location = new System.Drawing.Point(250, 42);
            this.lblleapply_busauditdate.Name = "lblleapply_busauditdate";
            this.lblleapply_busauditdate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_busauditdate.TabIndex = 350;
            this.lblleapply_busauditdate.Text = "审核日期";
            // 
            // dteleapply_busauditdate
            // 
            this.dteleapply_busauditdate.Location = new System.Drawing.Point(319, 38);
            this.dteleapply_busauditdate.Name = "dteleapply_busauditdate";
            this.dteleapply_busauditdate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_busauditdate.TabIndex = 349;
            // 
            // stxleapply_busdepart
            // 
            this.stxleapply_busdepart.AmountPoint = 3;
            this.stxleapply_busdepart.CurrentRowIndex = 0;
            this.stxleapply_busdepart.DateFormatString = null;
            this.stxleapply_busdepart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_busdepart.DropDownHeight = 1;
            this.stxleapply_busdepart.DropDownWidth = 121;
            this.stxleapply_busdepart.DtblData = null;
            this.stxleapply_busdepart.DtblDataSave = null;
            this.stxleapply_busdepart.FormattingEnabled = true;
            this.stxleapply_busdepart.FrmID = "";
            this.stxleapply_busdepart.IntegralHeight = false;
            this.stxleapply_busdepart.ItemHeight = 17;
            this.stxleapply_busdepart.Location = new System.Drawing.Point(97, 38);
            this.stxleapply_busdepart.Name = "stxleapply_busdepart";
            this.stxleapply_busdepart.Orderby = null;
            this.stxleapply_busdepart.PricePoint = 4;
            this.stxleapply_busdepart.QuantityPoint = 2;
            this.stxleapply_busdepart.SetTitle = null;
            this.stxleapply_busdepart.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_busdepart.Spacious = false;
            this.stxleapply_busdepart.SpMenu_FG = "";
            this.stxleapply_busdepart.TabIndex = 348;
            this.stxleapply_busdepart.UserLogin = null;
            this.stxleapply_busdepart.UserName = null;
            this.stxleapply_busdepart.UserPas = null;
            this.stxleapply_busdepart.Where = null;
            // 
            // lblleapply_busdepart
            // 
            this.lblleapply_busdepart.AutoSize = true;
            this.lblleapply_busdepart.Location = new System.Drawing.Point(4, 42);
            this.lblleapply_busdepart.Name = "lblleapply_busdepart";
            this.lblleapply_busdepart.Size = new System.Drawing.Size(49, 14);
            this.lblleapply_busdepart.TabIndex = 347;
            this.lblleapply_busdepart.Text = "业务部";
            // 
            // lblleapply_busauditop
            // 
            this.lblleapply_busauditop.AutoSize = true;
            this.lblleapply_busauditop.Location = new System.Drawing.Point(481, 41);
            this.lblleapply_busauditop.Name = "lblleapply_busauditop";
            this.lblleapply_busauditop.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_busauditop.TabIndex = 346;
            this.lblleapply_busauditop.Text = "审核意见";
            // 
            // txtleapply_busauditop
            // 
            this.txtleapply_busauditop.CausesValidation = false;
            this.txtleapply_busauditop.Location = new System.Drawing.Point(567, 38);
            this.txtleapply_busauditop.Name = "txtleapply_busauditop";
            this.txtleapply_busauditop.Size = new System.Drawing.Size(399, 23);
            this.txtleapply_busauditop.TabIndex = 345;
            this.txtleapply_busauditop.Click += new System.EventHandler(this.txtleapply_busauditop_Click);
            // 
            // lblleapply_auditdate
            // 
            this.lblleapply_auditdate.AutoSize = true;
            this.lblleapply_auditdate.Location = new System.Drawing.Point(250, 17);
            this.lblleapply_auditdate.Name = "lblleapply_auditdate";
            this.lblleapply_auditdate.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_auditdate.TabIndex = 344;
            this.lblleapply_auditdate.Text = "审核日期";
            // 
            // dteleapply_auditdate
            // 
            this.dteleapply_auditdate.Location = new System.Drawing.Point(319, 13);
            this.dteleapply_auditdate.Name = "dteleapply_auditdate";
            this.dteleapply_auditdate.Size = new System.Drawing.Size(151, 23);
            this.dteleapply_auditdate.TabIndex = 343;
            // 
            // stxleapply_setmenber
            // 
            this.stxleapply_setmenber.AmountPoint = 3;
            this.stxleapply_setmenber.CurrentRowIndex = 0;
            this.stxleapply_setmenber.DateFormatString = null;
            this.stxleapply_setmenber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxleapply_setmenber.DropDownHeight = 1;
            this.stxleapply_setmenber.DropDownWidth = 121;
            this.stxleapply_setmenber.DtblData = null;
            this.stxleapply_setmenber.DtblDataSave = null;
            this.stxleapply_setmenber.FormattingEnabled = true;
            this.stxleapply_setmenber.FrmID = "";
            this.stxleapply_setmenber.IntegralHeight = false;
            this.stxleapply_setmenber.ItemHeight = 17;
            this.stxleapply_setmenber.Location = new System.Drawing.Point(97, 13);
            this.stxleapply_setmenber.Name = "stxleapply_setmenber";
            this.stxleapply_setmenber.Orderby = null;
            this.stxleapply_setmenber.PricePoint = 4;
            this.stxleapply_setmenber.QuantityPoint = 2;
            this.stxleapply_setmenber.SetTitle = null;
            this.stxleapply_setmenber.Size = new System.Drawing.Size(140, 23);
            this.stxleapply_setmenber.Spacious = false;
            this.stxleapply_setmenber.SpMenu_FG = "";
            this.stxleapply_setmenber.TabIndex = 342;
            this.stxleapply_setmenber.UserLogin = null;
            this.stxleapply_setmenber.UserName = null;
            this.stxleapply_setmenber.UserPas = null;
            this.stxleapply_setmenber.Where = null;
            // 
            // lblleapply_setmenber
            // 
            this.lblleapply_setmenber.AutoSize = true;
            this.lblleapply_setmenber.Location = new System.Drawing.Point(4, 17);
            this.lblleapply_setmenber.Name = "lblleapply_setmenber";
            this.lblleapply_setmenber.Size = new System.Drawing.Size(77, 14);
            this.lblleapply_setmenber.TabIndex = 341;
            this.lblleapply_setmenber.Text = "结算经办员";
            // 
            // lblleapply_auditopion
            // 
            this.lblleapply_auditopion.AutoSize = true;
            this.lblleapply_auditopion.Location = new System.Drawing.Point(481, 16);
            this.lblleapply_auditopion.Name = "lblleapply_auditopion";
            this.lblleapply_auditopion.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_auditopion.TabIndex = 340;
            this.lblleapply_auditopion.Text = "审核意见";
            // 
            // txtleapply_auditopion
            // 
            this.txtleapply_auditopion.CausesValidation = false;
            this.txtleapply_auditopion.Location = new System.Drawing.Point(567, 13);
            this.txtleapply_auditopion.Name = "txtleapply_auditopion";
            this.txtleapply_auditopion.Size = new System.Drawing.Size(399, 23);
            this.txtleapply_auditopion.TabIndex = 339;
            this.txtleapply_auditopion.Click += new System.EventHandler(this.txtleapply_auditopion_Click);
            // 
            // lblleapply_note
            // 
            this.lblleapply_note.AutoSize = true;
            this.lblleapply_note.Location = new System.Drawing.Point(256, 637);
            this.lblleapply_note.Name = "lblleapply_note";
            this.lblleapply_note.Size = new System.Drawing.Size(35, 14);
            this.lblleapply_note.TabIndex = 345;
            this.lblleapply_note.Text = "备注";
            // 
            // txtleapply_note
            // 
            this.txtleapply_note.CausesValidation = false;
            this.txtleapply_note.Location = new System.Drawing.Point(325, 634);
            this.txtleapply_note.Name = "txtleapply_note";
            this.txtleapply_note.Size = new System.Drawing.Size(649, 23);
            this.txtleapply_note.TabIndex = 344;
            this.txtleapply_note.Click += new System.EventHandler(this.txtleapply_note_Click);
            // 
            // cboleapply_state
            // 
            this.cboleapply_state.ComboBoxHeight = 17;
            this.cboleapply_state.DropDownHeight = 138;
            this.cboleapply_state.DropDownWidth = 121;
            this.cboleapply_state.FormattingEnabled = true;
            this.cboleapply_state.ItemDropDownHeight = 17;
            this.cboleapply_state.Location = new System.Drawing.Point(76, 634);
            this.cboleapply_state.Name = "cboleapply_state";
            this.cboleapply_state.Size = new System.Drawing.Size(151, 23);
            this.cboleapply_state.TabIndex = 343;
            // 
            // lblleapply_state
            // 
            this.lblleapply_state.AutoSize = true;
            this.lblleapply_state.Location = new System.Drawing.Point(9, 638);
            this.lblleapply_state.Name = "lblleapply_state";
            this.lblleapply_state.Size = new System.Drawing.Size(63, 14);
            this.lblleapply_state.TabIndex = 342;
            this.lblleapply_state.Text = "当前状态";
            // 
            // frmD18000500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 658);
            this.Controls.Add(this.lblleapply_note);
            this.Controls.Add(this.txtleapply_note);
            this.Controls.Add(this.cboleapply_state);
            this.Controls.Add(this.lblleapply_state);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupe);
            this.Controls.Add(this.cboleapply_saleway);
            this.Controls.Add(this.lblleapply_saleway);
            this.Controls.Add(this.lblleapply_term);
            this.Controls.Add(this.ntxleapply_term);
            this.Controls.Add(this.lblleapply_price);
            this.Controls.Add(this.ntxleapply_price);
            this.Controls.Add(this.lblleapply_buydate);
            this.Controls.Add(this.dteleapply_buydate);
            this.Controls.Add(this.stxleapply_machine);
            this.Controls.Add(this.lblleapply_machine);
            this.Controls.Add(this.stxleapply_type);
            this.Controls.Add(this.lblleapply_type);
            this.Controls.Add(this.stxleapply_model);
            this.Controls.Add(this.lblleapply_model);
            this.Controls.Add(this.stxleapply_facturer);
            this.Controls.Add(this.lblleapply_facturer);
            this.Controls.Add(this.stxleapply_sales);
            this.Controls.Add(this.lblleapply_sales);
            this.Controls.Add(this.stxleapply_ctno);
            this.Controls.Add(this.lblleapply_phones);
            this.Controls.Add(this.ntxleapply_phones);
            this.Controls.Add(this.lblleapply_ctno);
            this.Controls.Add(this.cboleapply_reason);
            this.Controls.Add(this.lblleapply_reason);
            this.Controls.Add(this.lblleapply_iphone);
            this.Controls.Add(this.ntxleapply_iphone);
            this.Controls.Add(this.lblleapply_applidate);
            this.Controls.Add(this.dteleapply_applidate);
            this.Controls.Add(this.txtleapply_conno);
            this.Controls.Add(this.stxleapply_applier);
            this.Controls.Add(this.lblleapply_applier);
            this.Controls.Add(this.lblleapply_conno);
            this.Controls.Add(this.lblStateValue);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblleapply_idno);
            this.Controls.Add(this.txtleapply_idno);
            this.Controls.Add(this.lblleapply_no);
            this.Controls.Add(this.txtleapply_no);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "frmD18000500";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算申请单(财务总监)";
            this.Load += new System.EventHandler(this.frmD18000500_Load);
            this.Shown += new System.EventHandler(this.frmD18000500_Shown);
            this.Activated += new System.EventHandler(this.frmD18000500_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmD18000500_FormClosing);
            this.Resize += new System.EventHandler(this.frmD18000500_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmD18000500_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.txtleapply_no, 0);
            this.Controls.SetChildIndex(this.lblleapply_no, 0);
            this.Controls.SetChildIndex(this.txtleapply_idno, 0);
            this.Controls.SetChildIndex(this.lblleapply_idno, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblStateValue, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.lblleapply_conno, 0);
            this.Controls.SetChildIndex(this.lblleapply_applier, 0);
            this.Controls.SetChildIndex(this.stxleapply_applier, 0);
            this.Controls.SetChildIndex(this.txtleapply_conno, 0);
            this.Controls.SetChildIndex(this.dteleapply_applidate, 0);
            this.Controls.SetChildIndex(this.lblleapply_applidate, 0);
            this.Controls.SetChildIndex(this.ntxleapply_iphone, 0);
            this.Controls.SetChildIndex(this.lblleapply_iphone, 0);
            this.Controls.SetChildIndex(this.lblleapply_reason, 0);
            this.Controls.SetChildIndex(this.cboleapply_reason, 0);
            this.Controls.SetChildIndex(this.lblleapply_ctno, 0);
            this.Controls.SetChildIndex(this.ntxleapply_phones, 0);
            this.Controls.SetChildIndex(this.lblleapply_phones, 0);
            this.Controls.SetChildIndex(this.stxleapply_ctno, 0);
            this.Controls.SetChildIndex(this.lblleapply_sales, 0);
            this.Controls.SetChildIndex(this.stxleapply_sales, 0);
            this.Controls.SetChildIndex(this.lblleapply_facturer, 0);
            this.Controls.SetChildIndex(this.stxleapply_facturer, 0);
            this.Controls.SetChildIndex(this.lblleapply_model, 0);
            this.Controls.SetChildIndex(this.stxleapply_model, 0);
            this.Controls.SetChildIndex(this.lblleapply_type, 0);
            this.Controls.SetChildIndex(this.stxleapply_type, 0);
            this.Controls.SetChildIndex(this.lblleapply_machine, 0);
            this.Controls.SetChildIndex(this.stxleapply_machine, 0);
            this.Controls.SetChildIndex(this.dteleapply_buydate, 0);
            this.Controls.SetChildIndex(this.lblleapply_buydate, 0);
            this.Controls.SetChildIndex(this.ntxleapply_price, 0);
            this.Controls.SetChildIndex(this.lblleapply_price, 0);
            this.Controls.SetChildIndex(this.ntxleapply_term, 0);
            this.Controls.SetChildIndex(this.lblleapply_term, 0);
            this.Controls.SetChildIndex(this.lblleapply_saleway, 0);
            this.Controls.SetChildIndex(this.cboleapply_saleway, 0);
            this.Controls.SetChildIndex(this.groupe, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.lblleapply_state, 0);
            this.Controls.SetChildIndex(this.cboleapply_state, 0);
            this.Controls.SetChildIndex(this.txtleapply_note, 0);
            this.Controls.SetChildIndex(this.lblleapply_note, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.groupe.ResumeLayout(false);
            this.groupe.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public frmD18000500()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// 显示指定编号当前资料刷新事件
		/// </summary>
		/// <returns></returns>
		public override string GridShowCurrentClicked()
		{
			// Returns the success code "0" with nothing refreshed; "0" means success throughout
			// this form and any other string is an error message.
			string r="0";
			try
			{
				return r;
			}	
			catch (Exception er)
			{
				return er.Message;
			}		
		}
		/// <summary>
		/// 打印预览事件
		/// </summary>
		/// <returns></returns>
		public override string PrintClick()
		{
			try
			{
				string r="0";				
				// Printing goes through the base report helper keyed by FrmID, and its result
				// string is passed straight back.
				r=base.CallCrystalReportFrm(this.FrmID);							
				return r;
			}
			catch (Exception er)
			{
				return er.Message;
			}
		}


		/// <summary>
		/// 审批事件
		/// </summary>
		/// <returns></returns>
		public override string ApprovalClick()
		{
			string r="0";
			System.Windows.Forms.DialogResult tslbr;
			try
			{     
				// Answering No returns "1", a non-zero result, before any field has been touched.
				tslbr=tsPublicFun.clsPublicFun.MessageBoxShow("是否确定审批此笔数据？",System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
				if(tslbr==DialogResult.No ) return "1";

				// The director code, name and date are filled in before the base approval runs, so
				// they are already in the controls when it acts.
				this.stxleapply_accdit.Value=base.UserLogin;
				this.stxleapply_accdit.Text=base.UserName;
				this.dteleapply_ditaudate.Value=System.DateTime.Now;
				// Checked must be set so the picker holds a date rather than an unchecked empty
				// value.
				this.dteleapply_ditaudate.Checked=true;
				r=base.ApprovalClick();				
				// On failure the stamped approver and date are cleared again, so the form never
				// shows a signature for an approval that did not go through.
				if(r!="0")
				{
					
					this.stxleapply_accdit.Text="";
					this.stxleapply_accdit.Value="";
					this.dteleapply_ditaudate.Checked=false;
					return r;
				}
				// Only a successful approval moves the toolbar into the Approval state.
				this.ToolState=tsToolOpt.clsToolOpt.tsToolButEnum.Approval;
				return r;				
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// 浏览事件
		/// </summary>
		/// <returns></returns>
		public override string BrowserClicking()
		{
			string ret="0";
			string wheres="";
			try
			{
				// When opened from a list (GoList 1), Shown has already built Where from
				// listWhere; the flag is cleared and the filter dialog skipped, so this shortcut
				// applies to one browse only.
				if(this.GoList==1)
				{
					this.GoList=0;
					return ret;
				}
				frmBrow o=new frmBrow();
				// The default filter lists state-1 records whose director field is blank after
				// trimming, i.e. records still waiting for this approver.
				wheres=" Where leapply_state=1 and ltrim(rtrim(leapply_accdit))='' ";
				// A non-empty Spfactory is inserted as an IN list, so a value of 'A','B' yields
				// "and leapply_facturer in ('A','B')".
				if(base.Spfactory.Trim().Length>0) wheres +=" and leapply_facturer in ("+base.Spfactory.Trim()+")";
				o.Where=wheres;
				o.Icon = this.Icon;
				o.ShowDialog();
				wheres=o.Where;
				// Per the inline comment, the dialog returns "1" when it was closed directly, and
				// that marker is passed on unchanged in Where.
				if(wheres.Trim()=="1")
				{
					this.Where="1";  //说明直接关闭
				}
				else
				{
					// A non-empty condition from the dialog gets " Where " prefixed; an empty one
					// leaves Where as an empty string.
					if(wheres.Trim().Length>0)
					{
						wheres=" Where "+wheres;
						this.Where=wheres;
					}
					else
						this.Where="";
				}


				return ret;
			}
			catch(Exception er)
			{
				return er.Message;
			}
		}


		private void frmD18000500_Load(object sender, System.EventArgs e)
		{
			string r="0";
			try
			{
				// The title label copies the window caption, and SetLabelTitleLeft centres it
				// later.
				this.lblTitle.Text=this.Text;
				base.LabelState=this.lblStateValue;//指定状态label控件

				//初始化公共变量
				base.Where =" Where 1<>1 ";
				// Together with the Where of 1<>1, which is never true, SetDataTable gets the
				// two-column table shape without loading any rows.
				base.Sql = "Select leapply_idno,leapply_no From [leapply] ";
				r=base.SetDataTable();
				if(r!="0")
				{
					tsPublicFun.clsPublicFun.MessageBoxShow(r,MessageBoxButtons.OK, MessageBoxIcon.Error);					
					return ;
				}
				// Permissions are applied to the toolbar before the data setup; each later step
				// shows its error and stops Load at the first failure.
				base.FromRefreshToolEnabledState(this.tlsTs,"");//读取权限

				r=this.SetCoboBoxIni();
				if(r!="0")
				{
					tsPublicFun.clsPublicFun.MessageBoxShow(r,MessageBoxButtons.OK, MessageBoxIcon.Error);					
					return ;
				}
				r=this.SetSelectText();
				if(r!="0")
				{
					tsPublicFun.clsPublicFun.MessageBoxShow(r,MessageBoxButtons.OK, MessageBoxIcon.Error);					
					return ;
				}

				// SetSaveClsIni must run before LockControlValue because it assigns TextBoxNo,
				// which that call reads.
				r=this.SetSaveClsIni();
				if(r!="0")
				{
					tsPublicFun.clsPublicFun.MessageBoxShow(r,MessageBoxButtons.OK, MessageBoxIcon.Error);					
					return ;
				}

				// Passes true together with the number text box and FrmID to lock the bound
				// controls when the form opens.
				r=this.mSaveData.LockControlValue(true,base.TextBoxNo,base.FrmID);
				if(r!="0")
				{
					tsPublicFun.clsPublicFun.MessageBoxShow(r,MessageBoxButtons.OK, MessageBoxIcon.Error);					
					return ;
				}

			}
			catch(Exception er)
			{
				tsPublicFun.clsPublicFun.MessageBoxShow(er.Message,MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}
		private string SetSaveClsIni()
		{
			string re="0";			
			try
			{      
				// Each AddFields call binds one leapply column to a control, with "like" for free
				// text and "=" for the rest. Select-text fields also name a lookup table with its
				// key and name columns, such as employe, employe_no and employe_name. Each call
				// also passes a label, a caption and a running sequence number from 0 to 54.
				mSaveData.Table="[leapply]";

				mSaveData.AddFields("leapply_idno",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_idno,"like","","","",null,1,0,"",this.lblleapply_idno,"idno",100,0,0);
				mSaveData.AddFields("leapply_no",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_no,"like","","","",null,1,0,"",this.lblleapply_no,"单号",0,0,0);

				mSaveData.AddFields("leapply_conno",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_conno,"like","","","",null,1,0,"",this.lblleapply_conno,"合同单号",1,0,0);
				mSaveData.AddFields("leapply_applier",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_applier,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_applier,"申请人",2,0,1);
				mSaveData.AddFields("leapply_iphone",tsSaveData.clsSaveData.tsFieldType.tsString,this.ntxleapply_iphone,"like","","","",null,0,0,"",this.lblleapply_iphone,"联系电话",3,0,0);

				
				mSaveData.AddFields("leapply_applidate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_applidate,"=","","","",null,0,0,"",this.lblleapply_applidate,"申请日期",4,0,0);
				mSaveData.AddFields("leapply_reason",tsSaveData.clsSaveData.tsFieldType.tsNum,this.cboleapply_reason,"=","","","",null,0,1,0,this.lblleapply_reason,"申请事由",5,0,1);		
				mSaveData.AddFields("leapply_ctno",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_ctno,"=","customer","customer_no","customer_name",null,0,0,"",this.lblleapply_ctno,"客户名称",6,0,1);
				
				mSaveData.AddFields("leapply_phones",tsSaveData.clsSaveData.tsFieldType.tsString,this.ntxleapply_phones,"like","","","",null,0,0,"",this.lblleapply_phones,"联系电话",7,0,0);
				mSaveData.AddFields("leapply_sales",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_sales,"=","busine","busine_no","busine_name",null,0,0,"",this.lblleapply_sales,"营业部",8,0,1);
				mSaveData.AddFields("leapply_facturer",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_facturer,"=","factory","factory_no","factory_name",null,0,0,"",this.lblleapply_facturer,"生产厂家",9,0,1);
				mSaveData.AddFields("leapply_model",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_model,"=","emginetype","emginetype_no","emginetype_name",null,0,0,"",this.lblleapply_model,"机种",10,0,1);
				mSaveData.AddFields("leapply_type",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_type,"=","type","type_no","type_name",null,0,0,"",this.lblleapply_type,"机型",11,0,1);
				mSaveData.AddFields("leapply_machine",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_machine,"=","","","",null,0,0,"",this.lblleapply_machine,"机号",12,0,0);
				mSaveData.AddFields("leapply_buydate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_buydate,"=","","","",null,0,0,"",this.lblleapply_buydate,"购机日期",13,0,0);				
				// Money columns pass base.AmountPoint in the position where the other fields pass
				// 0.
				mSaveData.AddFields("leapply_price",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_price,"=","","","",null,0,0,0,this.lblleapply_price,"销售价格",14,base.AmountPoint,1);				
				mSaveData.AddFields("leapply_saleway",tsSaveData.clsSaveData.tsFieldType.tsNum,this.cboleapply_saleway,"=","","","",null,0,0,-1,this.lblleapply_saleway,"销售方式",15,0,1);
				mSaveData.AddFields("leapply_term",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_term,"=","","","",null,0,0,0,this.lblleapply_term,"期限",16,0,1);			
				
				mSaveData.AddFields("leapply_margin",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_margin,"=","","","",null,0,1,0,this.lblleapply_margin,"保证金",17,base.AmountPoint,1);
				mSaveData.AddFields("leapply_leftrisk",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_leftrisk,"=","","","",null,0,1,0,this.lblleapply_leftrisk,"余机车险",18,base.AmountPoint,1);
				mSaveData.AddFields("leapply_elrefund",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_elrefund,"=","","","",null,0,1,0,this.lblleapply_elrefund,"其他应退款",19,base.AmountPoint,1);
				mSaveData.AddFields("leapply_tolrefund",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_tolrefund,"=","","","",null,0,0,0,this.lblleapply_tolrefund,"应退款合计",20,base.AmountPoint,1);
				
				mSaveData.AddFields("leapply_owehead",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owehead,"=","","","",null,0,1,0,this.lblleapply_owehead,"欠首付款",21,base.AmountPoint,1);
				mSaveData.AddFields("leapply_owebank",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owebank,"=","","","",null,0,1,0,this.lblleapply_owebank,"欠银行款",22,base.AmountPoint,1);
				mSaveData.AddFields("leapply_owecompany",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owecompany,"=","","","",null,0,1,0,this.lblleapply_owecompany,"欠融资公司款",23,base.AmountPoint,1);
				mSaveData.AddFields("leapply_owedamage",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owedamage,"=","","","",null,0,1,0,this.lblleapply_owedamage,"欠融资公司违约金",24,base.AmountPoint,1);
				mSaveData.AddFields("leapply_owemonthagent",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owemonthagent,"=","","","",null,0,1,0,this.lblleapply_owemonthagent,"欠代垫月供款",25,base.AmountPoint,1);
				mSaveData.AddFields("leapply_oweacces",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_oweacces,"=","","","",null,0,1,0,this.lblleapply_oweacces,"欠配件款",26,base.AmountPoint,1);
				mSaveData.AddFields("leapply_owecpcost",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owecpcost,"=","","","",null,0,1,0,this.lblleapply_owecpcost,"资金占用费",27,base.AmountPoint,1);
				mSaveData.AddFields("leapply_othercost",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_othercost,"=","","","",null,0,1,0,this.lblleapply_othercost,"欠其他费用",28,base.AmountPoint,1);
				mSaveData.AddFields("leapply_owetotal",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_owetotal,"=","","","",null,0,0,0,this.lblleapply_owetotal,"客户欠款合计",29,base.AmountPoint,1);
				
				mSaveData.AddFields("leapply_ret",tsSaveData.clsSaveData.tsFieldType.tsNum,this.cboleapply_ret,"=","","","",null,0,0,0,this.lblleapply_ret,"欠退",30,0,1);				
				mSaveData.AddFields("leapply_totmoney",tsSaveData.clsSaveData.tsFieldType.tsNum,this.ntxleapply_totmoney,"=","","","",null,0,0,0,this.lblleapply_totmoney,"实际欠退总金额",31,base.AmountPoint,1);
				
				mSaveData.AddFields("leapply_leveleval",tsSaveData.clsSaveData.tsFieldType.tsNum,this.cboleapply_leveleval,"=","","","",null,0,1,0,this.lblleapply_leveleval,"等级评定",32,0,1);				
				mSaveData.AddFields("leapply_levelderi",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_levelderi,"like","","","",null,0,1,"",this.lblleapply_levelderi,"等级评定概述",33,0,0);
				
				mSaveData.AddFields("leapply_setmenber",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_setmenber,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_setmenber,"结算经办员",34,0,1);
				mSaveData.AddFields("leapply_auditdate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_auditdate,"=","","","",null,0,0,"",this.lblleapply_auditdate,"审核日期",35,0,0);
				mSaveData.AddFields("leapply_auditopion",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_auditopion,"like","","","",null,0,1,"",this.lblleapply_auditopion,"审核意见",36,0,0);
				
				mSaveData.AddFields("leapply_partper",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_partper,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_partper,"配件部",37,0,1);
				mSaveData.AddFields("leapply_partdate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_partdate,"=","","","",null,0,0,"",this.lblleapply_partdate,"审核日期",38,0,0);
				mSaveData.AddFields("leapply_parttext",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_parttext,"like","","","",null,0,1,"",this.lblleapply_parttext,"审核意见",39,0,0);
				
				mSaveData.AddFields("leapply_busdepart",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_busdepart,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_busdepart,"业务部",40,0,1);
				mSaveData.AddFields("leapply_busauditdate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_busauditdate,"=","","","",null,0,0,"",this.lblleapply_busauditdate,"审核日期",41,0,0);
				mSaveData.AddFields("leapply_busauditop",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_busauditop,"like","","","",null,0,1,"",this.lblleapply_busauditop,"审核意见",42,0,0);
				
				mSaveData.AddFields("leapply_accout",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_accout,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_accout,"财务中心会计",43,0,1);
				mSaveData.AddFields("leapply_accauditdate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_accauditdate,"=","","","",null,0,0,"",this.lblleapply_accauditdate,"审核日期",44,0,0);
				mSaveData.AddFields("leapply_auutopin",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_auutopin,"like","","","",null,0,1,"",this.lblleapply_auutopin,"审核意见",45,0,0);
				
				// The three director columns, accdit, ditaudate and ditopion, are the ones
				// ApprovalClick fills and the browse filter tests.
				mSaveData.AddFields("leapply_accdit",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_accdit,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_accdit,"财务中心总监",46,0,1);
				mSaveData.AddFields("leapply_ditaudate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_ditaudate,"=","","","",null,0,0,"",this.lblleapply_ditaudate,"审核日期",47,0,0);
				mSaveData.AddFields("leapply_ditopion",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_ditopion,"like","","","",null,0,1,"",this.lblleapply_ditopion,"审核意见",48,0,0);
				
				mSaveData.AddFields("leapply_itemger",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_itemger,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_itemger,"品牌经理",49,0,1);
				mSaveData.AddFields("leapply_itemdate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_itemdate,"=","","","",null,0,0,"",this.lblleapply_itemdate,"审核日期",50,0,0);
				
				mSaveData.AddFields("leapply_manager",tsSaveData.clsSaveData.tsFieldType.tsString,this.stxleapply_manager,"=","employe","employe_no","employe_name",null,0,0,"",this.lblleapply_manager,"企业总经理",51,0,1);
				mSaveData.AddFields("leapply_manaaudate",tsSaveData.clsSaveData.tsFieldType.tsString,this.dteleapply_manaaudate,"=","","","",null,0,0,"",this.lblleapply_manaaudate,"审核日期",52,0,0);
				
				mSaveData.AddFields("leapply_state",tsSaveData.clsSaveData.tsFieldType.tsNum,this.cboleapply_state,"=","","","",null,0,0,0,this.lblleapply_state,"当前状态",53,0,1);				
				mSaveData.AddFields("leapply_note",tsSaveData.clsSaveData.tsFieldType.tsString,this.txtleapply_note,"like","","","",null,0,1,"",this.lblleapply_note,"备注",54,0,0);				
								
				// RebindControl runs once, after every field is registered; if it fails, the error
				// is returned before SaveDataCls is assigned, so the base form never gets a partly
				// bound object.
				re=mSaveData.RebindControl();
				if (re!="0")
				{
					return re;			
				}			

				base.SaveDataCls=mSaveData;
				
				// Tells the base form which controls hold the record id and number; the base query
				// in Load selects these two columns.
				this.TextBoxId=this.txtleapply_idno;
				this.TextBoxNo=this.txtleapply_no;
				this.DateTimeTs=null;    //销售月解禁日期
				return re;
			}		
			catch (Exception ee)
			{
				return ee.Message;
			}
		}
		private string SetCoboBoxIni()
		{
			string r="";

			try
			{                 
				// Each combo is filled from the code rows of one code_id ordered by code_seq, with
				// code_value1 used for all three column arguments, and its Text is then cleared so
				// nothing is preselected.
				r="Select code_value1 from code where code_id='leapply_reason' order by code_seq asc";
				tsMultiColumnComboBoxEx.clsMultiColumnComboBox m=new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
				m.GetMultiColumnComboBoxDataSource(r,"code_value1","code_value1","code_value1",ref this.cboleapply_reason,"");
				this.cboleapply_reason.Text="";

				r="Select code_value1 from code where code_id='saletype' order by code_seq asc";
				tsMultiColumnComboBoxEx.clsMultiColumnComboBox m1=new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
				m1.GetMultiColumnComboBoxDataSource(r,"code_value1","code_value1","code_value1",ref this.cboleapply_saleway,"");
				this.cboleapply_saleway.Text="";

				r="Select code_value1 from code where code_id='leapply_ret' order by code_seq asc";
				tsMultiColumnComboBoxEx.clsMultiColumnComboBox m2=new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
				m2.GetMultiColumnComboBoxDataSource(r,"code_value1","code_value1","code_value1",ref this.cboleapply_ret,"");
				this.cboleapply_ret.Text="";

				r="Select code_value1 from code where code_id='leapply_leveleval' order by code_seq asc";
				tsMultiColumnComboBoxEx.clsMultiColumnComboBox m3=new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
				m3.GetMultiColumnComboBoxDataSource(r,"code_value1","code_value1","code_value1",ref this.cboleapply_leveleval,"");
				this.cboleapply_leveleval.Text="";

				// The code_seq order of these state codes fixes which states have SelectedIndex 2
				// and 3 in SetButEnable.
				r="Select code_value1 from code where code_id='leapply_state' order by code_seq asc";
				tsMultiColumnComboBoxEx.clsMultiColumnComboBox m4=new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
				m4.GetMultiColumnComboBoxDataSource(r,"code_value1","code_value1","code_value1",ref this.cboleapply_state,"");
				this.cboleapply_state.Text="";

				// r only holds SQL text here, so success is returned as a literal "0".
				return "0";
			}
			catch (Exception er)
			{
				return er.Message;
			}		
		}
		private string SetSelectText()
		{
			// Returns "0" with no work done, so the Load step that calls it always passes.
			string re="0";

			try
			{
				return re;
			}
			catch (Exception er)
			{
				return er.Message;
			}		
		}


		private void frmD18000500_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			System.Windows.Forms.DialogResult tslbr;
			// Only the Add, Changed and Copy states ask before closing; in any other state the
			// form closes without a prompt.
			if(this.ToolState==tsToolOpt.clsToolOpt.tsToolButEnum.Add || this.ToolState==tsToolOpt.clsToolOpt.tsToolButEnum.Changed
				||this.ToolState==tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
			{
				// The second button (No) is the default, so pressing Enter keeps the form open.
				tslbr=tsPublicFun.clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button2);
				if(tslbr==System.Windows.Forms.DialogResult.Yes)
				{					
					e.Cancel=false;
					// Confirming lets the close go ahead and disposes the form; answering No sets
					// Cancel and keeps the unsaved data.
					base.Dispose();
				}
				else
					e.Cancel=true;
			}
		}

		private void tlsTs_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			// Items without a Tag are skipped entirely, including the SetButEnable refresh.
			if(e.ClickedItem.Tag!=null)
			{		
				base.tlsTsItemClicked(this.tlsTs, e.ClickedItem.Tag.ToString());
				// Runs after every dispatched action so the approval rule is applied again to
				// whatever record is now shown.
				this.SetButEnable();
			}
		}

		private void frmD18000500_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys first; the base FormKey handles the
			// shortcuts listed in the button tooltips, such as F5 for browse.
			base.FormKey(e,this.tlsTs);			
			this.SetButEnable();
		}
		/// <summary>
		/// 居中显示标签
		/// </summary>
		private void SetLabelTitleLeft()
		{
			// Uses the outer form Width: at 978 with a 58-wide title, Left = (978-58)/2 = 460.
			this.lblTitle.Left= (this.Width-lblTitle.Width)/2;
			// Centres the caption and the value as one block: (978-80-40)/2 = 429, and the value
			// then starts at 429+80+1 = 510.
			this.lblState.Left=(this.Width-lblState.Width-lblStateValue.Width)/2;
			this.lblStateValue.Left=this.lblState.Left+this.lblState.Width+1;
		}

		private void frmD18000500_Activated(object sender, System.EventArgs e)
		{
			// Recentres on activation as well as on resize, since label widths can change after
			// the state text is updated.
			SetLabelTitleLeft();
		}

		private void frmD18000500_Resize(object sender, System.EventArgs e)
		{
			this.SetLabelTitleLeft();
		}

		private void frmD18000500_Shown(object sender, System.EventArgs e)
		{
			// Opened from a list, the base Where is taken from listWhere with state 3 excluded
			// before browsing; otherwise browsing opens the filter dialog.
			if(this.GoList==1)
			{    

				base.Where=base.listWhere+" and leapply_state<>3 " ;
				this.tlsTsItemClicked(this.tlsTs, "d");		
				
			}
			else
			{
				this.tlsTsItemClicked(this.tlsTs, "d");	
			}
			// Applies the approval rule to the record the first browse loaded.
			SetButEnable();
		}
		private void SetButEnable()
		{
			try
			{				
				// Approval is disabled when the state index is 2 or 3 or a director is already
				// filled in. For example, index 1 with a blank director leaves the button as it
				// was, because this method only ever sets Enabled to false. Any exception is
				// swallowed and the button is left unchanged.
				if((this.cboleapply_state.SelectedIndex ==2 || this.cboleapply_state.SelectedIndex ==3) || this.stxleapply_accdit.Text.Trim().Length>0)
				{
					this.tlsTsApproval.Enabled=false;
				}
			}
			catch
			{
			}
		}

		private void txtleapply_ditopion_Click(object sender, System.EventArgs e)
		{
			string re="0";
			try
			{
				tsEditFormUI.frmEditForm frm;
				// The editor opens only when the record has a contract number; otherwise the click
				// does nothing.
				if(this.txtleapply_conno.Text.Trim().Length>0)
				{   //业务默认打开后可编辑
					frm=new tsEditFormUI.frmEditForm();
					frm.Icon=this.Icon;
					// The editor is editable by default and switches to read-only once the
					// director field holds a name.
					if (this.stxleapply_accdit.Text.Trim().Length>0)
					{
						frm.Editbln=false;//审核后不可编辑
					}					
					frm.EditText=this.txtleapply_ditopion.Text;
					frm.ShowDialog();
					// Text is copied back only when the dialog reports a save exit; otherwise the
					// box keeps its old value.
					if(frm.ExitSavebln)
					{
						this.txtleapply_ditopion.Text=frm.EditText;  
						frm.Dispose();            
					}
				}
			}
			catch(Exception er)
			{
				re=er.Message;
			}
		}

		private void txtleapply_note_Click(object sender, System.EventArgs e)
		{
			try
			{
				tsEditFormUI.frmEditForm frm=new tsEditFormUI.frmEditForm();
				frm.Icon=this.Icon;
				// The note is shown read-only, so nothing from the dialog is written back.
				frm.Editbln=false;
				frm.EditText=this.txtleapply_note.Text;
				frm.ShowDialog();
				frm.Close();
			}
			catch
			{
			}
		}

		private void txtleapply_auditopion_Click(object sender, System.EventArgs e)
		{
			try
			{
				tsEditFormUI.frmEditForm frm=new tsEditFormUI.frmEditForm();
				frm.Icon=this.Icon;
				// Opinions from other reviewers are view-only on this form: the dialog is
				// read-only and its text is never copied back.
				frm.Editbln=false;
				frm.EditText=this.txtleapply_auditopion.Text;
				frm.ShowDialog();
				frm.Dispose();
			}
			catch
			{
			}
		}

		private void txtleapply_busauditop_Click(object sender, System.EventArgs e)
		{
			try
			{
				tsEditFormUI.frmEditForm frm=new tsEditFormUI.frmEditForm();
				frm.Icon=this.Icon;
				// Same read-only viewer for the business department's opinion.
				frm.Editbln=false;
				frm.EditText=this.txtleapply_busauditop.Text;
				frm.ShowDialog();
				frm.Dispose();
			}
			catch
			{
			}
		}

		private void txtleapply_parttext_Click(object sender, System.EventArgs e)
		{
			try
			{
				tsEditFormUI.frmEditForm frm=new tsEditFormUI.frmEditForm();
				frm.Icon=this.Icon;
				// Same read-only viewer for the parts department's opinion.
				frm.Editbln=false;
				frm.EditText=this.txtleapply_parttext.Text;
				frm.ShowDialog();
				frm.Dispose();
			}
			catch
			{
			}
		}

		private void txtleapply_auutopin_Click(object sender, System.EventArgs e)
		{
			try
			{
				tsEditFormUI.frmEditForm frm=new tsEditFormUI.frmEditForm();
				frm.Icon=this.Icon;
				// Same read-only viewer for the finance accountant's opinion.
				frm.Editbln=false;
				frm.EditText=this.txtleapply_auutopin.Text;
				frm.ShowDialog();
				frm.Dispose();
			}
			catch
			{
			}
		}		
	}
}
