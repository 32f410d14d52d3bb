/*
 * Builds an array of o_Piao_Out_Order from the first table of a DataSet, one object per row in row
 * order, and reports success through both the return value and isValid.
 */
using System.Data;

namespace Parameters
{
    public class os_Piao_Out_Order
    {
        public  os_Piao_Out_Order()
        {
            this.isValid = false;
        }
        public o_Piao_Out_Order[] objs;
        public bool isValid;

        /// <summary>
        /// Returns false for a null DataSet, no tables, or an empty first table, and then leaves
        /// objs unchanged. isValid is set to true before any row is mapped, so a row that throws
        /// leaves it true with objs only partly filled.
        /// </summary>
        public  bool Mapping(DataSet ds)
        {
            if (ds==null)
            {
                return false;
            }
            if (ds.Tables.Count != 0)
            {

            }
            else
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count >= 1)
            {
                this.isValid = true;
            }
            else
            {
                return false;
            }
            DataTable dt = ds.Tables[0];
            this.objs = new o_Piao_Out_Order[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_Out_Order();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
