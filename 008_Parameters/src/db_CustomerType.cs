using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_CustomerType: the SQL of o_CustomerType, table CustomerType keyed by 顾客类型ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_CustomerType : Frame.Database.base_db
    {
        private const string TableName = "CustomerType";
        private const string KeyName = "顾客类型ID";
        private static readonly string[] Fields = { "类型名称", "折扣", "备注" };

        public bool Insert(o_CustomerType obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Update(o_CustomerType obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Delete(string str_顾客类型ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_顾客类型ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_顾客类型ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_顾客类型ID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// Every type with its 折扣 (0-10) as a percentage with two decimals.
        /// </summary>
        public DataSet SelectAll_百分率()
        {
            return dbFunction.GetDataSet("select 顾客类型ID, 类型名称, cast(折扣 * 10 as decimal(18, 2)) as 折扣, 备注 from " + TableName);
        }
    }
}
