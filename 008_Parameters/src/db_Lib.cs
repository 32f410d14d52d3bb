/*
 * Each method builds one statement on the 仓库 table and returns ParamSql's or dbFunction's result,
 * a bool or a DataSet; the class holds only constants, so calls need no order.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_Lib: the SQL of o_Lib, table 仓库 keyed by 仓库ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_Lib : Frame.Database.base_db
    {
        private const string TableName = "仓库";
        private const string KeyName = "仓库ID";
        /// <summary>
        /// The columns the insert and the full Update write; 仓库ID is not among them.
        /// </summary>
        private static readonly string[] Fields = { "仓库名称", "图片编号", "备注", "已停用" };

        public bool Insert(o_Lib obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Insert(o_Lib obj1, ref int autoID)
        {
            // autoID is passed by ref for ParamSql to fill on insert.
            return ParamSql.Insert(TableName, obj1, Fields, ref autoID);
        }

        public bool Update(o_Lib obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Update(o_Lib obj1, string fieldList)
        {
            // fieldList, comma separated, replaces Fields as the columns to write.
            return ParamSql.Update(TableName, obj1, fieldList, KeyName);
        }

        public bool Delete(string str_仓库ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_仓库ID);
        }

        public DataSet SelectAll()
        {
            // Stopped warehouses come back too, since 已停用 is not filtered here.
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_仓库ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_仓库ID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }
    }
}
