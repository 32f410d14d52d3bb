/*
 * Reads and writes rows of the YingSF_rec table (payment and receipt records) through SqlBuilder
 * and dbFunction. Insert and Update write the same sixteen columns from an o_YingSF_rec. Each has
 * a GetSQL_ twin that returns the statement text instead of running it. Update and Delete target
 * the row by 付款记录ID, which Insert never writes. The select methods return DataSets. SelectAll
 * leaves out records tied to returns, and the other two select by ID or by a caller-supplied
 * condition.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
namespace Parameters
{
    /// <summary>
    /// 客户付款记录
    /// </summary>
    public partial class db_YingSF_rec : base_db
    {
        #region 基本操作定义

        /// <summary>
        /// Runs the insert at once and returns dbFunction.ExecuteSQL's result. 付款记录ID is not among
        /// the columns, so the row's ID is not taken from obj1.
        /// </summary>
        public bool Insert(o_YingSF_rec obj1)
        {
            SqlBuilder sqlbuilder = new SqlBuilder();
            sqlbuilder.SetTableName("YingSF_rec");
            sqlbuilder.AddField("单位ID", obj1.单位ID);
            sqlbuilder.AddField("收款或付款", obj1.收款或付款);
            sqlbuilder.AddField("来源", obj1.来源);
            sqlbuilder.AddField("单据号", obj1.单据号);
            sqlbuilder.AddField("日期", obj1.日期);
            sqlbuilder.AddField("金额", obj1.金额);
            sqlbuilder.AddField("优惠额", obj1.优惠额);
            sqlbuilder.AddField("付款方式", obj1.付款方式);
            sqlbuilder.AddField("付款人", obj1.付款人);
            sqlbuilder.AddField("收款人", obj1.收款人);
            sqlbuilder.AddField("操作员", obj1.操作员);
            sqlbuilder.AddField("已红冲", obj1.已红冲);
            sqlbuilder.AddField("备注", obj1.备注);
            sqlbuilder.AddField("作废人员", obj1.作废人员);
            sqlbuilder.AddField("作废时间", obj1.作废时间);
            sqlbuilder.AddField("时间", obj1.时间);
            string sql = sqlbuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds the same insert as Insert but only returns its text, so a caller can run it
        /// together with other statements.
        /// </summary>
        public string GetSQL_Insert(o_YingSF_rec obj1)
        {
            SqlBuilder sqlbuilder = new SqlBuilder();
            sqlbuilder.SetTableName("YingSF_rec");
            sqlbuilder.AddField("单位ID", obj1.单位ID);
            sqlbuilder.AddField("收款或付款", obj1.收款或付款);
            sqlbuilder.AddField("来源", obj1.来源);
            sqlbuilder.AddField("单据号", obj1.单据号);
            sqlbuilder.AddField("日期", obj1.日期);
            sqlbuilder.AddField("金额", obj1.金额);
            sqlbuilder.AddField("优惠额", obj1.优惠额);
            sqlbuilder.AddField("付款方式", obj1.付款方式);
            sqlbuilder.AddField("付款人", obj1.付款人);
            sqlbuilder.AddField("收款人", obj1.收款人);
            sqlbuilder.AddField("操作员", obj1.操作员);
            sqlbuilder.AddField("已红冲", obj1.已红冲);
            sqlbuilder.AddField("备注", obj1.备注);
            sqlbuilder.AddField("作废人员", obj1.作废人员);
            sqlbuilder.AddField("作废时间", obj1.作废时间);
            sqlbuilder.AddField("时间", obj1.时间);
            string sql = sqlbuilder.GetSql_Insert();
            return sql;
        }

        /// <summary>
        /// 插入往来记录表记录的操作
        /// </summary>
        /// <returns></returns>
        public bool Insert(o_YingSF_rec obj1, ref int autoID)
        {
            SqlBuilder sqlbuilder = new SqlBuilder();
            sqlbuilder.SetTableName("YingSF_rec");
            sqlbuilder.AddField("单位ID", obj1.单位ID);
            sqlbuilder.AddField("收款或付款", obj1.收款或付款);
            sqlbuilder.AddField("来源", obj1.来源);
            sqlbuilder.AddField("单据号", obj1.单据号);
            sqlbuilder.AddField("日期", obj1.日期);
            sqlbuilder.AddField("金额", obj1.金额);
            sqlbuilder.AddField("优惠额", obj1.优惠额);
            sqlbuilder.AddField("付款方式", obj1.付款方式);
            sqlbuilder.AddField("付款人", obj1.付款人);
            sqlbuilder.AddField("收款人", obj1.收款人);
            sqlbuilder.AddField("操作员", obj1.操作员);
            sqlbuilder.AddField("已红冲", obj1.已红冲);
            sqlbuilder.AddField("备注", obj1.备注);
            sqlbuilder.AddField("作废人员", obj1.作废人员);
            sqlbuilder.AddField("作废时间", obj1.作废时间);
            sqlbuilder.AddField("时间", obj1.时间);
            string sql = sqlbuilder.GetSql_Insert();
            // The same insert as Insert, but autoID is passed by reference to the ExecuteSQL
            // overload that takes it.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }


        /// <summary>
        /// Overwrites all sixteen columns of the row whose 付款记录ID equals obj1.付款记录ID, so every
        /// value in obj1 must be filled, not only the changed ones.
        /// </summary>
        public bool Update(o_YingSF_rec obj1)
        {
            SqlBuilder sqlbuilder = new SqlBuilder();
            sqlbuilder.SetTableName("YingSF_rec");
            sqlbuilder.AddField("单位ID", obj1.单位ID);
            sqlbuilder.AddField("收款或付款", obj1.收款或付款);
            sqlbuilder.AddField("来源", obj1.来源);
            sqlbuilder.AddField("单据号", obj1.单据号);
            sqlbuilder.AddField("日期", obj1.日期);
            sqlbuilder.AddField("金额", obj1.金额);
            sqlbuilder.AddField("优惠额", obj1.优惠额);
            sqlbuilder.AddField("付款方式", obj1.付款方式);
            sqlbuilder.AddField("付款人", obj1.付款人);
            sqlbuilder.AddField("收款人", obj1.收款人);
            sqlbuilder.AddField("操作员", obj1.操作员);
            sqlbuilder.AddField("已红冲", obj1.已红冲);
            sqlbuilder.AddField("备注", obj1.备注);
            sqlbuilder.AddField("作废人员", obj1.作废人员);
            sqlbuilder.AddField("作废时间", obj1.作废时间);
            sqlbuilder.AddField("时间", obj1.时间);
            sqlbuilder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
            string sql = sqlbuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// Returns the same update statement as Update without executing it.
        /// </summary>
        public string GetSQL_Update(o_YingSF_rec obj1)
        {
            SqlBuilder sqlbuilder = new SqlBuilder();
            sqlbuilder.SetTableName("YingSF_rec");
            sqlbuilder.AddField("单位ID", obj1.单位ID);
            sqlbuilder.AddField("收款或付款", obj1.收款或付款);
            sqlbuilder.AddField("来源", obj1.来源);
            sqlbuilder.AddField("单据号", obj1.单据号);
            sqlbuilder.AddField("日期", obj1.日期);
            sqlbuilder.AddField("金额", obj1.金额);
            sqlbuilder.AddField("优惠额", obj1.优惠额);
            sqlbuilder.AddField("付款方式", obj1.付款方式);
            sqlbuilder.AddField("付款人", obj1.付款人);
            sqlbuilder.AddField("收款人", obj1.收款人);
            sqlbuilder.AddField("操作员", obj1.操作员);
            sqlbuilder.AddField("已红冲", obj1.已红冲);
            sqlbuilder.AddField("备注", obj1.备注);
            sqlbuilder.AddField("作废人员", obj1.作废人员);
            sqlbuilder.AddField("作废时间", obj1.作废时间);
            sqlbuilder.AddField("时间", obj1.时间);
            sqlbuilder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
            string sql = sqlbuilder.GetSql_Update();
            return sql;
        }

        /// <summary>
        /// Updates only the named columns. For example, "金额, 备注" splits into two names, each
        /// trimmed and read from obj1 through CommonX.ReturnPropertyResult.
        /// </summary>
        public bool Update(o_YingSF_rec obj1, string fieldList)
        {
            SqlBuilder sqlbuilder = new SqlBuilder();
            sqlbuilder.SetTableName("YingSF_rec");
            string[] fields = fieldList.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                // The first name that AddField rejects ends the call with false, and no SQL is run
                // for any of the names.
                if (!sqlbuilder.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim()))) return false;
            }
            sqlbuilder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
            string sql = sqlbuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }




        /// <summary>
        /// Non-numeric text returns false before any SQL is built. Parsing to long keeps the
        /// statement to a plain number.
        /// </summary>
        public bool Delete(string str_付款记录ID)
        {
            string strSql = " Delete from ";
            strSql = strSql + "YingSF_rec ";
            long lng_付款记录ID;
            if (!long.TryParse(str_付款记录ID, out lng_付款记录ID)) return false;
            strSql = strSql + " where 付款记录ID = " + lng_付款记录ID.ToString();
            return dbFunction.ExecuteSQL(strSql);
        }

        public string GetSQL_Delete(string str_付款记录ID)
        {
            string strSql = " Delete from ";
            strSql = strSql + "YingSF_rec ";
            // The ID text is appended exactly as given to the same statement shape that Delete
            // runs.
            strSql = strSql + " where 付款记录ID = " + str_付款记录ID;
            return strSql;
        }
        #endregion
        #region 基本检索刷新定义
        /// <summary>
        /// 检索所有的记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string strSql = "";
            strSql = "select YingSF_rec.* from YingSF_rec";
            // Leaves out records whose 单据号 appears as 来源 of a 退换货表 row of type 销售退货 or 采购退货, so
            // return-related payments do not show here.
            strSql = strSql + "  where YingSF_rec.单据号 not in (select 来源 from 退换货表 where 类型 in ('销售退货','采购退货'))";
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 根据付款记录ID检索相应的记录
        /// </summary>
        /// <param name="str_付款记录ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_付款记录ID)
        {
            string strSql = "select * from YingSF_rec";
            long lng_付款记录ID;
            // Non-numeric text returns null rather than an empty DataSet, so callers must check
            // for null.
            if (!long.TryParse(str_付款记录ID, out lng_付款记录ID)) return null;
            strSql = strSql + " where 付款记录ID = " + lng_付款记录ID.ToString();
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 根据自定义查询条件检索相应的记录
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended after "where" and must not include the keyword itself. For example,
            // "单位ID=3" gives "select * from YingSF_rec where 单位ID=3".
            string strSql = "select * from YingSF_rec where " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        #endregion
    }
}
