/*
 * Turns the first table of a DataSet into an array of o_Finance_ZiChan, one per row in row order.
 * isValid records that Mapping found at least one row.
 */
using System;
using System.Data;
using System.Web;

namespace Parameters
{
    public class os_Finance_ZiChan
    {
        public o_Finance_ZiChan[] objs;
        public Boolean isValid;

        public os_Finance_ZiChan() {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// Returns false, leaving objs null and isValid false, for a null DataSet, no tables, or an
        /// empty first table; later tables are ignored.
        /// </summary>
        public Boolean Mapping(DataSet ds)
        {
            if (ds == null) { return false; }
            if (ds.Tables.Count == 0) { return false; }
            if (ds.Tables[0].Rows.Count < 1) { return false; }
            isValid = true;

            DataTable dt = ds.Tables[0];
            objs = new o_Finance_ZiChan[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Finance_ZiChan();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
