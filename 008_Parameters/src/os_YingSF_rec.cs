using System;
using System.Data;

namespace Parameters
{
    public class os_YingSF_rec
    {
        public o_YingSF_rec[] objs;
        public bool isValid; // 当前是否包含数据

        public os_YingSF_rec()
        {
            objs = new o_YingSF_rec[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_YingSF_rec[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_YingSF_rec();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
