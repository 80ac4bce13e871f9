// Stand-in for the maker's library tsDbgridOpt: binds a query result to a grid with the
// registry's captions and number/date formats.
using System;
using System.Data;
using System.Windows.Forms;
using tsOperationalData;

namespace tsDbgridOpt
{
    public class clsDbgridOpt
    {
        public string strDateTimeFormat;
        public bool blnIntDataTypeFormat;
        public int intCountDigit;
        public int intPriceDigit;
        public int intTotalDigit;

        /// <summary>
        /// 绑定资料到表格;栏位标题及格式取自注册表(reg_kind: Q 数量, P 单价, A 金额, D 日期)
        /// </summary>
        public void SetDataGridViewDataSource(ref string pstrErr, ref DataGridView pdgv, DataTable pdtbl, string pstrFrmID, bool pblnIni)
        {
            try
            {
                pstrErr = "0";
                DataTable dtblReg = clsOperationalData.GetRegistry(pstrFrmID, ref pstrErr);
                if (pstrErr != "0") return;
                pdgv.DataSource = pdtbl;
                string strNum = blnIntDataTypeFormat ? "N" : "F";
                foreach (DataRow row in dtblReg.Rows)
                {
                    DataGridViewColumn col = pdgv.Columns[row["reg_column"].ToString()];
                    if (col == null) continue;
                    col.HeaderText = row["reg_caption"].ToString();
                    switch (row["reg_kind"].ToString())
                    {
                        case "Q": col.DefaultCellStyle.Format = strNum + intCountDigit; break;
                        case "P": col.DefaultCellStyle.Format = strNum + intPriceDigit; break;
                        case "A": col.DefaultCellStyle.Format = strNum + intTotalDigit; break;
                        case "D": col.DefaultCellStyle.Format = strDateTimeFormat; break;
                    }
                }
            }
            catch (Exception ex)
            {
                pstrErr = ex.Message;
            }
        }

        /// <summary>
        /// 表格只读
        /// </summary>
        public void ControlGridEdit(ref string pstrErr, ref DataGridView pdgv, bool pblnReadOnly)
        {
            pdgv.ReadOnly = pblnReadOnly;
            pstrErr = "0";
        }
    }
}
