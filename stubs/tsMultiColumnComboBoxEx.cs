// Stand-in for the maker's control library tsMultiColumnComboBoxEx: code lists in a combo box.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using tsOperationalData;

namespace tsMultiColumnComboBoxEx
{
    public class clsMultiColumnComboBoxEx : ComboBox
    {
        internal List<string> mlstDisplayValue = new List<string>();

        public int ComboBoxHeight { get; set; }
        public int ItemDropDownHeight { get; set; }

        /// <summary>
        /// 当前项的显示值栏位内容
        /// </summary>
        public string DisplayValue
        {
            get { return SelectedIndex >= 0 && SelectedIndex < mlstDisplayValue.Count ? mlstDisplayValue[SelectedIndex] : ""; }
        }
    }

    public class clsMultiColumnComboBox
    {
        /// <summary>
        /// 按查询的顺序填充下拉框;返回 "0" 或错误信息
        /// </summary>
        public string GetMultiColumnComboBoxDataSource(string pstrSql, string pstrValueColumn, string pstrTextColumn, string pstrDisplayValueColumn, ref clsMultiColumnComboBoxEx pcbo, string pstrAll = "")
        {
            string strErr = "0";
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable(pstrSql, ref dtbl, ref strErr, 0);
            if (strErr != "0") return strErr;
            pcbo.Items.Clear();
            pcbo.mlstDisplayValue.Clear();
            foreach (DataRow row in dtbl.Rows)
            {
                pcbo.Items.Add(row[pstrTextColumn].ToString());
                pcbo.mlstDisplayValue.Add(row[pstrDisplayValueColumn].ToString());
            }
            return strErr;
        }
    }
}
