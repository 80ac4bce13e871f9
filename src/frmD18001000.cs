/*
 * Backs a settlement application form whose fields map onto the leapply table, on top of the
 * clsFormSingleTs base form, which drives the toolbar life cycle. Each method reports "0" on
 * success and an error text otherwise, and most catch blocks turn exceptions into that text. The
 * form fills itself from the matching contract: it copies contract data into the fields, then
 * Gettolrefund and Getowetotal recompute refund, debt and net totals while a record is being
 * added, changed or copied. The void and declare actions first set the state combo and then write
 * back to related data through clsLeapply. A successful declare is followed by notices to seven
 * recipient codes. Two fields carry state between steps: mblnInvo links InvalidClick to
 * SaveClickedBrow, and the base GoList flag links SaveClickedBrow and the Shown handler to
 * BrowserClicking.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tsForm;
using tsPublicFun;
using tsToolOpt;
using tsSaveData;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using tsFormSingle;
using tsOperationalData;
using tsMultiColumnComboBoxEx;
using tsSelectText;
using tsLeapply;
using tsNumTextBox;

namespace tsLeapplyUI
{
    public partial class frmD18001000 : clsFormSingleTs
    {
        public frmD18001000()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 通考设置
        /// </summary>
        clsSaveData mSaveData = new clsSaveData();

        /// <summary>
        /// 作废按钮
        /// </summary>
        bool mblnInvo = false;

        /// <summary>
        /// Grid click hook; it does nothing here and reports success with "0", so the base form
        /// carries on with its default handling.
        /// </summary>
        public override string GridShowCurrentClicked()
        {
            string strBack = "0";

            try
            {
                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Print hook; it hands the form's FrmID to the base report caller and passes that call's
        /// status string back unchanged.
        /// </summary>
        public override string PrintClick()
        {
            try
            {
                #region "打印，走CrystalReport报表"

                string strBack = "0";

                strBack = CallCrystalReportFrm(FrmID);

                #endregion "打印，走CrystalReport报表"

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 作废界面
        /// </summary>
        /// <returns></returns>
        public override string InvalidClick()
        {
            // Void entry step. It selects state index 3 before the base void runs and keeps the
            // old index so it can roll back. It also raises mblnInvo so that the save-and-browse
            // step that follows skips its reload.
            string strBack = "0";

            int intReturn = 0;

            try
            {
                // The current state index is saved first, so a failed base call can restore
                // exactly what the user saw.
                intReturn = cboleapply_state.SelectedIndex;
                cboleapply_state.SelectedIndex = 3;
                // Read and cleared by SaveClickedBrow; while it is true, that method returns
                // without calling the base or browsing.
                mblnInvo = true;
                strBack = base.InvalidClick();

                // On failure both the flag and the combo go back to their earlier values, which
                // leaves the record looking untouched.
                if (strBack != "0")
                {
                    mblnInvo = false;
                    cboleapply_state.SelectedIndex = intReturn;
                    return strBack;
                }

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        /// <summary>
        /// 作废
        /// </summary>
        /// <returns></returns>
        public override string InvalidClicked()
        {
            // Completes a void by updating data tied to the contract, with 0 as the first argument
            // to clsLeapply.UpdateOtherData.
            string strBack = "0";

            string strWhere = "";

            try
            {
                strWhere = listWhere;
                // Replace is case-sensitive, so the whole clause is lowercased first and then the
                // form's column name is swapped for the contract column. For example, " Where
                // leapply_conno='HT01'" becomes " where contract_no='ht01'".
                strWhere = strWhere.ToLower().Replace("leapply_conno", "contract_no");
                // The where clause is built from listWhere, so this call acts on whatever contract
                // the form was opened for.
                strBack = clsLeapply.UpdateOtherData(0, strWhere, CmdData);

                if (strBack != "0")
                {
                    return strBack;
                }

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 申报界面
        /// </summary>
        /// <returns></returns>
        public override string ApprovalClick()
        {
            // Declare entry step. After a Yes/No confirmation it stamps the applicant, the phone
            // and today's date, and it selects state index 1 before the base declare runs. Every
            // one of those fields is cleared again if the base reports failure.
            string strBack = "0";

            try
            {
                DialogResult pDialResult = clsPublicFun.MessageBoxShow("是否确定申报此笔数据？",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Asterisk);
                if (pDialResult == DialogResult.No)
                {
                    // A "No" answer returns "1", which is not "0", so nothing on the form has been
                    // changed yet.
                    return "1";
                }

                //获取电话
                string strWhere = " where employe_no='" + clsPublicFun.ReplaceStr(UserLogin) +"'";
                // The phone is looked up in the employe table by the logged-in user's number. The
                // number passes through ReplaceStr before it is quoted into the where clause.
                string strEmployephone = "";
                strEmployephone=clsLeapply.GetFieldValue("employe", "employe_phone", strWhere);
                ntxleapply_iphone.Text = strEmployephone;

                // As in InvalidClick, the old state index is kept for rollback.
                int intReturn = cboleapply_state.SelectedIndex;
                cboleapply_state.SelectedIndex = 1;

                // The applicant is always the current user: Value holds the login code and Text
                // holds the display name.
                stxleapply_applier.Value = UserLogin;
                stxleapply_applier.Text = UserName;
                dteleapply_applidate.Value = DateTime.Now;
                // Checked must be true for the date picker to carry a value; the failure path
                // unchecks it to blank the date again.
                dteleapply_applidate.Checked = true;

                // The base declare performs the actual save; the stamped values above take part in
                // it.
                strBack = base.ApprovalClick();

                if (strBack != "0")
                {
                    // Rollback after a failed base call; it restores the state index and blanks
                    // the applicant, phone and date that were stamped above.
                    cboleapply_state.SelectedIndex = intReturn;
                    stxleapply_applier.Text = "";
                    stxleapply_applier.Value = "";
                    ntxleapply_iphone.Text = "";
                    dteleapply_applidate.Checked = false;
                    return strBack;
                }

                // After a successful declare the tool state becomes Approval. That state is not
                // Add, Changed or Copy, so the recalculation and field-enable logic is switched
                // off.
                ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.Approval;

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 申报
        /// </summary>
        /// <returns></returns>
        public override string ApprovalClicked()
        {
            // Completes a declare. It updates the contract-side data with 3 as the first argument,
            // then sends the notices. A failure in either step ends the method with that step's
            // message.
            string strBack = "0";

            string strWhere = "";

            try
            {
                strWhere = listWhere;
                // The same lowercase-and-rename rewrite as in InvalidClicked turns the form's
                // filter into a contract filter.
                strWhere = strWhere.ToLower().Replace("leapply_conno", "contract_no");
                strBack = clsLeapply.UpdateOtherData(3, strWhere, CmdData);

                if (strBack != "0")
                {
                    return strBack;
                }

                #region  "发送消息"

                // Runs only after the data update has succeeded.
                strBack = SendInfo();

                if (strBack != "0")
                {
                    return strBack;
                }

                #endregion  "发送消息"

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <returns></returns>
        private string SendInfo()
        {
            // Sends one notice pair to each of seven recipient codes in a fixed order. Each pair
            // is a mailbox entry from SendMailBoxEx followed by an information record from
            // SendInfRoecordEx.
            string strBack = "0";
            try
            {
                //通知相关的工作人员,包括（财务中心会计、财务中心总监、品牌经理、企业总经理、业务部、配件部、结算经办员）
                string InfoContents = "结算申请单申报";
                string InfoIssues ="";
                // The message embeds the contract number and the settlement number as they stand
                // in the text boxes at call time. For example, contract "HT01" with settlement
                // "JS01" reads "该合同单号:[HT01]已结算申报，结算单号:[JS01],请查收。".
                InfoIssues="该合同单号:[" + txtleapply_conno.Text+ "]已结算申报，结算单号:[" +txtleapply_no.Text+"],请查收。";

                //--------------------------------start-------发送消息-------------------------------
                #region "财务中心会计"

                strBack = SendMailBoxEx(UserLogin, "D18000200", InfoIssues, DateTime.Now, CmdData);

                // Every send is checked at once, and the method returns on the first failure.
                // Recipients earlier in the order have then already been sent their notices, and
                // no later ones are sent.
                if (strBack != "0") return strBack;


                // Every record shares InfoContents as its subject and InfoIssues as its body.
                strBack = SendInfRoecordEx(UserLogin, "D18000200", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;
                #endregion


                #region "财务中心总监"

                // Same pair of calls for the next recipient code.
                strBack = SendMailBoxEx(UserLogin, "D18000300", InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                strBack = SendInfRoecordEx(UserLogin, "D18000300", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                #endregion


                #region "品牌经理"

                // Same pair of calls for the next recipient code.
                strBack = SendMailBoxEx(UserLogin, "D18000400", InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                strBack = SendInfRoecordEx(UserLogin, "D18000400", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                #endregion

                #region "企业总经理"

                // Same pair of calls for the next recipient code.
                strBack = SendMailBoxEx(UserLogin, "D18000500", InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                strBack = SendInfRoecordEx(UserLogin, "D18000500", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                #endregion

                #region "业务部"

                // Same pair of calls for the next recipient code.
                strBack = SendMailBoxEx(UserLogin, "D18000600", InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                strBack = SendInfRoecordEx(UserLogin, "D18000600", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;

                #endregion



                #region "配件部"

                // Same pair of calls for the next recipient code.
                strBack = SendMailBoxEx(UserLogin, "D18000700", InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                strBack = SendInfRoecordEx(UserLogin, "D18000700", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                #endregion


                #region "结算经办员"

                // Last recipient code. If every call returns "0", the method reports "0".
                strBack = SendMailBoxEx(UserLogin, "D18000900", InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;


                strBack = SendInfRoecordEx(UserLogin, "D18000900", InfoContents, InfoIssues, DateTime.Now, CmdData);

                if (strBack != "0") return strBack;

                #endregion




                return strBack;
            }
            catch(Exception ex)
            {
                // An exception's message is returned in the same way as a failed send status.
                strBack = ex.Message;
                return strBack;
            }
        }


        /// <summary>
        /// 保存后浏览
        /// </summary>
        /// <returns></returns>
        #region ===SaveClickedBrow=== 保存后浏览

        public override string SaveClickedBrow()
        {
            // Runs after a save. A normal save reloads the record through the browse path without
            // showing the browse dialog, then locks the number box again. A save that belongs to a
            // void is passed through untouched.
            try
            {
                string strBack = "0";


                #region "作废界面，不保存、不浏览"

                // This flag is set only by InvalidClick. Clearing it here keeps later ordinary
                // saves from being treated as voids.
                if (mblnInvo == true)
                {
                    mblnInvo = false;
                    return strBack;
                }

                #endregion "作废界面，不保存、不浏览"


                #region "保存直接显示表格数据设置"

                // The return value of the base call is ignored, and the method still reports "0".
                base.SaveClickedBrow();
  
                // GoList = 1 tells BrowserClicking to skip its dialog for the next browse and keep
                // the current Where.
                GoList = 1;

                // "d" is the Tag of the browse button, so this runs the browse action directly.
                // BrowserClicking then sees GoList, resets it and returns.
                base.tlsTsItemClicked(tlsTs, "d");
                // The browse reload can leave the number box editable, so it is locked again
                // afterwards.
                mSaveData.LockControlValue(true, TextBoxNo, FrmID);
                
                #endregion "保存直接显示表格数据设置"


                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #endregion ===SaveClickedBrow=== 保存后浏览

        #region ===BrowserClicking=== 1.浏览动作

        /// <summary>
        /// Called when a browse starts. It either lets a programmatic reload through unchanged or
        /// asks the user for a filter in frmBrow and stores the result in Where.
        /// </summary>
        public override string BrowserClicking()
        {
            string strBack = "0";

            try
            {
                #region ===浏览选择========================================

                // GoList is a one-shot flag. It is reset here, so only the first browse after
                // SaveClickedBrow or the Shown handler skips the dialog.
                if (GoList == 1)
                {
                    GoList = 0;
                    return strBack;
                }

                clsFormTs frmbrow= new frmBrow();
                frmbrow.Icon = Icon;
                // The dialog is modal, so its Where can be read as soon as it closes.
                frmbrow.ShowDialog();

                string strWhereFobid = frmbrow.Where;

                // A filter of exactly "1" is stored bare. Any other non-empty filter gets a "
                // Where " prefix, so "leapply_no='JS01'" becomes " Where leapply_no='JS01'". A
                // blank filter clears Where.
                if (strWhereFobid.Trim() == "1")
                {
                    Where = "1";
                }
                else if (strWhereFobid.Trim().Length > 0)
                {
                    strWhereFobid = " Where " + strWhereFobid;
                    Where = strWhereFobid;
                }
                else Where = "";

                #endregion


                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
        #endregion ===BrowserClicking=== 1.浏览动作


        /// <summary>
        /// Startup sequence. It loads an empty dataset, refreshes the toolbar, fills the combos,
        /// binds the fields for saving and locks the number box. If any step fails, its message is
        /// shown and the remaining steps are skipped.
        /// </summary>
        private void frmD18001000_Load(object sender, EventArgs e)
        {
            string strBack = "0";

            try
            {
                // The large heading repeats the window caption.
                lblTitle.Text = this.Text;

                // The base form writes its state text into this label.
                LabelState = lblStateValue;

                // "1<>1" is never true, so SetDataTable receives the two columns with no rows: the
                // grid is ready and no record is loaded yet.
                Where = " Where 1<>1 ";
                Sql = "Select leapply_idno,leapply_no From [leapply] ";

                strBack = SetDataTable();

                if (strBack != "0")
                {
                    clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Toolbar buttons are enabled to match the initial state before any field setup
                // runs.
                FromRefreshToolEnabledState(tlsTs, "");

                //设置下拉列表框数据
                strBack = SetCoboBoxIni();

                if (strBack != "0")
                {
                    clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // This step only returns "0", so it never stops the load.
                strBack = SetSelectText();
                if (strBack != "0")
                {
                    clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                #region ===设置保存数据Cls===
                // Registers every field with mSaveData. It has to run before the lock below,
                // because the lock goes through mSaveData.
                strBack = SetSaveClsIni();

                if (strBack != "0")
                {
                    clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                //锁定文本框，不可修改
                strBack = mSaveData.LockControlValue(true, TextBoxNo, FrmID);

                // The number box is locked so that the user cannot type a settlement number.
                if (strBack != "0")
                {
                    clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #region ===设置保存数据Cls===
        /// <summary>
        /// 设置保存数据Cls
        /// </summary>
        private string SetSaveClsIni()
        {
            // Builds the field map used for saving and browsing. Each AddFields call ties a
            // leapply column to its control and its label and gives the caption used for it.
            string strBack = "0";

            try
            {
                string strUserLogin = UserLogin;


                // Every field below belongs to this table.
                mSaveData.Table = "[leapply]";

                // The id and number fields come first and are handed to the base at the end as
                // TextBoxId and TextBoxNo.
                mSaveData.AddFields("leapply_idno", clsSaveData.tsFieldType.tsString, txtleapply_idno, "like", "", "", "", null
                               , 1, 0, "", lblleapply_idno, "idno", 100, 0, 0);

                mSaveData.AddFields("leapply_no", clsSaveData.tsFieldType.tsString, txtleapply_no, "like", "", "", "", null
                                   , 1, 0, "", lblleapply_no, "单号", 0, 0, 0);

                mSaveData.AddFields("leapply_conno", clsSaveData.tsFieldType.tsString, txtleapply_conno, "like", "", "", "", null
                                  , 1, 0, "", lblleapply_conno, "合同单号", 1, 0, 0);


                // Select-text fields also name a lookup table together with its code and name
                // columns, here employe, employe_no and employe_name. The column stores the code,
                // and the control shows the name.
                mSaveData.AddFields("leapply_applier", clsSaveData.tsFieldType.tsString, stxleapply_applier, "=", "employe"
                                 , "employe_no", "employe_name", null, 0, 0, "", lblleapply_applier, "申请人", 2, 0, 1);

                mSaveData.AddFields("leapply_iphone", clsSaveData.tsFieldType.tsString, ntxleapply_iphone, "like", "", "", "", null
                              , 0, 0, "", lblleapply_iphone, "联系电话", 3, 0, 0);

                mSaveData.AddFields("leapply_applidate", clsSaveData.tsFieldType.tsString, dteleapply_applidate, "=", "", "", "", null
                                   , 0, 0, "", lblleapply_applidate, "申请日期", 4, 0, 0);

                // Combo fields are registered as numeric, so the column holds a position in the
                // combo list rather than its text.
                mSaveData.AddFields("leapply_reason", clsSaveData.tsFieldType.tsNum, cboleapply_reason, "=", "", "", "", null
                             , 0, 1, 0, lblleapply_reason, "申请事由", 5, 0, 1);


                mSaveData.AddFields("leapply_ctno", clsSaveData.tsFieldType.tsString, stxleapply_ctno, "=", "customer"
                                 , "customer_no", "customer_name", null, 0, 0, "", lblleapply_ctno, "客户名称", 6, 0, 1);

                mSaveData.AddFields("leapply_phones", clsSaveData.tsFieldType.tsString, ntxleapply_phones, "like", "", "", "", null
                             , 0, 0, "", lblleapply_phones, "联系电话", 7, 0, 0);

                mSaveData.AddFields("leapply_sales", clsSaveData.tsFieldType.tsString, stxleapply_sales, "=", "busine"
                , "busine_no", "busine_name", null, 0, 0, "", lblleapply_sales, "营业部", 8, 0, 1);

                mSaveData.AddFields("leapply_facturer", clsSaveData.tsFieldType.tsString, stxleapply_facturer, "=", "factory"
                , "factory_no", "factory_name", null, 0, 0, "", lblleapply_facturer, "生产厂家", 9, 0, 1);


                mSaveData.AddFields("leapply_model", clsSaveData.tsFieldType.tsString, stxleapply_model, "=", "emginetype"
                , "emginetype_no", "emginetype_name", null, 0, 0, "", lblleapply_model, "机种", 10, 0, 1);


                mSaveData.AddFields("leapply_type", clsSaveData.tsFieldType.tsString, stxleapply_type, "=", "type"
                , "type_no", "type_name", null, 0, 0, "", lblleapply_type, "机型", 11, 0, 1);

                // The machine field names no lookup table, unlike the other select-text fields.
                // GetContractvalue accordingly fills both its Text and its Value from the same
                // column.
                mSaveData.AddFields("leapply_machine", clsSaveData.tsFieldType.tsString, stxleapply_machine, "=", ""
                , "", "", null, 0, 0, "", lblleapply_machine, "机号", 12, 0, 0);


                mSaveData.AddFields("leapply_buydate", clsSaveData.tsFieldType.tsString, dteleapply_buydate, "=", "", "", "", null, 0, 0, "",
                                      lblleapply_buydate, "购机日期", 13, 0, 0);

                // Money fields pass AmountPoint, the base form's amount precision. Term, ret and
                // state pass 0 in that position.
                mSaveData.AddFields("leapply_price", clsSaveData.tsFieldType.tsNum, ntxleapply_price, "=", "", "", "", null, 0, 0, 0,
                                     lblleapply_price, "销售价格", 14, AmountPoint, 1);

                // Sale way passes -1 where the other combo fields pass 0 in the same position.
                mSaveData.AddFields("leapply_saleway", clsSaveData.tsFieldType.tsNum, cboleapply_saleway, "=", "", "", "", null
                                     , 0, 0, -1, lblleapply_saleway, "销售方式", 15, 0, 1);

                mSaveData.AddFields("leapply_term", clsSaveData.tsFieldType.tsNum, ntxleapply_term, "=", "", "", "", null, 0, 0, 0,
                lblleapply_term, "期限", 16, 0, 1);


                mSaveData.AddFields("leapply_margin", clsSaveData.tsFieldType.tsNum, ntxleapply_margin, "=", "", "", "", null, 0, 1, 0,
                                   lblleapply_margin, "保证金", 17, AmountPoint, 1);

                mSaveData.AddFields("leapply_leftrisk", clsSaveData.tsFieldType.tsNum, ntxleapply_leftrisk, "=", "", "", "", null, 0, 1, 0,
                                  lblleapply_leftrisk, "余机车险", 18, AmountPoint, 1);

                mSaveData.AddFields("leapply_elrefund", clsSaveData.tsFieldType.tsNum, ntxleapply_elrefund, "=", "", "", "", null, 0, 1, 0,
                         lblleapply_elrefund, "其他应退款", 19, AmountPoint, 1);


                // The refund total, debt total and net total are registered like the other
                // amounts. Their values, however, are written by Gettolrefund and Getowetotal, not
                // typed in.
                mSaveData.AddFields("leapply_tolrefund", clsSaveData.tsFieldType.tsNum, ntxleapply_tolrefund, "=", "", "", "", null, 0, 0, 0,
                         lblleapply_tolrefund, "应退款合计", 20, AmountPoint, 1);


                mSaveData.AddFields("leapply_owehead", clsSaveData.tsFieldType.tsNum, ntxleapply_owehead, "=", "", "", "", null, 0, 1, 0,
                      lblleapply_owehead, "欠首付款", 21, AmountPoint, 1);

                mSaveData.AddFields("leapply_owebank", clsSaveData.tsFieldType.tsNum, ntxleapply_owebank, "=", "", "", "", null, 0, 1, 0,
                       lblleapply_owebank, "欠银行款", 22, AmountPoint, 1);

                mSaveData.AddFields("leapply_owecompany", clsSaveData.tsFieldType.tsNum, ntxleapply_owecompany, "=", "", "", "", null, 0, 1, 0,
                      lblleapply_owecompany, "欠融资公司款", 23, AmountPoint, 1);

                mSaveData.AddFields("leapply_owedamage", clsSaveData.tsFieldType.tsNum, ntxleapply_owedamage, "=", "", "", "", null, 0, 1, 0,
                     lblleapply_owedamage, "欠融资公司违约金", 24, AmountPoint, 1);


                mSaveData.AddFields("leapply_owemonthagent", clsSaveData.tsFieldType.tsNum, ntxleapply_owemonthagent, "=", "", "", "", null, 0, 1, 0,
                     lblleapply_owemonthagent, "欠代垫月供款", 25, AmountPoint, 1);

                mSaveData.AddFields("leapply_oweacces", clsSaveData.tsFieldType.tsNum, ntxleapply_oweacces, "=", "", "", "", null, 0, 1, 0,
                    lblleapply_oweacces, "欠配件款", 26, AmountPoint, 1);

                mSaveData.AddFields("leapply_owecpcost", clsSaveData.tsFieldType.tsNum, ntxleapply_owecpcost, "=", "", "", "", null, 0, 1, 0,
                   lblleapply_owecpcost, "资金占用费", 27, AmountPoint, 1);

                mSaveData.AddFields("leapply_othercost", clsSaveData.tsFieldType.tsNum, ntxleapply_othercost, "=", "", "", "", null, 0, 1, 0,
                   lblleapply_othercost, "欠其他费用", 28, AmountPoint, 1);

                mSaveData.AddFields("leapply_owetotal", clsSaveData.tsFieldType.tsNum, ntxleapply_owetotal, "=", "", "", "", null, 0, 0, 0,
                    lblleapply_owetotal, "客户欠款合计", 29, AmountPoint, 1);


                mSaveData.AddFields("leapply_ret", clsSaveData.tsFieldType.tsNum, cboleapply_ret, "=", "", "", "", null, 0, 0, 0,
                  lblleapply_ret, "欠退", 30, 0, 1);

                mSaveData.AddFields("leapply_totmoney", clsSaveData.tsFieldType.tsNum, ntxleapply_totmoney, "=", "", "", "", null, 0, 0, 0,
                  lblleapply_totmoney, "实际欠退总金额", 31, AmountPoint, 1);

                mSaveData.AddFields("leapply_leveleval", clsSaveData.tsFieldType.tsNum, cboleapply_leveleval, "=", "", "", "", null
                                 , 0, 1, 0, lblleapply_leveleval, "等级评定", 32, 0, 1);


                mSaveData.AddFields("leapply_levelderi", clsSaveData.tsFieldType.tsString, txtleapply_levelderi, "like", "", "", "", null
                                   , 0, 1, "", lblleapply_levelderi, "等级评定概述", 33, 0, 0);


                mSaveData.AddFields("leapply_setmenber", clsSaveData.tsFieldType.tsString, stxleapply_setmenber, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_setmenber, "结算经办员", 34, 0, 1);


                mSaveData.AddFields("leapply_auditdate", clsSaveData.tsFieldType.tsString, dteleapply_auditdate, "=", "", "", "", null
                                   , 0, 0, "", lblleapply_auditdate, "审核日期", 35, 0, 0);

                mSaveData.AddFields("leapply_auditopion", clsSaveData.tsFieldType.tsString, txtleapply_auditopion, "like", "", "", "", null
                               , 0, 1, "", lblleapply_auditopion, "审核意见", 36, 0, 0);

                mSaveData.AddFields("leapply_partper", clsSaveData.tsFieldType.tsString, stxleapply_partper, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_partper, "配件部", 37, 0, 1);

                mSaveData.AddFields("leapply_partdate", clsSaveData.tsFieldType.tsString, dteleapply_partdate, "=", "", "", "", null
                                   , 0, 0, "", lblleapply_partdate, "审核日期", 38, 0, 0);

                mSaveData.AddFields("leapply_parttext", clsSaveData.tsFieldType.tsString, txtleapply_parttext, "like", "", "", "", null
                               , 0, 1, "", lblleapply_parttext, "审核意见", 39, 0, 0);

                mSaveData.AddFields("leapply_busdepart", clsSaveData.tsFieldType.tsString, stxleapply_busdepart, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_busdepart, "业务部", 40, 0, 1);


                mSaveData.AddFields("leapply_busauditdate", clsSaveData.tsFieldType.tsString, dteleapply_busauditdate, "=", "", "", "", null
                                   , 0, 0, "", lblleapply_busauditdate, "审核日期", 41, 0, 0);

                mSaveData.AddFields("leapply_busauditop", clsSaveData.tsFieldType.tsString, txtleapply_busauditop, "like", "", "", "", null
                           , 0, 1, "", lblleapply_busauditop, "审核意见", 42, 0, 0);

                mSaveData.AddFields("leapply_accout", clsSaveData.tsFieldType.tsString, stxleapply_accout, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_accout, "财务中心会计", 43, 0, 1);


                mSaveData.AddFields("leapply_accauditdate", clsSaveData.tsFieldType.tsString, dteleapply_accauditdate, "=", "", "", "", null
                                  , 0, 0, "", lblleapply_accauditdate, "审核日期", 44, 0, 0);

                mSaveData.AddFields("leapply_auutopin", clsSaveData.tsFieldType.tsString, txtleapply_auutopin, "like", "", "", "", null
                           , 0, 1, "", lblleapply_auutopin, "审核意见", 45, 0, 0);

                mSaveData.AddFields("leapply_accdit", clsSaveData.tsFieldType.tsString, stxleapply_accdit, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_accdit, "财务中心总监", 46, 0, 1);

                mSaveData.AddFields("leapply_ditaudate", clsSaveData.tsFieldType.tsString, dteleapply_ditaudate, "=", "", "", "", null
                                  , 0, 0, "", lblleapply_ditaudate, "审核日期", 47, 0, 0);

                mSaveData.AddFields("leapply_ditopion", clsSaveData.tsFieldType.tsString, txtleapply_ditopion, "like", "", "", "", null
                          , 0, 1, "", lblleapply_ditopion, "审核意见", 48, 0, 0);

                mSaveData.AddFields("leapply_itemger", clsSaveData.tsFieldType.tsString, stxleapply_itemger, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_itemger, "品牌经理", 49, 0, 1);

                mSaveData.AddFields("leapply_itemdate", clsSaveData.tsFieldType.tsString, dteleapply_itemdate, "=", "", "", "", null
                                  , 0, 0, "", lblleapply_itemdate, "审核日期", 50, 0, 0);

                mSaveData.AddFields("leapply_manager", clsSaveData.tsFieldType.tsString, stxleapply_manager, "=", "employe"
                , "employe_no", "employe_name", null, 0, 0, "", lblleapply_manager, "企业总经理", 51, 0, 1);

                mSaveData.AddFields("leapply_manaaudate", clsSaveData.tsFieldType.tsString, dteleapply_manaaudate, "=", "", "", "", null
                                 , 0, 0, "", lblleapply_manaaudate, "审核日期", 52, 0, 0);

                // The state column stores the combo index that InvalidClick and ApprovalClick set:
                // 3 for a void, 1 for a declare.
                mSaveData.AddFields("leapply_state", clsSaveData.tsFieldType.tsNum, cboleapply_state, "=", "", "", "", null, 0, 0, 0,
                  lblleapply_state, "当前状态", 53, 0, 1);

                mSaveData.AddFields("leapply_note", clsSaveData.tsFieldType.tsString, txtleapply_note, "like", "", "", "", null
                                   , 0, 1, "", lblleapply_note, "备注", 54, 0, 0);


                // Called once all fields are registered, so that the controls are bound to the
                // complete list.
                strBack = mSaveData.RebindControl();

                if (strBack != "0")
                {
                    return strBack;
                }

                // The base form saves through this same instance, which Load and SaveClickedBrow
                // also use for locking.
                base.SaveDataCls = mSaveData;

                base.TextBoxId = txtleapply_idno;

                base.TextBoxNo = txtleapply_no;


                // This form gives the base no separate date control.
                base.DateTimeTs = null;

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #endregion ===设置保存数据Cls===

        /// <summary>
        /// 设置下拉列表框数据
        /// </summary>
        private string SetCoboBoxIni()
        {
            // Fills the five code-driven combos from the code table. Each list is ordered by
            // code_seq, so list positions, and therefore the stored indices, follow that sequence.
            string strBack = "";

            try
            {
                #region"结算原因"

                // strBack briefly holds SQL text here. The method still returns "0" explicitly on
                // success.
                strBack = "Select code_value1 from code where code_id='leapply_reason' order by code_seq asc";

                clsMultiColumnComboBox pMultiColumnComboBox = new clsMultiColumnComboBox();
                // Display, value and filter columns are all code_value1, so each combo shows and
                // stores the same text.
                pMultiColumnComboBox.GetMultiColumnComboBoxDataSource(strBack, "code_value1", "code_value1", "code_value1", ref this.cboleapply_reason);
                // The text is blanked after loading so that no entry appears chosen until a record
                // or a calculation sets one.
                cboleapply_reason.Text = "";

                #endregion

                #region"销售方式"

                strBack = "Select code_value1 from code where code_id='saletype' order by code_seq asc";

                clsMultiColumnComboBox pMultiColumnComboBox1 = new clsMultiColumnComboBox();
                pMultiColumnComboBox1.GetMultiColumnComboBoxDataSource(strBack, "code_value1", "code_value1", "code_value1", ref this.cboleapply_saleway);
                cboleapply_saleway.Text = "";

                #endregion

                #region"欠退"

                strBack = "Select code_value1 from code where code_id='leapply_ret' order by code_seq asc";

                clsMultiColumnComboBox pMultiColumnComboBox2 = new clsMultiColumnComboBox();
                pMultiColumnComboBox2.GetMultiColumnComboBoxDataSource(strBack, "code_value1", "code_value1", "code_value1", ref this.cboleapply_ret);
                // Getowetotal and Gettolrefund later set this combo's index to 0 or 1 from the
                // sign of the net total.
                cboleapply_ret.Text = "";

                #endregion

                #region"等级评定"

                strBack = "Select code_value1 from code where code_id='leapply_leveleval' order by code_seq asc";

                clsMultiColumnComboBox pMultiColumnComboBox3 = new clsMultiColumnComboBox();
                pMultiColumnComboBox3.GetMultiColumnComboBoxDataSource(strBack, "code_value1", "code_value1", "code_value1", ref this.cboleapply_leveleval);
                cboleapply_leveleval.Text = "";

                #endregion

                #region"当前状态"

                strBack = "Select code_value1 from code where code_id='leapply_state' order by code_seq asc";

                clsMultiColumnComboBox pMultiColumnComboBox4 = new clsMultiColumnComboBox();
                pMultiColumnComboBox4.GetMultiColumnComboBoxDataSource(strBack, "code_value1", "code_value1", "code_value1", ref this.cboleapply_state);
                // The state list's order fixes which index InvalidClick's 3 and ApprovalClick's 1
                // stand for.
                cboleapply_state.Text = "";

                #endregion

                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 设置选择组件
        /// </summary>
        /// <returns></returns>
        private string SetSelectText()
        {
            // Hook for select-text setup. Its body returns "0", and Load calls it between the
            // combo and save-field setup.
            string strBack = "0";
            try
            {

                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Guards against losing edits: in Add, Changed or Copy state, closing asks first. In any
        /// other state the form closes without a prompt.
        /// </summary>
        private void frmD18001000_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add ||
                ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed ||
                ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
            {
                DialogResult dr;
                // Button2 is the default, so pressing Enter keeps the form open.
                dr = clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    e.Cancel = false;
                    // On Yes the close goes ahead and the form is disposed at once; on No, Cancel
                    // stops the close.
                    this.Dispose();
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Toolbar dispatcher. Clicks on items without a Tag are ignored, and the Tag letter is
        /// passed to the base handler. Field and button states are then refreshed, because the tool
        /// state may have changed.
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The separators and the E1 to E7 buttons have no Tag, so clicks on them stop here.
            if (e.ClickedItem.Tag == null) return;
            tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());

            SetFieldEnable();

            SetButEnable();

            // "f" is the save button's Tag. After a save the state is forced to Approval, which
            // turns off editing-only behaviour such as the recalc button and the totals.
            if (e.ClickedItem.Tag.ToString() == "f")
            {
                ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.Approval;
            }

        }


        /// <summary>
        /// Keyboard version of the toolbar dispatcher. FormKey maps the key to a toolbar action,
        /// then the same refreshes run.
        /// </summary>
        private void frmD18001000_KeyDown(object sender, KeyEventArgs e)
        {
            FormKey(e, this.tlsTs);

            SetFieldEnable();

            SetButEnable();


            // KeyValue 120 is Keys.F9, which the tooltips list for save, confirm and declare. Like
            // the save click, it sets the state to Approval.
            if (e.KeyValue == 120)
            {
                ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.Approval;
            }
        }

        /// <summary>
        /// Centres the title and the state caption pair within the form's width. With width 978 and
        /// title width 58, the title goes to (978-58)/2 = 460. With lblState 80 wide and the value
        /// 40 wide, lblState goes to (978-80-40)/2 = 429 and the value to 429+80+1 = 510.
        /// </summary>
        private void SetLabelTitleLeft()
        {
            lblTitle.Left = (this.Width - lblTitle.Width) / 2;

            lblState.Left = (this.Width - lblState.Width - lblStateValue.Width) / 2;

            lblStateValue.Left = lblState.Left + lblState.Width + 1;
        }

        /// <summary>
        /// Centring is repeated on activation and on resize, because the label widths and the form
        /// width can change after Load.
        /// </summary>
        private void frmD18001000_Activated(object sender, EventArgs e)
        {
            SetLabelTitleLeft();
        }

        private void frmD18001000_Resize(object sender, EventArgs e)
        {
            SetLabelTitleLeft();
        }

        /// <summary>
        /// First display. When GoList is set, it loads the existing settlement for listWhere,
        /// leaving out rows whose state is 3, and offers to create one if none exists. It also
        /// makes sure listWhere is set and refreshes the buttons.
        /// </summary>
        private void frmD18001000_Shown(object sender, EventArgs e)
        {
            if (GoList == 1)
            {
                // leapply_state<>3 leaves out voided settlements, so a voided one counts as
                // missing and the create prompt appears.
                Where = listWhere + " and leapply_state<>3 ";
                // The browse runs with GoList still set, so BrowserClicking skips its dialog and
                // resets the flag.
                base.tlsTsItemClicked(tlsTs, "d");   

                // Runs after the browse, so an empty contract box means no matching settlement row
                // was loaded.
                CheckExitNew();

            }

            // With no filter supplied, one is built from the contract number currently in the box;
            // ReplaceStr is applied before quoting.
            if (listWhere == null)
            {
                listWhere = " Where leapply_conno='" + clsPublicFun.ReplaceStr(txtleapply_conno.Text) + "'";

            }

            SetButEnable();
        }

        /// <summary>
        /// 判断是否存在结算信息
        /// </summary>
        private void CheckExitNew()
        {
            // Asks to create a settlement when none was loaded for the contract. Yes switches to
            // Add and fills the fields from the contract; No closes the form.
            string strBack = "0";

            try
            {
                if (txtleapply_conno.Text.Trim().Length <= 0)
                {
                    DialogResult pdlgresult = clsPublicFun.MessageBoxShow("该合同还没有结算,是否结算？",
                                                                                       MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Asterisk);
                    if (pdlgresult == DialogResult.Yes)
                    {
                        // "a" is the add button's Tag. Switching to Add first matters, because the
                        // totals code and the field-enable code act only in Add, Changed or Copy
                        // state.
                        base.tlsTsItemClicked(tlsTs, "a");
                        strBack = GetContractvalue(listWhere);
                        if (strBack != "0")
                        {
                            clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                strBack = ex.Message;
                clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 带出合同相关信息
        /// </summary>
        /// <param name="pstrWhere"></param>
        /// <returns></returns>
        private string GetContractvalue(string pstrWhere)
        {
            // Copies one contract row into the form and then recomputes the totals. The where
            // clause is rewritten from leapply_conno to contract_no, and that rewritten clause is
            // also passed to the capital-cost lookup.
            try
            {
                string strBack = "0";

                string strSql = pstrWhere;
                strSql = strSql.ToLower().Replace("leapply_conno", "contract_no"); 

                DataTable dtblData = new DataTable();
                // The query result comes back through the ref table. A non-"0" status ends the
                // method before any field is touched.
                strBack = tsLeapply.clsLeapply.GetContractSql(strSql, ref dtblData);


                if (strBack != "0") return strBack;


                txtleapply_conno.Text = dtblData.Rows[0]["leapply_conno"].ToString();

                // Select-text fields take their display text from the column with the "1" suffix
                // and their code from the unsuffixed column, for example leapply_ctno1 for the
                // text and leapply_ctno for the value.
                stxleapply_ctno.Text = dtblData.Rows[0]["leapply_ctno1"].ToString();
                stxleapply_ctno.Value = dtblData.Rows[0]["leapply_ctno"].ToString();

                ntxleapply_phones.Text = dtblData.Rows[0]["leapply_phones"].ToString();

                stxleapply_sales.Text = dtblData.Rows[0]["leapply_sales1"].ToString();
                stxleapply_sales.Value = dtblData.Rows[0]["leapply_sales"].ToString();

                stxleapply_facturer.Text = dtblData.Rows[0]["leapply_facturer1"].ToString();
                stxleapply_facturer.Value = dtblData.Rows[0]["leapply_facturer"].ToString();


                stxleapply_model.Text = dtblData.Rows[0]["leapply_model1"].ToString();
                stxleapply_model.Value = dtblData.Rows[0]["leapply_model"].ToString();
                stxleapply_type.Text = dtblData.Rows[0]["leapply_type1"].ToString();
                stxleapply_type.Value = dtblData.Rows[0]["leapply_type"].ToString();

                stxleapply_machine.Text = dtblData.Rows[0]["leapply_machine"].ToString();
                stxleapply_machine.Value = dtblData.Rows[0]["leapply_machine"].ToString();
                // Checked is set before Value so that the date picker holds a date; the column
                // text is parsed with Convert.ToDateTime.
                dteleapply_buydate.Checked = true;
                dteleapply_buydate.Value = Convert.ToDateTime(dtblData.Rows[0]["leapply_buydate"].ToString());

                // The stored sale way is a number that becomes the combo's index directly, so it
                // has to fall within the list loaded in SetCoboBoxIni.
                cboleapply_saleway.SelectedIndex = Convert.ToInt32(dtblData.Rows[0]["leapply_saleway"].ToString());

                ntxleapply_price.Text = dtblData.Rows[0]["leapply_price"].ToString();

                ntxleapply_term.Text = dtblData.Rows[0]["leapply_term"].ToString();

                ntxleapply_margin.Text = dtblData.Rows[0]["leapply_margin"].ToString();

                ntxleapply_leftrisk.Text = dtblData.Rows[0]["leapply_leftrisk"].ToString();

                // Called once margin and left risk have been copied in, so the refund total is
                // complete before the debt fields are filled.
                Gettolrefund();

                ntxleapply_owehead.Text = dtblData.Rows[0]["leapply_owehead"].ToString();

                // The contract's leapply_owebank amount goes into the finance-company box for
                // index 2 and into the bank box for index 3. Indices 0 and 1 leave both boxes as
                // they are.
                switch (cboleapply_saleway.SelectedIndex)
                {
                    case 0:

                        break;
                    case 1:
                        break;
                    case 2:
                        ntxleapply_owecompany.Text = dtblData.Rows[0]["leapply_owebank"].ToString();
                        break;
                    case 3:
                        ntxleapply_owebank.Text = dtblData.Rows[0]["leapply_owebank"].ToString();
                        break;

                }

                // Parts debt is looked up by machine code in a where clause on tserclose_machine;
                // the code passes through ReplaceStr first.
                string strWhereacc = "where tserclose_machine='" + clsPublicFun.ReplaceStr(stxleapply_machine.Value) + "' ";

                double pdobloweaces = clsLeapply.GetOweacces(strWhereacc);

                ntxleapply_oweacces.Text = pdobloweaces.ToString();

                ntxleapply_owemonthagent.Text = dtblData.Rows[0]["leapply_owemonthagent"].ToString();

                // The capital-use fee is looked up with the rewritten contract clause, not the
                // machine clause.
                double pdobloweCP=clsLeapply.GetOwecpcost(strSql);

                ntxleapply_owecpcost.Text = pdobloweCP.ToString();

                ntxleapply_othercost.Text = dtblData.Rows[0]["leapply_othercost"].ToString();

                // Debt and net totals are recomputed after all debt fields are filled, so the
                // final net amount and ret index reflect every amount.
                Getowetotal();

                // Field locks are refreshed to match the sale way just loaded.
                SetFieldEnable();


                return strBack;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        private void SetFieldEnable()
        {
            // In Add, Changed or Copy state, it unlocks only the debt boxes that fit the chosen
            // sale way, as shown by the case comments. Read-only boxes are shaded Gainsboro, and
            // editable ones are white. Other states and unmatched indices leave the boxes as they
            // are.
            try
            {
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {

                    switch (cboleapply_saleway.SelectedIndex)
                    {
                        case 0://全款
                            ntxleapply_owecompany.ReadOnly = true;
                            ntxleapply_owecompany.BackColor = Color.Gainsboro;

                            ntxleapply_owedamage.ReadOnly = true;
                            ntxleapply_owedamage.BackColor = Color.Gainsboro;

                            ntxleapply_owebank.ReadOnly = true;
                            ntxleapply_owebank.BackColor = Color.Gainsboro;
                            break;
                        case 1://分期
                            ntxleapply_owecompany.ReadOnly = true;
                            ntxleapply_owecompany.BackColor = Color.Gainsboro;

                            ntxleapply_owedamage.ReadOnly = true;
                            ntxleapply_owedamage.BackColor = Color.Gainsboro;

                            ntxleapply_owebank.ReadOnly = true;
                            ntxleapply_owebank.BackColor = Color.Gainsboro;
                            break;
                        // Financing is the only way that opens the finance-company amount and its
                        // penalty.
                        case 2://融资
                            ntxleapply_owecompany.ReadOnly = false;
                            ntxleapply_owecompany.BackColor = Color.White;

                            ntxleapply_owedamage.ReadOnly = false;
                            ntxleapply_owedamage.BackColor = Color.White;

                            ntxleapply_owebank.ReadOnly = true;
                            ntxleapply_owebank.BackColor = Color.Gainsboro;
                            break;
                        // A bank loan opens only the bank-debt box.
                        case 3://银行贷款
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

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        /// <returns></returns>

        private void SetButEnable()
        {
            // Disables change, void and declare when the state index is 1, 2 or 3. It never
            // re-enables them here, so the base toolbar refresh decides whether they come back on.
            // The recalc button is on only while editing.
            try
            {
                if (cboleapply_state.SelectedIndex == 1 || cboleapply_state.SelectedIndex == 2 || cboleapply_state.SelectedIndex == 3)
                {
                    tlsTsChanged.Enabled = false;
                    tlsTsInvalid.Enabled = false;
                    tlsTsApproval.Enabled = false;
                }

                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    // Recalculation rewrites fields from the contract, so it is offered only in
                    // Add, Changed or Copy state.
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

        /// <summary>
        /// 获取欠款合计
        /// </summary>
        private void Getowetotal()
        {
            // In editing states, adds up the eight debt boxes into the debt total, then sets the
            // net total to the refund total minus the debt total. For example, with refunds 1200
            // and debts 800+500 = 1300, the net is -100, ret gets index 1 and totmoney reads -100.
            try
            {
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    double dblsum = 0;

                    // Blank boxes are skipped rather than converted, so an empty amount counts as
                    // 0.
                    if (ntxleapply_owehead.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum+Convert.ToDouble(ntxleapply_owehead.Value);
                    }

                    if (ntxleapply_owebank.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_owebank.Value);
                    }

                    if (ntxleapply_owecompany.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_owecompany.Value);
                    }

                    if (ntxleapply_owedamage.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_owedamage.Value);
                    }

                    if (ntxleapply_owemonthagent.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_owemonthagent.Value);
                    }

                    if (ntxleapply_oweacces.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_oweacces.Value);
                    }

                    if (ntxleapply_owecpcost.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_owecpcost.Value);
                    }

                    if (ntxleapply_othercost.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_othercost.Value);
                    }

                    // The debt total is written before the net step reads it back.
                    ntxleapply_owetotal.Text = dblsum.ToString();

                    dblsum = 0;
                    if (ntxleapply_tolrefund.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_tolrefund.Value);
                    }

                    if (ntxleapply_owetotal.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum - Convert.ToDouble(ntxleapply_owetotal.Value);
                    }

                    // Only a strictly positive net selects index 0. A net of exactly 0 falls to
                    // index 1, like a negative net.
                    if (dblsum>0)
                    {
                        cboleapply_ret.SelectedIndex = 0;
                    }
                    else
                    {
                        cboleapply_ret.SelectedIndex = 1;
                    }

                    ntxleapply_totmoney.Text = dblsum.ToString();
                }




            }
            catch 
            {
                
            }
        }

        /// <summary>
        /// 应退款合计
        /// </summary>
        private void Gettolrefund()
        {
            // The refund-side counterpart of Getowetotal: it sets the refund total to margin +
            // left risk + other refund and then recomputes the same net and ret. For example,
            // margin 1000 and left risk 200 with other refund blank give a refund total of 1200;
            // against a debt total of 1500 the net is -300, which selects index 1.
            try
            {
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    double dblsum = 0;

                    if (ntxleapply_margin.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_margin.Value);
                    }

                    if (ntxleapply_leftrisk.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_leftrisk.Value);
                    }

                    if (ntxleapply_elrefund.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_elrefund.Value);
                    }

                   

                    // The refund total box has no TextChanged handler, so this write does not
                    // start another recalculation.
                    ntxleapply_tolrefund.Text = dblsum.ToString();

                    dblsum = 0;
                    if (ntxleapply_tolrefund.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum + Convert.ToDouble(ntxleapply_tolrefund.Value);
                    }

                    if (ntxleapply_owetotal.Text.Trim().Length > 0)
                    {
                        dblsum = dblsum - Convert.ToDouble(ntxleapply_owetotal.Value);
                    }

                    // The same sign rule as Getowetotal, so both methods leave ret and totmoney
                    // consistent whichever side changed last.
                    if (dblsum>0)
                    {
                        cboleapply_ret.SelectedIndex = 0;
                    }
                    else
                    {
                        cboleapply_ret.SelectedIndex = 1;
                    }

                    ntxleapply_totmoney.Text = dblsum.ToString();
                    

                }




            }
            catch 
            {

            }
        }

        /// <summary>
        /// Each refund input recalculates on every text change. Outside Add, Changed or Copy state,
        /// Gettolrefund does nothing, so loading a record for viewing leaves the stored totals as
        /// they are.
        /// </summary>
        private void ntxleapply_margin_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Each debt input recalculates on every text change, including the changes
        /// GetContractvalue makes while filling the boxes.
        /// </summary>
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

        private void ntxleapply_othercost_TextChanged(object sender, EventArgs e)
        {
            Getowetotal();
        }

        /// <summary>
        /// After a confirmation, reloads contract data over the current fields with the same filter
        /// that CheckExitNew uses. Any amounts edited by hand are overwritten.
        /// </summary>
        private void butRe_Click(object sender, EventArgs e)
        {
            string strBack = "0";

            try
            {
                DialogResult pdlgResult = clsPublicFun.MessageBoxShow("是否确定结算？", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (pdlgResult == DialogResult.Yes)
                {
                    strBack = GetContractvalue(listWhere);
                    if (strBack != "0")
                    {
                        clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                strBack = ex.Message;
                clsPublicFun.MessageBoxShow(strBack, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the editor for the grading summary. It does so only while editing and only once a
        /// contract number is present, and it copies the text back only when the editor reports a
        /// save.
        /// </summary>
        private void txtleapply_levelderi_Click(object sender, EventArgs e)
        {
            string strBack = "0";

            try
            {
                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    if (txtleapply_conno.Text.Trim().Length > 0)
                    {
                        tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                        pfrmEditForm.Icon = Icon;

                        pfrmEditForm.EditText = txtleapply_levelderi.Text;

                        pfrmEditForm.ShowDialog();

                        if (pfrmEditForm.ExitSavebln == true)
                        {
                            txtleapply_levelderi.Text = pfrmEditForm.EditText;

                            // The editor is disposed only on the save path; otherwise the method
                            // returns with it still undisposed.
                            pfrmEditForm.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strBack = ex.Message;
            }
        }

        /// <summary>
        /// The note editor opens in every state, but Editbln allows editing only in Add, Changed or
        /// Copy state. Text is copied back only when the editor reports a save.
        /// </summary>
        private void txtleapply_note_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                pfrmEditForm.Icon = Icon;

                if (ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Add || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Changed
                                     || ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.Copy)
                {
                    pfrmEditForm.Editbln = true;
                }
                else
                {
                    pfrmEditForm.Editbln = false;
                }

                pfrmEditForm.EditText = txtleapply_note.Text;

                pfrmEditForm.ShowDialog();

                if (pfrmEditForm.ExitSavebln == true)
                {
                    txtleapply_note.Text = pfrmEditForm.EditText;

                    pfrmEditForm.Dispose();
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// The audit opinion boxes open the editor read-only, so the full opinion can be read.
        /// Nothing is copied back, and the editor is closed after its modal display ends.
        /// </summary>
        private void txtleapply_auditopion_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                pfrmEditForm.Icon = Icon;

                pfrmEditForm.Editbln = false;

                pfrmEditForm.EditText = txtleapply_auditopion.Text;

                pfrmEditForm.ShowDialog();
                pfrmEditForm.Close();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Read-only viewer for the business-department opinion; it works the same way as the audit
        /// opinion viewer.
        /// </summary>
        private void txtleapply_busauditop_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                pfrmEditForm.Icon = Icon;

                pfrmEditForm.Editbln = false;

                pfrmEditForm.EditText = txtleapply_busauditop.Text;

                pfrmEditForm.ShowDialog();

                pfrmEditForm.Close();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Read-only viewer for the parts-department opinion; it works the same way as the audit
        /// opinion viewer.
        /// </summary>
        private void txtleapply_parttext_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                pfrmEditForm.Icon = Icon;

                pfrmEditForm.Editbln = false;

                pfrmEditForm.EditText = txtleapply_parttext.Text;

                pfrmEditForm.ShowDialog();
                pfrmEditForm.Close();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Read-only viewer for the finance accountant's opinion; it works the same way as the
        /// audit opinion viewer.
        /// </summary>
        private void txtleapply_auutopin_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                pfrmEditForm.Icon = Icon;

                pfrmEditForm.Editbln = false;

                pfrmEditForm.EditText = txtleapply_auutopin.Text;

                pfrmEditForm.ShowDialog();
                pfrmEditForm.Close();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Read-only viewer for the finance director's opinion; it works the same way as the audit
        /// opinion viewer.
        /// </summary>
        private void txtleapply_ditopion_Click(object sender, EventArgs e)
        {
            try
            {
                tsEditFormUI.frmEditForm pfrmEditForm = new tsEditFormUI.frmEditForm();
                pfrmEditForm.Icon = Icon;

                pfrmEditForm.Editbln = false;         

                pfrmEditForm.EditText = txtleapply_ditopion.Text;

                pfrmEditForm.ShowDialog();
                pfrmEditForm.Close();
            }
            catch 
            {
            }
        }

    }
}
