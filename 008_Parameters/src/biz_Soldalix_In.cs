using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_In: the calls the forms and rules make on o_Soldalix_In; the SQL is in db_Soldalix_In.
    /// </summary>
    public class biz_Soldalix_In
    {
        public static bool Add(o_Soldalix_In obj1)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Soldalix_In obj1)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Soldalix_In obj1, string fieldList)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Soldalix_In Query_oByCond(string cond)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            os_Soldalix_In objs = new os_Soldalix_In();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_Soldalix_In Query_osByCond(string cond)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            os_Soldalix_In objs = new os_Soldalix_In();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        public static bool DeleteByCond(string cond)
        {
            db_Soldalix_In db = new db_Soldalix_In();
            return db.DeleteByCond(cond);
        }
    }
}
