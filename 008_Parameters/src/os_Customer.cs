/*
 * Turns the first table of a DataSet into an array of o_Customer, one object per row, each filled
 * by o_Customer.Mapping.
 */
using System;
using System.Data;
/*
 该类为“数据集对象”。
 主要业务逻辑：
    1）对象的实例化；
    2）对象列表的映射（关系型到面向对象的转化）

表：货主表
*/

namespace Parameters
{
    public class os_Customer
    {
        public o_Customer[] objs;
        public bool isValid; // 当前是否包含数据

        public os_Customer()
        {
            objs = new o_Customer[0];
            isValid = false;
        }

        /// <summary>
        /// Returns false for a null DataSet, no tables or zero rows. In those cases objs and
        /// isValid keep their earlier values, so a failed call does not clear data from a previous
        /// success. For example, three rows give objs.Length 3 and isValid true.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;

            if (ds.Tables.Count == 0)
                return false;

            if (ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;

            DataTable dt = ds.Tables[0];
            objs = new o_Customer[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Customer();
                objs[i].Mapping(dt.Rows[i]); // Get every object
            }

            return true;
        }
    }
}
