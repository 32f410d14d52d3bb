/*
 * Turns the first table of a DataSet into an array of o_doc_small_items, one per row and in row
 * order, each filled by that item's own Mapping; isValid records that a non-empty table was
 * mapped.
 */
using System.Runtime.CompilerServices;
namespace Parameters
{
    public class os_doc_small_items
    {
        
        public o_doc_small_items[] objs;
        public bool isValid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  os_doc_small_items()
        {
            isValid = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Mapping(System.Data.DataSet ds)
        {
            // A missing DataSet, a DataSet with no tables or an empty first table returns false
            // and leaves isValid and objs as they were.
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            objs = new o_doc_small_items[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_doc_small_items();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
