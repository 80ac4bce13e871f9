// Stand-in for the maker's library tsSaveData: the field registry that ties each column of a
// table to a control, shows a record, stores it, locks the boxes and builds filters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using tsNumTextBox;
using tsOperationalData;
using tsPublicFun;
using tsSelectText;

namespace tsSaveData
{
    public class clsSaveData
    {
        /// <summary>
        /// 栏位类型:文字或数值
        /// </summary>
        public enum tsFieldType
        {
            tsString,
            tsNum
        }

        private class clsField
        {
            public string Column;
            public tsFieldType FieldType;
            public Control Ctl;
            public string Operator;
            public string LookupTable;
            public string LookupValue;
            public string LookupText;
            public int KeyFlag;
            public int EditFlag;
            public object DefaultValue;
            public string Caption;
            public int Order;
            public int Point;
            public object Value;
        }

        private List<clsField> mlstFields = new List<clsField>();
        private List<clsField> mlstValues = new List<clsField>();
        private TextBox mtxtNo;

        public string Table { get; set; }
        public bool ShabbyBln { get; set; }
        public string DateFormatString { get; set; }

        private string DateFormat
        {
            get { return string.IsNullOrEmpty(DateFormatString) ? tsForm.clsFormTs.SessionDateFormat : DateFormatString; }
        }

        public void AddFields(string pstrColumn, tsFieldType pType, Control pctl, string pstrOperator, string pstrLookupTable, string pstrLookupValue,
            string pstrLookupText, object pobjTag, int pintKey, int pintEdit, object pobjDefault, Control plbl, string pstrCaption, int pintOrder, int pintPoint, int pintFlag)
        {
            mlstFields.Add(new clsField
            {
                Column = pstrColumn, FieldType = pType, Ctl = pctl, Operator = pstrOperator, LookupTable = pstrLookupTable, LookupValue = pstrLookupValue,
                LookupText = pstrLookupText, KeyFlag = pintKey, EditFlag = pintEdit, DefaultValue = pobjDefault, Caption = pstrCaption, Order = pintOrder, Point = pintPoint
            });
        }

        /// <summary>
        /// 按顺序排列栏位,数值框取得小数位数
        /// </summary>
        public string RebindControl()
        {
            try
            {
                mlstFields = mlstFields.OrderBy(f => f.Order).ToList();
                foreach (clsField f in mlstFields)
                {
                    if (f.Ctl is clsNumTextBox) ((clsNumTextBox)f.Ctl).PointInt = f.Point;
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 各控件还原为缺省值
        /// </summary>
        public string SetDefaultData()
        {
            try
            {
                foreach (clsField f in mlstFields) SetControlValue(f, f.DefaultValue);
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 显示一笔资料
        /// </summary>
        internal string ShowRow(DataRow prow)
        {
            try
            {
                foreach (clsField f in mlstFields)
                {
                    if (prow.Table.Columns.Contains(f.Column)) SetControlValue(f, prow[f.Column]);
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private void SetControlValue(clsField f, object pobjValue)
        {
            string strValue = pobjValue == null || pobjValue is DBNull ? "" : pobjValue.ToString();
            if (f.Ctl is clsSelectText)
            {
                clsSelectText stx = (clsSelectText)f.Ctl;
                stx.Value = strValue;
                stx.Text = LookupName(f, strValue);
            }
            else if (f.Ctl is clsNumTextBox && f.FieldType == tsFieldType.tsNum)
            {
                f.Ctl.Text = strValue.Length <= 0 ? "" : Convert.ToDouble(pobjValue, CultureInfo.InvariantCulture).ToString("F" + f.Point);
            }
            else if (f.Ctl is ComboBox)
            {
                int intIndex = strValue.Length <= 0 ? -1 : Convert.ToInt32(pobjValue);
                ComboBox cbo = (ComboBox)f.Ctl;
                cbo.SelectedIndex = intIndex < cbo.Items.Count ? intIndex : -1;
            }
            else if (f.Ctl is DateTimePicker)
            {
                DateTimePicker dte = (DateTimePicker)f.Ctl;
                if (pobjValue is DateTime) dte.Value = (DateTime)pobjValue;
                else if (strValue.Length > 0) dte.Value = DateTime.ParseExact(strValue, DateFormat, CultureInfo.InvariantCulture);
                dte.Checked = strValue.Length > 0;
            }
            else
            {
                f.Ctl.Text = strValue;
            }
        }

        private string LookupName(clsField f, string pstrValue)
        {
            if (f.LookupTable.Length <= 0 || pstrValue.Length <= 0) return pstrValue;
            string strErr = "0";
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable("Select " + f.LookupText + " From " + f.LookupTable + " Where " + f.LookupValue + "=@p0", ref dtbl, ref strErr, 0, pstrValue);
            if (strErr != "0") throw new Exception(strErr);
            return dtbl.Rows.Count > 0 ? dtbl.Rows[0][0].ToString() : pstrValue;
        }

        /// <summary>
        /// 控件中要保存的值
        /// </summary>
        private object GetControlValue(clsField f)
        {
            if (f.Ctl is clsSelectText) return ((clsSelectText)f.Ctl).Value ?? "";
            if (f.Ctl is ComboBox) return ((ComboBox)f.Ctl).SelectedIndex;
            if (f.Ctl is DateTimePicker)
            {
                DateTimePicker dte = (DateTimePicker)f.Ctl;
                return dte.Checked ? dte.Value.ToString(DateFormat, CultureInfo.InvariantCulture) : "";
            }
            if (f.FieldType == tsFieldType.tsNum) return f.Ctl.Text.Trim().Length > 0 ? Convert.ToDouble(f.Ctl.Text) : 0;
            return f.Ctl.Text;
        }

        private string ColumnOf(Control pctl)
        {
            clsField f = mlstFields.FirstOrDefault(x => x.Ctl == pctl);
            return f == null ? null : f.Column;
        }

        /// <summary>
        /// 读取一笔资料(以主键栏位)
        /// </summary>
        internal DataTable ReadRecord(TextBox ptxtId, string pstrId, ref string pstrErr)
        {
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable("Select * From " + Table + " Where " + ColumnOf(ptxtId) + "=@p0", ref dtbl, ref pstrErr, 0, pstrId);
            return dtbl;
        }

        /// <summary>
        /// 新增、修改或删除当前资料(在给定命令的事务中);返回 "0" 或错误信息
        /// </summary>
        internal string SaveRecord(IDbCommand pcmd, TextBox ptxtId, string pstrAction)
        {
            string strErr = "0";
            string strIdColumn = ColumnOf(ptxtId);
            if (pstrAction == "delete")
            {
                clsOperationalData.ExecuteSql("Delete From " + Table + " Where " + strIdColumn + "=@p0", ref strErr, pcmd, ptxtId.Text);
                return strErr;
            }
            if (pstrAction == "insert")
            {
                ptxtId.Text = Guid.NewGuid().ToString("N");
                if (mtxtNo != null) mtxtNo.Text = GetNewNo(pcmd);
            }
            List<string> lstColumns = new List<string>();
            List<object> lstValues = new List<object>();
            foreach (clsField f in mlstFields)
            {
                if (lstColumns.Contains(f.Column)) continue;
                lstColumns.Add(f.Column);
                lstValues.Add(GetControlValue(f));
            }
            string strSql;
            if (pstrAction == "insert")
            {
                strSql = "Insert Into " + Table + " (" + string.Join(",", lstColumns) + ") Values ("
                    + string.Join(",", lstColumns.Select((c, i) => "@p" + i)) + ")";
            }
            else
            {
                strSql = "Update " + Table + " Set " + string.Join(",", lstColumns.Select((c, i) => c + "=@p" + i))
                    + " Where " + strIdColumn + "=@p" + lstColumns.Count;
                lstValues.Add(ptxtId.Text);
            }
            clsOperationalData.ExecuteSql(strSql, ref strErr, pcmd, lstValues.ToArray());
            return strErr;
        }

        /// <summary>
        /// 新单号:日期加当天流水号,如 20261213001
        /// </summary>
        private string GetNewNo(IDbCommand pcmd)
        {
            string strPrefix = DateTime.Now.ToString("yyyyMMdd");
            string strColumn = ColumnOf(mtxtNo);
            clsOperationalData.SetCommand(pcmd, "Select max(" + strColumn + ") From " + Table + " Where " + strColumn + " like @p0", strPrefix + "%");
            object objMax = pcmd.ExecuteScalar();
            int intNext = objMax == null || objMax is DBNull ? 1 : Convert.ToInt32(objMax.ToString().Substring(strPrefix.Length)) + 1;
            return strPrefix + intNext.ToString("000");
        }

        /// <summary>
        /// 锁定单号框,新增的资料保存时取得新单号;并锁定各控件(不在编辑中)
        /// </summary>
        public string LockControlValue(bool pblnLock, TextBox ptxtNo, string pstrFrmID)
        {
            try
            {
                mtxtNo = ptxtNo;
                SetLock(!pblnLock);
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 编辑中只有可输入的栏位可改,其余只读
        /// </summary>
        internal void SetLock(bool pblnEdit)
        {
            foreach (clsField f in mlstFields)
            {
                bool blnEditable = pblnEdit && f.EditFlag == 1 && f.KeyFlag != 1;
                if (f.Ctl is TextBox)
                {
                    ((TextBox)f.Ctl).ReadOnly = !blnEditable;
                    f.Ctl.BackColor = blnEditable ? Color.White : Color.Gainsboro;
                }
                else f.Ctl.Enabled = blnEditable;
            }
        }

        /// <summary>
        /// 各登录栏位组成的查询条件;没有条件时返回恒真的条件
        /// </summary>
        public string GetWhere()
        {
            List<string> lstWhere = new List<string>();
            foreach (clsField f in mlstFields)
            {
                string strValue;
                if (f.Ctl is clsSelectText) strValue = ((clsSelectText)f.Ctl).Value ?? "";
                else if (f.Ctl is ComboBox)
                {
                    int intIndex = ((ComboBox)f.Ctl).SelectedIndex;
                    strValue = intIndex >= 0 ? intIndex.ToString() : "";
                }
                else if (f.Ctl is DateTimePicker)
                {
                    DateTimePicker dte = (DateTimePicker)f.Ctl;
                    DateTime dteValue = f.Operator == "<=" ? dte.Value.Date.AddDays(1).AddSeconds(-1) : dte.Value.Date;
                    strValue = dte.Checked ? dteValue.ToString(DateFormat, CultureInfo.InvariantCulture) : "";
                }
                else strValue = f.Ctl.Text;
                strValue = strValue.Trim();
                if (strValue.Length <= 0) continue;
                if (f.Operator == "like") lstWhere.Add(f.Column + " like '%" + clsPublicFun.ReplaceStr(strValue) + "%'");
                else if (f.Ctl is ComboBox && !(f.Ctl is clsSelectText)) lstWhere.Add(f.Column + f.Operator + strValue);
                else lstWhere.Add(f.Column + f.Operator + "'" + clsPublicFun.ReplaceStr(strValue) + "'");
            }
            return lstWhere.Count > 0 ? string.Join(" and ", lstWhere) : "1=1";
        }

        /// <summary>
        /// 报表用:各栏位的标题及显示的内容
        /// </summary>
        internal List<string> GetReportLines()
        {
            return mlstFields.Select(f => f.Caption + ": " + (f.Ctl is DateTimePicker ? GetControlValue(f) : f.Ctl.Text)).ToList();
        }

        public void AddFieldValue(string pstrColumn, tsFieldType pType, object pobjValue)
        {
            mlstValues.Add(new clsField { Column = pstrColumn, FieldType = pType, Value = pobjValue });
        }

        /// <summary>
        /// 以 AddFieldValue 的栏位组成 Update 语句
        /// </summary>
        public string UpdateSaveString(string pstrTable, string pstrWhere, ref string pstrSql)
        {
            try
            {
                pstrSql = "Update " + pstrTable + " Set " + string.Join(",", mlstValues.Select(f => f.Column + "=" + SqlLiteral(f))) + pstrWhere;
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static string SqlLiteral(clsField f)
        {
            string strValue = Convert.ToString(f.Value, CultureInfo.InvariantCulture) ?? "";
            if (f.FieldType == tsFieldType.tsNum)
            {
                return strValue.Trim().Length > 0 ? Convert.ToDouble(strValue, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) : "0";
            }
            return "'" + clsPublicFun.ReplaceStr(strValue) + "'";
        }
    }
}
