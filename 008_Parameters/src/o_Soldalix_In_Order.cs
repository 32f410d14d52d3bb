/*
 * Maps purchase-order lines from ADO.NET data. o_Soldalix_In_Order fills its six fields from one
 * DataRow. os_Soldalix_In_Order turns the first table of a DataSet into an array of those objects,
 * one per row in row order. Only the first table is read, and any other tables in the set are
 * ignored. Callers check the bool result or isValid before using objs.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 采购订单帐: one goods line of a purchase order ticket.
    /// </summary>
    public class o_Soldalix_In_Order
    {
        private int _订单帐ID;
        private int _订单票ID;
        private int _商品ID;
        private decimal _数量;
        private decimal _进价;
        private string _帐备注;

        public int 订单帐ID { get { return _订单帐ID; } set { _订单帐ID = value; } }
        public int 订单票ID { get { return _订单票ID; } set { _订单票ID = value; } }
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public decimal 数量 { get { return _数量; } set { _数量 = value; } }
        public decimal 进价 { get { return _进价; } set { _进价 = value; } }
        public string 帐备注 { get { return _帐备注; } set { _帐备注 = value; } }

        /// <summary>
        /// Sets neutral defaults, so columns that are DBNull in Mapping leave 0 or an empty string
        /// rather than null.
        /// </summary>
        public o_Soldalix_In_Order()
        {
            _订单帐ID = 0;
            _订单票ID = 0;
            _商品ID = 0;
            _数量 = 0;
            _进价 = 0;
            _帐备注 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Same rule as every column here: a DBNull column keeps its default, and a non-numeric
            // ID throws FormatException.
            if (dr["订单帐ID"] != DBNull.Value)
                _订单帐ID = int.Parse(dr["订单帐ID"].ToString());
            if (dr["订单票ID"] != DBNull.Value)
                _订单票ID = int.Parse(dr["订单票ID"].ToString());
            if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["数量"] != DBNull.Value)
                _数量 = decimal.Parse(dr["数量"].ToString());
            if (dr["进价"] != DBNull.Value)
                _进价 = decimal.Parse(dr["进价"].ToString());
            if (dr["帐备注"] != DBNull.Value)
                _帐备注 = dr["帐备注"].ToString();
        }
    }

    /// <summary>
    /// Holds the mapped lines. objs and isValid change only through a successful call to Mapping.
    /// </summary>
    public class os_Soldalix_In_Order
    {
        /// <summary>
        /// Starts as an empty array, not null, so callers can loop over it before any mapping.
        /// </summary>
        public o_Soldalix_In_Order[] objs;
        public bool isValid; // 当前是否包含数据

        public os_Soldalix_In_Order()
        {
            objs = new o_Soldalix_In_Order[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // A false return leaves objs and isValid exactly as they were. A set that mapped
            // earlier stays in place after a later empty DataSet.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            // isValid is set before the loop. If row 2 of 3 throws in its Mapping, isValid is
            // already true, objs[0] and objs[1] are filled, and objs[2] is null.
            isValid = true;
            DataTable dt = ds.Tables[0];
            // A new array replaces the old one on each successful call; earlier objects are not
            // reused.
            objs = new o_Soldalix_In_Order[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_In_Order();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
