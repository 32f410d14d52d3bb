/*
 * Reads and writes rows of the Soldalix_Change table by building SQL text and handing it to
 * dbFunction, which runs it and returns a success flag or a DataSet. Inserts and updates go
 * through SqlBuilder, which collects column-value pairs from an o_Soldalix_Change object. Deletes
 * and selects concatenate their SQL directly. Updates, deletes and single-row selects are keyed on
 * 转换帐ID, which no insert ever writes. Each method builds its own statement, so no state is shared
 * between calls.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 对数据库表: Soldalix_Change 的其他相关操作
    /// </summary>
    public class db_Soldalix_Change : Frame.Database.base_db
    {

        public db_Soldalix_Change()
        {
        }

        #region Insert(o_Soldalix_Change obj1)

        /// <summary>
        ///作用 新增 Soldalix_Change
        /// </summary>
        public bool Insert(o_Soldalix_Change obj1)
        {
            // All eight data columns are copied from obj1; 转换帐ID is left out, so the row's key is
            // not taken from the object.
            SqlBuilder useSql = new SqlBuilder();
            useSql.SetTableName("Soldalix_Change");
            useSql.AddField("转换票ID", obj1.转换票ID);
            useSql.AddField("商品ID", obj1.商品ID);
            useSql.AddField("仓库ID", obj1.仓库ID);
            useSql.AddField("数量", obj1.数量);
            useSql.AddField("单价", obj1.单价);
            useSql.AddField("金额", obj1.金额);
            useSql.AddField("批号", obj1.批号);
            useSql.AddField("帐供应商ID", obj1.帐供应商ID);
            string str_sql = useSql.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_sql);
        }
        #endregion

        #region Insert(o_Soldalix_Change obj1, ref int autoID)
        /// <summary>
        ///作用 新增 Soldalix_Change(如果表有自动编号列,返回自动编号列的值)
        /// </summary>
        public bool Insert(o_Soldalix_Change obj1, ref int autoID)
        {
            SqlBuilder useSql = new SqlBuilder();
            useSql.SetTableName("Soldalix_Change");
            useSql.AddField("转换票ID", obj1.转换票ID);
            useSql.AddField("商品ID", obj1.商品ID);
            useSql.AddField("仓库ID", obj1.仓库ID);
            useSql.AddField("数量", obj1.数量);
            useSql.AddField("单价", obj1.单价);
            useSql.AddField("金额", obj1.金额);
            useSql.AddField("批号", obj1.批号);
            useSql.AddField("帐供应商ID", obj1.帐供应商ID);
            string str_sql = useSql.GetSql_Insert();
            // Builds the same statement as the overload above; only the ExecuteSQL overload
            // differs, which receives autoID by reference to pass back the new row's automatic
            // number.
            return dbFunction.ExecuteSQL(str_sql, ref autoID);
        }
        #endregion

        #region Update(o_Soldalix_Change obj1)
        /// <summary>
        ///作用 按条件修改 Soldalix_Change
        /// </summary>
        public bool Update(o_Soldalix_Change obj1)
        {
            SqlBuilder useSql = new SqlBuilder();
            useSql.SetTableName("Soldalix_Change");
            useSql.AddField("转换票ID", obj1.转换票ID);
            useSql.AddField("商品ID", obj1.商品ID);
            useSql.AddField("仓库ID", obj1.仓库ID);
            useSql.AddField("数量", obj1.数量);
            useSql.AddField("单价", obj1.单价);
            useSql.AddField("金额", obj1.金额);
            useSql.AddField("批号", obj1.批号);
            useSql.AddField("帐供应商ID", obj1.帐供应商ID);
            // Every data column is overwritten with obj1's current values, so a property left
            // unset on obj1 replaces the stored value; only the row whose 转换帐ID matches is
            // changed.
            useSql.SetUpdateWhere("转换帐ID", obj1.转换帐ID);
            string sql_str = useSql.GetSql_Update();
            return dbFunction.ExecuteSQL(sql_str);
        }
        #endregion

        #region Update(o_Soldalix_Change obj1, string fieldList)
        /// <summary>
        ///作用 修改 指定的 字段列表,字段之间用逗号隔开  Soldalix_Change,
        /// </summary>
        public bool Update(o_Soldalix_Change obj1, string fieldList)
        {
            SqlBuilder useSql = new SqlBuilder();
            useSql.SetTableName("Soldalix_Change");
            // For example, "数量, 单价" splits into "数量" and " 单价", and Trim turns these into the
            // column names 数量 and 单价.
            string[] fieldList_array = fieldList.Split(',');
            for (int i = 0; i < fieldList_array.Length; i++)
            {
                // Each trimmed name is used both as the column name and as the property name whose
                // value is read from obj1, so the names in fieldList must match o_Soldalix_Change
                // properties. If AddField rejects a name, the method returns false before any SQL
                // runs.
                if (!useSql.AddField(fieldList_array[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldList_array[i].Trim())))
                    return false;
            }
            // The key is applied after the loop, so 转换帐ID stays the WHERE condition even if
            // fieldList also names it.
            useSql.SetUpdateWhere("转换帐ID", obj1.转换帐ID);
            string ss_sql = useSql.GetSql_Update();
            return dbFunction.ExecuteSQL(ss_sql);
        }
        #endregion

        #region Delete(string str_转换帐ID)
        /// <summary>
        /// 作用 按条件删除 Soldalix_Change
        /// </summary>
        /// <param name="str_转换帐ID">删除的记录</param>
        public bool Delete(string str_转换帐ID)
        {
            string str = "delete from ";
            str = str + "Soldalix_Change ";
            // The key string passes through DataType.int_from_obj, and the resulting integer is
            // concatenated into the WHERE clause.
            str = str + " where  转换帐ID=" + DataType.int_from_obj(str_转换帐ID);
            return dbFunction.ExecuteSQL(str);
        }
        #endregion

        #region SelectAll()
        /// <summary>
        /// 作用 查询 所有的记录 Soldalix_Change
        /// </summary>
        public DataSet SelectAll()
        {
            string str = "select * from ";
            str = str + "Soldalix_Change ";
            str = str + " ";
            return dbFunction.GetDataSet(str);
        }
        #endregion

        #region SelectByID(string str_转换帐ID)
        /// <summary>
        /// 作用 按主键查询Zhang_Change
        /// </summary>
        /// <param name="str_转换帐ID">查询的记录</param>
        public DataSet SelectByID(string str_转换帐ID)
        {
            string str = "";
            str = "select * from Soldalix_Change ";
            // The string key goes through the same integer conversion as in Delete before it is
            // placed in the query.
            str = str + " where  转换帐ID=" + DataType.int_from_obj(str_转换帐ID);
            return dbFunction.GetDataSet(str);
        }
        #endregion

        /// <summary>
        /// 作用 按条件查询所有的记录 
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended as written after "where", so it must be a complete condition
            // expression; an empty cond leaves a bare "where".
            string str = "select * from Soldalix_Change where ";
            str = str + cond;
            return dbFunction.GetDataSet(str);
        }

        /// <summary>
        /// 作用 按条件查询所有的记录 
        /// </summary>
        public DataSet SelectSoldalix_ByCond(string cond)
        {
            string str = "select Soldalix_Change.* from Soldalix_Change where ";
            str = str + cond;
            return dbFunction.GetDataSet(str);
        }

        /// <summary>
        /// 作用 按条件查询所有的记录 转换帐(拆分、合并)专用
        /// </summary>
        public DataSet SelectSoldalix_拆分合并信息(string cond)
        {
            // The two aliased columns repeat 转换帐ID and 转换票ID under the names 转换帐附ID and 转换票附ID, so
            // the result carries each of these values twice.
            string str = @"
             select Soldalix_Change.*,Soldalix_Change.转换帐ID [转换帐附ID],Soldalix_Change.转换票ID [转换票附ID]
             from Soldalix_Change where {0}";
            // The condition is inserted by plain text replacement of the {0} marker, not by
            // string.Format, so braces inside cond are kept as they are.
            str = str.Replace("{0}", cond);
            return dbFunction.GetDataSet(str);
        }
        /// <summary>
        /// 作用 按条件查询
        /// </summary>
        public int Select_供应商ID(string str_转换票ID)
        {
            string str = "";
            str = "select * from Soldalix_Change where  转换票ID=@转换票ID";
            // The @转换票ID marker is replaced with the converted integer as text; no database
            // parameter is bound.
            str = str.Replace("@转换票ID", DataType.int_from_obj(str_转换票ID).ToString());

            DataSet dsInfo = dbFunction.GetDataSet(str);

            // A null result or an empty first table returns 0, so callers see 0 when no row has
            // the given 转换票ID.
            if (dsInfo == null || dsInfo.Tables[0].Rows.Count == 0)
                return 0;

            // Only the first row is read; when several rows share the 转换票ID, the query sets no
            // order, so which row is first is not fixed.
            return DataType.int_from_obj(dsInfo.Tables[0].Rows[0]["帐供应商ID"]);
        }
        /// <summary>
        /// 作用 按条件查询所有的记录 
        /// </summary>
        public DataSet SelectZhang明细_ByCond(string cond)
        {
            // The inner join drops any row whose 商品ID has no matching 标准商品ID. It adds the
            // product's 商品编号, 产品编码 and 单位换算 to each detail row.
            string str = @"
                select Soldalix_Change.*,
                dbo.标准商品.商品编号,
                dbo.标准商品.产品编码,
                dbo.标准商品.单位换算
                from Soldalix_Change
                inner join dbo.标准商品 on dbo.标准商品.标准商品ID = dbo.Soldalix_Change.商品ID
                where ";
            // The caller's condition follows "where" as is; any column name it uses that occurs in
            // both tables should be qualified with its table.
            str = str + cond;
            return dbFunction.GetDataSet(str);
        }
    }
}
