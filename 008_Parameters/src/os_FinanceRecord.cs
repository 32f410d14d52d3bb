/*
 * Turns the first table of a DataSet into an array of o_FinanceRecord, one per row, each filled by
 * its own Mapping.
 */
using System;
using System.Data;

namespace Parameters
{

    public class os_FinanceRecord
    {
        public bool isValid;
        public Parameters.o_FinanceRecord[] objs;

        public os_FinanceRecord()
        {
            this.isValid = false;
        }

        /// <summary>
        /// Returns false and leaves isValid and objs untouched when the DataSet is null, has no
        /// tables, or has no rows in its first table. Tables after the first are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if ((ds == null) || (ds.Tables.Count == 0))
            {
                return false;
            }
            else
            {
                if (ds.Tables[0].Rows.Count >= 1)
                {
                    this.isValid = true;
                    DataTable table = ds.Tables[0];
                    this.objs = new o_FinanceRecord[table.Rows.Count];
                    int index = 0;
                    while (index < table.Rows.Count)
                    {
                        this.objs[index] = new o_FinanceRecord();
                        this.objs[index].Mapping(table.Rows[index]);
                        index++;
                    }
                    return true;
                }
                return false;
            }
        }
    }
}
