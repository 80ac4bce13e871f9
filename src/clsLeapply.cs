/*
 * Database helpers for settlement applications: contract data renamed to the application's
 * columns, summed amounts owed, the contract's settlement flag, and whether a live application
 * exists. Reads go through GetFirstValue or OpenSqlTable, and each read opens its own query.
 * UpdateOtherData runs on the caller's command, so it joins the caller's transaction.
 * GetFirstValue turns a database error into an exception. GetContractSql and UpdateOtherData
 * instead return "0" or the message. Callers pass WHERE clauses as raw text that is appended to
 * the SQL.
 */
using System;
using System.Data;
using tsOperationalData;

namespace tsLeapply
{
    /// <summary>
    /// 结算申请单的业务逻辑:合同资料、欠款、合同结算标记
    /// </summary>
    public class clsLeapply
    {
        /// <summary>
        /// 取得表中第一笔符合条件的资料的某栏位,没有时返回 ""
        /// </summary>
        public static string GetFieldValue(string pstrTable, string pstrField, string pstrWhere)
        {
            // Convert.ToString of DBNull gives "", so a missing row and a NULL field both come
            // back as "". For example, ("customer", "customer_name", "Where customer_no='C1'")
            // runs "Select customer_name From customer Where customer_no='C1'".
            return Convert.ToString(GetFirstValue("Select " + pstrField + " From " + pstrTable + " " + pstrWhere));
        }

        /// <summary>
        /// 取得合同资料,栏位以结算申请单的栏位命名;返回 "0" 或错误信息
        /// </summary>
        public static string GetContractSql(string pstrWhere, ref DataTable pdtbl)
        {
            string strInf = "0";
            // Left joins keep a contract row even when its customer, salesman, factory, model or
            // type is missing; the joined name columns are then DBNull. pstrWhere comes after the
            // joins, so it may test any joined column.
            string strSql = "Select contract_no as leapply_conno,contract_customer as leapply_ctno,customer_name as leapply_ctno1,"
                + "customer_phone as leapply_phones,contract_sales as leapply_sales,busine_name as leapply_sales1,"
                + "contract_factory as leapply_facturer,factory_name as leapply_facturer1,contract_model as leapply_model,"
                + "emginetype_name as leapply_model1,contract_type as leapply_type,type_name as leapply_type1,"
                + "contract_machine as leapply_machine,contract_buydate as leapply_buydate,contract_saleway as leapply_saleway,"
                + "contract_price as leapply_price,contract_term as leapply_term,contract_margin as leapply_margin,"
                + "contract_leftrisk as leapply_leftrisk,contract_owehead as leapply_owehead,contract_owebank as leapply_owebank,"
                + "contract_owemonthagent as leapply_owemonthagent,contract_othercost as leapply_othercost "
                + "From contract Left Join customer On customer_no=contract_customer "
                + "Left Join busine On busine_no=contract_sales Left Join factory On factory_no=contract_factory "
                + "Left Join emginetype On emginetype_no=contract_model Left Join type On type_no=contract_type " + pstrWhere;
            clsOperationalData.OpenSqlTable(strSql, ref pdtbl, ref strInf, 0);
            return strInf;
        }

        /// <summary>
        /// 机器的欠配件款:该机号维修结算单欠款的合计
        /// </summary>
        public static double GetOweacces(string pstrWhere)
        {
            // SUM over no rows gives NULL, which GetSum turns into 0.
            return GetSum("Select sum(tserclose_oweamount) From tserclose " + pstrWhere);
        }

        /// <summary>
        /// 合同的资金占用费
        /// </summary>
        public static double GetOwecpcost(string pstrWhere)
        {
            return GetSum("Select sum(contract_cpcost) From contract " + pstrWhere);
        }

        private static double GetSum(string pstrSql)
        {
            object objSum = GetFirstValue(pstrSql);
            // DBNull covers both an empty result and SUM over nothing. For example, amounts 120.5
            // and 30 give 150.5.
            return objSum is DBNull ? 0 : Convert.ToDouble(objSum);
        }

        /// <summary>
        /// 查询结果第一笔的第一个栏位,没有资料时为 DBNull
        /// </summary>
        private static object GetFirstValue(string pstrSql, params object[] pobjValues)
        {
            string strInf = "0";
            DataTable dtbl = new DataTable();
            clsOperationalData.OpenSqlTable(pstrSql, ref dtbl, ref strInf, 0, pobjValues);
            // Turns the error string into an exception, so every caller of this method throws
            // instead of returning a message.
            if (strInf != "0") throw new Exception(strInf);
            return dtbl.Rows.Count > 0 ? dtbl.Rows[0][0] : DBNull.Value;
        }

        /// <summary>
        /// 设定合同的结算标记(在调用者的事务中);返回 "0" 或错误信息
        /// </summary>
        public static string UpdateOtherData(int pintMode, string pstrWhere, IDbCommand pcmd)
        {
            string strInf = "0";
            // pintMode is bound as @p0. The caller commits or rolls back. An empty pstrWhere
            // updates every contract.
            clsOperationalData.ExecuteSql("Update contract Set contract_states=@p0 " + pstrWhere, ref strInf, pcmd, pintMode);
            return strInf;
        }

        /// <summary>
        /// 合同有未作废的结算申请单时返回申请单窗体编号,否则为 ""
        /// </summary>
        public static void GetleapplyId(ref string pstrFormId, string pstrContractNo)
        {
            // count(*) always yields one row, so objCount is never DBNull. Rows whose
            // leapply_state is 3 are not counted, and the contract number is bound as @p0.
            object objCount = GetFirstValue("Select count(*) From [leapply] Where leapply_conno=@p0 and leapply_state<>3", pstrContractNo);
            pstrFormId = Convert.ToInt32(objCount) > 0 ? "D18000100" : "";
        }
    }
}
