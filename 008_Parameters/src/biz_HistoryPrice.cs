using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_HistoryPrice: the calls the forms and rules make on o_HistoryPrice; the SQL is in db_HistoryPrice.
    /// </summary>
    public class biz_HistoryPrice
    {
        public static bool Add(o_HistoryPrice obj1)
        {
            db_HistoryPrice db = new db_HistoryPrice();
            return db.Insert(obj1);
        }

        public static bool Modify(o_HistoryPrice obj1)
        {
            db_HistoryPrice db = new db_HistoryPrice();
            return db.Update(obj1);
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_HistoryPrice Query_oByCond(string cond)
        {
            db_HistoryPrice db = new db_HistoryPrice();
            os_HistoryPrice objs = new os_HistoryPrice();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }
    }
}
