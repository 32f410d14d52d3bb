using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_Out_Order: the calls the forms and rules make on o_Soldalix_Out_Order; the SQL is in db_Soldalix_Out_Order.
    /// </summary>
    public class biz_Soldalix_Out_Order
    {
        public static bool Add(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            return new db_Soldalix_Out_Order().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Soldalix_Out_Order obj1)
        {
            return new db_Soldalix_Out_Order().Update(obj1);
        }

        public static bool Delete(string str_订单帐ID)
        {
            return new db_Soldalix_Out_Order().Delete(str_订单帐ID);
        }

        /// <summary>
        /// The goods that stand on more than one line of the order (商品ID, 品名, 行数); null when none.
        /// </summary>
        public static DataSet Query_重复商品(int 订单票ID)
        {
            return new db_Soldalix_Out_Order().Select_重复商品(订单票ID);
        }

        public static os_Soldalix_Out_Order Query_osByCond(string cond)
        {
            db_Soldalix_Out_Order db = new db_Soldalix_Out_Order();
            os_Soldalix_Out_Order objs = new os_Soldalix_Out_Order();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
