using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Finance_JingYing: the calls the forms and rules make on o_Finance_JingYing; the SQL is in db_Finance_JingYing.
    /// </summary>
    public class biz_Finance_JingYing
    {
        public static o_Finance_JingYing Query_oByID(string str_经营分类ID)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing objs = new os_Finance_JingYing();
            if (objs.Mapping(db.SelectByID(str_经营分类ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Finance_JingYing Query_oByCond(string cond)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing objs = new os_Finance_JingYing();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }
    }
}
