/*
 * Shows one settlement application from the [leapply] table and lets the parts department approve
 * it. On load the form queries with a filter that matches no rows and fills five combo lists from
 * the code table. It then registers every editable control with mSaveData as a column map and
 * hands that map, plus the id and number boxes, to the base form. Toolbar clicks and shortcut keys
 * are passed to the base form by button tag, and SetButEnable then disables Approve once the
 * record is past approval. Shown opens browse at once, and BrowserClicking builds the filter it
 * uses. Every method signals success with the string "0" and failure with a message.
 */
namespace tsLeapplyUI
{
    using System;
    using System.Windows.Forms;

    using tsForm;
    using tsSaveData;
    using tsEditFormUI;
    using tsDbgridOpt;
    using tsToolOpt;
    using tsFormSingle;
    using tsPublicFun;
    using System.Drawing;

    /// <summary>
    /// 结算申请单(配件部)：配件部审批结算申请
    /// </summary>
    public partial class frmD18000900 : clsFormSingleTs
    {
        public frmD18000900()
        {
            // The mSaveData field initializer runs before this constructor body, so the save map
            // exists before Load adds fields to it.
            InitializeComponent();
        }

        /// <summary>
        /// 子程序名称：GridShowCurrentClicked()
        /// </summary>
        /// <returns>string</returns>
        public override String GridShowCurrentClicked()
        {
            // Does no work and returns "0", the success value every method in this form uses.
            String mMsg = "0"; 		// (功能)：定义错误变量的初始值为0
            try
            {
                return mMsg;
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

        /// <summary>
        /// 子程序名称：PrintClick()
        /// 应用说明： 打印单据
        /// </summary>
        /// <returns>string</returns>
        public override String PrintClick()
        {
            try
            {
                String mMsg = "0"; 		// (功能)：定义错误变量的初始值为0
                // Passes the form's own FrmID to the report call and returns its status unchanged.
                mMsg = CallCrystalReportFrm(FrmID);
                return mMsg;
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

        /// <summary>
        /// 子程序名称：ApprovalClick()
        /// 应用说明： 配件部审批
        /// </summary>
        /// <returns>string</returns>
        public override String ApprovalClick()
        {
            String mMsg = "0"; 		// (功能)：定义错误变量的初始值为0
            try
            {
                // Choosing No returns "1". That is neither "0" nor an exception message, and
                // nothing has been stamped or saved at that point.
                DialogResult vDialogResult = clsPublicFun.MessageBoxShow("是否确定审批此笔数据？",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (vDialogResult == DialogResult.No)
                {
                    return "1";
                }

                // Records the parts-department approver as the logged-in user: login in Value,
                // display name in Text. The SetSaveClsIni map for leapply_partper looks up
                // employe_no and employe_name, which match these two values. The values are filled
                // before base.ApprovalClick so the approval runs with them already in the bound
                // controls.
                stxleapply_partper.Value = UserLogin;
                stxleapply_partper.Text = UserName;
                dteleapply_partdate.Value = System.DateTime.Now;			// 审批时间
                dteleapply_partdate.Checked = true;					// 审批状态

                // 执行审批
                mMsg = base.ApprovalClick();
                // Undoes the stamp when the base approval fails. The form then shows no approval
                // that was not saved. SetButEnable tests stxleapply_partper.Text, so a name left
                // here would also disable Approve after a failed attempt.
                if (mMsg != "0")
                {
                    stxleapply_partper.Text = "";
                    stxleapply_partper.Value = "";
                    dteleapply_partdate.Checked = false;
                    return mMsg;
                }

                // 审批成功后，界面状态切换到审批状态
                ToolState = clsToolOpt.tsToolButEnum.Approval;

                return mMsg;
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

      
        /// <summary>
        /// 子程序名称：BrowserClicking()
        /// 应用说明： 设置浏览查询条件
        /// </summary>
        /// <returns>string</returns>
        public override String BrowserClicking()
        {
            // Sets the Where used for the next data load. The result is one of three: "1" passed
            // through, an empty string, or " Where " plus the condition the browse dialog
            // returned.
            String mMsg = "0"; // (功能)：定义错误变量的初始值为0
            String mWhere = "";

            try
            {
                // 用于MDI主窗体查询按菜单全功能按钮查询用。
                if (GoList == 1)
                {
                    // GoList is 1 when the caller has already built Where; Shown does this from
                    // listWhere. The flag is cleared here so a later browse opens the dialog
                    // again.
                    GoList = 0;
                    return mMsg;
                }

                frmBrow frmTemp1 = new frmBrow();
                // The default filter keeps rows with leapply_state equal to 1 whose
                // leapply_partper is blank after trimming. That is the same column ApprovalClick
                // fills, so records this form has already approved drop out of the list.
                mWhere = " Where leapply_state=1 and ltrim(rtrim(leapply_partper))='' ";

                // Spfactory is inserted as raw SQL, so it must already be a valid IN list. For
                // example, 'F01','F02' gives " and leapply_facturer in ('F01','F02')". A blank
                // Spfactory adds no factory filter.
                if (Spfactory.Trim().Length > 0)
                    mWhere = mWhere + " and leapply_facturer in (" + Spfactory.Trim() + ")";
                
                frmTemp1.Where = mWhere;
                frmTemp1.Icon = Icon;
                frmTemp1.ShowDialog();
                // The dialog hands its result back through its own Where property, which is read
                // after ShowDialog returns.
                mWhere = frmTemp1.Where;

                // A returned "1" is stored as-is, without any prefix.
                if (mWhere.Trim() == "1")
                {
                    Where = "1";
                    return mMsg;
                }

                // Any other non-empty text gets " Where " prepended. For example, leapply_no like
                // 'A%' becomes " Where leapply_no like 'A%'". An empty result clears Where.
                if (mWhere.Trim().Length > 0)
                {
                    mWhere = " Where " + mWhere;
                    Where = mWhere;
                }
                else
                {
                    Where = "";
                }


                return mMsg;
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

        /// <summary>
        /// 子程序名称：frmD18000900_Load()
        /// 应用说明： 载入窗体
        /// </summary>
        private void frmD18000900_Load(object sender, System.EventArgs e)
        {
            string vMsg = "0";
            try
            {
                lblTitle.Text = Text;                                   //显示窗体标题
                // Gives the base form the label it writes the form state into. Its text starts as
                // "初始" from the designer.
                LabelState = lblStateValue;                             //控制状态标签

                // 1<>1 is never true, so SetDataTable loads the two-column shape of [leapply] with
                // zero rows. No record shows until a browse sets a real filter.
                Where = " Where 1<>1 ";                                 //设置查询条件
                Sql = "Select leapply_idno,leapply_no From [leapply] ";   //设置SQL
                // Each setup step returns "0" or a message. The first failure shows a message box
                // and skips every later step; for example, a failing SetCoboBoxIni leaves the save
                // map unregistered.
                vMsg = SetDataTable();                                  //取得数据源
                if (vMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(vMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                FromRefreshToolEnabledState(tlsTs, "");                 //设置控件状态

                vMsg = SetCoboBoxIni();                                 //设置组合
                if (vMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(vMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                vMsg = SetSelectText();                                   //设置Select Text
                if (vMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(vMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Must run before LockControlValue, because it is what assigns txtleapply_no to
                // TextBoxNo, the value passed on the next call.
                vMsg = SetSaveClsIni();                                 //设置保存
                if (vMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(vMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                vMsg = mSaveData.LockControlValue(true, TextBoxNo, FrmID);  //锁定单据编号
                if (vMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(vMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
             }

            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 子程序名称：SetSaveClsIni()
        /// 应用说明： 设置保存资料类
        /// </summary>
        private String SetSaveClsIni()
        {
            String vMsg = "0";                      // (功能)：定义错误变量的初始值为0
            try
            {
                String vLogin = UserLogin;

                // Every AddFields call below maps a [leapply] column to its control, label and
                // caption on this table.
                mSaveData.Table = "[leapply]";

                // Text columns compare with "like" and the others with "=". The integer after the
                // caption runs from 0 to 54 in field order, except idno, which gets 100. Money
                // columns pass AmountPoint in the next slot where all other columns pass 0.
                mSaveData.AddFields("leapply_idno", clsSaveData.tsFieldType.tsString, txtleapply_idno, "like", "", "", "", null, 1, 0, "", lblleapply_idno, "idno", 100, 0, 0);

                mSaveData.AddFields("leapply_no", clsSaveData.tsFieldType.tsString, txtleapply_no, "like", "", "", "", null, 1, 0, "", lblleapply_no, "单号", 0, 0, 0);

                mSaveData.AddFields("leapply_conno", clsSaveData.tsFieldType.tsString, txtleapply_conno, "like", "", "", "", null, 1, 0, "", lblleapply_conno, "合同单号", 1, 0, 0);
                // Select-text controls name a lookup table with its key column and name column,
                // such as employe, employe_no and employe_name. Plain controls pass three empty
                // strings instead.
                mSaveData.AddFields("leapply_applier", clsSaveData.tsFieldType.tsString, stxleapply_applier, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_applier, "申请人", 2, 0, 1);
                mSaveData.AddFields("leapply_iphone", clsSaveData.tsFieldType.tsString, ntxleapply_iphone, "like", "", "", "", null, 0, 0, "", lblleapply_iphone, "联系电话", 3, 0, 0);
                mSaveData.AddFields("leapply_applidate", clsSaveData.tsFieldType.tsString, dteleapply_applidate, "=", "", "", "", null, 0, 0, "", lblleapply_applidate, "申请日期", 4, 0, 0);
                // Numeric columns pass a number where text columns pass "". It is 0 everywhere
                // except leapply_saleway at 2541, which passes -1.
                mSaveData.AddFields("leapply_reason", clsSaveData.tsFieldType.tsNum, cboleapply_reason, "=", "", "", "", null, 0, 1, 0, lblleapply_reason, "申请事由", 5, 0, 1);
                mSaveData.AddFields("leapply_ctno", clsSaveData.tsFieldType.tsString, stxleapply_ctno, "=", "customer", "customer_no", "customer_name", null, 0, 0, "", lblleapply_ctno, "客户名称", 6, 0, 1);
                mSaveData.AddFields("leapply_phones", clsSaveData.tsFieldType.tsString, ntxleapply_phones, "like", "", "", "", null, 0, 0, "", lblleapply_phones, "联系电话", 7, 0, 0);
                mSaveData.AddFields("leapply_sales", clsSaveData.tsFieldType.tsString, stxleapply_sales, "=", "busine", "busine_no", "busine_name", null, 0, 0, "", lblleapply_sales, "营业部", 8, 0, 1);
                mSaveData.AddFields("leapply_facturer", clsSaveData.tsFieldType.tsString, stxleapply_facturer, "=", "factory", "factory_no", "factory_name", null, 0, 0, "", lblleapply_facturer, "生产厂家", 9, 0, 1);
                mSaveData.AddFields("leapply_model", clsSaveData.tsFieldType.tsString, stxleapply_model, "=", "emginetype", "emginetype_no", "emginetype_name", null, 0, 0, "", lblleapply_model, "机种", 10, 0, 1);
                mSaveData.AddFields("leapply_type", clsSaveData.tsFieldType.tsString, stxleapply_type, "=", "type", "type_no", "type_name", null, 0, 0, "", lblleapply_type, "机型", 11, 0, 1);
                mSaveData.AddFields("leapply_machine", clsSaveData.tsFieldType.tsString, stxleapply_machine, "=", "", "", "", null, 0, 0, "", lblleapply_machine, "机号", 12, 0, 0);
                mSaveData.AddFields("leapply_buydate", clsSaveData.tsFieldType.tsString, dteleapply_buydate, "=", "", "", "", null, 0, 0, "", lblleapply_buydate, "购机日期", 13, 0, 0);
                mSaveData.AddFields("leapply_price", clsSaveData.tsFieldType.tsNum, ntxleapply_price, "=", "", "", "", null, 0, 0, 0, lblleapply_price, "销售价格", 14, AmountPoint, 1);
                mSaveData.AddFields("leapply_saleway", clsSaveData.tsFieldType.tsNum, cboleapply_saleway, "=", "", "", "", null, 0, 0, -1, lblleapply_saleway, "销售方式", 15, 0, 1);
                mSaveData.AddFields("leapply_term", clsSaveData.tsFieldType.tsNum, ntxleapply_term, "=", "", "", "", null, 0, 0, 0, lblleapply_term, "期限", 16, 0, 1);
                mSaveData.AddFields("leapply_margin", clsSaveData.tsFieldType.tsNum, ntxleapply_margin, "=", "", "", "", null, 0, 1, 0, lblleapply_margin, "保证金", 17, AmountPoint, 1);
                mSaveData.AddFields("leapply_leftrisk", clsSaveData.tsFieldType.tsNum, ntxleapply_leftrisk, "=", "", "", "", null, 0, 1, 0, lblleapply_leftrisk, "余机车险", 18, AmountPoint, 1);
                mSaveData.AddFields("leapply_elrefund", clsSaveData.tsFieldType.tsNum, ntxleapply_elrefund, "=", "", "", "", null, 0, 1, 0, lblleapply_elrefund, "其他应退款", 19, AmountPoint, 1);
                mSaveData.AddFields("leapply_tolrefund", clsSaveData.tsFieldType.tsNum, ntxleapply_tolrefund, "=", "", "", "", null, 0, 0, 0, lblleapply_tolrefund, "应退款合计", 20, AmountPoint, 1);
                mSaveData.AddFields("leapply_owehead", clsSaveData.tsFieldType.tsNum, ntxleapply_owehead, "=", "", "", "", null, 0, 1, 0, lblleapply_owehead, "欠首付款", 21, AmountPoint, 1);
                mSaveData.AddFields("leapply_owebank", clsSaveData.tsFieldType.tsNum, ntxleapply_owebank, "=", "", "", "", null, 0, 1, 0, lblleapply_owebank, "欠银行款", 22, AmountPoint, 1);
                mSaveData.AddFields("leapply_owecompany", clsSaveData.tsFieldType.tsNum, ntxleapply_owecompany, "=", "", "", "", null, 0, 1, 0, lblleapply_owecompany, "欠融资公司款", 23, AmountPoint, 1);
                mSaveData.AddFields("leapply_owedamage", clsSaveData.tsFieldType.tsNum, ntxleapply_owedamage, "=", "", "", "", null, 0, 1, 0, lblleapply_owedamage, "欠融资公司违约金", 24, AmountPoint, 1);
                mSaveData.AddFields("leapply_owemonthagent", clsSaveData.tsFieldType.tsNum, ntxleapply_owemonthagent, "=", "", "", "", null, 0, 1, 0, lblleapply_owemonthagent, "欠代垫月供款", 25, AmountPoint, 1);
                mSaveData.AddFields("leapply_oweacces", clsSaveData.tsFieldType.tsNum, ntxleapply_oweacces, "=", "", "", "", null, 0, 1, 0, lblleapply_oweacces, "欠配件款", 26, AmountPoint, 1);
                mSaveData.AddFields("leapply_owecpcost", clsSaveData.tsFieldType.tsNum, ntxleapply_owecpcost, "=", "", "", "", null, 0, 1, 0, lblleapply_owecpcost, "资金占用费", 27, AmountPoint, 1);
                mSaveData.AddFields("leapply_othercost", clsSaveData.tsFieldType.tsNum, ntxleapply_othercost, "=", "", "", "", null, 0, 1, 0, lblleapply_othercost, "欠其他费用", 28, AmountPoint, 1);
                mSaveData.AddFields("leapply_owetotal", clsSaveData.tsFieldType.tsNum, ntxleapply_owetotal, "=", "", "", "", null, 0, 0, 0, lblleapply_owetotal, "客户欠款合计", 29, AmountPoint, 1);
                mSaveData.AddFields("leapply_ret", clsSaveData.tsFieldType.tsNum, cboleapply_ret, "=", "", "", "", null, 0, 0, 0, lblleapply_ret, "欠退", 30, 0, 1);
                mSaveData.AddFields("leapply_totmoney", clsSaveData.tsFieldType.tsNum, ntxleapply_totmoney, "=", "", "", "", null, 0, 0, 0, lblleapply_totmoney, "实际欠退总金额", 31, AmountPoint, 1);
                mSaveData.AddFields("leapply_leveleval", clsSaveData.tsFieldType.tsNum, cboleapply_leveleval, "=", "", "", "", null, 0, 1, 0, lblleapply_leveleval, "等级评定", 32, 0, 1);
                mSaveData.AddFields("leapply_levelderi", clsSaveData.tsFieldType.tsString, txtleapply_levelderi, "like", "", "", "", null, 0, 1, "", lblleapply_levelderi, "等级评定概述", 33, 0, 0);
                mSaveData.AddFields("leapply_setmenber", clsSaveData.tsFieldType.tsString, stxleapply_setmenber, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_setmenber, "结算经办员", 34, 0, 1);
                mSaveData.AddFields("leapply_auditdate", clsSaveData.tsFieldType.tsString, dteleapply_auditdate, "=", "", "", "", null, 0, 0, "", lblleapply_auditdate, "审核日期", 35, 0, 0);
                mSaveData.AddFields("leapply_auditopion", clsSaveData.tsFieldType.tsString, txtleapply_auditopion, "like", "", "", "", null, 0, 1, "", lblleapply_auditopion, "审核意见", 36, 0, 0);
                // This is the column ApprovalClick stamps and the column BrowserClicking and
                // SetButEnable test for blank.
                mSaveData.AddFields("leapply_partper", clsSaveData.tsFieldType.tsString, stxleapply_partper, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_partper, "配件部", 37, 0, 1);
                mSaveData.AddFields("leapply_partdate", clsSaveData.tsFieldType.tsString, dteleapply_partdate, "=", "", "", "", null, 0, 0, "", lblleapply_partdate, "审核日期", 38, 0, 0);
                mSaveData.AddFields("leapply_parttext", clsSaveData.tsFieldType.tsString, txtleapply_parttext, "like", "", "", "", null, 0, 1, "", lblleapply_parttext, "审核意见", 39, 0, 0);
                mSaveData.AddFields("leapply_busdepart", clsSaveData.tsFieldType.tsString, stxleapply_busdepart, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_busdepart, "业务部", 40, 0, 1);
                mSaveData.AddFields("leapply_busauditdate", clsSaveData.tsFieldType.tsString, dteleapply_busauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_busauditdate, "审核日期", 41, 0, 0);
                mSaveData.AddFields("leapply_busauditop", clsSaveData.tsFieldType.tsString, txtleapply_busauditop, "like", "", "", "", null, 0, 1, "", lblleapply_busauditop, "审核意见", 42, 0, 0);
                mSaveData.AddFields("leapply_accout", clsSaveData.tsFieldType.tsString, stxleapply_accout, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_accout, "财务中心会计", 43, 0, 1);
                mSaveData.AddFields("leapply_accauditdate", clsSaveData.tsFieldType.tsString, dteleapply_accauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_accauditdate, "审核日期", 44, 0, 0);
                mSaveData.AddFields("leapply_auutopin", clsSaveData.tsFieldType.tsString, txtleapply_auutopin, "like", "", "", "", null, 0, 1, "", lblleapply_auutopin, "审核意见", 45, 0, 0);
                mSaveData.AddFields("leapply_accdit", clsSaveData.tsFieldType.tsString, stxleapply_accdit, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_accdit, "财务中心总监", 46, 0, 1);
                mSaveData.AddFields("leapply_ditaudate", clsSaveData.tsFieldType.tsString, dteleapply_ditaudate, "=", "", "", "", null, 0, 0, "", lblleapply_ditaudate, "审核日期", 47, 0, 0);
                mSaveData.AddFields("leapply_ditopion", clsSaveData.tsFieldType.tsString, txtleapply_ditopion, "like", "", "", "", null, 0, 1, "", lblleapply_ditopion, "审核意见", 48, 0, 0);
                mSaveData.AddFields("leapply_itemger", clsSaveData.tsFieldType.tsString, stxleapply_itemger, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_itemger, "品牌经理", 49, 0, 1);
                mSaveData.AddFields("leapply_itemdate", clsSaveData.tsFieldType.tsString, dteleapply_itemdate, "=", "", "", "", null, 0, 0, "", lblleapply_itemdate, "审核日期", 50, 0, 0);
                mSaveData.AddFields("leapply_manager", clsSaveData.tsFieldType.tsString, stxleapply_manager, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_manager, "企业总经理", 51, 0, 1);
                mSaveData.AddFields("leapply_manaaudate", clsSaveData.tsFieldType.tsString, dteleapply_manaaudate, "=", "", "", "", null, 0, 0, "", lblleapply_manaaudate, "审核日期", 52, 0, 0);
                mSaveData.AddFields("leapply_state", clsSaveData.tsFieldType.tsNum, cboleapply_state, "=", "", "", "", null, 0, 0, 0, lblleapply_state, "当前状态", 53, 0, 1);   
                mSaveData.AddFields("leapply_note", clsSaveData.tsFieldType.tsString, txtleapply_note, "like", "", "", "", null, 0, 1, "", lblleapply_note, "备注", 54, 0, 0);

                // Rebinds only after all fields are added. On failure it returns before
                // SaveDataCls, TextBoxId and TextBoxNo are assigned, and Load stops.
                vMsg = mSaveData.RebindControl();
                if (vMsg != "0")
                {
                    return vMsg;
                }

                // The base form reads and saves records through these four properties. DateTimeTs
                // is explicitly left null.
                SaveDataCls = mSaveData;
                TextBoxId = txtleapply_idno;
                TextBoxNo = txtleapply_no;
                DateTimeTs = null;
                return vMsg;
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

        /// <summary>
        /// 子程序名称：SetCoboBoxIni()
        /// 应用说明： 设置组合
        /// </summary>
        private String SetCoboBoxIni()
        {
            // vMsg holds SQL text here, not a status. That is why the method returns a literal "0"
            // at the end instead of vMsg.
            String vMsg = "";

            try
            {
                // Each list reads code_value1 for one code_id, ordered by code_seq, and uses that
                // column for display, value and member alike. Text is then cleared so no item
                // shows until a record loads.
                vMsg = "Select code_value1 from code where code_id='leapply_reason' order by code_seq asc";
                // A new helper object fills each combo. The combo is passed by ref and filled in
                // place.
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox x = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                x.GetMultiColumnComboBoxDataSource(vMsg, "code_value1", "code_value1", "code_value1", ref cboleapply_reason, "");
                cboleapply_reason.Text = "";

                vMsg = "Select code_value1 from code where code_id='saletype' order by code_seq asc";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox x1 = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                x1.GetMultiColumnComboBoxDataSource(vMsg, "code_value1", "code_value1", "code_value1", ref cboleapply_saleway, "");
                cboleapply_saleway.Text = "";

                vMsg = "Select code_value1 from code where code_id='leapply_ret' order by code_seq asc";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox x2 = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                x2.GetMultiColumnComboBoxDataSource(vMsg, "code_value1", "code_value1", "code_value1", ref cboleapply_ret, "");
                cboleapply_ret.Text = "";

                vMsg = "Select code_value1 from code where code_id='leapply_leveleval' order by code_seq asc";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox x3 = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                x3.GetMultiColumnComboBoxDataSource(vMsg, "code_value1", "code_value1", "code_value1", ref cboleapply_leveleval, "");
                cboleapply_leveleval.Text = "";

                vMsg = "Select code_value1 from code where code_id='leapply_state' order by code_seq asc";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox x4 = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                x4.GetMultiColumnComboBoxDataSource(vMsg, "code_value1", "code_value1", "code_value1", ref cboleapply_state, "");
                cboleapply_state.Text = "";


                return "0";
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

        /// <summary>
        /// 子程序名称：SetSelectText()
        /// 应用说明： 设置Select Text参数
        /// </summary>
        private String SetSelectText()
        {
            // Sets no parameters and returns "0", so Load moves on to SetSaveClsIni.
            String vMsg = "0";

            try
            {
                return vMsg;
            }

            catch (Exception vErr)
            {
                return vErr.Message;
            }
        }

        /// <summary>
        /// 子程序名称：frmD18000900_FormClosing方法
        /// 应用说明： 窗口关闭事件
        /// </summary>
        private void frmD18000900_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the Add, Changed and Copy states prompt. Other states close with no question.
            if (ToolState == clsToolOpt.tsToolButEnum.Add || ToolState == clsToolOpt.tsToolButEnum.Changed || ToolState == clsToolOpt.tsToolButEnum.Copy)
            {
                // Button2 (No) is the default, so pressing Enter keeps the form open. Yes lets the
                // close go ahead and disposes the form; No cancels the close.
                DialogResult vResult = clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (vResult == DialogResult.Yes)
                {
                    e.Cancel = false;
                    this.Dispose();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 子程序名称：tlsTs_ItemClicked()
        /// 应用说明： 工具条点击按扭事件
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and tlsTsE1 to tlsTsE7 have no Tag, so clicking them does nothing. Tagged
            // buttons pass their letter, for example "d" for browse or "o" for approve.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
                // Rechecks the Approve button after every toolbar action, since the action may
                // have loaded another record.
                SetButEnable();
            }
        }

        /// <summary>
        /// 子程序名称：frmD18000900_KeyDown()
        /// 应用说明： 工具条快捷键
        /// </summary>
        private void frmD18000900_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form receives shortcut keys such as F2 or
            // Alt+Left before the focused control. FormKey maps them onto tlsTs.
            FormKey(e, tlsTs);
            SetButEnable();
        }

        /// <summary>
        /// 子程序名称：SetLabelTitleLeft()
        /// 应用说明： 调整标签
        /// </summary>
        private void SetLabelTitleLeft()
        {
            // Centers the title and the state pair on the outer form width. For example, at width
            // 978 with a 58-wide title, the title left is 460. With label widths 80 and 40,
            // lblState sits at (978-80-40)/2 = 429 and lblStateValue at 429+80+1 = 510.
            lblTitle.Left = (Width - lblTitle.Width) / 2;
            lblState.Left = (Width - lblState.Width - lblStateValue.Width) / 2;
            lblStateValue.Left = lblState.Left + lblState.Width + 1;
        }

        /// <summary>
        /// 子程序名称：frmD18000900_Activated()
        /// 应用说明： 输出标签
        /// </summary>
        private void frmD18000900_Activated(object sender, System.EventArgs e)
        {
            // Re-centers whenever the form is activated, because the state text can change
            // lblStateValue's width.
            SetLabelTitleLeft();
        }

        /// <summary>
        /// 子程序名称：frmD18000900_Resize()
        /// </summary>
        private void frmD18000900_Resize(object sender, System.EventArgs e)
        {
            SetLabelTitleLeft();
        }
        /// <summary>
        /// 子程序名称：frmD18000900_SHOWN()
        /// 应用说明： 窗体显示后进入浏览
        /// </summary>
        private void frmD18000900_Shown(object sender, System.EventArgs e)
        {
            if (GoList == 1)
            {
                // listWhere must already contain its own Where keyword. For example, " Where
                // leapply_no='X'" becomes " Where leapply_no='X' and leapply_state<>3".
                // BrowserClicking then sees GoList 1 and keeps this filter.
                Where = listWhere + " and leapply_state<>3 ";

                tlsTsItemClicked(tlsTs, "d");

            }
            else
            {
                // "d" is the browse button's tag, so the form starts browsing as soon as it is
                // shown.
                tlsTsItemClicked(tlsTs, "d");

            }
            SetButEnable();
        }

        /// <summary>
        /// Only ever disables Approve. Turning it back on is left to the base toolbar logic.
        /// </summary>
        private void SetButEnable()
        {
            try
            {
                // Approve is disabled when the state combo is at index 2 or 3, or when a
                // parts-department approver is already filled in. Any exception leaves the button
                // as it was.
                if (cboleapply_state.SelectedIndex == 2 || cboleapply_state.SelectedIndex == 3 || stxleapply_partper.Text.Trim().Length > 0)
                {
                    tlsTsApproval.Enabled = false;
                }

            }
            catch
            {


            }

        }
        /// <summary>
        /// 子程序名称：txtleapply_parttext_Click()
        /// 应用说明： 文本框编辑框
        /// </summary>
        private void txtleapply_parttext_Click(object sender, System.EventArgs e)
        {
            String vMsg = "0"; // (功能)：定义错误变量的初始值为0
            try
            {
                // With no contract number on the form, no editor opens.
                if (txtleapply_conno.Text.Trim().Length <= 0)
                {
                    return;
                }

                frmEditForm frmTemp1 = new frmEditForm();
                frmTemp1.Icon = Icon;
                // Once the parts-department approver is filled, the opinion opens read-only.
                if (stxleapply_partper.Text.Trim().Length>0)
                {
                    frmTemp1.Editbln = false;
                }
                frmTemp1.EditText = txtleapply_parttext.Text;
                frmTemp1.ShowDialog();
                // Text is copied back only when the editor reports a save. Closing the editor any
                // other way keeps the old opinion.
                if (frmTemp1.ExitSavebln)
                {
                    txtleapply_parttext.Text = frmTemp1.EditText;
                    frmTemp1.Dispose();
                }
                return;
            }

            catch (Exception vErr)
            {
                vMsg = vErr.Message;
                return;
            }
        }

        /// <summary>
        /// Opens the note in a read-only editor. Nothing is copied back, so the note can be viewed
        /// here but not changed.
        /// </summary>
        private void txtleapply_note_Click(object sender, EventArgs e)
        {
            try
            {
                
                frmEditForm frmTemp1 = new frmEditForm();
                frmTemp1.Icon = Icon;
                frmTemp1.Editbln = false;

                frmTemp1.EditText = txtleapply_note.Text;
                frmTemp1.ShowDialog();
                frmTemp1.Close();
               
            }
            catch
            {
                
            }
        }

        private void txtleapply_auditopion_Click(object sender, EventArgs e)
        {
            try
            {
               
                frmEditForm frmTemp1 = new frmEditForm();
                frmTemp1.Icon = Icon;
                // Read-only view. The settlement clerk's opinion is never written back from this
                // form.
                frmTemp1.Editbln = false;
                frmTemp1.EditText = txtleapply_auditopion.Text;
                frmTemp1.ShowDialog();
                frmTemp1.Close();
                
            }
            catch
            {
               
            }
        }

        private void txtleapply_busauditop_Click(object sender, EventArgs e)
        {
            try
            {
               
                frmEditForm frmTemp1 = new frmEditForm();
               frmTemp1.Icon = Icon;
               // Read-only view of the business department's opinion. Nothing is written back.
               frmTemp1.Editbln = false;
               frmTemp1.EditText = txtleapply_busauditop.Text;
                frmTemp1.ShowDialog();
                frmTemp1.Close();
               
            }
            catch
            {
               
            }
        }

        private void txtleapply_auutopin_Click(object sender, EventArgs e)
        {
            try
            {
                
                frmEditForm frmTemp1 = new frmEditForm();
                frmTemp1.Icon = Icon;
                // Read-only view of the finance accountant's opinion. Nothing is written back.
                frmTemp1.Editbln = false;
                frmTemp1.EditText = txtleapply_auutopin.Text;
                frmTemp1.ShowDialog();
                frmTemp1.Close();
              
            }
            catch
            {
               
            }
        }

        private void txtleapply_ditopion_Click(object sender, EventArgs e)
        {
            
            try
            {
                
                frmEditForm frmTemp1 = new frmEditForm();
                frmTemp1.Icon = Icon;
                // Read-only view of the finance director's opinion. Nothing is written back.
                frmTemp1.Editbln = false;
                frmTemp1.EditText = txtleapply_ditopion.Text;
                frmTemp1.ShowDialog();
                frmTemp1.Close();
              
            }
            catch
            {
                
            }
        }
    }
}
