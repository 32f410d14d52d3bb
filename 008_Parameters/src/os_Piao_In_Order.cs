/*
 * Turns the first table of a DataSet into an array of records, one per row, each filled by its own
 * Mapping. The isValid flag and the array stay at their empty defaults unless a mapping succeeds.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class os_Piao_In_Order
    {
        public bool isValid;
        public o_Piao_In_Order[] objs;

        public os_Piao_In_Order()
        {
            this.objs = new o_Piao_In_Order[0];
            this.isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            if ((ds == null) || (ds.Tables.Count == 0))
            {
                return false;
            }
            // A table with no rows is treated like a missing table: the method returns false and
            // makes no change.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // The array is sized to the row count, so indexes match row positions one for one.
            this.objs = new o_Piao_In_Order[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_In_Order();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }
}
