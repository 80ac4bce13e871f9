/*
 * Drives a single-record settlement-application form over the [leapply] table, where the
 * settlement clerk reviews pending records and approves them. On Load the form sets an empty
 * starting query, fills five code-list combos and registers every input control against a
 * [leapply] column in mSaveData. It then hands that object and the ID and number boxes to the base
 * form, which does the loading and saving. Toolbar clicks and shortcut keys go to the base class
 * first; SetButEnable runs after each one to re-apply the rule that blocks approval. ApprovalClick
 * stamps the current user and time into the clerk fields before delegating, and clears them again
 * if the base call fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using tsPublicFun;
using tsForm;
using tsSaveData;
using tsMultiColumnComboBoxEx;
using tsToolOpt;

namespace tsLeapplyUI
{
    public partial class frmD18000200 : tsFormSingle.clsFormSingleTs
    {
        //存储数据类
        private tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();

        /// <summary>
        /// Only builds the controls; nothing is queried until the Load event runs.
        /// </summary>
        public frmD18000200()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 表格单击后
        /// </summary>
        public override string GridShowCurrentClicked()
        {
            // Does no work and reports success. Throughout this form "0" means success and any
            // other string is an error text or refusal code for the caller.
            string result = "0";
            try
            {
                return result;
            }
            catch (Exception err) { return err.Message; }
        }


        /// <summary>
        /// Printing is handed to the base report viewer, keyed by this form's FrmID.
        /// </summary>
        public override string PrintClick()
        {
            try
            {
                string result = "0";

                // The viewer's result string is passed back unchanged, so a report failure reaches
                // the caller as its message.
                result = CallCrystalReportFrm(this.FrmID);
                return result;
            }
            catch (Exception err) { return err.Message; }
        }

        /// <summary>
        /// 审批
        /// </summary>
        /// <returns></returns>
        public override string ApprovalClick()
        {
            // Starts as the success code; it is replaced by whatever base.ApprovalClick returns.
            string err = "0";
            try
            {
                //询问审批
                DialogResult Result;
                Result = clsPublicFun.MessageBoxShow("是否确定审批此笔数据？", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // Declining returns "1", a non-success code, before any field is touched, so the
                // record stays as it was.
                if (Result == DialogResult.No) { return "1"; }

                // The clerk picker gets the login as its Value and the display name as its Text.
                // These are filled before the base call so that the approval which gets stored
                // carries who approved and when.
                stxleapply_setmenber.Value = UserLogin;
                stxleapply_setmenber.Text = UserName;
                // Checked is set together with the time so the picker carries a date instead of an
                // unset state.
                dteleapply_auditdate.Value = System.DateTime.Now;
                dteleapply_auditdate.Checked = true;

                // The base approval runs with the clerk fields already filled in.
                err = base.ApprovalClick();
                // On failure the stamped clerk and date are rolled back, so the screen does not
                // show an approval that was never stored.
                if (err != "0")
                {
                    this.stxleapply_setmenber.Text = "";
                    this.stxleapply_setmenber.Value = "";
                    this.dteleapply_auditdate.Checked = false;
                    return err;
                }

                // ToolState is only switched to Approval after the base call has reported "0".
                ToolState = clsToolOpt.tsToolButEnum.Approval;
                return err;
            }
            catch (Exception ex)
            { return ex.Message; }
        }


        /// <summary>
        /// 浏览资料
        /// </summary>
        /// <returns></returns>
        public override string BrowserClicking()//定义一个返回错误信息的错误处理 
        {
            // Always returns "0" unless an exception occurs; cancel or exit is signalled through
            // Where, not through this result.
            string err = "0";
            string intWhere = "";
            try
            {
                // When the form was opened from a list (GoList 1), the Where already prepared in
                // the Shown handler is kept and the browse dialog is skipped. The flag is then
                // cleared so later browses open the dialog.
                if (this.GoList == 1) { this.GoList = 0; return err; }

                
                clsFormTs newform;
                newform = new frmBrow();

                // Default filter: records in state 1 whose clerk column is blank after trimming,
                // i.e. not yet approved by the settlement clerk.
                intWhere = " Where leapply_state=1 and ltrim(rtrim(leapply_setmenber))='' ";
                // Spfactory is pasted straight into an IN (...) list, so it must already be a
                // comma-separated SQL value list, for example 'F01','F02'. When it is empty, the
                // factory filter is omitted.
                if (Spfactory.Trim().Length > 0)
                    intWhere = intWhere + " and leapply_facturer in ("+ Spfactory.Trim()+")";    

                 
                newform.Where = intWhere;
                newform.Icon = this.Icon;
                newform.ShowDialog();
                // The dialog writes its chosen condition back into its own Where, and that value
                // decides what this form queries next.
                intWhere = newform.Where;

                // "1" from the dialog is passed on as the exit flag and is not used as SQL.
                if (intWhere.Trim() == "1")
                {
                    Where = "1"; //退出标志			
                }
                else if (intWhere.Trim().Length > 0)
                {
                    // A bare condition gets the keyword added: for example "leapply_no like 'A%'"
                    // becomes " Where leapply_no like 'A%'".
                    intWhere = " Where " + intWhere; Where = intWhere;
                }
                else
                    Where = "";

                return err;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        private void frmD18000200_Load(object sender, EventArgs e)
        {
            // Each setup step below returns "0" or an error text; the first failure is shown and
            // the rest of Load is skipped, which leaves the form only partly set up.
            string err = "0";
            try
            {
                // The big header label repeats the window caption, so renaming the form's Text
                // also renames the header.
                lblTitle.Text = this.Text;                      //标题赋值

                // Gives the base form the label in which it shows the form state.
                LabelState = lblStateValue;     //状态显示

                // 1<>1 is never true, so the first query returns column structure but no rows and
                // the form opens empty until a browse sets a real filter.
                Where = " Where 1<>1 ";                     //查询语句所带where条件
                // Only the ID and number columns are selected here; the other fields are handled
                // through mSaveData.
                Sql = "Select leapply_idno,leapply_no From [leapply] "; //查询语句

                //查询数据
                err = SetDataTable();
                // Shown as an error box; Load then returns without the toolbar, combo or save
                // setup.
                if (err != "0") { clsPublicFun.MessageBoxShow(err, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                //工具条状态
                FromRefreshToolEnabledState(tlsTs, "");

                //初始下拉框
                err = SetCoboBoxIni();
                // Combos must be filled before SetSaveClsIni binds them as fields.
                if (err != "0") { clsPublicFun.MessageBoxShow(err, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                //初始放大镜信息
                err = SetSelectText();
                // SetSelectText currently always returns "0", so this check never stops Load.
                if (err != "0") { clsPublicFun.MessageBoxShow(err, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                //设置存DS类
                err = SetSaveClsIni();
                // SetSaveClsIni also assigns TextBoxNo, so it must run before the lock call below.
                if (err != "0") { clsPublicFun.MessageBoxShow(err, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                //锁住单据号码框
                err = mSaveData.LockControlValue(true, TextBoxNo, FrmID);
                // Locking uses TextBoxNo, which is null until SetSaveClsIni has succeeded.
                if (err != "0") { clsPublicFun.MessageBoxShow(err, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            }
            catch (Exception ex)
            {
                // Any unexpected exception during setup is reported the same way as a returned
                // error.
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置存数据类
        /// </summary>
        /// <returns></returns>
        private string SetSaveClsIni()
        {
            // Returns "0" on success, RebindControl's error text, or an exception message.
            string err = "0";
            try
            {
                //数据表
                mSaveData.Table = "[leapply]";


                 
                //业务关键字
                mSaveData.AddFields("leapply_idno", clsSaveData.tsFieldType.tsString,
                txtleapply_idno, "like", "", "", "", null, 1, 0, "", lblleapply_idno, "idno", 100, 0, 0);
                // Each AddFields call ties one [leapply] column to its control, comparison
                // operator, optional lookup (table, code column, name column), caption label and
                // display text. The number near the end sets its position; the positions run 0 to
                // 54 in registration order, and the hidden ID uses 100.
                mSaveData.AddFields("leapply_no", clsSaveData.tsFieldType.tsString,
                txtleapply_no, "like", "", "", "", null, 1, 0, "", lblleapply_no, "单号", 0, 0, 0);
                // Text fields use "like" as the comparison, while pickers, dates and numbers use
                // "=".
                mSaveData.AddFields("leapply_conno", clsSaveData.tsFieldType.tsString,
                txtleapply_conno, "like", "", "", "", null, 1, 0, "", lblleapply_conno, "合同单号", 1, 0, 0);
                // Person pickers resolve codes against employe via employe_no and employe_name;
                // the customer, business, factory, engine-type and type pickers below use their
                // own tables in the same way.
                mSaveData.AddFields("leapply_applier", clsSaveData.tsFieldType.tsString,
                stxleapply_applier, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_applier, "申请人", 2, 0, 1);
                mSaveData.AddFields("leapply_iphone", clsSaveData.tsFieldType.tsString,
                ntxleapply_iphone, "like", "", "", "", null, 0, 0, "", lblleapply_iphone, "联系电话", 3, 0, 0);
                // Date pickers are registered as tsString fields, not as numbers.
                mSaveData.AddFields("leapply_applidate", clsSaveData.tsFieldType.tsString,
                dteleapply_applidate, "=", "", "", "", null, 0, 0, "", lblleapply_applidate, "申请日期", 4, 0, 0);
                mSaveData.AddFields("leapply_reason", clsSaveData.tsFieldType.tsNum,
                cboleapply_reason, "=", "", "", "", null, 0, 1, 0, lblleapply_reason, "申请事由", 5, 0, 1);
                mSaveData.AddFields("leapply_ctno", clsSaveData.tsFieldType.tsString,
                stxleapply_ctno, "=", "customer", "customer_no", "customer_name", null, 0, 0, "", lblleapply_ctno, "客户名称", 6, 0, 1);
                mSaveData.AddFields("leapply_phones", clsSaveData.tsFieldType.tsString,
                ntxleapply_phones, "like", "", "", "", null, 0, 0, "", lblleapply_phones, "联系电话", 7, 0, 0);
                mSaveData.AddFields("leapply_sales", clsSaveData.tsFieldType.tsString,
                stxleapply_sales, "=", "busine", "busine_no", "busine_name", null, 0, 0, "", lblleapply_sales, "营业部", 8, 0, 1);
                mSaveData.AddFields("leapply_facturer", clsSaveData.tsFieldType.tsString,
                stxleapply_facturer, "=", "factory", "factory_no", "factory_name", null, 0, 0, "", lblleapply_facturer, "生产厂家", 9, 0, 1);
                mSaveData.AddFields("leapply_model", clsSaveData.tsFieldType.tsString,
                stxleapply_model, "=", "emginetype", "emginetype_no", "emginetype_name", null, 0, 0, "", lblleapply_model, "机种", 10, 0, 1);
                mSaveData.AddFields("leapply_type", clsSaveData.tsFieldType.tsString,
                stxleapply_type, "=", "type", "type_no", "type_name", null, 0, 0, "", lblleapply_type, "机型", 11, 0, 1);
                mSaveData.AddFields("leapply_machine", clsSaveData.tsFieldType.tsString,
                stxleapply_machine, "=", "", "", "", null, 0, 0, "", lblleapply_machine, "机号", 12, 0, 0);
                mSaveData.AddFields("leapply_buydate", clsSaveData.tsFieldType.tsString,
                dteleapply_buydate, "=", "", "", "", null, 0, 0, "", lblleapply_buydate, "购机日期", 13, 0, 0);
                // Money fields pass AmountPoint for their decimal places; counts, codes and combos
                // pass 0.
                mSaveData.AddFields("leapply_price", clsSaveData.tsFieldType.tsNum,
                ntxleapply_price, "=", "", "", "", null, 0, 0, 0, lblleapply_price, "销售价格", 14, AmountPoint, 1);
                mSaveData.AddFields("leapply_saleway", clsSaveData.tsFieldType.tsNum,
                cboleapply_saleway, "=", "", "", "", null, 0, 0, -1, lblleapply_saleway, "销售方式", 15, 0, 1);
                mSaveData.AddFields("leapply_term", clsSaveData.tsFieldType.tsNum,
                ntxleapply_term, "=", "", "", "", null, 0, 0, 0, lblleapply_term, "期限", 16, 0, 1);
                mSaveData.AddFields("leapply_margin", clsSaveData.tsFieldType.tsNum,
                ntxleapply_margin, "=", "", "", "", null, 0, 1, 0, lblleapply_margin, "保证金", 17, AmountPoint, 1);
                mSaveData.AddFields("leapply_leftrisk", clsSaveData.tsFieldType.tsNum,
                ntxleapply_leftrisk, "=", "", "", "", null, 0, 1, 0, lblleapply_leftrisk, "余机车险", 18, AmountPoint, 1);
                mSaveData.AddFields("leapply_elrefund", clsSaveData.tsFieldType.tsNum,
                ntxleapply_elrefund, "=", "", "", "", null, 0, 1, 0, lblleapply_elrefund, "其他应退款", 19, AmountPoint, 1);
                mSaveData.AddFields("leapply_tolrefund", clsSaveData.tsFieldType.tsNum,
                ntxleapply_tolrefund, "=", "", "", "", null, 0, 0, 0, lblleapply_tolrefund, "应退款合计", 20, AmountPoint, 1);
                mSaveData.AddFields("leapply_owehead", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owehead, "=", "", "", "", null, 0, 1, 0, lblleapply_owehead, "欠首付款", 21, AmountPoint, 1);
                mSaveData.AddFields("leapply_owebank", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owebank, "=", "", "", "", null, 0, 1, 0, lblleapply_owebank, "欠银行款", 22, AmountPoint, 1);
                mSaveData.AddFields("leapply_owecompany", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owecompany, "=", "", "", "", null, 0, 1, 0, lblleapply_owecompany, "欠融资公司款", 23, AmountPoint, 1);
                mSaveData.AddFields("leapply_owedamage", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owedamage, "=", "", "", "", null, 0, 1, 0, lblleapply_owedamage, "欠融资公司违约金", 24, AmountPoint, 1);
                mSaveData.AddFields("leapply_owemonthagent", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owemonthagent, "=", "", "", "", null, 0, 1, 0, lblleapply_owemonthagent, "欠代垫月供款", 25, AmountPoint, 1);
                mSaveData.AddFields("leapply_oweacces", clsSaveData.tsFieldType.tsNum,
                ntxleapply_oweacces, "=", "", "", "", null, 0, 1, 0, lblleapply_oweacces, "欠配件款", 26, AmountPoint, 1);
                mSaveData.AddFields("leapply_owecpcost", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owecpcost, "=", "", "", "", null, 0, 1, 0, lblleapply_owecpcost, "资金占用费", 27, AmountPoint, 1);
                mSaveData.AddFields("leapply_othercost", clsSaveData.tsFieldType.tsNum,
                ntxleapply_othercost, "=", "", "", "", null, 0, 1, 0, lblleapply_othercost, "欠其他费用", 28, AmountPoint, 1);
                mSaveData.AddFields("leapply_owetotal", clsSaveData.tsFieldType.tsNum,
                ntxleapply_owetotal, "=", "", "", "", null, 0, 0, 0, lblleapply_owetotal, "客户欠款合计", 29, AmountPoint, 1);
                mSaveData.AddFields("leapply_ret", clsSaveData.tsFieldType.tsNum,
                cboleapply_ret, "=", "", "", "", null, 0, 0, 0, lblleapply_ret, "欠退", 30, 0, 1);
                mSaveData.AddFields("leapply_totmoney", clsSaveData.tsFieldType.tsNum,
                ntxleapply_totmoney, "=", "", "", "", null, 0, 0, 0, lblleapply_totmoney, "实际欠退总金额", 31, AmountPoint, 1);
                mSaveData.AddFields("leapply_leveleval", clsSaveData.tsFieldType.tsNum,
                cboleapply_leveleval, "=", "", "", "", null, 0, 1, 0, lblleapply_leveleval, "等级评定", 32, 0, 1);
                mSaveData.AddFields("leapply_levelderi", clsSaveData.tsFieldType.tsString,
                txtleapply_levelderi, "like", "", "", "", null, 0, 1, "", lblleapply_levelderi, "等级评定概述", 33, 0, 0);
                // The clerk fields (setmenber, auditdate, auditopion) are the ones ApprovalClick
                // fills and the browse filter tests for blank.
                mSaveData.AddFields("leapply_setmenber", clsSaveData.tsFieldType.tsString,
                stxleapply_setmenber, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_setmenber, "结算经办员", 34, 0, 1);
                mSaveData.AddFields("leapply_auditdate", clsSaveData.tsFieldType.tsString,
                dteleapply_auditdate, "=", "", "", "", null, 0, 0, "", lblleapply_auditdate, "审核日期", 35, 0, 0);
                mSaveData.AddFields("leapply_auditopion", clsSaveData.tsFieldType.tsString,
                txtleapply_auditopion, "like", "", "", "", null, 0, 1, "", lblleapply_auditopion, "审核意见", 36, 0, 0);
                mSaveData.AddFields("leapply_partper", clsSaveData.tsFieldType.tsString,
                stxleapply_partper, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_partper, "配件部", 37, 0, 1);
                mSaveData.AddFields("leapply_partdate", clsSaveData.tsFieldType.tsString,
                dteleapply_partdate, "=", "", "", "", null, 0, 0, "", lblleapply_partdate, "审核日期", 38, 0, 0);
                mSaveData.AddFields("leapply_parttext", clsSaveData.tsFieldType.tsString,
                txtleapply_parttext, "like", "", "", "", null, 0, 1, "", lblleapply_parttext, "审核意见", 39, 0, 0);
                mSaveData.AddFields("leapply_busdepart", clsSaveData.tsFieldType.tsString,
                stxleapply_busdepart, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_busdepart, "业务部", 40, 0, 1);
                mSaveData.AddFields("leapply_busauditdate", clsSaveData.tsFieldType.tsString,
                dteleapply_busauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_busauditdate, "审核日期", 41, 0, 0);
                mSaveData.AddFields("leapply_busauditop", clsSaveData.tsFieldType.tsString,
                txtleapply_busauditop, "like", "", "", "", null, 0, 1, "", lblleapply_busauditop, "审核意见", 42, 0, 0);
                mSaveData.AddFields("leapply_accout", clsSaveData.tsFieldType.tsString,
                stxleapply_accout, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_accout, "财务中心会计", 43, 0, 1);
                mSaveData.AddFields("leapply_accauditdate", clsSaveData.tsFieldType.tsString,
                dteleapply_accauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_accauditdate, "审核日期", 44, 0, 0);
                mSaveData.AddFields("leapply_auutopin", clsSaveData.tsFieldType.tsString,
                txtleapply_auutopin, "like", "", "", "", null, 0, 1, "", lblleapply_auutopin, "审核意见", 45, 0, 0);
                mSaveData.AddFields("leapply_accdit", clsSaveData.tsFieldType.tsString,
                stxleapply_accdit, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_accdit, "财务中心总监", 46, 0, 1);
                mSaveData.AddFields("leapply_ditaudate", clsSaveData.tsFieldType.tsString,
                dteleapply_ditaudate, "=", "", "", "", null, 0, 0, "", lblleapply_ditaudate, "审核日期", 47, 0, 0);
                mSaveData.AddFields("leapply_ditopion", clsSaveData.tsFieldType.tsString,
                txtleapply_ditopion, "like", "", "", "", null, 0, 1, "", lblleapply_ditopion, "审核意见", 48, 0, 0);
                mSaveData.AddFields("leapply_itemger", clsSaveData.tsFieldType.tsString,
                stxleapply_itemger, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_itemger, "品牌经理", 49, 0, 1);
                mSaveData.AddFields("leapply_itemdate", clsSaveData.tsFieldType.tsString,
                dteleapply_itemdate, "=", "", "", "", null, 0, 0, "", lblleapply_itemdate, "审核日期", 50, 0, 0);
                mSaveData.AddFields("leapply_manager", clsSaveData.tsFieldType.tsString,
                stxleapply_manager, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_manager, "企业总经理", 51, 0, 1);
                mSaveData.AddFields("leapply_manaaudate", clsSaveData.tsFieldType.tsString,
                dteleapply_manaaudate, "=", "", "", "", null, 0, 0, "", lblleapply_manaaudate, "审核日期", 52, 0, 0);
                // leapply_state is numeric; the browse filter selects state 1 and the list path
                // excludes state 3.
                mSaveData.AddFields("leapply_state", clsSaveData.tsFieldType.tsNum,
                cboleapply_state, "=", "", "", "", null, 0, 0, 0, lblleapply_state, "当前状态", 53, 0, 1);
                mSaveData.AddFields("leapply_note", clsSaveData.tsFieldType.tsString,
                txtleapply_note, "like", "", "", "", null, 0, 1, "", lblleapply_note, "备注", 54, 0, 0);

                //重对应录入控件
                err = mSaveData.RebindControl();
                // Rebinding has to come after every AddFields call so that all 55 registrations
                // are bound.
                if (err != "0")
                { return err; }

                //存储数据类
                SaveDataCls = mSaveData;

                //业务关键值ID
                TextBoxId = txtleapply_idno;
                //单据号
                TextBoxNo = txtleapply_no;

                //单据日期
                DateTimeTs = null;

                // Reached only after SaveDataCls, TextBoxId and TextBoxNo are set and DateTimeTs
                // is set to null, so the form has no document-date control.
                return err;
            }
            catch (Exception ex)
            { return ex.Message; }

        }

        /// <summary>
        /// 初始下拉框
        /// </summary>
        /// <returns></returns>
        private string SetCoboBoxIni()
        {
            // All five combos follow the same pattern: read code_value1 rows from the code table
            // for one code_id, ordered by code_seq.
            string sqlSelect = "";
            try
            {
                sqlSelect = "Select code_value1 from code where code_id='leapply_reason' order by code_seq asc";
                clsMultiColumnComboBox clsMultiColumnComboBox1 = new clsMultiColumnComboBox();
                // code_value1 serves as display, value and key column at once, so the stored value
                // is the code text itself.
                clsMultiColumnComboBox1.GetMultiColumnComboBoxDataSource(
                    sqlSelect, "code_value1", "code_value1", "code_value1",
                    ref cboleapply_reason, "");
                // Clearing Text after binding leaves the combo showing nothing until a record is
                // loaded.
                this.cboleapply_reason.Text = "";


                // The sale-way combo reads code_id 'saletype', not a leapply_ name like the other
                // four.
                sqlSelect = "Select code_value1 from code where code_id='saletype' order by code_seq asc";
                clsMultiColumnComboBox clsMultiColumnComboBox2 = new clsMultiColumnComboBox();
                clsMultiColumnComboBox2.GetMultiColumnComboBoxDataSource(
                    sqlSelect, "code_value1", "code_value1", "code_value1",
                    ref cboleapply_saleway, "");
                this.cboleapply_saleway.Text = "";

                sqlSelect = "Select code_value1 from code where code_id='leapply_ret' order by code_seq asc";
                clsMultiColumnComboBox clsMultiColumnComboBox3 = new clsMultiColumnComboBox();
                clsMultiColumnComboBox3.GetMultiColumnComboBoxDataSource(
                    sqlSelect, "code_value1", "code_value1", "code_value1",
                    ref cboleapply_ret, "");
                this.cboleapply_ret.Text = "";

                sqlSelect = "Select code_value1 from code where code_id='leapply_leveleval' order by code_seq asc";
                clsMultiColumnComboBox clsMultiColumnComboBox4 = new clsMultiColumnComboBox();
                clsMultiColumnComboBox4.GetMultiColumnComboBoxDataSource(
                    sqlSelect, "code_value1", "code_value1", "code_value1",
                    ref cboleapply_leveleval, "");
                this.cboleapply_leveleval.Text = "";

                // SetButEnable relies on the order of this list: selected indexes 2 and 3 (the
                // third and fourth entries by code_seq) block approval.
                sqlSelect = "Select code_value1 from code where code_id='leapply_state' order by code_seq asc";
                clsMultiColumnComboBox clsMultiColumnComboBox5 = new clsMultiColumnComboBox();
                clsMultiColumnComboBox5.GetMultiColumnComboBoxDataSource(
                    sqlSelect, "code_value1", "code_value1", "code_value1",
                    ref cboleapply_state, "");
                this.cboleapply_state.Text = "";


                // An exception in any one lookup skips the remaining combos and returns its
                // message.
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 初始放大镜信息
        /// </summary>
        /// <returns></returns>
        private string SetSelectText()
        {
            // Sets nothing up and returns "0"; the pickers keep their designer settings.
            string result = "0";
            try
            {
                return result;
            }
            catch (Exception ex)
            { return ex.Message; }
        }


        /// <summary>
        /// 当前窗体关闭前发生
        /// </summary>
        private void frmD18000200_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while adding, changing or copying. In any other state,
            // including right after approval, the form closes with no question.
            DialogResult Result = new DialogResult();
            if (ToolState == clsToolOpt.tsToolButEnum.Add ||
                ToolState == clsToolOpt.tsToolButEnum.Changed ||
                ToolState == clsToolOpt.tsToolButEnum.Copy
                )
            {
                // Button2 makes "No" the default, so pressing Enter keeps the form open.
                Result = clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                // "Yes" disposes the form and lets it close; "No" cancels the close and keeps the
                // unsaved data.
                if (Result == DialogResult.Yes)
                { e.Cancel = false; Dispose(); } else e.Cancel = true;
            }
        }

        /// <summary>
        /// 工具拦按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the blank E1 to E7 buttons have no Tag, so clicks on them are
            // ignored. Real buttons carry a letter, for example "d" for browse and "o" for
            // approval.
            if (e.ClickedItem.Tag != null)
            {
                // The base dispatcher maps the tag letter to the matching action.
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
                // Runs after every action so the approval lock is re-applied to whatever record is
                // now shown.
                SetButEnable();
            }
        }

        /// <summary>
        /// 快键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmD18000200_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives keys before the focused control; FormKey maps
            // shortcuts to the same toolbar actions.
            FormKey(e, tlsTs);
            // Same re-check as after a toolbar click.
            SetButEnable();
        }

        /// <summary>
        /// Centers the title, and the state caption with its value as one unit, across the form's
        /// outer Width rather than its client width.
        /// </summary>
        private void SetLabelTitleLeft()
        {
            // For example, with Width 978 and a title 58 wide: (978 - 58) / 2 = 460.
            lblTitle.Left = (this.Width - lblTitle.Width) / 2;

            // The caption (80) and the value (40) are centered together: (978 - 80 - 40) / 2 =
            // 429.
            lblState.Left = (this.Width - lblState.Width - lblStateValue.Width) / 2;
            // The value starts 1 pixel after the caption: 429 + 80 + 1 = 510.
            lblStateValue.Left = lblState.Left + lblState.Width + 1;
        }


        /// <summary>
        /// 窗体显示在最上层
        /// </summary>
        private void frmD18000200_Activated(object sender, EventArgs e)
        {
            // Re-centers on activation because the label widths change when their text changes.
            SetLabelTitleLeft();
        }

        /// <summary>
        /// 窗体尺寸修改
        /// </summary>
        private void frmD18000200_Resize(object sender, EventArgs e)
        {
            // Re-centers whenever the form's width changes.
            SetLabelTitleLeft();
        }

        /// <summary>
        /// 出现在表格列表后
        /// </summary>
        private void frmD18000200_Shown(object sender, EventArgs e)
        {
            // Both paths fire the browse action "d". The list path first narrows Where to the
            // caller's listWhere, excluding state 3, and BrowserClicking then keeps that filter
            // instead of opening the dialog.
            if (GoList == 1)
            {   //列表
                // listWhere must already start with " Where ...", because only " and ..." is
                // appended to it.
                Where = listWhere + " and leapply_state<>3 ";
                tlsTsItemClicked(this.tlsTs, "d");
            }
            else
            {
                // Without a list, "d" opens the browse dialog with the default pending-record
                // filter.
                tlsTsItemClicked(this.tlsTs, "d");
            }

            SetButEnable();

        }


        /// <summary>
        /// Only ever disables the approval button and never enables it again here; re-enabling is
        /// left to the base toolbar state logic.
        /// </summary>
        private void SetButEnable()
        {
            try
            {
                // Approval is blocked when the state is the third or fourth code entry, or when a
                // clerk is already recorded (for example after ApprovalClick succeeded).
                if (cboleapply_state.SelectedIndex == 2 || cboleapply_state.SelectedIndex == 3 ||
                    stxleapply_setmenber.Text.Trim().Length > 0)
                {

                    //审批无效-不可审批
                    //审批有效 - 但是有审批操作人-不可审批
                    tlsTsApproval.Enabled = false;
                }
                 
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the clerk's opinion in a larger editor dialog, only once a record with a contract
        /// number is shown.
        /// </summary>
        private void txtleapply_auditopion_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtleapply_conno.Text.Trim().Length > 0)
                {
                    tsEditFormUI.frmEditForm frmEditForm = new tsEditFormUI.frmEditForm();
                    frmEditForm.Icon = this.Icon;
                    // After a clerk is recorded, the dialog opens read-only.
                    if (stxleapply_setmenber.Text.Trim().Length > 0)
                        frmEditForm.Editbln = false;

                    frmEditForm.EditText = txtleapply_auditopion.Text;

                    frmEditForm.ShowDialog();
                    // The text is copied back only when the editor reports a save; closing it any
                    // other way keeps the old opinion.
                    if (frmEditForm.ExitSavebln)
                    {
                        this.txtleapply_auditopion.Text = frmEditForm.EditText;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    frmEditForm.Dispose();
                }
                 
            }
            catch (Exception err)
            { 
            }
        }

        /// <summary>
        /// Shows the note in a read-only editor; nothing is copied back, so the note cannot be
        /// edited through this dialog.
        /// </summary>
        private void txtleapply_note_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                // Read-only no matter what state the form is in.
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_note.Text;

                frmEditForm.ShowDialog();
                frmEditForm.Dispose();

                
            }
            catch
            { }
        }

        /// <summary>
        /// Read-only viewer for the business department's opinion; the text box is left unchanged.
        /// </summary>
        private void txtleapply_busauditop_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_busauditop.Text;
                 
                frmEditForm.ShowDialog();
                frmEditForm.Dispose();
                 
            }
            catch
            { }
        }

        /// <summary>
        /// Read-only viewer for the parts department's opinion; its errors are swallowed like the
        /// others.
        /// </summary>
        private void txtleapply_parttext_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_parttext.Text;

                frmEditForm.ShowDialog();
                frmEditForm.Dispose();
                 
            }
            catch
            { }
        }

        /// <summary>
        /// Read-only viewer for the accountant's opinion; the icon is set after the text, which has
        /// no effect on the result.
        /// </summary>
        private void txtleapply_auutopin_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_auutopin.Text;
                 
                frmEditForm.Icon = this.Icon;
                frmEditForm.ShowDialog();
                frmEditForm.Dispose();
                 
            }
            catch
            { }
        }

        /// <summary>
        /// Read-only viewer for the finance director's opinion; the editor is disposed as soon as
        /// it closes.
        /// </summary>
        private void txtleapply_ditopion_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_ditopion.Text;

                frmEditForm.Icon = this.Icon;
                frmEditForm.ShowDialog();
                frmEditForm.Dispose();

            }
            catch
            { }
        }
    }
}
