using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_SupplierAppend: the SQL of o_SupplierAppend, table SupplierAppend keyed by 信息ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_SupplierAppend : Frame.Database.base_db
    {
        private const string TableName = "SupplierAppend";
        private const string KeyName = "信息ID";
        private static readonly string[] Fields = { "供应商ID", "名称", "信息" };

        public bool Insert(o_SupplierAppend obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Update(o_SupplierAppend obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Delete(string str_信息ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_信息ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_信息ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_信息ID);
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
