/*
 * Builds an array of o_Operator from the first table of a DataSet, one object per row in row
 * order, and sets isValid once a non-empty table is mapped.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class os_Operator
    {
        public o_Operator[] objs;
        public bool isValid;

        public os_Operator()
        {
            isValid = false;
        }

        /// <summary>
        /// A null DataSet, no tables or an empty first table returns false and leaves objs and
        /// isValid unchanged. Tables after the first are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return false;
            }
            isValid = true;
            DataTable     _table0 = ds.Tables[0];
            objs = new o_Operator[_table0.Rows.Count];
            for (int i = 0; i < _table0.Rows.Count; i++)
            {
                objs[i] = new o_Operator();
                objs[i].Mapping(_table0.Rows[i]);
            }
            return true;
        }
    }
}
