using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_Soldalix_Out_Order: the SQL of o_Soldalix_Out_Order, table Soldalix_Out_Order keyed by 订单帐ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_Soldalix_Out_Order : Frame.Database.base_db
    {
        private const string TableName = "Soldalix_Out_Order";
        private const string KeyName = "订单帐ID";
        private static readonly string[] Fields = { "订单票ID", "商品ID", "数量", "售价", "帐备注", "折扣" };

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// cond is the whole where clause, "where" included.
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            return dbFunction.ExecuteSQL("delete from " + TableName + " " + cond);
        }
    }
}
