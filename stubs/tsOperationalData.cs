// Stand-in for the maker's data library tsOperationalData: the one way to the database.
// SQL Server is not to be had here, so it runs the same SQL on SQLite (Mono.Data.Sqlite).
using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace tsOperationalData
{
    public class clsOperationalData
    {
        /// <summary>
        /// 打开数据库连接,连接字符串取自程序配置文件的 connectionStrings["leapply"]
        /// </summary>
        public static IDbConnection OpenConnection()
        {
            SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["leapply"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 设置命令文本及参数(@p0,@p1...);SQL Server 的 isnull( 在 SQLite 中写作 ifnull(
        /// </summary>
        public static void SetCommand(IDbCommand pcmd, string pstrSql, params object[] pobjValues)
        {
            pcmd.CommandText = Regex.Replace(pstrSql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            pcmd.Parameters.Clear();
            for (int i = 0; i < pobjValues.Length; i++)
            {
                IDbDataParameter param = pcmd.CreateParameter();
                param.ParameterName = "@p" + i;
                param.Value = pobjValues[i] ?? DBNull.Value;
                pcmd.Parameters.Add(param);
            }
        }

        /// <summary>
        /// 查询资料到 DataTable;pstrErr 返回 "0" 或错误信息
        /// </summary>
        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrErr, int pintTimeOut, params object[] pobjValues)
        {
            try
            {
                using (IDbConnection conn = OpenConnection())
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    SetCommand(cmd, pstrSql, pobjValues);
                    pdtbl = new DataTable();
                    new SqliteDataAdapter((SqliteCommand)cmd).Fill(pdtbl);
                }
                pstrErr = "0";
            }
            catch (Exception ex)
            {
                pstrErr = ex.Message;
            }
        }

        /// <summary>
        /// 在给定的命令(及其事务)上执行 SQL;pstrErr 返回 "0" 或错误信息
        /// </summary>
        public static void ExecuteSql(string pstrSql, ref string pstrErr, IDbCommand pcmd, params object[] pobjValues)
        {
            try
            {
                SetCommand(pcmd, pstrSql, pobjValues);
                pcmd.ExecuteNonQuery();
                pstrErr = "0";
            }
            catch (Exception ex)
            {
                pstrErr = ex.Message;
            }
        }

        /// <summary>
        /// 读取注册表 sysreg 中某个编号对应的表及栏位(按顺序)
        /// </summary>
        public static DataTable GetRegistry(string pstrFrmID, ref string pstrErr)
        {
            DataTable dtbl = new DataTable();
            OpenSqlTable("Select reg_table,reg_column,reg_caption,reg_kind From sysreg Where reg_frmid=@p0 Order By reg_seq", ref dtbl, ref pstrErr, 0, pstrFrmID);
            if (pstrErr == "0" && dtbl.Rows.Count <= 0) pstrErr = "注册表中没有编号:" + pstrFrmID;
            return dtbl;
        }
    }
}
