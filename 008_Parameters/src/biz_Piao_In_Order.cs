using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_In_Order: the calls the forms and rules make on o_Piao_In_Order; the SQL is in db_Piao_In_Order.
    /// </summary>
    public class biz_Piao_In_Order
    {
        public static bool Add(o_Piao_In_Order obj1, ref int autoID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In_Order obj1)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_In_Order obj1, string fieldList)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_订单票ID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Delete(str_订单票ID);
        }

        /// <summary>
        /// The orders matching cond; cond may start with "and" or not (db_Piao_In_Order.SelectByCond appends it
        /// to "where 1>0"). Null when none.
        /// </summary>
        public static os_Piao_In_Order Query_osByCond(string cond)
        {
            string c = (cond ?? "").Trim();
            if (c != "" && !c.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
                c = "and " + c;
            os_Piao_In_Order objs = new os_Piao_In_Order();
            if (objs.Mapping(new db_Piao_In_Order().SelectByCond(" " + c)))
                return objs;
            return null;
        }

        /// <summary>
        /// The first order matching cond (as Query_osByCond), or null.
        /// </summary>
        public static o_Piao_In_Order Query_oByCond(string cond)
        {
            os_Piao_In_Order objs = Query_osByCond(cond);
            return objs == null ? null : objs.objs[0];
        }

        /// <summary>
        /// Saves a new order with its lines in one transaction (db_Piao_In_Order.save).
        /// </summary>
        public static bool save(o_Piao_In_Order piao, System.Collections.Generic.List<o_Soldalix_In_Order> list)
        {
            return new db_Piao_In_Order().save(piao, list);
        }

        public static o_Piao_In_Order Query_oByID(string str_订单票ID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            os_Piao_In_Order objs = new os_Piao_In_Order();
            if (objs.Mapping(db.SelectByID(str_订单票ID)))
                return objs.objs[0];
            return null;
        }
    }
}
