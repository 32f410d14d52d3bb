using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Customer: the calls the forms and rules make on o_Customer; the SQL is in db_Customer.
    /// </summary>
    public class biz_Customer
    {
        public static bool Add(o_Customer obj1)
        {
            db_Customer db = new db_Customer();
            return db.Insert(obj1);
        }

        public static bool Add(o_Customer obj1, ref int autoID)
        {
            db_Customer db = new db_Customer();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Customer obj1)
        {
            db_Customer db = new db_Customer();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Customer obj1, string fieldList)
        {
            db_Customer db = new db_Customer();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_顾客ID)
        {
            db_Customer db = new db_Customer();
            return db.Delete(str_顾客ID);
        }

        public static os_Customer QueryAll()
        {
            db_Customer db = new db_Customer();
            os_Customer objs = new os_Customer();
            if (objs.Mapping(db.SelectAll()))
                return objs;
            return null;
        }

        public static o_Customer Query_oByID(string str_顾客ID)
        {
            db_Customer db = new db_Customer();
            os_Customer objs = new os_Customer();
            if (objs.Mapping(db.SelectByID(str_顾客ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Customer Query_oByCond(string cond)
        {
            db_Customer db = new db_Customer();
            os_Customer objs = new os_Customer();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The default customer (是否默认顾客 = 1, set by db_Customer.update默认顾客ByID), or null when none is set.
        /// </summary>
        public static o_Customer GetDefaultCustomer()
        {
            return Query_oByCond("是否默认顾客=1");
        }

        public static os_Customer Query_osByCond(string cond)
        {
            db_Customer db = new db_Customer();
            os_Customer objs = new os_Customer();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// cond_修改赋值 is the set clause, such as "预收款=预收款-10".
        /// </summary>
        public static bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            db_Customer db = new db_Customer();
            return db.Update_顾客(cond_修改赋值, str_顾客ID);
        }

        /// <summary>
        /// The customers' step of the database upgrade to version 26; no change of the customer
        /// data is known for it, so it changes nothing.
        /// </summary>
        public static void UpdateDataTo26()
        {
        }
    }
}
