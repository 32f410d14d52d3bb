using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_Finance_ZiChan: the SQL of o_Finance_ZiChan, table 资产分类 keyed by 资产分类ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_Finance_ZiChan : Frame.Database.base_db
    {
        private const string TableName = "资产分类";
        private const string KeyName = "资产分类ID";
        private static readonly string[] Fields = { "资产类别", "名称", "金额", "图片编号", "备注", "停用" };

        public bool Insert(o_Finance_ZiChan obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Insert(o_Finance_ZiChan obj1, ref int autoID)
        {
            return ParamSql.Insert(TableName, obj1, Fields, ref autoID);
        }

        public bool Update(o_Finance_ZiChan obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Update(o_Finance_ZiChan obj1, string fieldList)
        {
            return ParamSql.Update(TableName, obj1, fieldList, KeyName);
        }

        public bool Delete(string str_资产分类ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_资产分类ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_资产分类ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_资产分类ID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// The payment methods of the sales payment dialog: the categories in use matching cond (the caller's
        /// where clause over 名称); 欠款 only when is允许欠款.
        /// </summary>
        public DataSet SelectByCond_销售收款对话框(string cond, bool is允许欠款)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where (停用 is null or 停用=0) and " + cond
                + (is允许欠款 ? "" : " and 名称<>'欠款'"));
        }

        /// <summary>
        /// The payment methods of the public payment dialog: cash and bank categories in use, or what the caller's
        /// " or …" fragments add; 欠款 only when is允许欠款.
        /// </summary>
        public DataSet SelectByCond_公共付款对话框(string cond, bool is允许欠款)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where (停用 is null or 停用=0) and (资产类别 in ('现金','银行')"
                + (is允许欠款 ? " or 名称='欠款'" : "") + cond + ")");
        }

        /// <summary>
        /// Adds str_金额 (negative to take off) to the 金额 of the asset category.
        /// </summary>
        public bool Update_资产金额(string str_金额, string str_资产分类ID)
        {
            decimal 金额;
            if (!decimal.TryParse(str_金额, out 金额))
                return false;
            return ParamSql.ExecuteSQL("update " + TableName + " set 金额=金额+? where " + KeyName + "=?", 金额, ParamSql.Key(str_资产分类ID));
        }

        /// <summary>
        /// The summed 金额 of the categories of one 资产类别 (Frm_FinanceRecord's statistics); null when the query fails.
        /// </summary>
        public static o_Finance_ZiChan Get_FinaneceTotalByKind(EnumValue.EnumFinance kind)
        {
            DataSet ds = ParamSql.GetDataSet("select sum(金额) as 金额 from " + TableName + " where 资产类别=?", kind.ToString());
            if (ds == null)
                return null;
            o_Finance_ZiChan total = new o_Finance_ZiChan();
            total.资产类别 = kind.ToString();
            object value = ds.Tables[0].Rows[0]["金额"];
            total.金额 = value == DBNull.Value ? 0 : Convert.ToDecimal(value);
            return total;
        }

        /// <summary>
        /// The summed 金额 of the categories matching where (the caller's where clause); 0 when none or the query fails.
        /// </summary>
        public decimal GetTotalByWhere(string where)
        {
            return dbFunction.GetDecimalValue("select sum(金额) from " + TableName + " where " + where);
        }
    }
}
