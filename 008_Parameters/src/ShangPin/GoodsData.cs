using System;

namespace Parameters.ShangPin
{
    /// <summary>
    /// Goods master data rules.
    /// </summary>
    public static class 资料
    {
        /// <summary>
        /// Deletes the goods unless stock or a ticket line still uses it: "" when deleted, the
        /// reason otherwise.
        /// </summary>
        public static string Del_Goods(string str_商品ID)
        {
            int 商品ID;
            if (!int.TryParse(str_商品ID, out 商品ID))
                return "商品ID不正确";
            string reason = biz_Goods.is允许删除商品(商品ID);
            if (reason != "")
                return reason;
            if (!biz_Goods.Delete(str_商品ID))
                return "删除商品失败";
            return "";
        }
    }
}
