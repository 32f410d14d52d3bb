using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_In_Order: the calls the forms and rules make on o_Soldalix_In_Order; the SQL is in db_Soldalix_In_Order.
    /// </summary>
    public class biz_Soldalix_In_Order
    {
        public static bool Add(o_Soldalix_In_Order obj1)
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            return db.Insert(obj1);
        }

        public static os_Soldalix_In_Order Query_osByCond(string cond)
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            os_Soldalix_In_Order objs = new os_Soldalix_In_Order();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
