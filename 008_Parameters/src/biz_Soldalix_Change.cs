using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Soldalix_Change: the calls the forms and rules make on o_Soldalix_Change; the SQL is in db_Soldalix_Change.
    /// </summary>
    public class biz_Soldalix_Change
    {
        public static bool Add(o_Soldalix_Change obj1, ref int autoID)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Soldalix_Change obj1, string fieldList)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Update(obj1, fieldList);
        }

        public static bool Add(o_Soldalix_Change obj1)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Insert(obj1);
        }
    }
}
