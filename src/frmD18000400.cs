/*
 * Runs the finance accountant's view of settlement applications stored in the leapply table. Load
 * builds a zero-row query, fills five code-list combos and registers each leapply column with one
 * shared clsSaveData that binds it to a control. Shown then sends the browse tag "d" to the base
 * toolbar dispatcher. BrowserClicking limits browsing to state-1 rows with no accountant yet, and
 * ApprovalClick writes the current user and time into the accountant fields around the base
 * approval. Methods return "0" on success and an error message otherwise, and Load stops at the
 * first step that does not return "0".
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using tsPublicFun;
using tsToolOpt;
using tsFormSingle;
using tsMultiColumnComboBoxEx;
using tsSaveData;
using tsForm;
using tsEditFormUI;

namespace tsLeapplyUI
{
    /// <summary>
    ///  结算申请单(财务会计)
    /// </summary>
    public partial class frmD18000400 : clsFormSingleTs
    {
        /// <summary>
        /// One instance serves the whole form: SetSaveClsIni registers fields on it, hands it to
        /// the base as SaveDataCls, and Load then locks control values through it.
        /// </summary>
        clsSaveData mSaveData = new clsSaveData();
        /// <summary>
        /// 结算申请单(财务会计)【初始化】
        /// </summary>
        public frmD18000400()
        {
            // Only builds the controls; data setup waits for the Load handler wired up in the
            // designer code.
            InitializeComponent();
        }

        /// <summary>
        /// 显示网格
        /// </summary>
        /// <returns>是否成功？</returns>
        public override string GridShowCurrentClicked()
        {
            // Does no grid work and reports success with "0", the same success code every method
            // in this class returns.
            string msgstr = "0";
            try
            {
                return msgstr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        /// <summary>
        /// 打印报表
        /// </summary>
        /// <returns>返回执行结果</returns>
        public override string PrintClick()
        {
            try
            {
                string msgstr = "0";
                // The report call's result passes straight through, so anything other than "0" is
                // error text for the caller.
                msgstr = CallCrystalReportFrm(FrmID);
                return msgstr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 主审批成功后的特殊处理函数
        /// </summary>
        /// <returns>是否成功</returns>
        public override string ApprovalClick()
        {
            string msgstr = "0";
            try
            {
                DialogResult Yes = tsPublicFun.clsPublicFun.MessageBoxShow("是否确定审批此笔数据？", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (Yes == DialogResult.No)
                {
                    // "1" marks a user refusal, distinct from "0" and from an exception message,
                    // and nothing on the form has been changed yet.
                    return "1";
                }
                // The current login and name go into the accountant selector before
                // base.ApprovalClick runs, so the base approval finds them already in the bound
                // controls.
                stxleapply_accout.Value = UserLogin;
                stxleapply_accout.Text = UserName;
                // Sets the accountant audit date to now and marks it checked so the value counts
                // as filled in.
                dteleapply_accauditdate.Value = System.DateTime.Now;
                dteleapply_accauditdate.Checked = true;
                msgstr = base.ApprovalClick();
                // On a failed approval the stamp is undone; leaving the accountant text filled
                // would also make SetButEnable keep the approval button disabled.
                if (msgstr != "0")
                {
                    stxleapply_accout.Text = "";
                    stxleapply_accout.Value = "";
                    dteleapply_accauditdate.Checked = false;
                    return msgstr;
                }
                // Only a successful approval moves the toolbar into the Approval state.
                ToolState = clsToolOpt.tsToolButEnum.Approval;
                return msgstr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 打开浏览窗口
        /// </summary>
        /// <returns></returns>
        public override string BrowserClicking()
        {
            string msgstr = "0";
            string Str = "";

            try
            {
                // GoList 1 means Shown has already put listWhere into Where; the first browse
                // request clears the flag and returns "0" without opening the dialog, so that
                // filter stays.
                if (GoList == 1)
                {
                    GoList = 0;
                    return msgstr;
                }

                clsFormTs mfrmBrow;
                mfrmBrow = new frmBrow();
                // Default filter: state 1 rows whose accountant column is blank after trimming, so
                // a value of only spaces also counts as empty.
                Str = " Where leapply_state=1 and ltrim(rtrim(leapply_accout))='' ";
                // Spfactory is inserted as-is into the IN list, so it must already be valid SQL
                // list text such as quoted, comma-separated codes.
                if (Spfactory.Trim().Length > 0)
                    Str = Str + " and leapply_facturer in (" + Spfactory.Trim() + ")";

                mfrmBrow.Where = Str;
                mfrmBrow.Icon = this.Icon;
                mfrmBrow.ShowDialog();
                // When the dialog closes, its Where holds the condition the user built, without
                // the Where keyword.
                Str = mfrmBrow.Where;

                // "1" is passed on unchanged. Other text gets a Where prefix: "leapply_no='A1'"
                // becomes " Where leapply_no='A1'". Empty text clears the filter.
                if (Str.Trim() == "1")
                {
                    Where = "1";
                }
                else
                {
                    if (Str.Trim().Length > 0)
                    {
                        Str = " Where " + Str;
                        Where = Str;
                    }
                    else
                        Where = "";
                }

                return msgstr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private void frmD18000400_Load(object sender, System.EventArgs e)
        {
            string msgstr = "0";
            try
            {

                lblTitle.Text = this.Text;
                // Gives the base class the label in which it shows the form's current state.
                LabelState = lblStateValue;
                // 1<>1 matches no row, so SetDataTable loads only the column layout until a browse
                // supplies a real filter.
                Where = " Where 1<>1 ";

                Sql = "Select leapply_idno,leapply_no From [leapply] ";
                // Each step below returns "0" on success; the first failure shows its message and
                // returns, so later steps never run on a half-set form.
                msgstr = SetDataTable();
                if (msgstr != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(msgstr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                FromRefreshToolEnabledState(tlsTs, "");

                msgstr = SetCoboBoxIni();
                if (msgstr != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(msgstr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                msgstr = SetSelectText();
                if (msgstr != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(msgstr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                msgstr = SetSaveClsIni();
                if (msgstr != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(msgstr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Must follow SetSaveClsIni, because that is where TextBoxNo is assigned.
                msgstr = mSaveData.LockControlValue(true, TextBoxNo, FrmID);
                if (msgstr != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(msgstr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                tsPublicFun.clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 设置录入数据类初始参数
        /// </summary>
        /// <returns>是否成功？</returns>
        private string SetSaveClsIni()
        {
            string msgstr = "0";
            try
            {
                string UserLogin = this.UserLogin;

                //录入数据类数据关联
                mSaveData.Table = "[leapply]";
                // Each AddFields call maps one leapply column to a control, with its type, compare
                // operator ("like" for text, "=" for others), an optional lookup table with key
                // and name columns, a caption label, a display name and a sequence number (idno
                // 100, then 0 to 54 in order).
                mSaveData.AddFields("leapply_idno", clsSaveData.tsFieldType.tsString, txtleapply_idno, "like", "", "", "", null, 1, 0, "", lblleapply_idno, "idno", 100, 0, 0);
                mSaveData.AddFields("leapply_no", clsSaveData.tsFieldType.tsString, txtleapply_no, "like", "", "", "", null, 1, 0, "", lblleapply_no, "单号", 0, 0, 0);
                mSaveData.AddFields("leapply_conno", clsSaveData.tsFieldType.tsString, txtleapply_conno, "like", "", "", "", null, 1, 0, "", lblleapply_conno, "合同单号", 1, 0, 0);
                // Person fields look up employe_no and show employe_name from the employe table;
                // customer, busine, factory, emginetype and type work the same way.
                mSaveData.AddFields("leapply_applier", clsSaveData.tsFieldType.tsString, stxleapply_applier, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_applier, "申请人", 2, 0, 1);
                mSaveData.AddFields("leapply_iphone", clsSaveData.tsFieldType.tsString, ntxleapply_iphone, "like", "", "", "", null, 0, 0, "", lblleapply_iphone, "联系电话", 3, 0, 0);
                mSaveData.AddFields("leapply_applidate", clsSaveData.tsFieldType.tsString, dteleapply_applidate, "=", "", "", "", null, 0, 0, "", lblleapply_applidate, "申请日期", 4, 0, 0);
                mSaveData.AddFields("leapply_reason", clsSaveData.tsFieldType.tsNum, cboleapply_reason, "=", "", "", "", null, 0, 1, 0, lblleapply_reason, "申请事由", 5, 0, 1);
                mSaveData.AddFields("leapply_ctno", clsSaveData.tsFieldType.tsString, stxleapply_ctno, "=", "customer", "customer_no", "customer_name", null, 0, 0, "", lblleapply_ctno, "客户名称", 6, 0, 1);
                mSaveData.AddFields("leapply_phones", clsSaveData.tsFieldType.tsString, ntxleapply_phones, "like", "", "", "", null, 0, 0, "", lblleapply_phones, "联系电话", 7, 0, 0);
                mSaveData.AddFields("leapply_sales", clsSaveData.tsFieldType.tsString, stxleapply_sales, "=", "busine", "busine_no", "busine_name", null, 0, 0, "", lblleapply_sales, "营业部", 8, 0, 1);
                mSaveData.AddFields("leapply_facturer", clsSaveData.tsFieldType.tsString, stxleapply_facturer, "=", "factory", "factory_no", "factory_name", null, 0, 0, "", lblleapply_facturer, "生产厂家", 9, 0, 1);
                mSaveData.AddFields("leapply_model", clsSaveData.tsFieldType.tsString, stxleapply_model, "=", "emginetype", "emginetype_no", "emginetype_name", null, 0, 0, "", lblleapply_model, "机种", 10, 0, 1);
                mSaveData.AddFields("leapply_type", clsSaveData.tsFieldType.tsString, stxleapply_type, "=", "type", "type_no", "type_name", null, 0, 0, "", lblleapply_type, "机型", 11, 0, 1);
                mSaveData.AddFields("leapply_machine", clsSaveData.tsFieldType.tsString, stxleapply_machine, "=", "", "", "", null, 0, 0, "", lblleapply_machine, "机号", 12, 0, 0);
                mSaveData.AddFields("leapply_buydate", clsSaveData.tsFieldType.tsString, dteleapply_buydate, "=", "", "", "", null, 0, 0, "", lblleapply_buydate, "购机日期", 13, 0, 0);
                // Money fields take base.AmountPoint decimals; term, combos and text fields pass
                // 0.
                mSaveData.AddFields("leapply_price", clsSaveData.tsFieldType.tsNum, ntxleapply_price, "=", "", "", "", null, 0, 0, 0, lblleapply_price, "销售价格", 14, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_saleway", clsSaveData.tsFieldType.tsNum, cboleapply_saleway, "=", "", "", "", null, 0, 0, -1, lblleapply_saleway, "销售方式", 15, 0, 1);
                mSaveData.AddFields("leapply_term", clsSaveData.tsFieldType.tsNum, ntxleapply_term, "=", "", "", "", null, 0, 0, 0, lblleapply_term, "期限", 16, 0, 1);
                mSaveData.AddFields("leapply_margin", clsSaveData.tsFieldType.tsNum, ntxleapply_margin, "=", "", "", "", null, 0, 1, 0, lblleapply_margin, "保证金", 17, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_leftrisk", clsSaveData.tsFieldType.tsNum, ntxleapply_leftrisk, "=", "", "", "", null, 0, 1, 0, lblleapply_leftrisk, "余机车险", 18, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_elrefund", clsSaveData.tsFieldType.tsNum, ntxleapply_elrefund, "=", "", "", "", null, 0, 1, 0, lblleapply_elrefund, "其他应退款", 19, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_tolrefund", clsSaveData.tsFieldType.tsNum, ntxleapply_tolrefund, "=", "", "", "", null, 0, 0, 0, lblleapply_tolrefund, "应退款合计", 20, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owehead", clsSaveData.tsFieldType.tsNum, ntxleapply_owehead, "=", "", "", "", null, 0, 1, 0, lblleapply_owehead, "欠首付款", 21, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owebank", clsSaveData.tsFieldType.tsNum, ntxleapply_owebank, "=", "", "", "", null, 0, 1, 0, lblleapply_owebank, "欠银行款", 22, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owecompany", clsSaveData.tsFieldType.tsNum, ntxleapply_owecompany, "=", "", "", "", null, 0, 1, 0, lblleapply_owecompany, "欠融资公司款", 23, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owedamage", clsSaveData.tsFieldType.tsNum, ntxleapply_owedamage, "=", "", "", "", null, 0, 1, 0, lblleapply_owedamage, "欠融资公司违约金", 24, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owemonthagent", clsSaveData.tsFieldType.tsNum, ntxleapply_owemonthagent, "=", "", "", "", null, 0, 1, 0, lblleapply_owemonthagent, "欠代垫月供款", 25, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_oweacces", clsSaveData.tsFieldType.tsNum, ntxleapply_oweacces, "=", "", "", "", null, 0, 1, 0, lblleapply_oweacces, "欠配件款", 26, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owecpcost", clsSaveData.tsFieldType.tsNum, ntxleapply_owecpcost, "=", "", "", "", null, 0, 1, 0, lblleapply_owecpcost, "资金占用费", 27, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_othercost", clsSaveData.tsFieldType.tsNum, ntxleapply_othercost, "=", "", "", "", null, 0, 1, 0, lblleapply_othercost, "欠其他费用", 28, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_owetotal", clsSaveData.tsFieldType.tsNum, ntxleapply_owetotal, "=", "", "", "", null, 0, 0, 0, lblleapply_owetotal, "客户欠款合计", 29, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_ret", clsSaveData.tsFieldType.tsNum, cboleapply_ret, "=", "", "", "", null, 0, 0, 0, lblleapply_ret, "欠退", 30, 0, 1);
                mSaveData.AddFields("leapply_totmoney", clsSaveData.tsFieldType.tsNum, ntxleapply_totmoney, "=", "", "", "", null, 0, 0, 0, lblleapply_totmoney, "实际欠退总金额", 31, base.AmountPoint, 1);
                mSaveData.AddFields("leapply_leveleval", clsSaveData.tsFieldType.tsNum, cboleapply_leveleval, "=", "", "", "", null, 0, 1, 0, lblleapply_leveleval, "等级评定", 32, 0, 1);
                mSaveData.AddFields("leapply_levelderi", clsSaveData.tsFieldType.tsString, txtleapply_levelderi, "like", "", "", "", null, 0, 1, "", lblleapply_levelderi, "等级评定概述", 33, 0, 0);
                // Reviewers come in person, date and opinion groups. The brand manager and general
                // manager groups have a person and a date but no opinion field.
                mSaveData.AddFields("leapply_setmenber", clsSaveData.tsFieldType.tsString, stxleapply_setmenber, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_setmenber, "结算经办员", 34, 0, 1);
                mSaveData.AddFields("leapply_auditdate", clsSaveData.tsFieldType.tsString, dteleapply_auditdate, "=", "", "", "", null, 0, 0, "", lblleapply_auditdate, "审核日期", 35, 0, 0);
                mSaveData.AddFields("leapply_auditopion", clsSaveData.tsFieldType.tsString, txtleapply_auditopion, "like", "", "", "", null, 0, 1, "", lblleapply_auditopion, "审核意见", 36, 0, 0);
                mSaveData.AddFields("leapply_partper", clsSaveData.tsFieldType.tsString, stxleapply_partper, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_partper, "配件部", 37, 0, 1);
                mSaveData.AddFields("leapply_partdate", clsSaveData.tsFieldType.tsString, dteleapply_partdate, "=", "", "", "", null, 0, 0, "", lblleapply_partdate, "审核日期", 38, 0, 0);
                mSaveData.AddFields("leapply_parttext", clsSaveData.tsFieldType.tsString, txtleapply_parttext, "like", "", "", "", null, 0, 1, "", lblleapply_parttext, "审核意见", 39, 0, 0);
                mSaveData.AddFields("leapply_busdepart", clsSaveData.tsFieldType.tsString, stxleapply_busdepart, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_busdepart, "业务部", 40, 0, 1);
                mSaveData.AddFields("leapply_busauditdate", clsSaveData.tsFieldType.tsString, dteleapply_busauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_busauditdate, "审核日期", 41, 0, 0);
                mSaveData.AddFields("leapply_busauditop", clsSaveData.tsFieldType.tsString, txtleapply_busauditop, "like", "", "", "", null, 0, 1, "", lblleapply_busauditop, "审核意见", 42, 0, 0);
                // BrowserClicking filters on this column being blank, ApprovalClick fills it and
                // SetButEnable reads it.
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
                // The state column drives BrowserClicking (value 1), Shown (excludes 3) and
                // SetButEnable (combo index 2 or 3).
                mSaveData.AddFields("leapply_state", clsSaveData.tsFieldType.tsNum, cboleapply_state, "=", "", "", "", null, 0, 0, 0, lblleapply_state, "当前状态", 53, 0, 1);
                mSaveData.AddFields("leapply_note", clsSaveData.tsFieldType.tsString, txtleapply_note, "like", "", "", "", null, 0, 1, "", lblleapply_note, "备注", 54, 0, 0);


                //绑定控件
                msgstr = mSaveData.RebindControl();
                // RebindControl runs once every field is registered. On failure the method returns
                // before SaveDataCls, TextBoxId and TextBoxNo are set.
                if (msgstr != "0")
                {
                    return msgstr;
                }
                // Passes the shared save object and the id and number boxes to the base class;
                // Load relies on TextBoxNo right after this returns.
                SaveDataCls = mSaveData;
                TextBoxId = txtleapply_idno;
                TextBoxNo = txtleapply_no;
                DateTimeTs = null;
                return msgstr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #region 常用设置

        /// <summary>
        /// 设置下拉框结构
        /// </summary>
        private string SetCoboBoxIni()
        {
            string SqlStr = "";
            try
            {
                // Each combo is filled from the code rows of one code_id in code_seq order, with
                // code_value1 as value, display and column. Clearing Text afterwards leaves no
                // item preselected.
                SqlStr = "Select code_value1 from code where code_id='leapply_reason' order by code_seq asc";
                clsMultiColumnComboBox mn1 = new clsMultiColumnComboBox();
                mn1.GetMultiColumnComboBoxDataSource(SqlStr, "code_value1", "code_value1", "code_value1", ref cboleapply_reason, "");
                cboleapply_reason.Text = "";

                SqlStr = "Select code_value1 from code where code_id='saletype' order by code_seq asc";
                clsMultiColumnComboBox mn2 = new clsMultiColumnComboBox();
                mn2.GetMultiColumnComboBoxDataSource(SqlStr, "code_value1", "code_value1", "code_value1", ref cboleapply_saleway, "");
                cboleapply_saleway.Text = "";

                SqlStr = "Select code_value1 from code where code_id='leapply_ret' order by code_seq asc";
                clsMultiColumnComboBox mn3 = new clsMultiColumnComboBox();
                mn3.GetMultiColumnComboBoxDataSource(SqlStr, "code_value1", "code_value1", "code_value1", ref cboleapply_ret, "");
                cboleapply_ret.Text = "";

                SqlStr = "Select code_value1 from code where code_id='leapply_leveleval' order by code_seq asc";
                clsMultiColumnComboBox mn5 = new clsMultiColumnComboBox();
                mn5.GetMultiColumnComboBoxDataSource(SqlStr, "code_value1", "code_value1", "code_value1", ref cboleapply_leveleval, "");
                cboleapply_leveleval.Text = "";

                SqlStr = "Select code_value1 from code where code_id='leapply_state' order by code_seq asc";
                clsMultiColumnComboBox mn6 = new clsMultiColumnComboBox();
                mn6.GetMultiColumnComboBoxDataSource(SqlStr, "code_value1", "code_value1", "code_value1", ref cboleapply_state, "");
                cboleapply_state.Text = "";
                // An exception in any query returns its message at once; combos filled before it
                // keep their lists.
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private string SetSelectText()
        {
            string msgstr = "0";
            try
            {

                // Sets up no select-text controls and reports "0", so the check in Load always
                // passes.
                return msgstr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #endregion

        #region 主窗体事件

        private void frmD18000400_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing in add, copy or change state asks for confirmation; No cancels the close,
            // and in any other state the form closes without asking.
            if (ToolState == clsToolOpt.tsToolButEnum.Add || ToolState == clsToolOpt.tsToolButEnum.Copy || ToolState == clsToolOpt.tsToolButEnum.Changed)
            {
                DialogResult sn1 = tsPublicFun.clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (sn1 == DialogResult.Yes)
                {
                    e.Cancel = false;
                    this.Dispose();
                }
                else
                    e.Cancel = true;
            }
        }

        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the named buttons carry tag letters ("a" to "p"); untagged items such as
            // tlsTsE1 to tlsTsE7 are ignored here.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());

                // Re-checks the approval button after every toolbar action, against the record now
                // shown.
                SetButEnable();
            }
        }

        private void frmD18000400_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control and FormKey turns
            // them into toolbar actions.
            FormKey(e, tlsTs);

            SetButEnable();
        }


        /// <summary>
        /// 设置标题，状态标签的横坐标
        /// </summary>
        private void SetLabelTitleLeft()
        {
            // Centers on the outer form width. At width 978 the title (58 wide) sits at 460; the
            // state label (80) and value (40) give (978-80-40)/2 = 429, and the value starts at
            // 429+80+1 = 510.
            lblTitle.Left = (this.Width - lblTitle.Width) / 2;
            lblState.Left = (this.Width - lblState.Width - lblStateValue.Width) / 2;
            lblStateValue.Left = lblState.Left + lblState.Width + 1;
        }
        /// <summary>
        /// Activation and resizing both re-center, because the width can change in either case.
        /// </summary>
        private void frmD18000400_Activated(object sender, System.EventArgs e)
        {
            SetLabelTitleLeft();
        }
        private void frmD18000400_Resize(object sender, System.EventArgs e)
        {
            SetLabelTitleLeft();
        }
        #endregion


        private void frmD18000400_Shown(object sender, System.EventArgs e)
        {
            // GoList 1 means the form was opened with a list filter; state 3 rows are then
            // excluded. Both branches send the browse tag "d".
            if (GoList == 1)
            {
                Where = listWhere + " and leapply_state<>3 ";
                tlsTsItemClicked(tlsTs, "d");
            }
            else
            {
                tlsTsItemClicked(tlsTs, "d");
            }
            // Sets the approval button for whichever record the browse step left on the form.
            SetButEnable();
        }

        /// <summary>
        /// 设置按钮
        /// </summary>
        private void SetButEnable()
        {
            try
            {
                // This only ever disables: state combo index 2 or 3 (positions in code_seq order)
                // or an accountant already entered turns approval off. Enabling is left to the
                // base toolbar logic.
                if (cboleapply_state.SelectedIndex == 2 || cboleapply_state.SelectedIndex == 3 || stxleapply_accout.Text.Trim().Length > 0)
                {
                    tlsTsApproval.Enabled = false;
                }
            }
            catch
            {
            }
        }

        private void txtleapply_auutopin_Click(object sender, EventArgs e)
        {
            string msgstr = "0";
            try
            {
                // The accountant opinion editor opens only when a contract number is present, and
                // it is read-only once an accountant has been recorded.
                if (txtleapply_conno.Text.Trim().Length > 0)
                {
                    frmEditForm mFrmEditForm = new frmEditForm();
                    mFrmEditForm.Icon = Icon;
                    if (stxleapply_accout.Text.Trim().Length > 0)
                    {
                        mFrmEditForm.Editbln = false;
                    }
                    mFrmEditForm.EditText = txtleapply_auutopin.Text;
                    mFrmEditForm.ShowDialog();
                    // Only a save exit from the editor writes the edited text back into the box;
                    // any other exit keeps the old text.
                    if (mFrmEditForm.ExitSavebln)
                    {
                        txtleapply_auutopin.Text = mFrmEditForm.EditText;
                        mFrmEditForm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                msgstr = ex.Message;
            }
        }

        private void txtleapply_note_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the note text read-only (Editbln false) and never writes it back; a
                // failure in showing the editor is ignored.
                frmEditForm mFrmEditForm = new frmEditForm();
                mFrmEditForm.Icon = Icon;
                mFrmEditForm.Editbln = false;
                mFrmEditForm.EditText = txtleapply_note.Text;
                mFrmEditForm.ShowDialog();
                mFrmEditForm.Dispose();
            }
            catch
            {
            }
        }

        private void txtleapply_auditopion_Click(object sender, EventArgs e)
        {
            try
            {
                // The settlement clerk opinion uses the same read-only viewer, so it cannot be
                // changed from this form.
                frmEditForm mFrmEditForm = new frmEditForm();
                mFrmEditForm.Icon = Icon;
                mFrmEditForm.Editbln = false;
                mFrmEditForm.EditText = txtleapply_auditopion.Text;
                mFrmEditForm.ShowDialog();
                mFrmEditForm.Dispose();
            }
            catch
            {
            }
        }

        private void txtleapply_busauditop_Click(object sender, EventArgs e)
        {
            try
            {
                // The business department opinion is shown the same read-only way, and nothing
                // comes back from the editor.
                frmEditForm mFrmEditForm = new frmEditForm();
                mFrmEditForm.Icon = Icon;
                mFrmEditForm.Editbln = false;
                mFrmEditForm.EditText = txtleapply_busauditop.Text;
                mFrmEditForm.ShowDialog();
                mFrmEditForm.Dispose();
            }
            catch
            {
            }
        }

        private void txtleapply_parttext_Click(object sender, EventArgs e)
        {
            try
            {
                // The parts department opinion is view-only here, like the others.
                frmEditForm mFrmEditForm = new frmEditForm();
                mFrmEditForm.Icon = Icon;
                mFrmEditForm.Editbln = false;
                mFrmEditForm.EditText = txtleapply_parttext.Text;
                mFrmEditForm.ShowDialog();
                mFrmEditForm.Dispose();
            }
            catch
            {
            }
        }

        private void txtleapply_ditopion_Click(object sender, EventArgs e)
        {
            try
            {
                // The finance director opinion is also view-only. Of the opinion boxes, only the
                // accountant's own opinion is editable on this form.
                frmEditForm mFrmEditForm = new frmEditForm();
                mFrmEditForm.Icon = Icon;
                mFrmEditForm.Editbln = false;
                mFrmEditForm.EditText = txtleapply_ditopion.Text;
                mFrmEditForm.ShowDialog();
                mFrmEditForm.Dispose();
            }
            catch
            {
            }
        }
    }
}
