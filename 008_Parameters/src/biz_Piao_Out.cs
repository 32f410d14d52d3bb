using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_Out: the calls the forms and rules make on o_Piao_Out; the SQL is in db_Piao_Out.
    /// </summary>
    public class biz_Piao_Out
    {
        public static bool Add(o_Piao_Out obj1, ref int autoID)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_Out obj1)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_Out obj1, string fieldList)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Delete(str_销售票ID);
        }

        public static o_Piao_Out Query_oByID(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectByID(str_销售票ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Piao_Out Query_oByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_Piao_Out Query_osByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// The sales ticket as its ticket query (db_Piao_Out.SelectPiaoByID) returns it, or null.
        /// </summary>
        public static o_Piao_Out Query_PiaoByID(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectPiaoByID(str_销售票ID)))
                return objs.objs[0];
            return null;
        }
    }
}
