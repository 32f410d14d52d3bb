using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_Out_Order: the calls the forms and rules make on o_Soldalix_Out_Order; the SQL is in db_Soldalix_Out_Order.
    /// </summary>
    public class biz_Soldalix_Out_Order
    {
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
