using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_Change: the calls the forms and rules make on o_Piao_Change; the SQL is in db_Piao_Change.
    /// </summary>
    public class biz_Piao_Change
    {
        public static bool Add(o_Piao_Change obj1, ref int autoID)
        {
            db_Piao_Change db = new db_Piao_Change();
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_Change obj1, string fieldList)
        {
            db_Piao_Change db = new db_Piao_Change();
            return db.Update(obj1, fieldList);
        }
    }
}
