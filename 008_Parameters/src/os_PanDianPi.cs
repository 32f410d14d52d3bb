/*
 * Builds an array of o_PanDianPi from the first table of a DataSet, one object per row in row
 * order. isValid starts false and is set true only when Mapping finds at least one row.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 盘点批实体类集合
    /// </summary>
    public class os_PanDianPi
    {
        public o_PanDianPi[] objs;
        public bool isValid;
        /// <summary>
        /// 结合初始化
        /// </summary>
        public bool Mapping(DataSet ds)
        {

            // A null set, a set with no tables or an empty first table returns false and leaves
            // objs and isValid unchanged.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1) return false;
            isValid = true;
            objs = new o_PanDianPi[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDianPi();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }

        public os_PanDianPi()
        {
            isValid = false;
        }
    }

}
