using System;

namespace Parameters
{
    /// <summary>
    /// biz_GongYi_Detail: the lines of a processing template (o_GongYi_Detail). Written from its callers
    /// (FrmD_工艺模板编辑): no file of the first commit holds it.
    /// </summary>
    public class biz_GongYi_Detail
    {
        public static bool Add(o_GongYi_Detail obj1)
        {
            return new db_GongYi_Detail().Insert(obj1);
        }

        /// <summary>
        /// True when a goods stands more than once among the template's materials or among its products.
        /// </summary>
        public static bool Select_工艺明细重复(string str_工艺ID)
        {
            return new db_GongYi_Detail().Select_重复商品(str_工艺ID) != null;
        }
    }
}
