/*
 * Saves the in-memory configuration through WriteSetting and WriteSettingValue. Each call takes
 * two strings fetched by LoadString, plus a value read from a getter or a static field. Boolean
 * options become 1 or 0 and go through ToSettingValue, while other values go to WriteSetting
 * directly. SaveAll_ServerSetting writes the full set of store settings in one pass, the three
 * smaller Save methods rewrite subsets of the same key pairs, and SaveAll_PayMent writes the
 * fields taken from payment. Each method returns false at the first checked write that fails, and
 * this code does not undo the writes made before it.
 */
namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// Writes every store setting in a fixed order and returns true only if each checked write
        /// succeeded. The smaller Save methods below reuse several of these key pairs. If a
        /// LoadString index changes here but not there, the two paths will write to different
        /// places.
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            if (!WriteSetting(LoadString(2362), LoadString(2374), GetPrintCompanyName()))
            {
                return false;
            }
            // The next four writes share LoadString(2386) as their first argument. Booleans are
            // stored as numbers: for example, a true GetAllow特价商品积分() is written as
            // ToSettingValue(1) and a false one as ToSettingValue(0).
            if (!WriteSettingValue(LoadString(2386), LoadString(2398), ToSettingValue(GetJiFenJinE())))
            {
                return false;
            }
            // This write's result is not checked, so a failure here neither stops the writes that
            // follow nor changes the return value.
            WriteSettingValue(LoadString(2386), LoadString(2410), ToSettingValue(GetJiFenZheXian()));
            if (!WriteSettingValue(LoadString(2386), LoadString(2422), ToSettingValue(GetJiFenXiaoShu())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2386), LoadString(2438), ToSettingValue(GetAllow特价商品积分() ? 1 : 0)))
            {
                return false;
            }
            // From here on, most writes use LoadString(2458) as their first argument. The writes
            // for 售价取整单位, 售价进位规则 and 商品重复检测 are the exceptions.
            if (!WriteSettingValue(LoadString(2458), LoadString(2470), ToSettingValue(GetAllow产生负库存() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2488), ToSettingValue(GetUseMultiCode())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2506), ToSettingValue(GetIs启用条码包含功能() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2536), GetIs启用副单位()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2554), ToSettingValue(GetIs自动计算主单位数量() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2580), ToSettingValue(GetIsPrintMustCheck() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2598), ToSettingValue(GetIsSelectSellPrice() ? 1 : 0)))
            {
                return false;
            }
            // Save_已处理日期 writes the same key pair, so the full save and the single save store this
            // value in the same place.
            if (!WriteSetting(LoadString(2458), LoadString(2618), GetDate已处理日期()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2632), ToSettingValue(GetI几天后清空0库存())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2652), ToSettingValue(GetI商品近效期天数())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2670), ToSettingValue(GetIs强制刷卡选顾客() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2692), ToSettingValue(GetIs入库窗口禁止修改成本价() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2722), GetDB备份路径()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2734), ToSettingValue(GetIs连锁模式() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2750), GetIs售价方案()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2762), GetStr折扣规则()))
            {
                return false;
            }
            // This pair and the 启用库存区分供应商 pair below are the two that Save_首次运行设置 also writes.
            if (!WriteSetting(LoadString(2458), LoadString(2774), GetStr成本核算()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2786), ToSettingValue(GetIs启用有效期() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2804), ToSettingValue(GetIs启用库存区分供应商() ? 1 : 0)))
            {
                return false;
            }
            // Save_上传模块使用情况 also writes this pair and the 用户号 pair after it, though in the reverse
            // order.
            if (!WriteSetting(LoadString(2458), LoadString(2826), GetDate最后上传日期()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2842), GetUsed用户号()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2858), GetStr每日一报手机号()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2876), GetStr商品条码生成规则()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2896), ToSettingValue(GetIs商品条码生成() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2920), ToSettingValue(GetIs启用顾客积分自定义() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2488), ToSettingValue(GetUseMultiCode())))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2942), LoadString(2954), GetStr售价取整单位()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2942), LoadString(2970), GetStr售价进位规则()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2986), ToSettingValue(GetI销售几天后不能退货())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(3008), ToSettingValue(GetIs显示期初建账页() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(3026), ToSettingValue(GetIs检测数值过大的错误() ? 1 : 0)))
            {
                return false;
            }
            // Reads the static field directly instead of going through a getter, so the stored
            // value is whatever the field holds when this line runs.
            if (!WriteSettingValue(LoadString(2458), LoadString(3052), ToSettingValue(global_Set.is_启用网店功能 ? 1 : 0)))
            {
                return false;
            }
            // Converted with ToString() instead of ToSettingValue, so the value is stored as its
            // text form.
            if (!WriteSetting(LoadString(2458), LoadString(3074), global_Set.dt_最后抓包时间.ToString()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(3096), LoadString(3110), GetStr商品重复检测()))
            {
                return false;
            }
            // The results of these last two writes are ignored. The method returns true even if
            // either one fails, as long as all earlier checked writes passed.
            WriteSetting(LoadString(2458), LoadString(3124), GetStr用户卡号());
            WriteSetting(LoadString(2458), LoadString(3136), GetStr用户密码());
            return true;
        }

        /// <summary>
        /// Writes only the 成本核算 and 启用库存区分供应商 pairs. The nested ifs short-circuit: if the first
        /// write fails, the second is never attempted. If the first succeeds and the second fails,
        /// the result is false.
        /// </summary>
        public static bool Save_首次运行设置()
        {
            if (WriteSetting(LoadString(2458), LoadString(2774), GetStr成本核算()))
            {
                if (WriteSettingValue(LoadString(2458), LoadString(2804), ToSettingValue(GetIs启用库存区分供应商() ? 1 : 0)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rewrites only the 已处理日期 pair and returns the result of that single write.
        /// </summary>
        public static bool Save_已处理日期()
        {
            if (WriteSetting(LoadString(2458), LoadString(2618), GetDate已处理日期()))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes the 用户号 pair first and the 最后上传日期 pair second. If the first write fails, the date
        /// is not written and the method returns false.
        /// </summary>
        public static bool Save_上传模块使用情况()
        {
            if (WriteSetting(LoadString(2458), LoadString(2842), GetUsed用户号()))
            {
                if (WriteSetting(LoadString(2458), LoadString(2826), GetDate最后上传日期()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each of the twelve writes uses LoadString(3152) as its first argument and reads its
        /// value from the payment field through a getter that takes payment as an argument. The
        /// extra inner braces only form a block and change nothing about the values used.
        /// </summary>
        public static bool SaveAll_PayMent()
        {
            {
                if (!WriteSetting(LoadString(3152), LoadString(3164), GetAli开发者AppID(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3192), GetAli开发者PID(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3216), GetAli开发者私钥(payment)))
                {
                    return false;
                }
                // The Alipay enable flag is stored as 1 or 0 through ToSettingValue, like the
                // WeChat enable flag further down.
                if (!WriteSettingValue(LoadString(3152), LoadString(3238), ToSettingValue(GetAli启用支付宝支付(payment) ? 1 : 0)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3264), GetAli应用授权令牌(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3288), GetAli支付宝公钥(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3310), GetAli子商户PID(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3334), GetWx开发者AppID(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3360), GetWx开发者商户号(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3382), GetWx开发者支付秘钥(payment)))
                {
                    return false;
                }
                if (!WriteSettingValue(LoadString(3152), LoadString(3406), ToSettingValue(GetWx启用微信支付(payment) ? 1 : 0)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3428), GetWx子商户商户号(payment)))
                {
                    return false;
                }
                // Reached only after all twelve payment writes have succeeded.
                return true;
            }
        }

    }
}
