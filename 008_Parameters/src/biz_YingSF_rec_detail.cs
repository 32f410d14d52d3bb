using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_YingSF_rec_detail: the calls the forms and rules make on o_YingSF_rec_detail; the SQL is in db_YingSF_rec_detail.
    /// </summary>
    public class biz_YingSF_rec_detail
    {
        public static bool Add(o_YingSF_rec_detail obj1)
        {
            db_YingSF_rec_detail db = new db_YingSF_rec_detail();
            return db.Insert(obj1);
        }

        public static os_YingSF_rec_detail Query_osByCond(string cond)
        {
            db_YingSF_rec_detail db = new db_YingSF_rec_detail();
            os_YingSF_rec_detail objs = new os_YingSF_rec_detail();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
