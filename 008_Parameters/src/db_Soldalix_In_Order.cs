/*
 * Reads and writes rows of table 账_进725 by building SQL text and passing it to dbFunction. String
 * IDs go through ToIdLiteral before they are spliced in, while cond fragments, the Name value and
 * fieldList names are inserted as given. Several readers add a correlated subquery on 票_进724 to
 * compute 可入库数 per 商品ID, and two of them first look the order up through biz_Piao_In_Order. Insert
 * and update paths fill a Frame.Database.SqlBuilder and either execute the SQL or return it.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using Frame;

namespace Parameters
{
    public class db_Soldalix_In_Order:Frame.Database.base_db
    {
        /// <summary>
        /// cond is placed right after " where " with nothing around it, so it must be a complete
        /// condition; the bool comes from dbFunction.ExecuteSQL.
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            string sql = "";

            sql += "delete from 账_进725";
            sql += " where " + cond;

            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// Parses the string as a long in invariant culture and prints it back. For example, "  42"
        /// becomes "42", "007" becomes "7" and "-3" stays "-3". Null, non-numeric text or a value
        /// outside the long range throws, so no query is built from it.
        /// </summary>
        private static string ToIdLiteral(string id)
        {
            return long.Parse(id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns one order's 账_进725 rows plus 可入库数, which is the 数量 of the 票_进724 row with the
        /// same order ID and 商品ID.
        /// </summary>
        public System.Data.DataSet SelectBy_InPiaoID(string InPiaoID, string cond)
        {
            string sql = "";
            string idLiteral = ToIdLiteral(InPiaoID);

            string[] str_小计 = new string[6];
            str_小计[0] = "select *,(select 数量 from 票_进724 where 订单票ID = ";
            str_小计[1] = idLiteral;
            str_小计[2] = " and 商品ID = 账_进725.商品ID) as 可入库数 from 账_进725 where 订单票ID = ";
            str_小计[3] = idLiteral;
            // cond follows the ID with no separator, so it must start with a space or operator: ID
            // "15" with cond " and 数量>0" ends the query "订单票ID = 15 and 数量>0 ".
            str_小计[4] = cond;
            str_小计[5] = " ";
            sql = string.Concat(str_小计);

            // The lookup uses the raw InPiaoID, not the normalised literal.
            o_Piao_In_Order obj小11 = biz_Piao_In_Order.Query_oByID(InPiaoID);

            // If no order is found, the query stays as built; it is rewritten only for a found
            // order whose 仓库ID is 0.
            if (obj小11 != null)
            {
                if (obj小11.仓库ID == 0)
                {
                    // Replace removes every occurrence of the text 数量, including the one in the
                    // subquery and any inside cond.
                    sql = sql.Replace("数量", "");
                }
            }

            return dbFunction.GetDataSet(sql, "o账_进725", false);
        }

        /// <summary>
        /// Builds the same query as SelectBy_InPiaoID, but isnull turns a missing 票_进724 match into
        /// 可入库数 0 instead of NULL, and there is no order lookup or rewrite.
        /// </summary>
        public System.Data.DataSet SelectBy_InPiaoID2(string InPiaoID, string cond)
        {
            string sql = "";

            string idLiteral = ToIdLiteral(InPiaoID);
            string[] s = new string[5];
            s[0] = "select *,(isnull((select 数量 from 票_进724 where 订单票ID = ";
            s[1] = idLiteral;
            s[2] = " and 商品ID = 账_进725.商品ID),0)) as 可入库数 from 账_进725 where 订单票ID = ";
            s[3] = idLiteral;
            // cond again follows the ID directly, and no trailing space is appended here.
            s[4] = cond;
            sql = string.Concat(s);

            return dbFunction.GetDataSet(sql, "o账_进725", false);
        }

        /// <summary>
        /// Reads rows from 票_进724 instead of 账_进725 but still names the returned table o账_进725.
        /// </summary>
        public System.Data.DataSet SelectBy_InPiaoID_浮窗显示(string InPiaoID, string cond)
        {
            string sql = "";

            string idLiteral = ToIdLiteral(InPiaoID);
            string[] str_小计 = new string[6];
            str_小计[0] = "select *,(select 数量 from 票_进724 where 订单票ID = ";
            str_小计[1] = idLiteral;
            str_小计[2] = " and 商品ID = 票_进724.商品ID) as 可入库数 from 票_进724 where 订单票ID = ";
            str_小计[3] = idLiteral;
            str_小计[4] = cond;
            str_小计[5] = " ";
            sql = string.Concat(str_小计);

            // Uses the same order lookup and 仓库ID rewrite as SelectBy_InPiaoID.
            o_Piao_In_Order obj小11 = biz_Piao_In_Order.Query_oByID(InPiaoID);

            if (obj小11 != null)
            {
                if (obj小11.仓库ID == 0)
                {
                    sql = sql.Replace("数量", "");
                }
            }

            return dbFunction.GetDataSet(sql, "o账_进725", false);
        }
        /// <summary>
        /// The inner join on 商品ID = 构件id drops any 账_进725 row whose 商品ID has no produce match; only
        /// 账_进725 columns are returned.
        /// </summary>
        public DataSet SelectSoldalixInfoByPiaoID(string p)
        {
            string sql = "select 账_进725.* from 账_进725 inner join produce on 账_进725.商品ID=produce.构件id where 账_进725.订单票ID=" + ToIdLiteral(p);

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// Lists status-2 orders for a name. Type "1" joins supply and appends a union all over
        /// customer, "2" uses customer only, and "3" uses supply only, each ordered by 订单票ID
        /// descending.
        /// </summary>
        public System.Data.DataSet GetPiaoIDs(string Name, string Type)
        {
            string sql = "";
            sql = "select 票_进724.订单票ID,状态,商品名称,供应商名称,票_进724.制单人,总金额,实际结算,供应商名称+'('+商品名称+')' as name,state,票_进724.订单类型 from 票_进724,状态";
            if (Type == "1")
            {
                sql = sql + ",supply where 票_进724.状态=状态.状态ID and 票_进724.状态=2 and 供应商名称='{0}' and 供应商名称=fullname ";
                sql = sql + "union all ";
                sql = sql + "select 票_进724.订单票ID,状态,商品名称,供应商名称,票_进724.制单人,总金额,实际结算,供应商名称+'('+商品名称+')' as name,state,票_进724.订单类型 from 票_进724,状态,customer ";
                // The customer branches also require 制单日期 after 2000-01-01; the supply branches do
                // not.
                sql = sql + "where 制单日期>'2000-01-01' and 票_进724.状态=状态.状态ID and 票_进724.状态=2 and 供应商名称='{0}' and 供应商名称=fullname ";
                sql = sql + "order by 票_进724.订单票ID desc";
            }
            if (Type == "2")
            {
                sql = sql + ",customer where 制单日期>'2000-01-01' and 票_进724.状态=状态.状态ID and 票_进724.状态=2 and 供应商名称='{0}' and 供应商名称=fullname ";
                sql = sql + "order by 票_进724.订单票ID desc ";
            }
            if (Type == "3")
            {
                sql = sql + ",supply where 票_进724.状态=状态.状态ID and 票_进724.状态=2 and 供应商名称='{0}' and 供应商名称=fullname ";
                sql = sql + "order by 票_进724.订单票ID desc";
            }
            // Substitution runs after the whole text is built, so every {0} is filled, twice for
            // Type "1". Null becomes empty and each quote is doubled, so A'B becomes A''B.
            string safeName = (Name ?? "").Replace("'", "''");
            sql = sql.Replace("{0}", safeName);
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// Returns 商品ID/range pairs that occur in more than one row of the order, with 数量 summed.
        /// Two rows for 商品ID 5 in one range with 数量 3 and 4 give one row with 总数量 7; pairs that
        /// occur once are dropped by having.
        /// </summary>
        public System.Data.DataSet Select_重复商品(int 订单票ID)
        {
            string sql = "";
            sql = sql + "select ";
            sql = sql + "商品ID, ";
            sql = sql + "sum(数量) as 总数量,range as 范围 ";
            sql = sql + "from 账_进725 ";
            // The ID is an int, so it is formatted directly without ToIdLiteral.
            sql = sql + "where 订单票ID=" + 订单票ID.ToString() + " group by 商品ID,range ";
            sql = sql + "having(count(*)>1) ";



            return dbFunction.GetDataSet(sql);
        }
        public db_Soldalix_In_Order()
        {
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(o_Soldalix_In_Order obj1)
        {
            // Only these five columns are set; 订单帐ID, the key used by Update and Delete, is not.
            Frame.Database.SqlBuilder strSqlBuilder = new Frame.Database.SqlBuilder();
            strSqlBuilder.SetTableName("账_进725");

            strSqlBuilder.AddField("订单票ID", obj1.订单票ID);

            strSqlBuilder.AddField("商品ID", obj1.商品ID);

            strSqlBuilder.AddField("数量", obj1.数量);

            strSqlBuilder.AddField("进价", obj1.进价);

            strSqlBuilder.AddField("帐备注", obj1.帐备注);

            string sql = strSqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 获取插入数据库SQL语句
        /// </summary> 
        public string GetSQL_Insert(o_Soldalix_In_Order obj1)
        {
            // Builds the same INSERT as Insert but returns the text without running it.
            Frame.Database.SqlBuilder strSqlBuilder = new Frame.Database.SqlBuilder();
            strSqlBuilder.SetTableName("账_进725");

            strSqlBuilder.AddField("订单票ID", obj1.订单票ID);

            strSqlBuilder.AddField("商品ID", obj1.商品ID);

            strSqlBuilder.AddField("数量", obj1.数量);

            strSqlBuilder.AddField("进价", obj1.进价);

            strSqlBuilder.AddField("帐备注", obj1.帐备注);

            string sql = strSqlBuilder.GetSql_Insert();

            return sql;
        }



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(o_Soldalix_In_Order obj1, ref int  autoID)
        {
            Frame.Database.SqlBuilder strSqlBuilder = new Frame.Database.SqlBuilder();
            strSqlBuilder.SetTableName("账_进725");

            strSqlBuilder.AddField("订单票ID", obj1.订单票ID);

            strSqlBuilder.AddField("商品ID", obj1.商品ID);

            strSqlBuilder.AddField("数量", obj1.数量);

            strSqlBuilder.AddField("进价", obj1.进价);

            strSqlBuilder.AddField("帐备注", obj1.帐备注);

            string sql = strSqlBuilder.GetSql_Insert();

            // autoID is passed by reference to this ExecuteSQL overload; the method itself never
            // assigns it.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }


        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(o_Soldalix_In_Order obj1)
        {
            Frame.Database.SqlBuilder strSqlBuilder = new Frame.Database.SqlBuilder();
            strSqlBuilder.SetTableName("账_进725");

            strSqlBuilder.AddField("订单票ID", obj1.订单票ID);

            strSqlBuilder.AddField("商品ID", obj1.商品ID);

            strSqlBuilder.AddField("数量", obj1.数量);

            strSqlBuilder.AddField("进价", obj1.进价);

            strSqlBuilder.AddField("帐备注", obj1.帐备注);

            // The row is chosen by 订单帐ID, which is not among the written fields, so obj1 must
            // carry it.
            strSqlBuilder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            string sql = strSqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 获取修改数据库SQL语句
        /// </summary>  
        public string GetSQL_Update(o_Soldalix_In_Order obj1)
        {
            // Builds the same UPDATE text as Update(obj1) and returns it without executing.
            Frame.Database.SqlBuilder strSqlBuilder = new Frame.Database.SqlBuilder();
            strSqlBuilder.SetTableName("账_进725");

            strSqlBuilder.AddField("订单票ID", obj1.订单票ID);

            strSqlBuilder.AddField("商品ID", obj1.商品ID);

            strSqlBuilder.AddField("数量", obj1.数量);

            strSqlBuilder.AddField("进价", obj1.进价);

            strSqlBuilder.AddField("帐备注", obj1.帐备注);

            strSqlBuilder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            string sql = strSqlBuilder.GetSql_Update();

            return sql;
        }


        /// <summary>
        /// 修改数据库指定字段
        /// </summary> 
        public bool Update(o_Soldalix_In_Order obj1, string fieldList)
        {
            Frame.Database.SqlBuilder strSqlBuilder = new Frame.Database.SqlBuilder();
            strSqlBuilder.SetTableName("账_进725");

            // Each comma-separated name is trimmed and its value is read from obj1 by that name,
            // so " 数量, 进价" writes only 数量 and 进价.
            string[] fields = fieldList.Split(',');

            for (int i = 0; i < fields.Length; i++)
            {
                if (strSqlBuilder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) == false)
                {
                    // If AddField reports false for any name, the method returns before any SQL
                    // runs.
                    return false;
                }
            }


            strSqlBuilder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            string sql = strSqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }



        /// <summary>
        /// 删除一条数据
        /// </summary>  
        public bool Delete(string str_订单帐ID)
        {

            string sql = "";

            sql += "delete from 账_进725";
            // ToIdLiteral runs while the text is built, so a bad ID throws before anything is
            // deleted.
            sql += " where 订单帐ID=" + ToIdLiteral(str_订单帐ID);

            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 获取删除数据库SQL语句
        /// </summary> 
        public string GetSQL_Delete(string str_订单帐ID)
        {

            string sql = "";

            sql += "delete from 账_进725";
            // Builds the same text as Delete and returns it instead of executing; a bad ID still
            // throws here.
            sql += " where 订单帐ID=" + ToIdLiteral(str_订单帐ID);

            return sql;
        }


        /// <summary>
        /// 读取表所有数据
        /// </summary> 
        public System.Data.DataSet SelectAll()
        {
            string sql = "";

            sql += "select * ";

            sql += " from 账_进725";
            // Rows come back ordered by 订单帐ID.
            sql += " order by 订单帐ID";

            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 读取指定字段的数据
        /// </summary> 
        public System.Data.DataSet SelectByID(string str_订单帐ID)
        {
            string sql = "";

            sql = "select  ";
            sql += " *";

            sql += " from 账_进725 where ";

            sql += "账_进725.订单帐ID=" + ToIdLiteral(str_订单帐ID);

            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 返回制定条件的数据
        /// </summary> 
        public System.Data.DataSet SelectByCond(string cond)
        {
            string sql = "";

            sql += "select  ";
            sql += " *";

            // As in DeleteByCond, cond follows " where " directly and must be a full condition.
            sql += " from 账_进725 where " + cond;

            return dbFunction.GetDataSet(sql);
        }

    }
}
