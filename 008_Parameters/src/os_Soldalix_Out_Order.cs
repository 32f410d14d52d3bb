/*
 * Turns the first table of a DataSet into an array of o_Soldalix_Out_Order objects, one per row,
 * and sets isValid when that table has rows.
 */
#pragma warning disable
using System;
using System.Data;
using System.Runtime.CompilerServices;



namespace Parameters
{
    /// <summary>
    /// 集合类
    /// </summary>
    public class os_Soldalix_Out_Order
    {
        #region 集合成员变量
        /// <summary>
        /// 数据集合
        /// </summary>
        public o_Soldalix_Out_Order[] objs;

        /// <summary>
        /// 数据是否有效 (其实这个成员的反映的就是一个查询状态)
        /// </summary>
        public bool isValid;

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public os_Soldalix_Out_Order()
        {
            // A new instance reads as invalid until Mapping succeeds.
            isValid = false;
        }

        #endregion

        #region 集合主要方法
        /// <summary>
        /// 根据数据集映射生成集合
        /// </summary>
        /// <param name="ds">数据集</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Mapping(DataSet ds)
        {
            // Null, table-less or row-less input returns false and leaves objs and isValid
            // unchanged.
            if (ds == null) return false;

            if (ds.Tables.Count == 0)
                return false;

            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;

            // Only the first table is read; any other tables are ignored.
            DataTable table = ds.Tables[0];
            // The array is sized to the row count, so three rows fill objs[0] to objs[2],
            // replacing any earlier array.
            objs = new o_Soldalix_Out_Order[table.Rows.Count];

            for (int i = 0; i < table.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_Out_Order();
                objs[i].Mapping(table.Rows[i]);
            }

            return true;
        }

        #endregion
    }
}
#pragma warning restore
