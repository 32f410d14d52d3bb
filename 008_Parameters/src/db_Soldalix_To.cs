using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Data access for the 调库帐 table: each method builds a SQL string, either with SqlBuilder or by
    /// concatenation, passes it to dbFunction.ExecuteSQL or dbFunction.GetDataSet, and returns that
    /// call's bool or DataSet.
    /// </summary>
    public class db_Soldalix_To : base_db
    {
        /// <summary>
        /// *构造函数 
        /// </summary>
        public db_Soldalix_To()
        {
            #region 自定义属性映射
            // ScriptObj.Data is static, so each new db_Soldalix_To replaces the object that any
            // earlier instance stored there.
            o_Soldalix_To dbObj = new o_Soldalix_To();
            ScriptObj.Data = dbObj;
            dbObj.AddPropertys(ObjectPropertys.PropertysList);
            #endregion
        }

        /// <summary>
        /// The insert lists eleven fields and leaves out 调库帐ID, so the key value is not supplied
        /// here.
        /// </summary>
        public bool Insert(o_Soldalix_To obj1)
        {
            SqlBuilder build = new SqlBuilder();
            build.SetTableName("调库帐");
            build.AddField("调库票ID", obj1.调库票ID);
            build.AddField("商品ID", obj1.商品ID);
            build.AddField("时间", obj1.时间);
            build.AddField("数量", obj1.数量);
            build.AddField("进价", obj1.进价);
            build.AddField("金额", obj1.金额);
            build.AddField("批号", obj1.批号);
            build.AddField("副数量", obj1.副数量);
            build.AddField("序列号", obj1.序列号);
            build.AddField("序号", obj1.序号);
            build.AddField("帐供应商ID", obj1.帐供应商ID);
            string strSql = build.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// This is the same insert, but it uses the ExecuteSQL overload that takes autoID by ref,
        /// so that call can write a value back into the caller's variable.
        /// </summary>
        public bool Insert(o_Soldalix_To obj1, ref int autoID)
        {
            SqlBuilder build = new SqlBuilder();
            build.SetTableName("调库帐");
        	build.AddField("调库票ID" , obj1.调库票ID) ;
        	build.AddField("商品ID" , obj1.商品ID) ;
        	build.AddField("时间" , obj1.时间) ;
        	build.AddField("数量" , obj1.数量) ;
        	build.AddField("进价" , obj1.进价) ;
        	build.AddField("金额" , obj1.金额) ;
        	build.AddField("批号" , obj1.批号) ;
        	build.AddField("副数量" , obj1.副数量) ;
        	build.AddField("序列号" , obj1.序列号) ;
        	build.AddField("序号" , obj1.序号) ;
        	build.AddField("帐供应商ID" , obj1.帐供应商ID) ;
            string strSql = build.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }

        public bool Update(o_Soldalix_To obj1)
        {
            SqlBuilder build = new SqlBuilder();
            build.SetTableName("调库帐");
            build.AddField("调库票ID", obj1.调库票ID);
            build.AddField("商品ID", obj1.商品ID);
            build.AddField("时间", obj1.时间);
            build.AddField("数量", obj1.数量);
            build.AddField("进价", obj1.进价);
            build.AddField("金额", obj1.金额);
            build.AddField("批号", obj1.批号);
            build.AddField("副数量", obj1.副数量);
            build.AddField("序列号", obj1.序列号);
            build.AddField("序号", obj1.序号);
            build.AddField("帐供应商ID", obj1.帐供应商ID);
            // The key column name comes from PropertysList["主键"], which is 调库帐ID, and the row is
            // matched on obj1.调库帐ID.
            build.SetUpdateWhere(ObjectPropertys.PropertysList["主键"].KeyName, obj1.调库帐ID);
            string strSql = build.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Update(o_Soldalix_To obj1, string fieldList)
        {
            SqlBuilder build = new SqlBuilder();
            build.SetTableName("调库帐");
            // fieldList holds comma-separated property names; for example, "数量, 金额" becomes "数量"
            // and "金额" after Trim, and each value is read from obj1 by that name.
            string[] strList = fieldList.Split(',');
            for (int i = 0; i < strList.Length; i++)
            {
                // If AddField rejects any name, the method returns false before any SQL is built
                // or executed.
                if (!build.AddField(strList[i].Trim(), CommonX.ReturnPropertyResult(obj1, strList[i].Trim())))
                    return false;
            }
            build.SetUpdateWhere(ObjectPropertys.PropertysList["主键"].KeyName, obj1.调库帐ID);
            string strSql = build.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Delete(string str_调库帐ID)
        {
            string strSql = "delete from 调库帐 ";
            // A non-integer id becomes NULL, giving "调库帐ID=NULL"; under standard SQL null
            // comparison, that matches no row, so nothing is deleted.
            strSql += "  where 调库帐ID=" + ToSqlId(str_调库帐ID);
            return dbFunction.ExecuteSQL(strSql);
        }

        public DataSet SelectAll()
        {
            string strSql = "select 调库帐.调库帐ID, 调库帐.调库票ID, 调库帐.商品ID, 调库帐.时间, 调库帐.数量, 调库帐.进价, 调库帐.金额, 调库帐.批号, 调库帐.副数量, 调库帐.序列号, 调库帐.序号, 调库帐.帐供应商ID " +
                                    "from 调库帐";
            return dbFunction.GetDataSet(strSql);

        }

        public DataSet SelectByID(string str_调库帐ID)
        {
            string strSql = "select 调库帐.调库帐ID, 调库帐.调库票ID, 调库帐.商品ID, 调库帐.时间, 调库帐.数量, 调库帐.进价, 调库帐.金额, 调库帐.批号, 调库帐.副数量, 调库帐.序列号, 调库帐.序号, 调库帐.帐供应商ID " +
                                    "from 调库帐";
            strSql += "  where 调库帐ID=" + ToSqlId(str_调库帐ID);
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectByCond(string cond)
        {
            string strSql = "select 调库帐.调库帐ID, 调库帐.调库票ID, 调库帐.商品ID, 调库帐.时间, 调库帐.数量, 调库帐.进价, 调库帐.金额, 调库帐.批号, 调库帐.副数量, 调库帐.序列号, 调库帐.序号, 调库帐.帐供应商ID " +
                                    "from 调库帐";
            // cond is appended as given, so it must carry its own leading space and "where";
            // GetList adds both.
            strSql += cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>The ledger lines matching strWhere, a condition without "where" (Frm_ToLib_Edit's given one).</summary>
        public DataSet GetList(string strWhere) { return SelectByCond(" where " + strWhere); }

        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string strSql = "select 调库帐.调库帐ID, 调库帐.调库票ID, 调库帐.商品ID, 调库帐.时间, 调库帐.数量, 调库帐.进价, 调库帐.金额, 调库帐.批号, 调库帐.副数量, 调库帐.序列号, 调库帐.序号, 调库帐.帐供应商ID, 商品明细.商品名, 商品明细.商品编码, 客户.名称 " +
                     "from 调库帐 left join 商品明细 on 调库帐.商品ID = 商品明细.ID left join 客户 on 调库帐.帐供应商ID = 客户.BPCODE";
            // Each comma-separated part goes through ToSqlId, so "12, x,7" becomes "12,NULL,7"; a
            // null or empty input gives "in (NULL)", which matches nothing.
            string idList = string.Join(",", (InPiaoID ?? string.Empty).Split(',').Select(s => ToSqlId(s)).ToArray());
            // The 客户类型 test sits in the where clause, so ledger lines with no joined 客户 row are
            // dropped along with rows of other types.
            strSql += "  where 调库帐.调库票ID in (" + idList + ") and 客户类型 = 'S'";
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectBy_ToPiaoID(string ToPiaoID)
        {
            string strSql = "select 调库帐.调库帐ID, 调库帐.调库票ID, 调库帐.商品ID, 调库帐.时间, 调库帐.数量, 调库帐.进价, 调库帐.金额, 调库帐.批号, 调库帐.副数量, 调库帐.序列号, 调库帐.序号, 调库帐.帐供应商ID " +
                                    "from 调库帐";
            strSql += "  where 调库帐.调库票ID=" + ToSqlId(ToPiaoID);
            // Ordering by 序号 returns the lines of one 调库票 in ascending 序号 order.
            strSql += "  Order By 序号 Asc";
            // This uses the GetDataSet overload that also takes OBJ_FIELD ("调库帐") and false.
            return dbFunction.GetDataSet(strSql, OBJ_FIELD, false);
        }

        public bool DeleteByPiao(string str_调库票ID)
        {
            string strSql = "delete from 调库帐 ";
            strSql += "  where 调库票ID=" + ToSqlId(str_调库票ID);
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Turns an id into text that is safe to place in SQL: it returns the parsed integer, or
        /// NULL for anything that does not parse.
        /// </summary>
        private static string ToSqlId(string value)
        {
            int id;
            // Whitespace is trimmed before parsing, so " 42 " gives "42", while "4a", "" and null
            // give "NULL"; the result contains only digits with an optional minus sign, or NULL.
            if (value != null && int.TryParse(value.Trim(), out id))
                return id.ToString();
            return "NULL";
        }

        private const string OBJ_FIELD = "调库帐";
    }

    /// <summary>
    /// 自定义属性映射 of db_Soldalix_To: the named columns its statements use (主键: the key).
    /// </summary>
    internal static class ObjectPropertys
    {
        /// <summary>
        /// This holds a single entry: "主键" maps to the key column 调库帐ID, which both Update methods
        /// read to build their where clause.
        /// </summary>
        internal static readonly Dictionary<string, ObjectProperty> PropertysList = new Dictionary<string, ObjectProperty>
        {
            { "主键", new ObjectProperty { KeyName = "调库帐ID" } }
        };
    }

    internal class ObjectProperty
    {
        internal string KeyName;
    }

    /// <summary>
    /// The object db_Soldalix_To last gave the property mapping to.
    /// </summary>
    internal static class ScriptObj
    {
        /// <summary>
        /// Shared by all instances; it holds whichever o_Soldalix_To the most recent constructor
        /// call created.
        /// </summary>
        internal static object Data;
    }
}
