/*
 * Builds one o_Piao_Change per row of the DataSet's first table, in row order, by calling each
 * object's Mapping. A null DataSet, no tables or zero rows returns false and leaves objs and
 * isValid untouched.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Piao_Change
    {
        public o_Piao_Change[] objs;
        public bool isValid;

        public os_Piao_Change()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }

            if (ds.Tables.Count < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            // isValid is set before the rows are mapped, so it stays true if a row's Mapping
            // throws.
            isValid = true;

            DataTable dt = ds.Tables[0];

            objs = new o_Piao_Change[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_Change();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
