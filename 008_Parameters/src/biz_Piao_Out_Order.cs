using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_Out_Order: the calls the forms and rules make on o_Piao_Out_Order; the SQL is in db_Piao_Out_Order.
    /// </summary>
    public class biz_Piao_Out_Order
    {
        public static bool Add(o_Piao_Out_Order obj1, ref int autoID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Delete(string str_订单票ID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            return db.Delete(str_订单票ID);
        }

        public static o_Piao_Out_Order Query_oByID(string str_订单票ID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            os_Piao_Out_Order objs = new os_Piao_Out_Order();
            if (objs.Mapping(db.SelectByID(str_订单票ID)))
                return objs.objs[0];
            return null;
        }
    }
}
