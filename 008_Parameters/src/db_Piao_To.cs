/*
 * Reads and writes rows of tb_boPiaoDiao, mapping each o_Piao_To field to a column of the same
 * name. Insert and Update build statements through SqlBuilder: name the table, add column/value
 * pairs and, for updates, a key condition on 调库票ID, then pass the generated SQL to dbFunction.
 * Delete and the ID lookups parse the key to an int before putting it into SQL, while the
 * condition-based queries splice caller-supplied text after the table name. Check_票帐数据一致性 compares
 * a header's item count and amount with its rows in tb_boPiaoDiaoDetail, and Select负库存商品 joins
 * detail lines to stock held in the source warehouse.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 调库票数据访问类。
    /// </summary>
    public class db_Piao_To : base_db
    {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public db_Piao_To() { __ClsInit(); }

        /// <summary>
        /// 插入操作。
        /// </summary>
        /// <param name="obj1">Cls_obj*类实例。</param>            
        /// <returns>操作结果。</returns>
        public bool Insert(o_Piao_To obj1)
        {
            SqlBuilder str_sqlStr = new SqlBuilder();

            str_sqlStr.SetTableName("tb_boPiaoDiao");

            // 调库票ID is not added, so the insert leaves the key for the table to assign; the ten
            // fields here are the same ten written by both Insert overloads and the full Update.
            str_sqlStr.AddField("从仓库ID", obj1.从仓库ID);

            str_sqlStr.AddField("到仓库ID", obj1.到仓库ID);

            str_sqlStr.AddField("日期", obj1.日期);

            str_sqlStr.AddField("票号", obj1.票号);

            str_sqlStr.AddField("时间", obj1.时间);

            str_sqlStr.AddField("操作员", obj1.操作员);

            str_sqlStr.AddField("品种数", obj1.品种数);

            str_sqlStr.AddField("调库金额", obj1.调库金额);

            str_sqlStr.AddField("票状态", obj1.票状态);

            str_sqlStr.AddField("备注", obj1.备注);

            string str_sql = str_sqlStr.GetSql_Insert();

            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 返回自动生成的ID。
        /// </summary>
        /// <param name="obj1">Cls_obj*类实例。</param>         
        /// <param name="autoID">需要返回的字段值。</param>
        /// <returns>操作结果。</returns>
        public bool Insert(o_Piao_To obj1, ref int autoID)
        {
            SqlBuilder str_sqlStr = new SqlBuilder();

            str_sqlStr.SetTableName("tb_boPiaoDiao");

            str_sqlStr.AddField("从仓库ID", obj1.从仓库ID);

            str_sqlStr.AddField("到仓库ID", obj1.到仓库ID);

            str_sqlStr.AddField("日期", obj1.日期);

            str_sqlStr.AddField("票号", obj1.票号);

            str_sqlStr.AddField("时间", obj1.时间);

            str_sqlStr.AddField("操作员", obj1.操作员);

            str_sqlStr.AddField("品种数", obj1.品种数);

            str_sqlStr.AddField("调库金额", obj1.调库金额);

            str_sqlStr.AddField("票状态", obj1.票状态);

            str_sqlStr.AddField("备注", obj1.备注);

            string str_sql = str_sqlStr.GetSql_Insert();

            // Same statement as the plain Insert; this dbFunction overload also fills autoID, so
            // callers can read the new row's key straight after a successful call.
            return dbFunction.ExecuteSQL(str_sql, ref autoID);

        }


        /// <summary>
        /// 修改操作。
        /// </summary>
        /// <param name="obj1">Cls_obj*类实例。</param>
        /// <returns>操作结果。</returns>
        public bool Update(o_Piao_To obj1)
        {
            SqlBuilder str_sqlStr = new SqlBuilder();

            str_sqlStr.SetTableName("tb_boPiaoDiao");

            str_sqlStr.AddField("从仓库ID", obj1.从仓库ID);

            str_sqlStr.AddField("到仓库ID", obj1.到仓库ID);

            str_sqlStr.AddField("日期", obj1.日期);

            str_sqlStr.AddField("票号", obj1.票号);

            str_sqlStr.AddField("时间", obj1.时间);

            str_sqlStr.AddField("操作员", obj1.操作员);

            str_sqlStr.AddField("品种数", obj1.品种数);

            str_sqlStr.AddField("调库金额", obj1.调库金额);

            str_sqlStr.AddField("票状态", obj1.票状态);

            str_sqlStr.AddField("备注", obj1.备注);

            // The key comes from obj1 and is used only in the WHERE clause, so every one of the
            // ten columns above is overwritten on the matching row.
            str_sqlStr.SetUpdateWhere("调库票ID", obj1.调库票ID);


            string strSql = str_sqlStr.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 修改操作。
        /// </summary>
        /// <param name="obj1">Cls_obj*类实例。</param>
        /// <param name="fieldList">以逗号分隔的字段列表。</param>
        /// <returns>操作结果。</returns>
        public bool Update(o_Piao_To obj1, string fieldList)
        {
            SqlBuilder str_sqlStr = new SqlBuilder();

            str_sqlStr.SetTableName("tb_boPiaoDiao");

            // Each comma-separated entry is trimmed and used both as the column name and as the
            // property looked up on obj1 by ReturnPropertyResult, so an entry such as "票号, 备注"
            // updates exactly those two columns.
            string[] tmp_strList = fieldList.Split(',');

            for (int i = 0; i < tmp_strList.Length; i++)
            {
                // If AddField rejects any name, the method returns false before any SQL is built
                // or run, so a partial field list is never written.
                if (false == str_sqlStr.AddField(tmp_strList[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, tmp_strList[i].Trim()))) return false;
            }
            str_sqlStr.SetUpdateWhere("调库票ID", obj1.调库票ID);


            string propArr = str_sqlStr.GetSql_Update();

            return dbFunction.ExecuteSQL(propArr);
        }

        /// <summary>
        /// 删除操作。
        /// </summary>
        /// <param name="str_调库票ID">关键字</param>
        /// <returns>操作结果。</returns>
        public bool Delete(string str_调库票ID)
        {
            int int_调库票ID;
            // A non-integer key such as "12a" makes the method return false without touching the
            // database; only the parsed int goes into the statement.
            if (!int.TryParse(str_调库票ID, out int_调库票ID))
            {
                return false;
            }
            string str_sql = "delete from tb_boPiaoDiao";
            str_sql = str_sql + " where 调库票ID=" + int_调库票ID;
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 查询操作。
        /// </summary>
        /// <returns>数据集。</returns>
        public DataSet SelectAll()
        {
            string strSql = "select * from tb_boPiaoDiao";
            // Only rows whose 客户ID is 0 are returned, not the whole table.
            strSql += " where 客户ID = 0 ";

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询操作。
        /// </summary>
        /// <param name="str_调库票ID">关键字</param>
        /// <returns>数据集。</returns>
        public DataSet SelectByID(string str_调库票ID)
        {
            int int_调库票ID;
            // A non-numeric key returns null rather than an empty DataSet, so callers have to
            // check for null before reading tables.
            if (!int.TryParse(str_调库票ID, out int_调库票ID))
            {
                return null;
            }
            string strSql = "select * from tb_boPiaoDiao";
            strSql = strSql + " where 调库票ID=" + int_调库票ID;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询操作。
        /// </summary>
        /// <param name="cond">数据过滤条件。</param>
        /// <returns>数据集</returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended right after the table name and a space, so it should be empty or
            // begin with a clause such as WHERE or ORDER BY.
            string strSql = "select * from tb_boPiaoDiao " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询操作--查询调单详细
        /// </summary>
        /// <param name="cond">数据过滤条件。</param>
        /// <returns>数据集</returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            // Store IDs are turned into names by fun_boForStoreID2Name, and DATE_FORMAT adds
            // str_日期 as a yyyy-mm-dd string alongside the raw 日期; the {cond} marker is replaced
            // with the caller's text as-is.
            string strSql = @"SELECT
                             	fun_boForStoreID2Name(从仓库ID) AS '从仓库',
                             	fun_boForStoreID2Name(到仓库ID) AS '到仓库',
                                        日期,
                                        时间,
                                        操作员,
                                        品种数,
                                        调库金额,
                                        tb_boPiaoDiao.备注,
                                    DATE_FORMAT(日期,'%Y-%m-%d') as str_日期,
                                    票号
                             FROM
                             	tb_boPiaoDiao {cond}";

            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询操作--查询调单详细
        /// </summary>
        /// <param name="cond">数据过滤条件。</param>
        /// <returns>数据集</returns>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            // Returns the same columns, name lookups and date string as SelectPiaoInfoByCond, with
            // the caller's condition placed after the table name.
            string strSql = @"select
                              fun_boForStoreID2Name(从仓库ID) AS '从仓库',
                              fun_boForStoreID2Name(到仓库ID) AS '到仓库',
                                    日期,
                                    时间,
                                    操作员,
                                    品种数,
                                    调库金额,
                                    tb_boPiaoDiao.备注,
                                    DATE_FORMAT(日期,'%Y-%m-%d') as str_日期,
                                    票号
                              from tb_boPiaoDiao {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// Returns "" when the header agrees with its detail rows and "-1" when the query gives no
        /// DataSet or either the count or the amount differs.
        /// </summary>
        public string Check_票帐数据一致性(int ID_调库票)
        {
            string result = "-1";

            System.Data.DataSet dstemp;
            string str_sql;
            int int_主表品种数, int_细表品种数;
            decimal m_主表金额数, m_细表金额数;

            // One query returns the header's own 品种数 and 调库金额 next to the number of detail rows
            // and the sum of their 调库成本 for the same 调库票ID; the final condition excludes ID 0.
            str_sql = "SELECT tb_boPiaoDiao.品种数 AS 主表品种数, tb_boPiaoDiao.调库金额 AS 主表金额数,"
                + " (SELECT COUNT(*) FROM tb_boPiaoDiaoDetail WHERE tb_boPiaoDiaoDetail.调库票ID = tb_boPiaoDiao.调库票ID) AS 细表品种数,"
                + " (SELECT SUM(调库成本) FROM tb_boPiaoDiaoDetail WHERE tb_boPiaoDiaoDetail.调库票ID = tb_boPiaoDiao.调库票ID) AS 细表金额数"
                + " FROM tb_boPiaoDiao WHERE tb_boPiaoDiao.调库票ID =" + ID_调库票 + " and tb_boPiaoDiao.调库票ID<>0";

            dstemp = dbFunction.GetDataSet(str_sql);
            if (dstemp != null)
            {
                // Row 0 is read directly, so the ID must match a header row for the reads below to
                // succeed.
                int_主表品种数 = Frame.DataType.strToInt(dstemp.Tables[0].Rows[0]["主表品种数"].ToString());
            }
            else
            {
                return result;
            }

            m_主表金额数 = Frame.DataType.strToDecimal(dstemp.Tables[0].Rows[0]["主表金额数"].ToString());
            int_细表品种数 = Frame.DataType.strToInt(dstemp.Tables[0].Rows[0]["细表品种数"].ToString());
            m_细表金额数 = Frame.DataType.strToDecimal(dstemp.Tables[0].Rows[0]["细表金额数"].ToString());

            if (int_主表品种数 != int_细表品种数)
            {
                return result;
            }

            // Amounts are compared as strings with two decimals, so 12.341 and 12.339 both give
            // "12.34" and count as equal, while 12.34 against 12.36 returns "-1".
            if (m_主表金额数.ToString("0.00") != m_细表金额数.ToString("0.00"))
            {
                return result;
            }

            return "";
        }

        public int select_count(string strCond)
        {
            // strCond is appended with no space in between, so it must be empty or start with a
            // space, for example " WHERE 票状态=1".
            string str_sql = "SELECT count(*) as counts FROM tb_boPiaoDiao" + strCond;

            return dbFunction.GetIntValue(str_sql);
        }

        public int Select_空票()
        {
            // Counts tickets whose 品种数 is 0.
            string str_sql = "SELECT count(*) as counts FROM tb_boPiaoDiao WHERE 品种数=0 ";

            return dbFunction.GetIntValue(str_sql);
        }

        /// <summary>
        /// 查询 重复打印
        /// </summary>
        /// <param name="cond">数据过滤条件。</param>
        /// <returns>数据集</returns>
        public DataSet Select_重复打印(string cond)
        {
            // Unlike the detail queries, store names come from tb_boStoreMstr_fun, and the ID, 摘要
            // and 票状态 columns are included; cond follows the trailing space after the table name.
            string strSql = @"SELECT
                                    tb_boPiaoDiao.调库票ID,
                                    tb_boPiaoDiao.摘要,
                                    tb_boPiaoDiao.日期,
                                    tb_boPiaoDiao.票号,
                                    tb_boPiaoDiao.时间,
                                    tb_boPiaoDiao.操作员,
                                    tb_boStoreMstr_fun(tb_boPiaoDiao.从仓库ID) AS 从仓库,
                                    tb_boStoreMstr_fun(tb_boPiaoDiao.到仓库ID) AS 到仓库,
                                    tb_boPiaoDiao.品种数,
                                    tb_boPiaoDiao.调库金额,
                                    tb_boPiaoDiao.票状态
                                FROM
                                    tb_boPiaoDiao ";

            strSql = strSql + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 调取负库存商品数量
        /// </summary>
        /// <param name="piaoID">调库票ID。</param>
        /// <returns>数据集</returns>
        public DataSet Select负库存商品(string piaoID)
        {
            // A non-numeric ID returns null before any query runs, and the parsed int is what
            // replaces {0} below.
            int int_piaoID;
            if (!int.TryParse(piaoID, out int_piaoID))
            {
                return null;
            }

            // Detail lines are joined to the stock row of the same item in the ticket's 从仓库ID
            // warehouse, then to the item master; {往来列}, {往来条件} and {往来排序} are placeholders filled
            // in below.
            string strSql = @"SELECT 库存商品.名称,库存商品.单位, {往来列}库存商品.是否属于组成品,
                                    tb_boPiaoDiaoDetail.件数,
	                                tb_boPiaoDiaoDetail.辅数量,
	                                tb_boPiaoDiaoDetail.重量,

	                                库存商品.卢布, 
	                                tb_boStockInfo.辅数量 AS 库存辅数量,
	                                tb_boStockInfo.基本数量 AS 库存数量
                                FROM tb_boPiaoDiaoDetail
                                INNER JOIN tb_boStockInfo ON tb_boStockInfo.库存商品ID=tb_boPiaoDiaoDetail.库存商品ID 
	                                AND tb_boStockInfo.仓库ID = (SELECT 从仓库ID FROM tb_boPiaoDiao WHERE tb_boPiaoDiao.调库票ID = tb_boPiaoDiaoDetail.调库票ID ) 
	                                AND tb_boPiaoDiaoDetail.调库票ID ={0}  
                                INNER JOIN 库存商品 ON 库存商品.库存商品ID=tb_boStockInfo.库存商品ID
                                LEFT JOIN 采购供应商 AS 往来单位 ON 往来单位.采购供应商ID=tb_boStockInfo.采购供应商ID{往来条件}{往来排序}";

            // Under 个别计价法 the partner join reads 销售客户 by tb_boStockInfo.客户ID instead, with columns
            // renamed to 采购供应商ID and 采购供应商缩写 so the replacements below work unchanged for both
            // queries.
            if (global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString())
            {
                strSql = @"SELECT 库存商品.名称,库存商品.单位, {往来列}库存商品.是否属于组成品,
                                    tb_boPiaoDiaoDetail.件数,
	                                tb_boPiaoDiaoDetail.辅数量,
	                                tb_boPiaoDiaoDetail.重量,

	                                库存商品.卢布, 
	                                tb_boStockInfo.辅数量 AS 库存辅数量,
	                                tb_boStockInfo.基本数量 AS 库存数量
                                FROM tb_boPiaoDiaoDetail
                                INNER JOIN tb_boStockInfo ON tb_boStockInfo.库存商品ID=tb_boPiaoDiaoDetail.库存商品ID 
	                                AND tb_boStockInfo.仓库ID = (SELECT 从仓库ID FROM tb_boPiaoDiao WHERE tb_boPiaoDiao.调库票ID = tb_boPiaoDiaoDetail.调库票ID ) 
	                                AND tb_boPiaoDiaoDetail.调库票ID ={0}  
                                INNER JOIN 库存商品 ON 库存商品.库存商品ID=tb_boStockInfo.库存商品ID
                                LEFT JOIN (SELECT 客户ID AS 采购供应商ID, 客户名称 AS 采购供应商缩写 FROM 销售客户) AS 往来单位 ON 往来单位.采购供应商ID=tb_boStockInfo.客户ID{往来条件}{往来排序}";
            }

            // {0} is replaced with string.Replace rather than string.Format, so the braces in the
            // other placeholders are never read as format items.
            strSql = strSql.Replace("{0}", int_piaoID.ToString());

            if (global_Set.Is_启用库存区分供应商)
            {
                strSql = strSql.Replace("{往来列}", "往来单位.采购供应商缩写, ");
                // Requiring a non-null partner turns the LEFT JOIN into a filter: stock rows
                // without a matching partner are dropped.
                strSql = strSql.Replace("{往来条件}", " WHERE 往来单位.采购供应商ID IS NOT NULL");
                strSql = strSql.Replace("{往来排序}", " ORDER BY 往来单位.采购供应商缩写");
            }
            else
            {
                // With the setting off, all three placeholders are removed, giving a query with no
                // partner column, filter or ordering.
                strSql = strSql.Replace("{往来列}", "");
                strSql = strSql.Replace("{往来条件}", "");
                strSql = strSql.Replace("{往来排序}", "");
            }
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// The obfuscator runtime's start-up call (stand-in: does nothing).
        /// </summary>
        private static void __ClsInit()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
        }
    }
}
