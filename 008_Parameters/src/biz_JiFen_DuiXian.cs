using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_JiFen_DuiXian: the calls the forms and rules make on o_JiFen_DuiXian; the SQL is in db_JiFen_DuiXian.
    /// </summary>
    public class biz_JiFen_DuiXian
    {
        public static bool Add(o_JiFen_DuiXian obj1)
        {
            db_JiFen_DuiXian db = new db_JiFen_DuiXian();
            return db.Insert(obj1);
        }

        public static bool Delete(string str_兑现记录ID)
        {
            db_JiFen_DuiXian db = new db_JiFen_DuiXian();
            return db.Delete(str_兑现记录ID);
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_JiFen_DuiXian Query_oByCond(string cond)
        {
            db_JiFen_DuiXian db = new db_JiFen_DuiXian();
            os_JiFen_DuiXian objs = new os_JiFen_DuiXian();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }
    }
}
