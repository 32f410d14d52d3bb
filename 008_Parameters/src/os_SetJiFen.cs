/*
 * Builds one o_SetJiFen for each row of a DataSet's first table, fills each through
 * o_SetJiFen.Mapping, and signals success through isValid.
 */
using System.Data;

namespace Parameters
{
    public class os_SetJiFen
    {
        public bool isValid;
        public Parameters.o_SetJiFen[] objs;
        public os_SetJiFen()
        {
            this.isValid = false;
        }
        /// <summary>
        /// The null check comes before Tables.Count, so a null DataSet returns false instead of
        /// throwing. An empty first table also returns false, which leaves objs null on a new
        /// instance.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count >= 1)
            {
                this.isValid = true;
                DataTable table = ds.Tables[0];
                this.objs = new o_SetJiFen[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    this.objs[i] = new o_SetJiFen();
                    this.objs[i].Mapping(table.Rows[i]);
                }
                return true;
            }
            return false;
        }
    }
}
