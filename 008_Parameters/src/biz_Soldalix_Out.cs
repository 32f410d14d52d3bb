using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_Out: the calls the forms and rules make on o_Soldalix_Out; the SQL is in db_Soldalix_Out.
    /// </summary>
    public class biz_Soldalix_Out
    {
        public static bool Add(o_Soldalix_Out obj1)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Soldalix_Out obj1)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Soldalix_Out obj1, string fieldList)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_销售帐ID)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Delete(str_销售帐ID);
        }

        public static os_Soldalix_Out Query_osByCond(string cond)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            os_Soldalix_Out objs = new os_Soldalix_Out();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// Deletes every line of the ticket.
        /// </summary>
        public static bool DeleteByPiao(string str_销售票ID)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.DeleteByPiao(str_销售票ID);
        }
    }
}
