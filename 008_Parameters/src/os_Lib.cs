/*
 * Builds an o_Lib array from the first table of a DataSet, one element per row, each filled by
 * o_Lib.Mapping.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    public class os_Lib
    {

        public o_Lib[] objs;
        public bool isValid ;


        /// <summary>
        /// 构造函数
        /// </summary>
        public os_Lib()
        {
            isValid = false;
        }


        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            int i;

            // Null, table-less or empty input returns false without touching objs or isValid.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            dt = ds.Tables[0];

            objs = new o_Lib[dt.Rows.Count];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Lib();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }


    }
}
