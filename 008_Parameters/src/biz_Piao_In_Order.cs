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
