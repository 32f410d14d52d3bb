using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_YingSF_rec_detail: the SQL of o_YingSF_rec_detail, table 付款明细表 keyed by 明细ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_YingSF_rec_detail : Frame.Database.base_db
    {
        private const string TableName = "付款明细表";
        private const string KeyName = "明细ID";
        private static readonly string[] Fields = { "付款记录ID", "关联票ID", "修改金额", "修改优惠额" };

        public bool Insert(o_YingSF_rec_detail obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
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
