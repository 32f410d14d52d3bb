using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_GoodsBili: the calls the forms and rules make on o_GoodsBili; the SQL is in db_GoodsBili.
    /// </summary>
    public class biz_GoodsBili
    {
        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_GoodsBili Query_oByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili objs = new os_GoodsBili();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_GoodsBili Query_osByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili objs = new os_GoodsBili();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        public static bool Add(o_GoodsBili obj1)
        {
            return new db_GoodsBili().Insert(obj1);
        }

        public static bool Delete(string str_上级ID, string str_下级ID)
        {
            return new db_GoodsBili().Delete(str_上级ID, str_下级ID);
        }
    }
}
