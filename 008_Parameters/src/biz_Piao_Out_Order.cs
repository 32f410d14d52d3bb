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

        public static bool Modify(o_Piao_Out_Order obj1)
        {
            return new db_Piao_Out_Order().Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_Out_Order obj1, string fieldList)
        {
            return new db_Piao_Out_Order().Update(obj1, fieldList);
        }

        /// <summary>
        /// The first order matching cond (with or without a leading "where"), or null.
        /// </summary>
        public static o_Piao_Out_Order Query_oByCond(string cond)
        {
            string c = (cond ?? "").Trim();
            if (c != "" && !c.StartsWith("where ", StringComparison.OrdinalIgnoreCase))
                c = "where " + c;
            os_Piao_Out_Order objs = new os_Piao_Out_Order();
            if (objs.Mapping(new db_Piao_Out_Order().SelectByCond(" " + c)))
                return objs.objs[0];
            return null;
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
