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

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Soldalix_Change Query_oByCond(string cond)
        {
            DataSet ds = new db_Soldalix_Change().SelectByCond(cond);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return null;
            o_Soldalix_Change obj1 = new o_Soldalix_Change();
            obj1.Mapping(ds.Tables[0].Rows[0]);
            return obj1;
        }
    }
}
