/*
 * Builds SQL text for table T_HistoryPrice and runs it through the inherited dbFunction, returning
 * a DataSet for queries and ExecuteSQL's bool for writes. Update, Delete and SelectByID identify a
 * row by the pair 商品ID and 顾客ID. Insert and Update assemble their SQL with SqlBuilder, and the
 * other methods concatenate it by hand.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class db_HistoryPrice : base_db
    {
        #region 用表名和查询条件查询所有属性

        /// <summary>
        /// cond is inserted after the where keyword, so it must be a bare predicate such as 顾客ID =
        /// '7', not a whole where clause.
        /// </summary>
        public DataSet SelectPriceByCond(string cond)
        {

            string strSql = @"select * from T_HistoryPrice where $查询条件$";



            strSql = strSql.Replace("$查询条件$", cond);

            return dbFunction.GetDataSet(strSql);
        }

        #endregion


        #region  增加

        public db_HistoryPrice()
        { }


        /// <summary>
        /// 增加一条记录,成功返回True,不成功返回False
        /// </summary>
        public bool Insert(o_HistoryPrice obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_HistoryPrice");

            sb.AddField("商品ID", obj1.商品ID);

            sb.AddField("顾客ID", obj1.顾客ID);

            sb.AddField("购买价格", obj1.购买价格);

            sb.AddField("购买时间", obj1.购买时间);
  
            string strSql;

            strSql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSql);
        }
        #endregion

        #region  更新操作

        public bool Update(o_HistoryPrice obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_HistoryPrice");

            sb.AddField("商品ID", obj1.商品ID);

            sb.AddField("顾客ID", obj1.顾客ID);

            sb.AddField("购买价格", obj1.购买价格);

            sb.AddField("购买时间", obj1.购买时间);

            // The where clause takes the same 商品ID and 顾客ID values that are also set, so the row
            // matching that pair is rewritten and its key pair cannot change this way.
            sb.SetUpdateWhere("商品ID", obj1.商品ID);

            sb.SetUpdateWhere("顾客ID", obj1.顾客ID);

            string strSql;

            strSql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }
        #endregion

        #region  删除操作

        public bool Delete(string str_商品ID, string str_顾客ID)
        {
            string strSql;
            strSql = @"delete from T_HistoryPrice ";
            string[] strArr = new string[6];
            strArr[0] = strSql;
            strArr[1] = @"where 商品ID ='";
            // Single quotes are doubled, so O'B becomes O''B and stays inside the literal; a null
            // ID becomes an empty string and matches only rows whose ID is empty.
            strArr[2] = (str_商品ID ?? "").Replace("'", "''");
            strArr[3] = @"' and 顾客ID ='";
            strArr[4] = (str_顾客ID ?? "").Replace("'", "''");
            strArr[5] = @"'";

            // IDs 5 and 7 give delete from T_HistoryPrice where 商品ID ='5' and 顾客ID ='7'; the
            // trailing space in the first piece keeps the table name apart from where.
            strSql = string.Concat(strArr);


            return dbFunction.ExecuteSQL(strSql);

        }

        #endregion

        #region 用表名查询所有属性

        public DataSet SelectAll()
        {
            string strSql;

            strSql = "select * from  T_HistoryPrice ";

            // Newest purchases come first.
            strSql = strSql + "order by 购买时间 desc";

            return dbFunction.GetDataSet(strSql);

        }

        #endregion

        #region 得到一条记录

        public DataSet SelectByID(string str_商品ID, string str_顾客ID)
        {
            string strSql;
              
            strSql = @"select * from  T_HistoryPrice ";

            string[] strArr = new string[6];

            strArr[0] = strSql;

            strArr[1] = @"where 商品ID ='";

            // Quoting and null handling match Delete, so both methods address the same row for the
            // same ID pair.
            strArr[2] = (str_商品ID ?? "").Replace("'", "''");

            strArr[3] = @"' and 顾客ID ='";

            strArr[4] = (str_顾客ID ?? "").Replace("'", "''");

            strArr[5] = @"'";

            strSql = string.Concat(strArr);


            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        #region 按条件查询

        public DataSet SelectByCond(string cond)
        {

            // Unlike SelectPriceByCond, cond follows the table name directly and must carry its
            // own keyword, for example where 顾客ID = '7'.
            string sql = @"select * from T_HistoryPrice " + cond;

            return dbFunction.GetDataSet(sql);
        }

        #endregion

    }
}
