using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_To: the calls the forms and rules make on o_Piao_To; the SQL is in db_Piao_To.
    /// </summary>
    public class biz_Piao_To
    {
        public static bool Modify(o_Piao_To obj1)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_To obj1, string fieldList)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_调库票ID)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Delete(str_调库票ID);
        }

        public static o_Piao_To Query_oByID(string str_调库票ID)
        {
            db_Piao_To db = new db_Piao_To();
            os_Piao_To objs = new os_Piao_To();
            if (objs.Mapping(db.SelectByID(str_调库票ID)))
                return objs.objs[0];
            return null;
        }

        public static os_Piao_To Query_osByCond(string cond)
        {
            db_Piao_To db = new db_Piao_To();
            os_Piao_To objs = new os_Piao_To();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
