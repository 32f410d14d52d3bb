using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_doc_small_items: the SQL of o_doc_small_items, table doc_small_items keyed by MainID; values go as parameters (ParamSql).
    /// </summary>
    public class db_doc_small_items : Frame.Database.base_db
    {
        private const string TableName = "doc_small_items";
        private const string KeyName = "MainID";
        private static readonly string[] Fields = { "类别", "名称", "序号", "备注" };

        public bool Insert(o_doc_small_items obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Update(o_doc_small_items obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Delete(string str_MainID)
        {
            return ParamSql.Delete(TableName, KeyName, str_MainID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_MainID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_MainID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// The items of one 类别, in 序号 order.
        /// </summary>
        public DataSet SelectByClass(string className)
        {
            return ParamSql.GetDataSet("select * from " + TableName + " where 类别=? order by 序号", className ?? "");
        }
    }
}
