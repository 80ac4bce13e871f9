/*
 * Starts the program from the command line and opens one form chosen by its id, with arguments:
 * form id, employee number and an optional contract number. Main calls OpenForm, which checks the
 * arguments, finds the form class with clsFormTs.NewForm, looks up the employee's name and copies
 * the user and the appSettings values onto the form. Errors travel back as a message string in
 * place of "0". On failure Main prints the message to standard error and exits with code 2.
 * Otherwise it runs the form's message loop.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using tsForm;
using tsOperationalData;
using tsPublicFun;

namespace tsLeapplyUI
{
    /// <summary>
    /// 程序入口,代替企业系统的主菜单及合同模块:
    /// tsLeapplyUI.exe 窗体编号 员工编号 [合同单号]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for OLE features such as the clipboard
        /// and the common dialogs.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            string strInf = "0";
            clsFormTs frm = OpenForm(args, ref strInf);
            // Any text other than "0" means OpenForm failed and returned null, so Application.Run
            // must not be reached.
            if (strInf != "0")
            {
                Console.Error.WriteLine(strInf);
                return 2;
            }
            // Blocks until the form closes; exit code 0 follows.
            Application.Run(frm);
            return 0;
        }

        /// <summary>
        /// 登录员工,读取设定,以编号建立窗体;有合同单号时如合同模块一样开启
        /// </summary>
        public static clsFormTs OpenForm(string[] args, ref string pstrErr)
        {
            // The third argument is optional, so only two are required.
            if (args.Length < 2)
            {
                pstrErr = "用法: tsLeapplyUI.exe 窗体编号 员工编号 [合同单号]";
                return null;
            }
            clsFormTs frm = clsFormTs.NewForm(typeof(Program).Assembly, args[0]);
            if (frm == null)
            {
                pstrErr = "找不到窗体:" + args[0];
                return null;
            }
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable("Select employe_name From employe Where employe_no=@p0", ref dtbl, ref pstrErr, 0, args[1]);
            // A failed query leaves its message in pstrErr, and Main prints it.
            if (pstrErr != "0") return null;
            // Only the first matching row's name is used.
            if (dtbl.Rows.Count <= 0)
            {
                pstrErr = "无此员工:" + args[1];
                return null;
            }
            frm.UserLogin = args[1];
            frm.UserName = dtbl.Rows[0][0].ToString();
            frm.Spfactory = ConfigurationManager.AppSettings["Spfactory"];
            // A missing key gives null, and Convert.ToInt32(null) gives 0 digits. Non-numeric text
            // throws FormatException, which nothing here catches.
            frm.AmountPoint = Convert.ToInt32(ConfigurationManager.AppSettings["AmountPoint"]);
            frm.PricePoint = Convert.ToInt32(ConfigurationManager.AppSettings["PricePoint"]);
            frm.QuantityPoint = Convert.ToInt32(ConfigurationManager.AppSettings["QuantityPoint"]);
            frm.DateFormatString = ConfigurationManager.AppSettings["DateFormatString"];
            // A missing key gives false. Text other than "true" or "false" (any case) throws.
            frm.Spacious = Convert.ToBoolean(ConfigurationManager.AppSettings["Spacious"]);
            frm.FrmID = args[0];
            if (args.Length > 2)
            {
                // For a contract number C123 that ReplaceStr leaves as it is, listWhere becomes "
                // Where leapply_conno='C123'".
                frm.listWhere = " Where leapply_conno='" + clsPublicFun.ReplaceStr(args[2]) + "'";
                frm.GoList = 1;
            }
            return frm;
        }
    }
}
