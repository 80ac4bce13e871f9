/*
 * Queries records from the [leapply] table and lists them in a grid, from which a chosen action
 * can open a related form for the selected row. Load runs four setup steps in a fixed order: fill
 * the combo boxes, configure the lookup inputs, register the condition fields with mSaveData, then
 * load the grid once with a condition that matches nothing. That first grid load stores the base
 * SELECT in dgbData.Tag. OkClick adds the condition built from the inputs to that base SQL and
 * keeps it in this.Where, which later refreshes reuse. mintIndexGrid carries the selected row
 * across a refresh so the same row is selected again afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;         // 使用 DataTable 和 DataRow。
using tsPublicFun;         // 调用公共功能function.dll。
using tsOperationalData;   // 使用资料处理dll。
using tsSaveData;
using tsForm;
using tsDbgridOpt;
using tsMultiColumnComboBoxEx;
using tsLeapply;

namespace tsLeapplyUI
{
    /// <summary>
    /// 功能目的： 用于查询签单申请资料的窗体
    /// 功能概述： 用户审查已保存的签单申请资料，增加初始打开窗体的条件输入界面，可输入申请日期，
    ///            合同单号，客户名称，申请人等，对于选中某一行的资料，可以点击下拉框联动打开
    ///            对应合同资料的窗口
    /// </summary>
    public partial class frmListD18000800 : tsFormSingle.clsFormSingleTs
    {
        // 声明包含联动相关资料处理的表格资料登录类，实现优化单头联动表(清单表)。
        tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();
        // 声明包含一般单头注册控制功能的资料处理类。
        tsDbgridOpt.clsDbgridOpt mDbgridOpt = new tsDbgridOpt.clsDbgridOpt();
        // 存取表格内容。
        DataTable mdtblGrid = new DataTable();
        // 存储下笔，上笔等变化的索引。
        int mintIndexGrid = -1;

        /// <summary>
        /// 函 数 名:  frmListD18000800
        /// 功能概要:  初始化窗体的设置
        /// 参    数:
        /// </summary>
        public frmListD18000800()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 功能目的：  该窗体的查询功能
        /// 功能概要：  查询满足给定条件的所有签单申请资料
        /// </summary>
        /// <returns></returns>
        public override string OkClick()
        {
            // Errors are reported through the return value: "0" means success, and any exception
            // is turned into its message text for the base form to handle.
            try
            {
                // 显示查询出的记录信息。
                string strErr = "0";
                // 获取条件Where语句
                string strWheresWheres = mSaveData.GetWhere();

                // mSaveData.GetWhere supplies the condition expression from the inputs; the "
                // Where " prefix is added here, and rows whose leapply_state is 3 are always
                // excluded. When Spfactory is set, its trimmed text goes inside "in (...)" as is,
                // so it must already be a comma-separated list written in SQL form.
                strWheresWheres = " Where " + strWheresWheres + " and leapply_state<>3";

                // 加上工厂的约束条件。
                if (this.Spfactory.Trim().Length > 0)
                    strWheresWheres = strWheresWheres + " and leapply_facturer in (" + this.Spfactory.Trim() + ")";

                // 用于生产查询的Where条件
                this.Where = strWheresWheres;
                // The condition is kept in this.Where so that cboOther_SelectedIndexChanged can
                // run the same query again after another form closes. Passing false makes
                // SetGridDataValue reuse the cached base SQL and show the "no data" message when
                // nothing matches.
                strErr = SetGridDataValue(false, this.Where);
                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 函 数 名:  frmListD18000800_Load
        /// 功能概要:  使用该窗体前的初始化
        /// 参    数:  sender，e
        /// </summary>
        private void frmListD18000800_Load(object sender, EventArgs e)
        {
            String strErr = "0";
            try
            {
                // The large title label shows the same text as the window caption.
                this.lblTitle.Text = this.Text;
                this.LabelState = lblStateValue;

                // Each step returns "0" on success; the first failure shows its message and skips
                // the remaining steps. The grid setup therefore never runs if any earlier step
                // fails.
                strErr = SetCoboBoxIni();    // 初始化下拉框
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strErr = SetSelectText();    // 条件输入
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Registration runs after SetSelectText, so the lookup controls passed to
                // AddFields are already configured.
                strErr = SetSaveClsIni();    // 注册联动关系
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // " where 1<>1 " matches no rows, so this call only builds the columns and caches
                // the base SQL in dgbData.Tag. Passing true also suppresses the "no data" message
                // on an empty result.
                strErr = SetGridDataValue(true, " where 1<>1 ");
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                mDbgridOpt.ControlGridEdit(ref strErr, ref dgbData, true);

            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 函 数 名: SetSaveClsIni
        /// 功能概要: 注册表连接关系
        /// 参    数：
        /// </summary>
        /// <returns></returns>
        string SetSaveClsIni()
        {
            string strErr = "0";
            try
            {
                // The first and last day of the current month become the default range for the two
                // application-date pickers.
                DateTime date1 = clsPublicFun.GetMonthDateStart();
                DateTime date2 = clsPublicFun.GetMonthDateEnd();

                string strOperator = this.UserLogin;

                // Every AddFields call below maps a leapply column to its input control,
                // comparison operator, label and caption. The table/key/name triple (for example
                // employe, employe_no, employe_name) is filled only for fields chosen from another
                // table and is empty for free-text fields.
                mSaveData.Table = "[leapply]";
                mSaveData.AddFields("leapply_conno", clsSaveData.tsFieldType.tsString, stxleapply_conno, "like", "", "", "", null, 0, 0, "", lblleapply_conno, "合同单号", 1, 0, 0);
                mSaveData.AddFields("leapply_applier", clsSaveData.tsFieldType.tsString, stxleapply_applier, "like", "employe", "employe_no", "employe_name", null, 0, 0, "", lblleapply_applier, "申请人", 2, 0, 1);
                // leapply_applidate is registered twice, once with ">=" and once with "<=", so the
                // two pickers form a closed date range with the "至" label between them.
                mSaveData.AddFields("leapply_applidate", clsSaveData.tsFieldType.tsString, dteleapply_applidate, ">=", "", "", "", null, 0, 0, date1, lblleapply_applidate, "申请日期", 3, 0, 0);
                mSaveData.AddFields("leapply_applidate", clsSaveData.tsFieldType.tsString, dteleapply_applidate1, "<=", "", "", "", null, 0, 0, date2, lblS1, "至", 4, 0, 0);
                mSaveData.AddFields("leapply_ctno", clsSaveData.tsFieldType.tsString, stxleapply_ctno, "like", "customer", "customer_no", "customer_name", null, 0, 0, "", lblleapply_ctno, "客户名称", 5, 0, 1);
                mSaveData.AddFields("leapply_facturer", clsSaveData.tsFieldType.tsString, stxleapply_facturer, "like", "factory", "factory_no", "factory_name", null, 0, 0, "", lblleapply_facturer, "生产厂家", 6, 0, 1);
                mSaveData.AddFields("leapply_model", clsSaveData.tsFieldType.tsString, stxleapply_model, "like", "emginetype", "emginetype_no", "emginetype_name", null, 0, 0, "", lblleapply_model, "机种", 7, 0, 1);
                mSaveData.AddFields("leapply_type", clsSaveData.tsFieldType.tsString, stxleapply_type, "like", "type", "type_no", "type_name", null, 0, 0, "", lblleapply_type, "机型", 8, 0, 1);
                mSaveData.AddFields("leapply_machine", clsSaveData.tsFieldType.tsString, stxleapply_machine, "like", "", "", "", null, 0, 0, "", lblleapply_machine, "机号", 9, 0, 0);
                // The two numeric combo fields compare with "=" and use -1 as their default value,
                // while the text fields use "".
                mSaveData.AddFields("leapply_saleway", clsSaveData.tsFieldType.tsNum, cboleapply_saleway, "=", "", "", "", null, 0, 0, -1, lblleapply_saleway, "销售方式", 10, 0, 1);
                mSaveData.AddFields("leapply_state", clsSaveData.tsFieldType.tsNum, cboleapply_state, "=", "", "", "", null, 0, 0, -1, lblleapply_state, "当前状态", 11, 0, 1);

                // 传入小数位数设定
                mSaveData.ShabbyBln = this.Spacious;
                mSaveData.DateFormatString = this.DateFormatString;
                // RebindControl runs only after every field is added, and the defaults are applied
                // only after a successful rebind.
                strErr = mSaveData.RebindControl();
                if (strErr != "0")
                {
                    return strErr;
                }

                strErr = mSaveData.SetDefaultData();    // 设定lblDef 的缺省值资料
                if (strErr != "0")
                {
                    return strErr;
                }

                // The base form receives mSaveData only after both steps have returned "0".
                this.SaveDataCls = mSaveData;

                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 函 数 名: SetCoboBoxIni
        /// 功能概要: 初始化窗体中的下拉框
        /// 参    数： 
        /// </summary>
        /// <returns></returns>
        private string SetCoboBoxIni()
        {
            string strSql = "";
            try
            {
                // 销售方式
                strSql = "Select code_value1 from code where code_id='saletype' order by code_seq asc";
                // Sale-way choices come from code rows with code_id 'saletype', ordered by
                // code_seq. Clearing Text afterwards leaves no entry preselected, so the field
                // starts empty.
                clsMultiColumnComboBox CboSaleway = new clsMultiColumnComboBox();
                CboSaleway.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_saleway, "");
                cboleapply_saleway.Text = "";

                // 当前状态
                strSql = "Select code_value1 from code where code_id='leapply_state' and code_seq<>3  order by code_seq asc";
                // The query skips code_seq 3, just as OkClick skips leapply_state 3.
                clsMultiColumnComboBox CboContractState = new clsMultiColumnComboBox();
                CboContractState.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cboleapply_state, "");
                cboleapply_state.Text = "";

                //  其余动作
                strSql = "Select code_seq,code_value1,code_value2 from code where code_id='D18000800'";
                // This local variable has the same name as the field, so this.cboOther is needed
                // to reach the form's control. Its rows come from code rows whose code_id equals
                // this form's name. The selection handler reads DisplayValue as the id of the form
                // to open.
                clsMultiColumnComboBox cboOther = new clsMultiColumnComboBox();
                cboOther.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value2", ref this.cboOther, null);

                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 函 数 名: SetSelectText
        /// 功能概要: 初始化条件输入的选择框
        /// 参    数： 
        /// </summary>
        /// <returns></returns>
        string SetSelectText()
        {
            string strWhere = "";
            string strOrderBy = "";
            string strErr = "0";
            try
            {
                strOrderBy = " order by contract_no asc ";
                // Each SetSelectParam call binds a lookup input to a form id, display column, key
                // column, filter and sort order. The first four use an empty filter.
                SetSelectParam(stxleapply_conno, "D01000100", "contract_no", "contract_no", strWhere, strOrderBy, true, false);

                strOrderBy = " order by employe_no asc ";
                SetSelectParam(stxleapply_applier, "B02000000", "employe_name", "employe_no", strWhere, strOrderBy, true, false);

                strOrderBy = " order by customer_no asc ";
                SetSelectParam(stxleapply_ctno, "B01010000", "customer_name", "customer_no", strWhere, strOrderBy, true, false);

                strOrderBy = " order by wholeman_machine asc ";
                SetSelectParam(stxleapply_machine, "V01010000", "wholeman_machine", "wholeman_machine", strWhere, strOrderBy, true, false);

                // When Spfactory is set, the model lookup lists only engine types whose
                // emginetype_factory is in that list.
                if (this.Spfactory.Trim().Length > 0)
                {
                    strWhere = " Where emginetype_factory in (" + this.Spfactory.Trim() + ")";
                }
                else
                {
                    strWhere = "";
                }
                strOrderBy = " order by emginetype_no asc ";
                SetSelectParam(stxleapply_model, "B04011000", "emginetype_name", "emginetype_no", strWhere, strOrderBy, true, false);

                strOrderBy = " order by type_no asc ";
                SetSelectParam(stxleapply_type, "B04012000", "type_name", "type_no", strWhere, strOrderBy, true, false);

                // When Spfactory is set, the manufacturer lookup is limited to the same factory
                // list.
                if (this.Spfactory.Trim().Length > 0)
                {
                    strWhere = " Where factory_no in (" + this.Spfactory + ")";
                }
                else
                {
                    strWhere = "";
                }
                strOrderBy = " order by factory_no asc ";
                SetSelectParam(stxleapply_facturer, "B04016000", "factory_name", "factory_no", strWhere, strOrderBy, true, false);

                // strErr is never changed in the try block, so this returns "0" unless an
                // exception occurs.
                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 函 数 名: SetGridDataValue
        /// 功能概要: 在表格中显示查询的记录
        /// 参    数：
        /// </summary>
        /// <returns></returns>
        string SetGridDataValue(bool pblnIni, string pstrWhere)
        {
            string strErr = "0";
            string strWhere = "";
            try
            {
                String strSql = "";
                // The initialising call (from Load) sets the number and date formats and builds
                // the base SQL for FrmID. Later calls depend on dgbData.Tag having been filled
                // here first.
                if (pblnIni == true)
                {
                    mDbgridOpt.strDateTimeFormat = this.DateFormatString;
                    mDbgridOpt.blnIntDataTypeFormat = Spacious;
                    mDbgridOpt.intCountDigit = this.QuantityPoint;        // 数量
                    mDbgridOpt.intPriceDigit = this.PricePoint;           // 单价
                    mDbgridOpt.intTotalDigit = this.AmountPoint;          // 金额
                    dgbData.AllowUserToAddRows = false;
                    dgbData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                    strErr = ScreenCombinSQL(this.FrmID, ref strSql, "", "", this.DateFormatString);
                    if (strErr != "0") return strErr;

                    dgbData.Tag = strSql;
                }
                // The cached SELECT plus the condition forms the query. For example, the Tag text
                // followed by " Where <inputs> and leapply_state<>3".
                strSql = dgbData.Tag + pstrWhere + strWhere;

                // A new DataTable is created on every call, so rows from the earlier query are
                // never kept.
                mdtblGrid = new DataTable();
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGrid, ref strErr, 0);
                if (strErr != "0") return strErr;

                mDbgridOpt.SetDataGridViewDataSource(ref strErr, ref dgbData, mdtblGrid, this.FrmID, pblnIni);
                if (strErr != "0")
                {
                    return strErr;
                }

                if (!pblnIni)
                {
                    if (mdtblGrid.Rows.Count <= 0)
                    {
                        clsPublicFun.MessageBoxShow("查无资料!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The saved row index is kept within the new row count. For example, 7 with 5 rows
                // becomes 4, and any index with 0 rows becomes -1.
                if (mdtblGrid.Rows.Count > 0)
                {
                    if (mintIndexGrid > (mdtblGrid.Rows.Count - 1))
                    {
                        mintIndexGrid = mdtblGrid.Rows.Count - 1;
                    }
                }
                else
                {
                    mintIndexGrid = -1;
                }
                if (mintIndexGrid >= 0)
                {
                    // Setting column 1 of that row moves the selection back to the row that was
                    // active before the refresh.
                    dgbData.CurrentCell = dgbData[1, mintIndexGrid];
                }
                // The index is reset so that only the refresh right after a form call restores a
                // row.
                mintIndexGrid = -1;

                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 函 数 名:  frmListD18000800_FormClosing
        /// 功能概要:  关闭该窗口，处理对应功能
        /// 参    数: sender，e
        /// </summary>
        private void frmListD18000800_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is not blocked here; the form then disposes itself.
            e.Cancel = false;    // 窗体关闭
            // 释放窗体模块
            this.Dispose();
        }

        /// <summary>
        /// 函 数 名:  tlsTs_ItemClicked
        /// 功能概要:  点击工具栏按钮触发事件
        /// 参    数:  sender, e
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the E1–E7 buttons have no Tag, so they are ignored. Tagged buttons
            // pass their letter code to the base form's handler.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }

        /// <summary>
        /// 函 数 名:  frmListD18000800_KeyDown
        /// 功能概要:  对快捷键的处理
        /// 参    数:  sender, e
        /// </summary>
        private void frmListD18000800_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so the form gets keys before the focused control and can map
            // them to toolbar actions.
            FormKey(e, tlsTs);
        }

        /// <summary>
        /// 调整标签控件位置
        /// </summary>
        private void SetLabelTitleLeft()
        {
            // 重排Label控件位置
            lblTitle.Left = (Width - lblTitle.Width) / 2;
            // The state caption and its value are centred together as one unit, with the value
            // placed 1 pixel to the right of the caption. By the same rule, a 908-wide form
            // centres the 58-wide title at Left 425.
            lblState.Left = (Width - lblState.Width - lblStateValue.Width) / 2;
            lblStateValue.Left = lblState.Left + lblState.Width + 1;
            grpWhere.Left = 1;
            grpWhere.Width = Width - 10;

            dgbData.Left = 1;
            dgbData.Width = Width - 10;

            // The grid starts just below cboOther (265 + 23 + 1 = 289 with the designer values)
            // and its height is set to fill the rest of the form.
            dgbData.Top = cboOther.Top + cboOther.Height + 1;
            dgbData.Height = this.Height - (cboOther.Top + cboOther.Height + picTitle.Top - 2);
        }

        /// <summary>
        /// 函 数 名:  frmListD18000800_Resize
        /// 功能概要:  对窗体尺寸变化的处理
        /// 参    数:  sender, e
        /// </summary>
        private void frmListD18000800_Resize(object sender, EventArgs e)
        {
            // Resize and Activated both run the same layout, so the positions are correct after
            // any size change.
            SetLabelTitleLeft();
        }

        /// <summary>
        /// 函 数 名:  frmListD18000800_Activated
        /// 功能概要:  窗体激活时调整控件的位置和大小
        /// 参    数:  sender, e
        /// </summary>
        private void frmListD18000800_Activated(object sender, EventArgs e)
        {
            SetLabelTitleLeft();
        }


        /// <summary>
        /// 功能目的: 打开一个其它的窗体
        /// 功能描述: 打开其它窗口
        /// </summary>
        private void cboOther_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strErr = "0";
                string strWhere = "";

                // The display value of the chosen action is treated as a form id. An empty value
                // means nothing usable was selected.
                string strFormID = this.cboOther.DisplayValue.ToString();

                if (strFormID.Length > 0)
                {
                    strWhere = GetListWhere(ref strErr, strFormID);
                    if (strErr != "0")
                    {
                        // 获取输入窗体失败！
                        clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // An empty condition, for an unsupported id or when no key is found, ends the
                    // handler without a message.
                    if (strWhere.Length <= 0) return;

                    // The current row is remembered so the refresh below can select it again.
                    this.mintIndexGrid = dgbData.CurrentCell.RowIndex;

                    // A result of "1" returns without refreshing. Any other non-"0" result shows
                    // an error, but the grid is still reloaded.
                    strErr = CallListFrom(strFormID, strWhere);
                    if (strErr == "1")
                    {
                        return;
                    }
                    else if (strErr != "0")
                    {
                        clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The list is queried again with the last OkClick condition, so changes made
                    // in the opened form appear.
                    SetGridDataValue(false, this.Where);
                }
            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 函 数 名:  GetListWhere
        /// 功能概要:  获取打开其它窗口的where条件
        /// 参    数:  pstrRefErr
        /// 参    数:  pstrId   窗口编号
        /// </summary>
        /// <param name="pstrRefErr"></param>
        /// <returns></returns>
        private string GetListWhere(ref string pstrRefErr, string pstrId)
        {
            string strWhere = "";
            try
            {
                string strErr = "0";
                string str_contract_no = "";
                string strCallFormId = "";

                int intSelectRow;

                // 判断操作方式
                if (dgbData.RowCount > 0)
                {
                    // The current row is read only when the grid has rows. With no rows, the
                    // returned condition stays empty.
                    intSelectRow = dgbData.CurrentCell.RowIndex;
                    // 根据指定窗口进行对应功能
                    switch (pstrId)
                    {
                        // 打开订单合同
                        case "D18000100":
                            // The leapply_conno of the selected row is passed through
                            // clsPublicFun.ReplaceStr before it is placed in quotes in the
                            // condition.
                            str_contract_no = dgbData["leapply_conno", intSelectRow].Value.ToString();
                            strWhere = " Where leapply_conno='" + clsPublicFun.ReplaceStr(str_contract_no) + "'";

                            // 联动打开窗口获取主键
                            clsLeapply.GetleapplyId(ref strCallFormId, str_contract_no);

                            // If GetleapplyId finds no key for the number, the condition is
                            // cleared, so the caller opens nothing.
                            if (strCallFormId.Trim().Length <= 0) strWhere = "";
                            // 修改调用窗口的主键编号
                            pstrId = strCallFormId;

                            break;

                        // Any other form id leaves the condition empty.
                        default:
                            break;
                    }
                }
                // 获取返回信息
                pstrRefErr = strErr;
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
            // On an exception, pstrRefErr carries the message and the condition is still returned
            // as it stood.
            return strWhere;
        }
    }
}
