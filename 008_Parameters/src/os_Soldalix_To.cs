/*
 * Turns the first table of a DataSet into an array of o_Soldalix_To, one per row in row order, and
 * sets isValid when at least one row was mapped.
 */
using System.Data;

namespace Parameters
{
    public class os_Soldalix_To
    {
        public o_Soldalix_To[] objs;
        public bool isValid;
        public os_Soldalix_To()
        {
            isValid = false;
        }
        public bool Mapping(DataSet ds)
        {
            // On a null DataSet, no tables or zero rows, it returns false and leaves objs and
            // isValid unchanged.
            if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count != 0)
            {
                isValid = true;
                DataTable pTable = ds.Tables[0];
                objs = new o_Soldalix_To[pTable.Rows.Count];
                for (int nIndex = 0; nIndex < pTable.Rows.Count; nIndex++)
                {
                    objs[nIndex] = new o_Soldalix_To();
                    objs[nIndex].Mapping(pTable.Rows[nIndex]);
                }
                return true;
            }

            return false;
        }
    }
}
