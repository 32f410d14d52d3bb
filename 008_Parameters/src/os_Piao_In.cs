/*
 * Converts the first table of a DataSet into an o_Piao_In array, one element per row, each filled
 * by its own Mapping call.
 */
namespace Parameters
{
    using System;
    using System.Data;
    
    public class os_Piao_In
    {
        
        public o_Piao_In[] objs;
        
        /// <summary>
        /// Set true only when Mapping finds rows; false returns leave it unchanged.
        /// </summary>
        public bool isValid;
        
        public os_Piao_In()
        {
            this.isValid = false;
        }
        
        /// <summary>
        /// Fails on a null DataSet, no tables, or an empty first table; later tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if ((ds == null))
            {
                return false;
            }
            else
            {
                if ((ds.Tables.Count == 0))
                {
                    return false;
                }
                else
                {
                    if ((ds.Tables[0].Rows.Count >= 1))
                    {
                        this.isValid = true;
                        DataTable table = ds.Tables[0];
                        // Index i matches row i, so three rows fill objs[0..2].
                        this.objs = new o_Piao_In[table.Rows.Count];
                        for (int i = 0; (i < table.Rows.Count); i++)
                        {
                            this.objs[i] = new o_Piao_In();
                            this.objs[i].Mapping(table.Rows[i]);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
