// Stand-in for the maker's library tsPublicFun: the shared helpers the forms call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tsPublicFun
{
    public class clsPublicFun
    {
        /// <summary>
        /// 窗体背景色
        /// </summary>
        public static Color PictureColor = Color.FromArgb(235, 242, 250);

        /// <summary>
        /// Only tests set this: it answers a message box in place of a person. The program never sets it.
        /// </summary>
        public static Func<string, MessageBoxButtons, DialogResult> MessageBoxAnswer;

        public static DialogResult MessageBoxShow(string pstrText, MessageBoxButtons pButtons, MessageBoxIcon pIcon)
        {
            return MessageBoxShow(pstrText, pButtons, pIcon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult MessageBoxShow(string pstrText, MessageBoxButtons pButtons, MessageBoxIcon pIcon, MessageBoxDefaultButton pDefault)
        {
            if (MessageBoxAnswer != null) return MessageBoxAnswer(pstrText, pButtons);
            return MessageBox.Show(pstrText, "提示", pButtons, pIcon, pDefault);
        }

        /// <summary>
        /// 使字符串可放入 SQL 的单引号中(单引号加倍)
        /// </summary>
        public static string ReplaceStr(string pstrValue)
        {
            return (pstrValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 本月第一天
        /// </summary>
        public static DateTime GetMonthDateStart()
        {
            return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        /// <summary>
        /// 本月最后一天
        /// </summary>
        public static DateTime GetMonthDateEnd()
        {
            return GetMonthDateStart().AddMonths(1).AddDays(-1);
        }
    }
}
