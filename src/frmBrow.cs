/*
 * Condition-input dialog that asks for a settlement number and hands a filter back to the caller
 * through the inherited Where property. On load it configures the lookup control's query, then
 * registers that control with mSaveData against table [leapply]. OK validates the input, marks
 * ToolState as browse and sets Where from mSaveData before closing. Any other way of closing
 * leaves ToolState unchanged, so FormClosing replaces Where with "1". Helper methods return "0" on
 * success, "1" on a validation failure, or an exception message.
 */
using System;
using System.Windows.Forms;
using tsDbgridOpt;
using tsPublicFun;
using tsMultiColumnComboBoxEx;
using tsLeapply;
using tsOperationalData;
using tsSelectText;

namespace tsLeapplyUI
{
    public partial class frmBrow : tsFormSingle.clsFormSingleTs
    {
        /// <summary>
        /// Holds the field bindings that SetSaveClsIni adds on load; OkClick builds the filter from
        /// it, so those bindings must exist before OK is pressed.
        /// </summary>
        private tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();

        #region 初始化
        public frmBrow()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        #endregion 初始化

        #region 确定
        /// <summary>
        /// 確定
        /// </summary>
        public override string OkClick()
        {
            string lbResult = "0";
            //字段输入检查
            lbResult = CheckFieldEmpty();
            // "1" means the field was empty; the form stays open with focus on the lookup control.
            if (lbResult == "1") return lbResult;
            //查询条件
            ToolState = (tsToolOpt.clsToolOpt.tsToolButEnum.tsToolButEnumBrow);
            // Builds the filter from the fields registered in SetSaveClsIni, using the text
            // currently in the bound control.
            Where = mSaveData.GetWhere();
            Close();
            Dispose();
            return lbResult;
        }

        /// <summary>
        /// 确定时检查输入合法性
        /// </summary>
        /// <returns></returns>
        private string CheckFieldEmpty()
        {
            try
            {
                // Trim makes whitespace-only input count as empty.
                if (stxleapply_no.Text.Trim().Length <= 0)
                {
                    clsPublicFun.MessageBoxShow("结算单号不能为空!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    stxleapply_no.Focus();
                    return "1";
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #endregion
        
        #region 放弃
        /// <summary>
        /// 放弃
        /// </summary>
        public override string CloseClick()
        {
            string lbResult = "0";
            // ToolState is left as it was, so the closing handler sets Where to "1" for a
            // cancelled dialog.
            Close();
            return lbResult;
        }
        #endregion

        #region 系统按钮
        // Perform the associated action when a toolstrip button is pressed.
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only buttons with a Tag letter are forwarded; separators and tlsTsE1 to tlsTsE7 have
            // none, so clicks on them do nothing.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }
        #endregion 系统按钮

        #region 画面加载事件
        private void frmBrow_Load(object sender, EventArgs e)
        {
            string lbResult = "0";
            try
            {
                //設置窗體背景色
                BackColor = clsPublicFun.PictureColor;

                //设置ComboBox
                lbResult = SetCoboBoxIni();
                // Load stops at the first step that fails and shows its message, so the later
                // setup steps are skipped.
                if (lbResult != "0")
                {
                    clsPublicFun.MessageBoxShow(lbResult, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //设置Selecttext
                lbResult = SetSelectText();
                if (lbResult != "0")
                {
                    clsPublicFun.MessageBoxShow(lbResult, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                lbResult = SetSaveClsIni();
                if (lbResult != "0")
                {
                    clsPublicFun.MessageBoxShow(lbResult, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 設置SaveCls的初始化
        /// </summary>
        /// <returns></returns>
        private string SetSaveClsIni()
        {

            string lbResult = "0";
            try
            {
                mSaveData.Table = "[leapply]";
                // Binds column leapply_no to stxleapply_no and its label as a string field
                // compared with "like".
                mSaveData.AddFields("leapply_no", tsSaveData.clsSaveData.tsFieldType.tsString, stxleapply_no, "like", "", "", "",
                    null, 1, 0, "", lblleapply_no, "结算单号", 0, 0, 0);
                lbResult = mSaveData.RebindControl();
                // A failed rebind returns early, so SaveDataCls is not assigned.
                if (lbResult != "0")
                {
                    return lbResult;
                }

                lbResult = mSaveData.SetDefaultData();
                if (lbResult != "0")
                {
                    return lbResult;
                }

                // SaveDataCls is only assigned after both RebindControl and SetDefaultData return
                // "0".
                this.SaveDataCls = mSaveData;
                return lbResult;
            }
            catch (Exception ex)
            {

                return ex.Message;
            }
        }

        /// <summary>
        /// 设置ComboBox初始化
        /// </summary>
        /// <returns></returns>
        private string SetCoboBoxIni()
        {
            try
            {
                // Nothing is configured here, so this step always succeeds.
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
       
        /// <summary>
        /// 設置selecttext初始化
        /// </summary>
        /// <returns></returns>
        private string SetSelectText()
        {
            string lsWhere = ""; 
            string lsOrderBy = ""; 
            string lbResult = "0";
            try
            {
                //结算单号
                lsOrderBy = " order by leapply_no asc ";
                // The lookup list is filtered by the Where value already held when the form loads,
                // before OK replaces it.
                lsWhere = Where;
                SetSelectParam(stxleapply_no,"D18001000", "leapply_no", "leapply_no", lsWhere, lsOrderBy, false, true);
               
                return lbResult;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

      

        private void frmBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close that came through OkClick keeps the built filter; every other close
            // sets Where to "1".
            if (!(ToolState == tsToolOpt.clsToolOpt.tsToolButEnum.tsToolButEnumBrow))
            {
                Where = "1";
            }

            e.Cancel = false;
            Dispose();
        }

        private void frmBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling goes to the inherited FormKey with the toolbar; KeyPreview, set in the
            // designer, lets the form receive keys before the focused control does.
            FormKey(e, tlsTs);
        }
    }
}
