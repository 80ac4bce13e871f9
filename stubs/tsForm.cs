// Stand-in for the maker's library tsForm: the base form with the toolbar commands, the record
// cycle, the tool states and the services (pick lists, list query, opening a form by id, notices,
// print). The report viewer is not rebuilt: print writes the shown record to a text file.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using tsOperationalData;
using tsPublicFun;
using tsSaveData;
using tsSelectText;
using tsToolOpt;

namespace tsForm
{
    public class clsFormTs : Form
    {
        #region 登录者及设定(整个程序共用)
        private static string mstrUserLogin = "";
        private static string mstrUserName = "";
        private static string mstrSpfactory = "";
        private static int mintAmountPoint = 2;
        private static int mintPricePoint = 2;
        private static int mintQuantityPoint = 2;
        private static bool mblnSpacious;
        internal static string SessionDateFormat = "yyyy-MM-dd HH:mm:ss";

        public string UserLogin { get { return mstrUserLogin; } set { mstrUserLogin = value; } }
        public string UserName { get { return mstrUserName; } set { mstrUserName = value; } }
        public string Spfactory { get { return mstrSpfactory; } set { mstrSpfactory = value; } }
        public int AmountPoint { get { return mintAmountPoint; } set { mintAmountPoint = value; } }
        public int PricePoint { get { return mintPricePoint; } set { mintPricePoint = value; } }
        public int QuantityPoint { get { return mintQuantityPoint; } set { mintQuantityPoint = value; } }
        public bool Spacious { get { return mblnSpacious; } set { mblnSpacious = value; } }
        public string DateFormatString { get { return SessionDateFormat; } set { SessionDateFormat = value; } }
        #endregion

        /// <summary>
        /// 主键标记
        /// </summary>
        public enum tslIsKey { yesNumber = 1 }

        public string FrmID { get; set; }
        public string Where { get; set; }
        public string Sql { get; set; }
        public string listWhere { get; set; }
        public int GoList { get; set; }
        public clsToolOpt.tsToolButEnum ToolState { get; set; }
        public Label LabelState { get; set; }
        public clsSaveData SaveDataCls { get; set; }
        public TextBox TextBoxId { get; set; }
        public TextBox TextBoxNo { get; set; }
        public DateTimePicker DateTimeTs { get; set; }
        public IDbCommand CmdData { get; set; }

        protected clsSelectText stxGridSelect = new clsSelectText();
        protected clsSelectText stxGridSelect1 = new clsSelectText();
        protected clsSelectText stxGridSelect2 = new clsSelectText();
        protected clsSelectText stxGridSelect3 = new clsSelectText();
        protected clsSelectText stxGridSelect4 = new clsSelectText();
        protected DateTimePicker dteGridDateTime = new DateTimePicker();

        /// <summary>
        /// 资料清单(Sql + Where 的结果)及当前笔
        /// </summary>
        private DataTable mdtblRecord = new DataTable();
        private int mintRecord = -1;

        public clsFormTs()
        {
            FrmID = "";
            Where = "";
            Sql = "";
            ToolState = clsToolOpt.tsToolButEnum.NoDoing;
            Control[] ctls = { stxGridSelect, stxGridSelect1, stxGridSelect2, stxGridSelect3, stxGridSelect4, dteGridDateTime };
            foreach (Control ctl in ctls) ctl.Visible = false;
            Controls.AddRange(ctls);
        }

        #region 可覆写的动作,返回 "0" 完成, "1" 用户取消, 其它为错误信息
        public virtual string GridShowCurrentClicked() { return "0"; }
        public virtual string PrintClick() { return "0"; }
        public virtual string BrowserClicking() { return "0"; }
        public virtual string InvalidClicked() { return "0"; }
        public virtual string ApprovalClicked() { return "0"; }
        public virtual string OkClick() { return "0"; }

        public virtual string CloseClick()
        {
            Close();
            return "0";
        }

        /// <summary>
        /// 作废:保存当前资料并执行 InvalidClicked,同一事务
        /// </summary>
        public virtual string InvalidClick()
        {
            return SaveInTransaction("update", InvalidClicked);
        }

        /// <summary>
        /// 申报/审批:保存当前资料并执行 ApprovalClicked,同一事务
        /// </summary>
        public virtual string ApprovalClick()
        {
            return SaveInTransaction("update", ApprovalClicked);
        }

        /// <summary>
        /// 保存后显示保存的资料
        /// </summary>
        public virtual string SaveClickedBrow()
        {
            return ShowCurrent();
        }
        #endregion

        #region 工具栏
        private bool IsEditing
        {
            get { return ToolState == clsToolOpt.tsToolButEnum.Add || ToolState == clsToolOpt.tsToolButEnum.Changed || ToolState == clsToolOpt.tsToolButEnum.Copy; }
        }

        private bool HasRecord
        {
            get { return mintRecord >= 0 && SaveDataCls != null; }
        }

        /// <summary>
        /// 执行按钮(Tag)对应的动作,不论按钮是否可见
        /// </summary>
        public void tlsTsItemClicked(ToolStrip ptls, string pstrTag)
        {
            string strInf = "0";
            try
            {
                switch (pstrTag)
                {
                    case "a": strInf = AddClick(); break;
                    case "b": strInf = ChangeClick(); break;
                    case "c": strInf = DeleteClick(); break;
                    case "d":
                        strInf = BrowserClicking();
                        if (strInf == "0" && Where.Trim() != "1")
                        {
                            ToolState = clsToolOpt.tsToolButEnum.NoDoing;
                            strInf = SetDataTable();
                        }
                        break;
                    case "e": strInf = PrintClick(); break;
                    case "f": strInf = SaveClick(); break;
                    case "g": strInf = OkClick(); break;
                    case "h": strInf = CancelClick(); break;
                    case "i": strInf = CloseClick(); break;
                    case "j": strInf = MoveRecord(0); break;
                    case "k": strInf = MoveRecord(mintRecord - 1); break;
                    case "l": strInf = MoveRecord(mintRecord + 1); break;
                    case "m": strInf = MoveRecord(mdtblRecord.Rows.Count - 1); break;
                    case "n": strInf = InvalidClick(); break;
                    case "o": strInf = ApprovalClick(); break;
                    case "p": if (SaveDataCls != null) strInf = SaveDataCls.SetDefaultData(); break;
                }
            }
            catch (Exception ex)
            {
                strInf = ex.Message;
            }
            if (strInf != "0" && strInf != "1") clsPublicFun.MessageBoxShow(strInf, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (!IsDisposed) FromRefreshToolEnabledState(ptls, "");
        }

        /// <summary>
        /// 快捷键:只执行可见且可用的按钮
        /// </summary>
        public void FormKey(KeyEventArgs e, ToolStrip ptls)
        {
            string strTags = "";
            if (e.Alt)
            {
                if (e.KeyCode == Keys.Left) strTags = "j";
                else if (e.KeyCode == Keys.Up) strTags = "k";
                else if (e.KeyCode == Keys.Down) strTags = "l";
                else if (e.KeyCode == Keys.Right) strTags = "m";
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F2: strTags = "a"; break;
                    case Keys.F3: strTags = "b"; break;
                    case Keys.F4: strTags = "c"; break;
                    case Keys.F5: strTags = "d"; break;
                    case Keys.F7: strTags = "e"; break;
                    case Keys.F8: strTags = "n"; break;
                    case Keys.F9: strTags = "fgo"; break;
                    case Keys.Escape: strTags = IsEditing ? "h" : "i"; break;
                }
            }
            foreach (char chrTag in strTags)
            {
                ToolStripItem item = ptls.Items.Cast<ToolStripItem>().FirstOrDefault(x => x.Tag != null && x.Tag.ToString() == chrTag.ToString());
                if (item != null && item.Available && item.Enabled)
                {
                    e.Handled = true;
                    tlsTsItemClicked(ptls, chrTag.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// 编辑中只有保存、确定、放弃可用;否则其它按钮可用,需要资料的按钮在有资料时可用
        /// </summary>
        public void FromRefreshToolEnabledState(ToolStrip ptls, string pstrTag)
        {
            foreach (ToolStripItem item in ptls.Items)
            {
                if (item.Tag == null) continue;
                string strTag = item.Tag.ToString();
                if (IsEditing) item.Enabled = "fgh".Contains(strTag);
                else if ("fh".Contains(strTag)) item.Enabled = false;
                else if ("bcenojklm".Contains(strTag)) item.Enabled = HasRecord;
                else item.Enabled = true;
            }
            if (LabelState != null)
            {
                switch (ToolState)
                {
                    case clsToolOpt.tsToolButEnum.Add: LabelState.Text = "新增"; break;
                    case clsToolOpt.tsToolButEnum.Changed: LabelState.Text = "修改"; break;
                    case clsToolOpt.tsToolButEnum.Copy: LabelState.Text = "复制"; break;
                    default: LabelState.Text = "浏览"; break;
                }
            }
        }
        #endregion

        #region 资料
        /// <summary>
        /// 以 Sql + Where 取得资料清单,显示第一笔
        /// </summary>
        public string SetDataTable()
        {
            string strInf = "0";
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable(Sql + Where, ref dtbl, ref strInf, 0);
            if (strInf != "0") return strInf;
            mdtblRecord = dtbl;
            mintRecord = dtbl.Rows.Count > 0 ? 0 : -1;
            strInf = ShowCurrent();
            if (strInf != "0") return strInf;
            return GridShowCurrentClicked();
        }

        private string ShowCurrent()
        {
            if (SaveDataCls == null) return "0";
            if (mintRecord < 0) return SaveDataCls.SetDefaultData();
            string strInf = "0";
            DataTable dtbl = SaveDataCls.ReadRecord(TextBoxId, mdtblRecord.Rows[mintRecord][0].ToString(), ref strInf);
            if (strInf != "0") return strInf;
            return dtbl.Rows.Count > 0 ? SaveDataCls.ShowRow(dtbl.Rows[0]) : SaveDataCls.SetDefaultData();
        }

        private string MoveRecord(int pintRecord)
        {
            if (pintRecord < 0 || pintRecord >= mdtblRecord.Rows.Count) return "0";
            mintRecord = pintRecord;
            return ShowCurrent();
        }

        private string AddClick()
        {
            if (SaveDataCls == null) return "0";
            string strInf = SaveDataCls.SetDefaultData();
            ToolState = clsToolOpt.tsToolButEnum.Add;
            SaveDataCls.SetLock(true);
            return strInf;
        }

        private string ChangeClick()
        {
            if (!HasRecord) return "0";
            ToolState = clsToolOpt.tsToolButEnum.Changed;
            SaveDataCls.SetLock(true);
            return "0";
        }

        private string DeleteClick()
        {
            if (!HasRecord) return "0";
            if (clsPublicFun.MessageBoxShow("是否确定删除此笔数据？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return "1";
            string strInf = SaveInTransaction("delete", null);
            if (strInf != "0") return strInf;
            mdtblRecord.Rows.RemoveAt(mintRecord);
            mintRecord = Math.Min(mintRecord, mdtblRecord.Rows.Count - 1);
            return ShowCurrent();
        }

        private string SaveClick()
        {
            if (!IsEditing || SaveDataCls == null) return "0";
            bool blnInsert = ToolState != clsToolOpt.tsToolButEnum.Changed;
            string strInf = RunInTransaction(() => SaveDataCls.SaveRecord(CmdData, TextBoxId, blnInsert ? "insert" : "update"));
            if (strInf != "0") return strInf;
            if (blnInsert)
            {
                DataRow row = mdtblRecord.NewRow();
                row[0] = TextBoxId.Text;
                mdtblRecord.Rows.Add(row);
                mintRecord = mdtblRecord.Rows.Count - 1;
            }
            ToolState = clsToolOpt.tsToolButEnum.NoDoing;
            SaveDataCls.SetLock(false);
            return SaveClickedBrow();
        }

        private string CancelClick()
        {
            ToolState = clsToolOpt.tsToolButEnum.NoDoing;
            if (SaveDataCls == null) return "0";
            SaveDataCls.SetLock(false);
            return ShowCurrent();
        }

        /// <summary>
        /// 在一个事务中保存当前资料(及作废/审批的后续动作),失败则全部回滚
        /// </summary>
        private string SaveInTransaction(string pstrAction, Func<string> pfunAfter)
        {
            if (!HasRecord) return "0";
            string strInf = RunInTransaction(() =>
            {
                string strSave = SaveDataCls.SaveRecord(CmdData, TextBoxId, pstrAction);
                return strSave != "0" || pfunAfter == null ? strSave : pfunAfter();
            });
            if (strInf != "0" || pstrAction == "delete") return strInf;
            return SaveClickedBrow();
        }

        private string RunInTransaction(Func<string> pfunWork)
        {
            IDbConnection conn = null;
            IDbTransaction tran = null;
            try
            {
                conn = clsOperationalData.OpenConnection();
                tran = conn.BeginTransaction();
                CmdData = conn.CreateCommand();
                CmdData.Transaction = tran;
                string strInf = pfunWork();
                if (strInf == "0") tran.Commit();
                else tran.Rollback();
                return strInf;
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                return ex.Message;
            }
            finally
            {
                CmdData = null;
                if (conn != null) conn.Dispose();
            }
        }
        #endregion

        #region 服务
        /// <summary>
        /// 设定选择框:下拉列出注册编号对应的表中符合条件的资料
        /// </summary>
        public string SetSelectParam(clsSelectText pstx, string pstrFrmID, string pstrTextColumn, string pstrValueColumn, string pstrWhere, string pstrOrderBy, bool pblnMulti, bool pblnInput)
        {
            string strInf = ScreenCombinSQL(pstrFrmID, ref pstx.mstrSelect, "", "", DateFormatString);
            if (strInf != "0") return strInf;
            pstx.FrmID = pstrFrmID;
            pstx.Where = pstrWhere;
            pstx.Orderby = pstrOrderBy;
            pstx.mstrTextColumn = pstrTextColumn;
            pstx.mstrValueColumn = pstrValueColumn;
            return strInf;
        }

        /// <summary>
        /// 注册编号对应的查询语句: Select 栏位 From 表
        /// </summary>
        public string ScreenCombinSQL(string pstrFrmID, ref string pstrSql, string pstrWhere, string pstrOrderBy, string pstrDateFormat)
        {
            string strInf = "0";
            DataTable dtbl = clsOperationalData.GetRegistry(pstrFrmID, ref strInf);
            if (strInf != "0") return strInf;
            pstrSql = "Select " + string.Join(",", dtbl.Rows.Cast<DataRow>().Select(r => r["reg_column"].ToString()))
                + " From " + dtbl.Rows[0]["reg_table"] + " ";
            return strInf;
        }

        /// <summary>
        /// 以编号找到本程序的窗体(frm+编号 或 frmList+编号)
        /// </summary>
        public static clsFormTs NewForm(Assembly pasm, string pstrFrmID)
        {
            Type type = pasm.GetTypes().FirstOrDefault(t => (t.Name == "frm" + pstrFrmID || t.Name == "frmList" + pstrFrmID) && typeof(clsFormTs).IsAssignableFrom(t));
            return type == null ? null : (clsFormTs)Activator.CreateInstance(type);
        }

        /// <summary>
        /// 以编号开启窗体(带条件),关闭后返回
        /// </summary>
        public string CallListFrom(string pstrFrmID, string pstrWhere)
        {
            clsFormTs frm = NewForm(GetType().Assembly, pstrFrmID);
            if (frm == null) return "找不到窗体:" + pstrFrmID;
            frm.FrmID = pstrFrmID;
            frm.listWhere = pstrWhere;
            frm.GoList = 1;
            frm.Icon = Icon;
            frm.ShowDialog();
            return "0";
        }

        public string SendMailBoxEx(string pstrSender, string pstrFrmID, string pstrText, DateTime pdteTime, IDbCommand pcmd)
        {
            string strInf = "0";
            clsOperationalData.ExecuteSql("Insert Into mailbox (mailbox_sender,mailbox_frmid,mailbox_text,mailbox_time) Values (@p0,@p1,@p2,@p3)",
                ref strInf, pcmd, pstrSender, pstrFrmID, pstrText, pdteTime.ToString(SessionDateFormat));
            return strInf;
        }

        public string SendInfRoecordEx(string pstrSender, string pstrFrmID, string pstrTitle, string pstrText, DateTime pdteTime, IDbCommand pcmd)
        {
            string strInf = "0";
            clsOperationalData.ExecuteSql("Insert Into inforecord (inforecord_sender,inforecord_frmid,inforecord_title,inforecord_text,inforecord_time) Values (@p0,@p1,@p2,@p3,@p4)",
                ref strInf, pcmd, pstrSender, pstrFrmID, pstrTitle, pstrText, pdteTime.ToString(SessionDateFormat));
            return strInf;
        }

        /// <summary>
        /// 打印:报表查看器不在此,当前资料的各栏位写成文本文件
        /// </summary>
        public string CallCrystalReportFrm(string pstrFrmID)
        {
            try
            {
                string strFile = Path.Combine(Path.GetTempPath(), pstrFrmID + "_" + (TextBoxNo == null ? "" : TextBoxNo.Text) + ".txt");
                File.WriteAllLines(strFile, new[] { Text }.Concat(SaveDataCls.GetReportLines()), Encoding.UTF8);
                clsPublicFun.MessageBoxShow("报表已输出到: " + strFile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
    }
}
