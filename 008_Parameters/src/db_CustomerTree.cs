/*
 * Reads and writes rows of the CustomerTree table, a category tree whose position is held in the
 * text code 分类编号, by building SQL strings and passing them to the inherited dbFunction helper.
 * Insert and Update fill a SqlBuilder with the same four columns, and their GetSQL_ twins return
 * that text instead of running it. Delete and the Select methods build their SQL by hand from an
 * integer ID or a caller-supplied condition. Get新编号 works out the next free code for a child or
 * top-level category from the codes already stored.
 */
using System;
using System.Linq;
using System.Data;
using Frame;
using Frame.Database;
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// 数据库操作类，针对表『CustomerTree』
    /// </summary>
    public class db_CustomerTree : Frame.Database.base_db
    {
        public db_CustomerTree()
        {//构造函数
        }

        /// <summary>
        /// 根据对象的值自动插入到表CustomerTree
        /// </summary>
        /// <param name="obj1">包含待插入数据的对象</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Insert(o_CustomerTree obj1)
        {
            // The SqlBuilder is set up in order: table name, then the four columns. 分类ID is never
            // added, so the database supplies the key.
            SqlBuilder oSqlB = new SqlBuilder();

            oSqlB.SetTableName("CustomerTree");

            oSqlB.AddField("上级ID", obj1.上级ID);
            oSqlB.AddField("分类编号", obj1.分类编号);
            oSqlB.AddField("名称", obj1.名称);
            oSqlB.AddField("序号", obj1.序号);

            string sql = oSqlB.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds the same INSERT text as Insert but does not execute it.
        /// </summary>
        public string GetSQL_Insert(o_CustomerTree obj1)
        {
            SqlBuilder oSqlB = new SqlBuilder();

            oSqlB.SetTableName("CustomerTree");


            oSqlB.AddField("上级ID", obj1.上级ID);
            oSqlB.AddField("分类编号", obj1.分类编号);
            oSqlB.AddField("名称", obj1.名称);
            oSqlB.AddField("序号", obj1.序号);

            return oSqlB.GetSql_Insert();
        }

        public bool Insert(o_CustomerTree obj1, ref int autoID)
        {
            SqlBuilder oSqlB = new SqlBuilder();

            oSqlB.SetTableName("CustomerTree");

            oSqlB.AddField("上级ID", obj1.上级ID);
            oSqlB.AddField("分类编号", obj1.分类编号);
            oSqlB.AddField("名称", obj1.名称);
            oSqlB.AddField("序号", obj1.序号);

            string sql = oSqlB.GetSql_Insert();

            // autoID is passed by reference to the ExecuteSQL overload, so the caller sees
            // whatever value that overload writes into it.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }


        /// <summary>
        /// 根据所给对象的分类ID，将该对象的属性的值存储到表CustomerTree
        /// </summary>
        /// <param name="obj1">包含新数据的对象，Update的条件是该对象的分类ID</param>
        /// <returns>成功时返回true，失败返回false</returns>
        public bool Update(o_CustomerTree obj1)
        {
            SqlBuilder oSqlB = new SqlBuilder();
            oSqlB.SetTableName("CustomerTree");
            oSqlB.AddField("上级ID", obj1.上级ID);
            oSqlB.AddField("分类编号", obj1.分类编号);
            oSqlB.AddField("名称", obj1.名称);
            oSqlB.AddField("序号", obj1.序号);

            // 分类ID appears only in the WHERE clause, so an update never changes a row's key.
            oSqlB.SetUpdateWhere("分类ID", obj1.分类ID);

            string sql = oSqlB.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }


        public string GetSQL_Update(o_CustomerTree obj1)
        {
            SqlBuilder oSqlB = new SqlBuilder();
            oSqlB.SetTableName("CustomerTree");
            oSqlB.AddField("上级ID", obj1.上级ID);
            oSqlB.AddField("分类编号", obj1.分类编号);
            oSqlB.AddField("名称", obj1.名称);
            oSqlB.AddField("序号", obj1.序号);

            oSqlB.SetUpdateWhere("分类ID", obj1.分类ID);

            return oSqlB.GetSql_Update();
        }

        public bool Update(o_CustomerTree obj1, string fieldList)
        {
            SqlBuilder oSqlB = new SqlBuilder();
            oSqlB.SetTableName("CustomerTree");

            // Each name in the comma list is trimmed before use, so "名称, 序号" works. An empty
            // fieldList becomes one empty name.
            string[] fieldArray = fieldList.Split(',');
            for (int i = 0; i < fieldArray.Length; i++)
            {
                // The value is read from the property with the same name. If AddField rejects any
                // name, the method returns false before any SQL runs.
                if (!oSqlB.AddField(fieldArray[i].Trim(), CommonX.ReturnPropertyResult(obj1, fieldArray[i].Trim())))
                    return false;
            }

            oSqlB.SetUpdateWhere("分类ID", obj1.分类ID);
            string sql = oSqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据分类ID删除对应的记录
        /// </summary>
        /// <param name="str_分类ID">将被删除的记录的分类ID</param>
        /// <returns>成功时返回true，否则返回false</returns>
        public bool Delete(string str_分类ID)
        {
            string sql = "delete from ";
            sql += "CustomerTree";
            int 分类ID;
            // If the text is not an integer, TryParse leaves 0, so the statement targets 分类ID = 0.
            int.TryParse(str_分类ID, out 分类ID);
            sql += " where 分类ID = " + 分类ID;

            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// Returns the same DELETE text as Delete, with the same fallback to 0, without running it.
        /// </summary>
        public string GetSQL_Delete(string str_分类ID)
        {
            string sql = "delete from ";
            sql += "CustomerTree";
            int 分类ID;
            int.TryParse(str_分类ID, out 分类ID);
            sql += " where 分类ID = " + 分类ID;

            return sql;
        }



        /// <summary>
        /// 返回所有的记录。用Dataset的形式提供返璜还结果
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string sql = "select * from ";
            sql += "CustomerTree";

            // Rows come back sorted by 序号.
            sql += " order by 序号 ";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 以Datset的形式返回一条记录，该记录的分类ID和所传入的str_分类ID一样
        /// </summary>
        /// <param name="str_分类ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_分类ID)
        {
            string sql = "select * from CustomerTree ";
            int 分类ID;
            int.TryParse(str_分类ID, out 分类ID);
            sql += " where 分类ID = " + 分类ID;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 以Datset的形式返回所有符合条件的记录
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended after WHERE exactly as given, so it must be a complete SQL
            // condition.
            string sql = "select * from CustomerTree where " + cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 在给定一个parentType的情况下，返回应当用的新的分类编号
        /// </summary>
        /// <returns>返回应当用的新的分类编号</returns>
        public string Get新编号(o_CustomerTree parentType)
        {
            string sql = "";

            if (parentType != null)
            {
                // Single quotes in the parent code are doubled so the value can sit inside the
                // LIKE literal.
                string 上级编号 = parentType.分类编号 == null ? null : parentType.分类编号.Replace("'", "''");
                sql = "select max(分类编号) as 同辈最大编号 from CustomerTree where 分类编号 like '" + 上级编号 + "%'";

                string 同辈最大编号 = dbFunction.GetStringValue(sql, false);

                // The LIKE matches the parent itself. If the largest match equals the parent code,
                // there are no children yet, so the first child is parent + "000".
                if (同辈最大编号 == parentType.分类编号)
                {
                    return parentType.分类编号 + "000";
                }

                // Takes the three characters right after the parent prefix. For parent "001" with
                // a largest match of "001002", this gives "002".
                string 末三编号 = 同辈最大编号.Substring(parentType.分类编号.Length, 3);

                // Continuing the example, "002" becomes 2 + 1 = 3, formatted "003", so the result
                // is "001003".
                return parentType.分类编号 + (DataType.strToInt(末三编号) + 1).ToString("000");


            }
            else
            {
                sql = "select max(分类编号) as 最大编号 from CustomerTree ";

                string 最大编号 = dbFunction.GetStringValue(sql, false);

                // An empty table yields "", and the first top-level code is "000".
                if (最大编号 == "")
                {
                    return "000";
                }

                // The largest code plus one, padded to three digits: "005" becomes "006".
                return (DataType.strToInt(最大编号) + 1).ToString("000");
            }

        }


        /// <summary>
        /// 以Datset的形式返回客户分类表中，客户ID等于传入的参数的对象客户的分类数据
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public DataSet query_CustomerTree_ByID(int customerID)
        {
            // The WHERE on c.ID drops every category that has no RelationClientType link to this
            // customer, so only that customer's categories are returned.
            string sql = "select a.* from CustomerTree as a left join RelationClientType as b on a.分类ID = b.客户分类ID left join Customer as c on c.ID = b.客户ID where c.ID = " + customerID;

            return dbFunction.GetDataSet(sql);
        }
    }
}
