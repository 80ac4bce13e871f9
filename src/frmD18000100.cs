/*
 * Runs a single-record settlement application form on top of the clsFormSingleTs base class.
 * Toolbar clicks and keys go to the base through tlsTsItemClicked and FormKey, and this class
 * overrides the base hooks for grid click, print, invalidate, declare and browse. On load, every
 * field is registered with mSaveData, which is then handed to the base as SaveDataCls. The butRe
 * button copies contract figures into the form, and TextChanged handlers keep the owed total,
 * refund total and net balance current while a record is in Add, Changed or Copy state. After a
 * declare is saved, the contract filter goes to UpdateOtherData and notices go to a fixed list of
 * form IDs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tsLeapplyUI
{
    // 资料新增修改主窗体
    public partial class frmD18000100 : tsFormSingle.clsFormSingleTs
    {
        // 保存主要的数据
        tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();

        public frmD18000100()
        {
            // Builds the controls and attaches the handlers declared in the designer part; every
            // other method here uses those fields, so nothing may touch them before this call.
            InitializeComponent();
        }
        #region "显示资料窗口"
        /// <summary>
        /// Reads nothing and hands "0" back, so the base always treats a grid click as a success
        /// for this form.
        /// </summary>
        public override string GridShowCurrentClicked()
        {
            string strInf = "0"; //默认单据状态,资料获取成功

            try
            {
                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally 
            {
            }
        }
        #endregion
        #region    "打印"
        public override string PrintClick()
        {
            try
            {
                string strInf = "0"; //默认单据状态,资料获取成功

                // Passes this form's FrmID to the base report call and returns that call's result
                // string unchanged, so "0" or an error message reaches the caller as is.
                strInf = base.CallCrystalReportFrm(FrmID);

                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }
        #endregion
        #region "作废"
        public override string InvalidClick()
        {
            string strInf = "0"; //默认单据状态,资料获取成功
            int inti = 0;

            try
            {
                // Keeps the current state index so it can be put back. The new index 3 is placed
                // before base.InvalidClick runs, so anything the base reads or stores from the
                // form sees it.
                inti = cboleapply_state.SelectedIndex;
                cboleapply_state.SelectedIndex = 3;

                strInf = base.InvalidClick();
                if (strInf != "0")
                {
                    // Any result other than "0" restores the earlier index before returning, so a
                    // failed invalidation leaves the state box as it was before the click.
                    cboleapply_state.SelectedIndex = inti;
                    return strInf;
                }
                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally 
            {
            }
        }
        #endregion
        #region    "作废时做的工作"
        public override string InvalidClicked()
        {
            string strInf = "0"; // 默认单据状态,资料删除成功
            string strWhere = "";

            try
            {
                // listWhere holds a filter on leapply_conno. The whole string is lower-cased,
                // quoted values included, and the column is renamed to contract_no before
                // UpdateOtherData gets it with mode 0 and the shared CmdData.
                strWhere = listWhere;
                strWhere = strWhere.ToLower().Replace("leapply_conno", "contract_no");
                strInf = tsLeapply.clsLeapply.UpdateOtherData(0, strWhere,CmdData);
                if (strInf != "0")
                {
                    return strInf;
                }

                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }
        #endregion
        #region "申报"
        public override string ApprovalClick()
        {
            string strInf = "0"; //默认单据状态,资料获取成功

            try
            {
                // Answering No returns "1" before any field is touched, so a cancelled declare
                // changes nothing on the form.
                DialogResult dr = tsPublicFun.clsPublicFun.MessageBoxShow(
                    "是否确定申报此笔数据？",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No) return "1"; //用户取消动作

                string strLastWhere;
                string strPhone;
                // Looks up employe_phone for the row whose employe_no is the logged-in user and
                // puts it in the contact phone box. This happens before the base declare, so the
                // phone is part of what is declared.
                strLastWhere = " where employe_no='" + tsPublicFun.clsPublicFun.ReplaceStr(UserLogin) + "'";
                strPhone = tsLeapply.clsLeapply.GetFieldValue("employe", "employe_phone", strLastWhere);
                ntxleapply_iphone.Text = strPhone;

                int inti = 0;
                // The old state index is kept for rollback. The state is then set to index 1, the
                // applier to the current user (code in Value, name in Text) and the apply date to
                // now with Checked on, all before base.ApprovalClick runs.
                inti = cboleapply_state.SelectedIndex;
                cboleapply_state.SelectedIndex = 1;
                stxleapply_applier.Value = UserLogin;
                stxleapply_applier.Text = UserName;
                dteleapply_applidate.Value = DateTime.Now;
                dteleapply_applidate.Checked = true; //申报日期
                strInf = base.ApprovalClick();
                if (strInf != "0")
                {
                    // On failure only the state index is restored. The applier and phone are
                    // cleared and the date is unticked rather than set back to what they held
                    // before the click.
                    cboleapply_state.SelectedIndex = inti;
                    stxleapply_applier.Text = "";
                    stxleapply_applier.Value = "";
                    ntxleapply_iphone.Text = "";
                    dteleapply_applidate.Checked = false; //申报日期
                    return strInf;
                }
                // On success the tool state becomes NoDoing. As a result, FormClosing no longer
                // asks about unsaved data, SetButEnable disables butRe, and the total handlers
                // stop recalculating.
                ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.NoDoing;


                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }
        #endregion
        #region "申报时保存"
        public override string ApprovalClicked()
        {
            string strInf = "0"; //默认单据状态,资料获取成功
            string strWhere = "";

            try
            {
                // Same filter rewrite as in InvalidClicked, but passes mode 3. If this update
                // fails, the method returns before SendInfo, so no notices are sent for a declare
                // whose update failed.
                strWhere = listWhere;
                strWhere = strWhere.ToLower().Replace("leapply_conno", "contract_no");
                strInf = tsLeapply.clsLeapply.UpdateOtherData(3, strWhere, CmdData);
                if (strInf != "0")
                {
                    return strInf;
                }

                strInf = SendInfo(); //相关通知
                if (strInf != "0")
                {
                    return strInf;
                }

                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }
        //通知
        private string SendInfo()
        {
            // Sends one subject and body to seven form IDs in turn, D18000200 through D18000900
            // without D18000800. Each ID gets a SendMailBoxEx call and then a SendInfRoecordEx
            // call with the same sender and CmdData. The first result other than "0" ends the
            // chain, so IDs earlier in the list have already been notified and later ones have
            // not. DateTime.Now is read again for each call, so the timestamps can differ
            // slightly.
            string strInf = "0";
            try
            {
                string strSubject = "结算申请单申报";
                string strBody = "";
                // Uses whatever the contract number and settlement number boxes show at this
                // moment. For example, contract C01 and settlement S05 give
                // "该合同单号:[C01]已结算申报，结算单号:[S05],请查收。".
                strBody = "该合同单号:[" + txtleapply_conno.Text + "]已结算申报，结算单号:[" + txtleapply_no.Text + "],请查收。";

                strInf = SendMailBoxEx(UserLogin, "D18000200", strBody, DateTime.Now,CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000200", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                strInf = SendMailBoxEx(UserLogin, "D18000300", strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000300", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                strInf = SendMailBoxEx(UserLogin, "D18000400", strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000400", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                strInf = SendMailBoxEx(UserLogin, "D18000500", strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000500", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                strInf = SendMailBoxEx(UserLogin, "D18000600", strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000600", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                strInf = SendMailBoxEx(UserLogin, "D18000700", strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000700", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                strInf = SendMailBoxEx(UserLogin, "D18000900", strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;
                strInf = SendInfRoecordEx(UserLogin, "D18000900", strSubject, strBody, DateTime.Now, CmdData);
                if (strInf != "0") return strInf;

                return strInf;
            }
            catch (Exception sp)
            {
                strInf = sp.Message;
                return strInf;
            }
        }

        #endregion

        #region "浏览资料"
        public override string BrowserClicking()
        {
            string strInf = "0"; //默认成功
            string strLastWhere = "";

            try
            {
                // Shown puts listWhere into Where when GoList is 1. Here the flag is cleared and
                // the dialog skipped with "0", so only that first browse bypasses the dialog and
                // any later browse shows it.
                if (this.GoList == 1)
                {
                    this.GoList = 0;
                    return strInf;
                }
                tsForm.clsFormTs frmShow;
                frmShow = new frmBrow();
                // The default browse filter keeps only rows with leapply_state=0. Spfactory, when
                // not blank, goes between the IN parentheses as is, so it must already be a valid
                // SQL value list.
                strLastWhere = " Where leapply_state=0 ";
                if (Spfactory.Trim().Length > 0) strLastWhere = strLastWhere + " and leapply_facturer in (" + Spfactory.Trim() + ")";
                frmShow.Where = strLastWhere;
                frmShow.Icon = this.Icon;
                frmShow.ShowDialog();

                // The dialog hands back its filter through Where. "1" is passed on unchanged, any
                // other non-blank text gets a leading " Where ", and blank text clears Where. For
                // example, "leapply_no='A1'" becomes " Where leapply_no='A1'".
                strLastWhere = frmShow.Where;
                if (strLastWhere.Trim() == "1")
                {
                    Where = "1";
                }
                else
                {
                    if (strLastWhere.Trim().Length > 0)
                    {
                        strLastWhere = " Where " + strLastWhere;
                        Where = strLastWhere;
                    }
                    else Where = "";
                }

                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }
        #endregion
        #region    "窗体Load"
        /// <summary>
        /// 窗体Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmD18000100_Load(object sender, EventArgs e)
        {
            string strInf = "0"; //默认成功

            try
            {
                //窗体Title和单据状态lable赋初值
                lblTitle.Text = Text;
                // Gives the base class the state-value label as LabelState; that label sits beside
                // lblState, and SetLabelTitleLeft centres the pair.
                LabelState = lblStateValue;

                //1.赋初值给Where,该变量是在主窗体中被定义，有向数据库请求数据时将被使用到
                Where = " Where 1<>1 ";
                //2.赋初值给Sql，数据库操作语句
                Sql = "Select " + "leapply_idno,leapply_no " + "From [leapply] ";
                //3.根据数据库操作语句和条件获取相应数据，等数据准备好后绑定主窗体中的数据源：DataBindControl
                strInf = SetDataTable();
                // Each setup step returns "0" on success. The first failure shows its message and
                // ends Load, so later steps such as SetSaveClsIni and LockControlValue never run
                // for that form instance.
                if (strInf != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //工具栏状态
                FromRefreshToolEnabledState(tlsTs, "");
                // The five code-table combos are filled here, before SetSaveClsIni registers those
                // same combos with mSaveData.
                strInf = SetCoboBoxIni();
                if (strInf != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Runs after the combos and before the save setup; SetSelectText performs no work
                // and always returns "0".
                strInf = SetSelectText();
                if (strInf != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strInf = SetSaveClsIni();
                if (strInf != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Uses TextBoxNo, which SetSaveClsIni has just set to txtleapply_no, so this call
                // has to come after SetSaveClsIni.
                strInf = mSaveData.LockControlValue(true, TextBoxNo, FrmID);
                if (strInf != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception spException)
            {
                tsPublicFun.clsPublicFun.MessageBoxShow(spException.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region    "初始化SaveData"
        private string SetSaveClsIni()
        {
            string strInf = "0"; // 默认单据状态,资料新增成功

            try
            {
                // Builds the full field map for the [leapply] table, then rebinds it and exposes
                // it to the base class.
                string UserNo = UserLogin;
                //设置"数据保存处理类"各属性的值
                mSaveData.Table = "[leapply]"; // 表名字
                // Each AddFields call ties one [leapply] column to its control and caption label.
                // Free-text fields compare with "like" and the rest with "=". Selector fields also
                // name a lookup table with its key and name columns, such as employe, employe_no
                // and employe_name. Money fields pass this.AmountPoint. The running number climbs
                // from 0 to 54 in call order, except leapply_idno, which passes 100.
                mSaveData.AddFields("leapply_idno", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_idno, "like", "", "", "", null, 1, 0, "", lblleapply_idno, "idno", 100, 0, 0);
                mSaveData.AddFields("leapply_no", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_no, "like", "", "", "", null, 1, 0, "", lblleapply_no, "单号", 0, 0, 0);
                mSaveData.AddFields("leapply_conno", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_conno, "like", "", "", "", null, 1, 0, "", lblleapply_conno, "合同单号", 1, 0, 0);
                mSaveData.AddFields("leapply_applier", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_applier, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_applier, "申请人", 2, 0, 1);
                mSaveData.AddFields("leapply_iphone", tsSaveData.clsSaveData.tsFieldType.tsString, ntxleapply_iphone, "like", "", "", "", null, 0, 0, "", lblleapply_iphone, "联系电话", 3, 0, 0);
                mSaveData.AddFields("leapply_applidate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_applidate, "=", "", "", "", null, 0, 0, "", lblleapply_applidate, "申请日期", 4, 0, 0);
                mSaveData.AddFields("leapply_reason", tsSaveData.clsSaveData.tsFieldType.tsNum, cboleapply_reason, "=", "", "", "", null, 0, 1, 0, lblleapply_reason, "申请事由", 5, 0, 1);
                mSaveData.AddFields("leapply_ctno", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_ctno, "=", "customer", "customer_no", "customer_name", null, 0, 0, "", lblleapply_ctno, "客户名称", 6, 0, 1);
                mSaveData.AddFields("leapply_phones", tsSaveData.clsSaveData.tsFieldType.tsString, ntxleapply_phones, "like", "", "", "", null, 0, 0, "", lblleapply_phones, "联系电话", 7, 0, 0);
                mSaveData.AddFields("leapply_sales", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_sales, "=", "busine", "busine_no", "busine_name", null, 0, 0, "", lblleapply_sales, "营业部", 8, 0, 1);
                mSaveData.AddFields("leapply_facturer", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_facturer, "=", "factory", "factory_no", "factory_name", null, 0, 0, "", lblleapply_facturer, "生产厂家", 9, 0, 1);
                mSaveData.AddFields("leapply_model", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_model, "=", "emginetype", "emginetype_no", "emginetype_name", null, 0, 0, "", lblleapply_model, "机种", 10, 0, 1);
                mSaveData.AddFields("leapply_type", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_type, "=", "type", "type_no", "type_name", null, 0, 0, "", lblleapply_type, "机型", 11, 0, 1);
                // Unlike the other selector boxes, the machine field has no lookup table, and
                // GetContractvalue writes the same machine number into both its Text and Value.
                mSaveData.AddFields("leapply_machine", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_machine, "=", "", "", "", null, 0, 0, "", lblleapply_machine, "机号", 12, 0, 0);
                mSaveData.AddFields("leapply_buydate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_buydate, "=", "", "", "", null, 0, 0, "", lblleapply_buydate, "购机日期", 13, 0, 0);
                mSaveData.AddFields("leapply_price", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_price, "=", "", "", "", null, 0, 0, 0, lblleapply_price, "销售价格", 14, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_saleway", tsSaveData.clsSaveData.tsFieldType.tsNum, cboleapply_saleway, "=", "", "", "", null, 0, 0, -1, lblleapply_saleway, "销售方式", 15, 0, 1);
                mSaveData.AddFields("leapply_term", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_term, "=", "", "", "", null, 0, 0, 0, lblleapply_term, "期限", 16, 0, 1);
                mSaveData.AddFields("leapply_margin", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_margin, "=", "", "", "", null, 0, 1, 0, lblleapply_margin, "保证金", 17, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_leftrisk", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_leftrisk, "=", "", "", "", null, 0, 1, 0, lblleapply_leftrisk, "余机车险", 18, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_elrefund", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_elrefund, "=", "", "", "", null, 0, 1, 0, lblleapply_elrefund, "其他应退款", 19, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_tolrefund", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_tolrefund, "=", "", "", "", null, 0, 0, 0, lblleapply_tolrefund, "应退款合计", 20, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owehead", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owehead, "=", "", "", "", null, 0, 1, 0, lblleapply_owehead, "欠首付款", 21, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owebank", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owebank, "=", "", "", "", null, 0, 1, 0, lblleapply_owebank, "欠银行款", 22, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owecompany", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owecompany, "=", "", "", "", null, 0, 1, 0, lblleapply_owecompany, "欠融资公司款", 23, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owedamage", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owedamage, "=", "", "", "", null, 0, 1, 0, lblleapply_owedamage, "欠融资公司违约金", 24, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owemonthagent", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owemonthagent, "=", "", "", "", null, 0, 1, 0, lblleapply_owemonthagent, "欠代垫月供款", 25, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_oweacces", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_oweacces, "=", "", "", "", null, 0, 1, 0, lblleapply_oweacces, "欠配件款", 26, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owecpcost", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owecpcost, "=", "", "", "", null, 0, 1, 0, lblleapply_owecpcost, "资金占用费", 27, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_othercost", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_othercost, "=", "", "", "", null, 0, 1, 0, lblleapply_othercost, "欠其他费用", 28, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_owetotal", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_owetotal, "=", "", "", "", null, 0, 0, 0, lblleapply_owetotal, "客户欠款合计", 29, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_ret", tsSaveData.clsSaveData.tsFieldType.tsNum, cboleapply_ret, "=", "", "", "", null, 0, 0, 0, lblleapply_ret, "欠退", 30, 0, 1);
                mSaveData.AddFields("leapply_totmoney", tsSaveData.clsSaveData.tsFieldType.tsNum, ntxleapply_totmoney, "=", "", "", "", null, 0, 0, 0, lblleapply_totmoney, "实际欠退总金额", 31, this.AmountPoint, 1);
                mSaveData.AddFields("leapply_leveleval", tsSaveData.clsSaveData.tsFieldType.tsNum, cboleapply_leveleval, "=", "", "", "", null, 0, 1, 0, lblleapply_leveleval, "等级评定", 32, 0, 1);
                mSaveData.AddFields("leapply_levelderi", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_levelderi, "like", "", "", "", null, 0, 1, "", lblleapply_levelderi, "等级评定概述", 33, 0, 0);
                mSaveData.AddFields("leapply_setmenber", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_setmenber, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_setmenber, "结算经办员", 34, 0, 1);
                mSaveData.AddFields("leapply_auditdate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_auditdate, "=", "", "", "", null, 0, 0, "", lblleapply_auditdate, "审核日期", 35, 0, 0);
                mSaveData.AddFields("leapply_auditopion", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_auditopion, "like", "", "", "", null, 0, 1, "", lblleapply_auditopion, "审核意见", 36, 0, 0);
                mSaveData.AddFields("leapply_partper", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_partper, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_partper, "配件部", 37, 0, 1);
                mSaveData.AddFields("leapply_partdate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_partdate, "=", "", "", "", null, 0, 0, "", lblleapply_partdate, "审核日期", 38, 0, 0);
                mSaveData.AddFields("leapply_parttext", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_parttext, "like", "", "", "", null, 0, 1, "", lblleapply_parttext, "审核意见", 39, 0, 0);
                mSaveData.AddFields("leapply_busdepart", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_busdepart, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_busdepart, "业务部", 40, 0, 1);
                mSaveData.AddFields("leapply_busauditdate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_busauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_busauditdate, "审核日期", 41, 0, 0);
                mSaveData.AddFields("leapply_busauditop", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_busauditop, "like", "", "", "", null, 0, 1, "", lblleapply_busauditop, "审核意见", 42, 0, 0);
                mSaveData.AddFields("leapply_accout", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_accout, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_accout, "财务中心会计", 43, 0, 1);
                mSaveData.AddFields("leapply_accauditdate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_accauditdate, "=", "", "", "", null, 0, 0, "", lblleapply_accauditdate, "审核日期", 44, 0, 0);
                mSaveData.AddFields("leapply_auutopin", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_auutopin, "like", "", "", "", null, 0, 1, "", lblleapply_auutopin, "审核意见", 45, 0, 0);
                mSaveData.AddFields("leapply_accdit", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_accdit, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_accdit, "财务中心总监", 46, 0, 1);
                mSaveData.AddFields("leapply_ditaudate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_ditaudate, "=", "", "", "", null, 0, 0, "", lblleapply_ditaudate, "审核日期", 47, 0, 0);
                mSaveData.AddFields("leapply_ditopion", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_ditopion, "like", "", "", "", null, 0, 1, "", lblleapply_ditopion, "审核意见", 48, 0, 0);
                mSaveData.AddFields("leapply_itemger", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_itemger, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_itemger, "品牌经理", 49, 0, 1);
                mSaveData.AddFields("leapply_itemdate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_itemdate, "=", "", "", "", null, 0, 0, "", lblleapply_itemdate, "审核日期", 50, 0, 0);
                mSaveData.AddFields("leapply_manager", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_manager, "=", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_manager, "企业总经理", 51, 0, 1);
                mSaveData.AddFields("leapply_manaaudate", tsSaveData.clsSaveData.tsFieldType.tsString, dteleapply_manaaudate, "=", "", "", "", null, 0, 0, "", lblleapply_manaaudate, "审核日期", 52, 0, 0);
                // The state combo is registered as a numeric field, and InvalidClick,
                // ApprovalClick and SetButEnable all work on its SelectedIndex.
                mSaveData.AddFields("leapply_state", tsSaveData.clsSaveData.tsFieldType.tsNum, cboleapply_state, "=", "", "", "", null, 0, 0, 0, lblleapply_state, "当前状态", 53, 0, 1);
                mSaveData.AddFields("leapply_note", tsSaveData.clsSaveData.tsFieldType.tsString, txtleapply_note, "like", "", "", "", null, 0, 1, "", lblleapply_note, "备注", 54, 0, 0);
                
                // Runs only after every field is registered. A failure returns before SaveDataCls
                // is assigned, so the base never receives an instance whose rebind failed.
                strInf = mSaveData.RebindControl();
                if (strInf != "0")
                {
                    return strInf;
                }

                //赋值给DataSave
                SaveDataCls = mSaveData;
                // txtleapply_idno is hidden in the designer but still serves as the ID box and
                // stays registered as the leapply_idno field.
                TextBoxId = txtleapply_idno;
                TextBoxNo = txtleapply_no;
                DateTimeTs = null;

                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }

        #endregion
        
        #region  "combobox enumerates ini(枚举类型处理)"
        private string SetCoboBoxIni()
        {
            string strSql = "";
            string strInf = "";        

            try
            {
                // Each combo gets code_value1 rows of one code_id from the code table, ordered by
                // code_seq, and its text is then cleared. Code that switches on SelectedIndex
                // depends on this order: SetFieldEnable and GetContractvalue use the 'saletype'
                // positions.
                strSql = "Select code_value1 from code where code_id='leapply_reason' order by code_seq asc";
                
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox clsMuCobRes = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                clsMuCobRes.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_reason, "");
                cboleapply_reason.Text = "";
                strSql = "Select code_value1 from code where code_id='saletype' order by code_seq asc";
                
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox clsMuCobSty = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                clsMuCobSty.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_saleway, "");
                cboleapply_saleway.Text = "";
                strSql = "Select code_value1 from code where code_id='leapply_ret' order by code_seq asc";
                
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox clsMuCobRet = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                clsMuCobRet.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_ret, "");
                cboleapply_ret.Text = "";
                strSql = "Select code_value1 from code where code_id='leapply_leveleval' order by code_seq asc";
                
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox clsMuCobLev = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                clsMuCobLev.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_leveleval, "");
                cboleapply_leveleval.Text = "";
                // The state positions used by InvalidClick (3), ApprovalClick (1) and SetButEnable
                // (1 to 3) are the positions of the 'leapply_state' rows in code_seq order.
                strSql = "Select code_value1 from code where code_id='leapply_state' order by code_seq asc";
                
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox clsMuCobSta = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                clsMuCobSta.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_state, "");
                cboleapply_state.Text = "";

                // Returns "0" directly once all five combos are filled; the local strInf is never
                // used.
                return "0";
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally 
            {
            }
        }
        #endregion
        #region  "选择框初始化"
        private string SetSelectText()
        {
            string strInf = "0"; //默认成功


            try
            {


                // No selector box gets a lookup setup here, so they keep the designer values,
                // where Where, Orderby and DtblData are null.
                return strInf;
            }
            catch (Exception sp)
            {
                return sp.Message;
            }
            finally
            {
            }
        }
        #endregion

        #region "窗口*Closing,关闭前"
        private void frmD18000100_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the three editing states ask for confirmation. In any other state, closing goes
            // ahead with no prompt.
            if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed
                || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
            {
                DialogResult drt;
                // Button2 is the default button, so pressing Enter at this prompt answers No and
                // keeps the form open.
                drt = tsPublicFun.clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (drt == DialogResult.Yes)
                {
                    e.Cancel = false;
                    // Yes leaves e.Cancel false and disposes the form at once, so the unsaved
                    // edits are dropped.
                    this.Dispose();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion 

        #region "窗口事件处理"
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the E1 to E7 buttons have no Tag, so clicking them does nothing.
            // Tagged items go to the base by their letter, for example "d" for browse and "o" for
            // declare, and the field and button states are then refreshed for whatever tool state
            // results.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
                SetFieldEnable();
                SetButEnable();
            }
        }


        private void frmD18000100_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so keys reach this handler before the focused
            // control. FormKey maps them to toolbar actions, and the same refresh follows.
            FormKey(e, tlsTs);
            SetFieldEnable();
            SetButEnable();
        }

        #endregion

        #region "Form主窗口相关事件处理"

        private void SetLabelTitleLeft()
        {
            // Centres the title and the state caption with its value across the form width. With
            // the designer sizes and Width 978, the title goes to (978-58)/2=460, lblState to
            // (978-80-40)/2=429, and the value to 429+80+1=510.
            lblTitle.Left = (Width - lblTitle.Width) / 2;
            lblState.Left = (Width - lblState.Width - lblStateValue.Width) / 2;
            lblStateValue.Left = lblState.Left + lblState.Width + 1;
        }
        private void frmD18000100_Activated(object sender, EventArgs e)
        {
            // Re-centres on activation as well as on resize, because the title text set in Load
            // can change lblTitle's auto-sized width.
            SetLabelTitleLeft();
        }

        private void frmD18000100_Resize(object sender, EventArgs e)
        {
            SetLabelTitleLeft();
        }

        private void frmD18000100_Shown(object sender, EventArgs e)
        {

            // When GoList is 1, the incoming listWhere is narrowed to exclude leapply_state 3 and
            // used as Where. Tag "d" is the browse button's tag, so both branches start with a
            // browse.
            if (GoList == 1)
            {
                Where = listWhere + " and leapply_state<>3 ";
                tlsTsItemClicked(tlsTs, "d");
            }
            else
            {
                tlsTsItemClicked(tlsTs, "d");
            }

            // When no list filter was supplied, one is built from the contract number of the
            // record just loaded. InvalidClicked, ApprovalClicked and butRe later depend on it; if
            // that box is empty, the filter matches an empty contract number.
            if (listWhere == null)
            {
                listWhere = " Where leapply_conno='" + tsPublicFun.clsPublicFun.ReplaceStr(txtleapply_conno.Text) + "'";
            }

            // Runs after the browse, so the buttons reflect the loaded record's state index.
            SetButEnable();
        }
        #endregion

        #region "按钮状态"
        private void SetButEnable()
        {
            try
            {
                // For state indexes 1, 2 and 3, the modify, invalidate and declare buttons are
                // turned off. This method only ever sets them to false; for other indexes it
                // leaves them as they are.
                if (cboleapply_state.SelectedIndex == 1 || cboleapply_state.SelectedIndex == 2 || cboleapply_state.SelectedIndex == 3)
                {
                    tlsTsChanged.Enabled = false;
                    tlsTsInvalid.Enabled = false;
                    tlsTsApproval.Enabled = false;
                }
                // Recalculating from the contract is allowed only while a record is being added,
                // changed or copied, the same states in which the total handlers work.
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    butRe.Enabled = true;
                }
                else
                {
                    butRe.Enabled = false;
                }
            }
            catch 
            { 
            }
        }
        #endregion
        #region  "累加数据-欠款"
        private void Getowetotal()
        {
            try
            {
                double dblvalue;


                // Runs only in the three editing states, so values loaded during browse do not
                // trigger recalculation. Blank boxes count as 0. Any exception, such as a failed
                // conversion, is caught and ignored, leaving the earlier totals in place.
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    dblvalue = 0;
                    if (ntxleapply_owehead.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_owehead.Value);
                    }
                    if (ntxleapply_owebank.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_owebank.Value);
                    }
                    if (ntxleapply_owecompany.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_owecompany.Value);
                    }
                    if (ntxleapply_owedamage.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_owedamage.Value);
                    }
                    if (ntxleapply_owemonthagent.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_owemonthagent.Value);
                    }
                    if (ntxleapply_oweacces.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_oweacces.Value);
                    }
                    if (ntxleapply_owecpcost.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_owecpcost.Value);
                    }
                    if (ntxleapply_othercost.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_othercost.Value);
                    }
                    // Sums the eight owed amounts. For example, 1000 down payment and 500 bank
                    // debt with the rest blank give an owed total of 1500.
                    ntxleapply_owetotal.Text = Convert.ToString(dblvalue);

                    dblvalue = 0;
                    // Net balance = refund total minus owed total. Continuing the example: a
                    // refund total of 2000 gives 500, so ret gets index 0; a refund total of 1000
                    // gives -500, so ret gets index 1. Exactly 0 also gives index 1.
                    if (ntxleapply_tolrefund.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_tolrefund.Value);
                    }
                    if (ntxleapply_owetotal.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue - Convert.ToDouble(ntxleapply_owetotal.Value);
                    }
                    if (dblvalue > 0)
                    {
                        cboleapply_ret.SelectedIndex = 0;
                    }
                    else
                    {
                        cboleapply_ret.SelectedIndex = 1;
                    }
                    ntxleapply_totmoney.Text = Convert.ToString(dblvalue);

                }

            }
            catch
            {
            }
        }
        #endregion

        #region  "累加数据-应退款"
        private void Gettolrefund()
        {
            try
            {
                double dblvalue;
                // Uses the same state gate and blank-as-zero rule as Getowetotal, but sums the
                // three refund items and then recomputes the same net balance and ret index.
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    dblvalue = 0;
                    if (ntxleapply_margin.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_margin.Value);
                    }
                    if (ntxleapply_leftrisk.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_leftrisk.Value);
                    }
                    if (ntxleapply_elrefund.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_elrefund.Value);
                    }
                    // The refund-total box has no TextChanged handler, so writing it here does not
                    // call back into this method. The net balance below is then recalculated
                    // against the owed total as it stands now.
                    ntxleapply_tolrefund.Text = Convert.ToString(dblvalue);

                    dblvalue = 0;
                    if (ntxleapply_tolrefund.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue + Convert.ToDouble(ntxleapply_tolrefund.Value);
                    }
                    if (ntxleapply_owetotal.Text.Trim().Length > 0)
                    {
                        dblvalue = dblvalue - Convert.ToDouble(ntxleapply_owetotal.Value);
                    }
                    if (dblvalue > 0)
                    {
                        cboleapply_ret.SelectedIndex = 0;
                    }
                    else
                    {
                        cboleapply_ret.SelectedIndex = 1;
                    }
                    ntxleapply_totmoney.Text = Convert.ToString(dblvalue);
                }

            }
            catch
            {
            }
        }
        #endregion

        #region "合同取值"
        private string GetContractvalue(string pstrWhere)
        {
            try
            {
                string strInf = "0";

                // Rewrites the filter the same way as InvalidClicked, lower-casing it and renaming
                // leapply_conno to contract_no. The rewritten strLastWhere is also reused below
                // for the capital-cost lookup.
                string strLastWhere = pstrWhere;
                strLastWhere = strLastWhere.ToLower().Replace("leapply_conno", "contract_no");
                DataTable dtbl = new DataTable();

                strInf = tsLeapply.clsLeapply.GetContractSql(strLastWhere, ref dtbl);
                if (strInf != "0") return strInf;

                // Reads only the first row. If the query returns no rows, Rows[0] throws, and the
                // catch returns that message for butRe_Click to show. Selector fields receive a
                // display name from the "...1" column in Text and a code in Value.
                txtleapply_conno.Text = dtbl.Rows[0]["leapply_conno"].ToString();
                stxleapply_ctno.Text = dtbl.Rows[0]["leapply_ctno1"].ToString();
                stxleapply_ctno.Value = dtbl.Rows[0]["leapply_ctno"].ToString();
                ntxleapply_phones.Text = dtbl.Rows[0]["leapply_phones"].ToString();
                stxleapply_sales.Text = dtbl.Rows[0]["leapply_sales1"].ToString();
                stxleapply_sales.Value = dtbl.Rows[0]["leapply_sales"].ToString();
                stxleapply_facturer.Text = dtbl.Rows[0]["leapply_facturer1"].ToString();
                stxleapply_facturer.Value = dtbl.Rows[0]["leapply_facturer"].ToString();
                stxleapply_model.Text = dtbl.Rows[0]["leapply_model1"].ToString();
                stxleapply_model.Value = dtbl.Rows[0]["leapply_model"].ToString();
                stxleapply_type.Text = dtbl.Rows[0]["leapply_type1"].ToString();
                stxleapply_type.Value = dtbl.Rows[0]["leapply_type"].ToString();
                stxleapply_machine.Text = dtbl.Rows[0]["leapply_machine"].ToString();
                stxleapply_machine.Value = dtbl.Rows[0]["leapply_machine"].ToString();
                // The date is ticked first and then parsed from the row's text. An empty value
                // fails Convert.ToDateTime, and the catch ends the whole fill at this point.
                dteleapply_buydate.Checked = true;
                dteleapply_buydate.Value = Convert.ToDateTime(dtbl.Rows[0]["leapply_buydate"].ToString());
                // The stored sale-way number is used directly as the combo position, so it has to
                // match the order of the 'saletype' rows.
                cboleapply_saleway.SelectedIndex = Convert.ToInt32(dtbl.Rows[0]["leapply_saleway"].ToString());
                ntxleapply_price.Text = dtbl.Rows[0]["leapply_price"].ToString();
                ntxleapply_term.Text = dtbl.Rows[0]["leapply_term"].ToString();
                ntxleapply_margin.Text = dtbl.Rows[0]["leapply_margin"].ToString();
                ntxleapply_leftrisk.Text = dtbl.Rows[0]["leapply_leftrisk"].ToString();
                // Refund items are complete here, so the refund total is computed now. Its net
                // balance uses the owed total still on the form and is recomputed by Getowetotal
                // at the end.
                Gettolrefund();

                ntxleapply_owehead.Text = dtbl.Rows[0]["leapply_owehead"].ToString();
                // Positions 0 and 1 copy no debt. Position 2 puts the row's leapply_owebank value
                // into the finance-company box, and position 3 puts it into the bank box. These
                // are the same boxes that SetFieldEnable leaves editable for each position.
                switch (cboleapply_saleway.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        ntxleapply_owecompany.Text = dtbl.Rows[0]["leapply_owebank"].ToString();
                        break;
                    case 3:
                        ntxleapply_owebank.Text = dtbl.Rows[0]["leapply_owebank"].ToString();
                        break;
                }

                // The owed parts amount is looked up by machine number, using the Value just set,
                // not by contract.
                string strwhere = "where tserclose_machine='" + tsPublicFun.clsPublicFun.ReplaceStr(stxleapply_machine.Value) + "' ";
                Double dbloweacces = tsLeapply.clsLeapply.GetOweacces(strwhere);
                ntxleapply_oweacces.Text = dbloweacces.ToString();
                ntxleapply_owemonthagent.Text = dtbl.Rows[0]["leapply_owemonthagent"].ToString();
                Double dblowecpcost = tsLeapply.clsLeapply.GetOwecpcost(strLastWhere);
                ntxleapply_owecpcost.Text = dblowecpcost.ToString();
                ntxleapply_othercost.Text = dtbl.Rows[0]["leapply_othercost"].ToString();
                // Each owed box set above has already fired Getowetotal through TextChanged. This
                // last call makes sure the final owed total and net balance reflect every field.
                Getowetotal();

                // Runs again here because the sale way has just changed, so the editable debt
                // boxes must follow the new position.
                SetFieldEnable();

                return strInf;

            }
            catch (Exception spm)
            {
                return spm.Message;
            }
        }


        #endregion
        #region "文本框是否可编辑"
        private void SetFieldEnable()
        {
            try
            {
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    // Positions 0 and 1 lock all three financing boxes. Position 2 opens the
                    // finance-company and penalty boxes, and position 3 opens only the bank box.
                    // Locked boxes turn Gainsboro and open ones White. Outside the editing states,
                    // and for any other position, nothing changes.
                    switch (cboleapply_saleway.SelectedIndex)
                    {
                        case 0:
                            ntxleapply_owecompany.ReadOnly = true;
                            ntxleapply_owecompany.BackColor = Color.Gainsboro;
                            ntxleapply_owedamage.ReadOnly = true;
                            ntxleapply_owedamage.BackColor = Color.Gainsboro;
                            ntxleapply_owebank.ReadOnly = true;
                            ntxleapply_owebank.BackColor = Color.Gainsboro;
                            break;

                        case 1:
                            ntxleapply_owecompany.ReadOnly = true;
                            ntxleapply_owecompany.BackColor = Color.Gainsboro;
                            ntxleapply_owedamage.ReadOnly = true;
                            ntxleapply_owedamage.BackColor = Color.Gainsboro;
                            ntxleapply_owebank.ReadOnly = true;
                            ntxleapply_owebank.BackColor = Color.Gainsboro;
                            break;
                        case 2:
                            ntxleapply_owecompany.ReadOnly = false;
                            ntxleapply_owecompany.BackColor = Color.White;
                            ntxleapply_owedamage.ReadOnly = false;
                            ntxleapply_owedamage.BackColor = Color.White;
                            ntxleapply_owebank.ReadOnly = true;
                            ntxleapply_owebank.BackColor = Color.Gainsboro;
                            break;
                        case 3:
                            ntxleapply_owecompany.ReadOnly = true;
                            ntxleapply_owecompany.BackColor = Color.Gainsboro;
                            ntxleapply_owedamage.ReadOnly = true;
                            ntxleapply_owedamage.BackColor = Color.Gainsboro;
                            ntxleapply_owebank.ReadOnly = false;
                            ntxleapply_owebank.BackColor = Color.White;
                            break;
                    }
                }
            }
            catch 
            {
            }
        }
        #endregion
        #region  "选择合同"
        /// <summary>
        /// 处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butRe_Click(object sender, EventArgs e)
        {
            string strInf = "0";

            try
            {
                DialogResult drt;
                drt = tsPublicFun.clsPublicFun.MessageBoxShow("是否确定结算？",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // Only Yes fills the form from the contract matching listWhere; a failure message
                // is shown, and nothing already written to the form is rolled back.
                if (drt == DialogResult.Yes)
                {
                    strInf = GetContractvalue(listWhere);
                    if (strInf != "0")
                    {
                        tsPublicFun.clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception sp)
            {
                strInf = sp.Message;
            }
            finally
            {
            }
        }
        #endregion
        #region "输入"
        private void txtleapply_levelderi_Click(object sender, EventArgs e)
        {
            string strInf = "0";

            try
            {
                tsEditFormUI.frmEditForm frmEditForm;
                // The rating summary editor opens only in an editing state and only once a
                // contract number is present. The text is written back, and the editor disposed,
                // only when the user saves.
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    if (txtleapply_conno.Text.Trim().Length > 0)
                    {
                        frmEditForm = new tsEditFormUI.frmEditForm();
                        frmEditForm.Icon = this.Icon;
                        frmEditForm.EditText = txtleapply_levelderi.Text;
                        frmEditForm.ShowDialog();
                        if (frmEditForm.ExitSavebln == true)
                        {
                            txtleapply_levelderi.Text = frmEditForm.EditText;
                            frmEditForm.Dispose();
                        }
                    }
                }
            }
            catch (Exception sp)
            {
                strInf = sp.Message;
            }
            finally
            {
            }

        }

        private void txtleapply_note_Click(object sender, EventArgs e)
        {
            try
            {

                tsEditFormUI.frmEditForm frmEditForm;
                frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                // The note editor opens in every state but allows editing only in Add, Changed or
                // Copy. In other states the user can read the note, and the text is written back
                // only if the editor reports a save.
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    frmEditForm.Editbln = true;
                }
                else
                {
                    frmEditForm.Editbln = false;
                }

                frmEditForm.EditText = txtleapply_note.Text;
                frmEditForm.ShowDialog();
                if (frmEditForm.ExitSavebln == true)
                {
                    txtleapply_note.Text = frmEditForm.EditText;
                    frmEditForm.Dispose();
                }
            }
            catch
            {
            }
        }

        private void txtleapply_auditopion_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm;
                frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                // Audit opinions are shown read-only. The editor's text is never copied back, so
                // they cannot be changed from this form. The same pattern repeats for the four
                // handlers that follow.
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_auditopion.Text;
                frmEditForm.ShowDialog();

                frmEditForm.Close();
            }
            catch
            {
            }
        }

        private void txtleapply_busauditop_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm;
                frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_busauditop.Text;
                frmEditForm.ShowDialog();

                frmEditForm.Close();
            }
            catch
            {
            }
        }

        private void txtleapply_parttext_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm;
                frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_parttext.Text;
                frmEditForm.ShowDialog();

                frmEditForm.Close();
            }
            catch
            {
            }
        }

        private void txtleapply_auutopin_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm;
                frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_auutopin.Text;
                frmEditForm.ShowDialog();

                frmEditForm.Close();
            }
            catch
            {
            }
        }

        private void txtleapply_ditopion_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm frmEditForm;
                frmEditForm = new tsEditFormUI.frmEditForm();
                frmEditForm.Icon = this.Icon;
                frmEditForm.Editbln = false;
                frmEditForm.EditText = txtleapply_ditopion.Text;
                frmEditForm.ShowDialog();

                frmEditForm.Close();
            }
            catch
            {
            }
        }

        #endregion

        #region "计算欠款总和"
        private void ntxleapply_othercost_TextChanged(object sender, EventArgs e)
        {
            // Every owed-amount box calls Getowetotal on each change. The owed-total box has no
            // handler, so these updates do not cascade.
            Getowetotal();
        }
        #endregion

        #region "计算应退款和欠款总和"
        private void ntxleapply_margin_TextChanged(object sender, EventArgs e)
        {
            // Each refund item calls Gettolrefund, which also refreshes the net balance and ret;
            // its state gate stops recalculation while records are being browsed.
            Gettolrefund();
        }

        private void ntxleapply_leftrisk_TextChanged(object sender, EventArgs e)
        {
            Gettolrefund();
        }

        private void ntxleapply_elrefund_TextChanged(object sender, EventArgs e)
        {
            Gettolrefund();
        }

        private void ntxleapply_owehead_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        private void ntxleapply_owebank_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        private void ntxleapply_owecompany_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        private void ntxleapply_owedamage_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        private void ntxleapply_owemonthagent_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        private void ntxleapply_oweacces_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        private void ntxleapply_owecpcost_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }
        #endregion



    }
}
