/*
 * Turns the first table of a DataSet into an o_PanDianDetail array, one object per row in row
 * order, each filled by its own Mapping. A null DataSet, no tables or an empty first table returns
 * false, leaving objs null and isValid false.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class os_PanDianDetail
    {
        public o_PanDianDetail[] objs;
        public bool isValid;

        public os_PanDianDetail()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {

            if (ds == null)
                return false;

            if (ds.Tables.Count == 0)
                return false;

            DataTable dt;

            dt = ds.Tables[0];

            if (dt.Rows.Count < 1)
                return false;

            isValid = true;

            objs = new o_PanDianDetail[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDianDetail();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
