using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Employee: the calls the forms and rules make on o_Employee; the SQL is in db_Employee.
    /// </summary>
    public class biz_Employee
    {
        public static bool Add(o_Employee obj1)
        {
            db_Employee db = new db_Employee();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Employee obj1)
        {
            db_Employee db = new db_Employee();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Employee obj1, string fieldList)
        {
            db_Employee db = new db_Employee();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_员工ID)
        {
            db_Employee db = new db_Employee();
            return db.Delete(str_员工ID);
        }

        public static o_Employee Query_oByID(string str_员工ID)
        {
            db_Employee db = new db_Employee();
            os_Employee objs = new os_Employee();
            if (objs.Mapping(db.SelectByID(str_员工ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Employee Query_oByCond(string cond)
        {
            db_Employee db = new db_Employee();
            os_Employee objs = new os_Employee();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_Employee Query_osByCond(string cond)
        {
            db_Employee db = new db_Employee();
            os_Employee objs = new os_Employee();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
