/*
 * Turns the first table of a DataSet into an array with one o_Soldalix_In per row, mapped in row
 * order. It sets isValid to record whether any rows were found.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    /// <summary>
    ///  o_Soldalix_In 数据对象的集合
    /// </summary>
    public class os_Soldalix_In
    {
        public os_Soldalix_In()
        {
            // Until Mapping succeeds, isValid stays false and objs stays null.
            isValid = false;
        }
        /// <summary>
        ///  从类型返回的DataSet对象映射到数据集合对象
        /// </summary>
        /// <param name="ds">数据集</param>
        public bool Mapping(System.Data.DataSet ds)
        {
            // A null set, a set with no tables, or an empty first table returns false. In those
            // cases objs and isValid are left untouched, so an earlier successful mapping stays in
            // place.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;//等同于,只要取到数据则该对象有效
            // Only the first table is read, and any further tables are ignored.
            System.Data.DataTable dt = ds.Tables[0];
            // The array has one slot per row, so objs[ri] matches dt.Rows[ri].
            objs = new o_Soldalix_In[dt.Rows.Count];
            for (int ri = 0; ri < dt.Rows.Count; ri++)
            {
                //创建一行数据对象
                objs[ri] = new o_Soldalix_In();
                //对一行数据对象进行数据映射
                objs[ri].Mapping(dt.Rows[ri]);
            }
            return true;
        }
        /// <summary>
        ///   运行时创建的 o_Soldalix_In 对象数组变量用于同下层通信
        /// </summary>
        public o_Soldalix_In[] objs;
        /// <summary>
        ///  取到数据时为true,否则为false
        /// </summary>
        public bool isValid;

    }
}
