/*
 * Clears the shared lookup caches that MyComboBox keeps, so the next load reads them afresh, and
 * fetches one customer type by its ID.
 */
using Parameters;

namespace Common
{
    /// <summary>
    /// 刷新 MyComboBox 共用的小资料、仓库、员工、资产缓存（保存后调用，下次载入时重新读取）
    /// </summary>
    public static class ComRefresh_小资料仓库
    {
        /// <param name="str_资料名称">保存的资料：小资料、仓库(仓库资料)、员工、资产</param>
        public static void Refresh_小资料仓库员工(string str_资料名称)
        {
            // A null name clears nothing, and "" also clears nothing because no keyword matches
            // it.
            if (str_资料名称 == null)
            {
                return;
            }
            // Matching is by substring, so one name can clear several caches: "小资料仓库" clears both
            // _ds_小资料 and _ds_仓库.
            if (str_资料名称.Contains("小资料"))
            {
                MyComboBox._ds_小资料 = null;
            }
            if (str_资料名称.Contains("仓库"))
            {
                MyComboBox._ds_仓库 = null;
            }
            if (str_资料名称.Contains("员工"))
            {
                MyComboBox._ds_员工 = null;
            }
            if (str_资料名称.Contains("资产"))
            {
                MyComboBox._ds_付款方式 = null;
            }
        }

        /// <summary>
        /// 按ID取顾客类型，没有时为 null
        /// </summary>
        public static o_CustomerType Get_顾客类型(int int_顾客类型ID)
        {
            return biz_CustomerType.Query_oByID(int_顾客类型ID.ToString());
        }
    }
}
