using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_To: the calls the forms and rules make on o_Soldalix_To; the SQL is in db_Soldalix_To.
    /// </summary>
    public class biz_Soldalix_To
    {
        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Soldalix_To obj1, string fieldList)
        {
            db_Soldalix_To db = new db_Soldalix_To();
            return db.Update(obj1, fieldList);
        }

        public static os_Soldalix_To Query_osByCond(string cond)
        {
            db_Soldalix_To db = new db_Soldalix_To();
            os_Soldalix_To objs = new os_Soldalix_To();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// Deletes every line of the ticket.
        /// </summary>
        public static bool DeleteByPiao(string str_调库票ID)
        {
            db_Soldalix_To db = new db_Soldalix_To();
            return db.DeleteByPiao(str_调库票ID);
        }
    }
}
