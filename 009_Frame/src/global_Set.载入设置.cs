/*
 * Reads the stored server settings table once and copies each value into static fields. Most
 * fields go to t_Set_ServerSetting, a few to global_Set itself, and the payment fields go to
 * payment. Each value is looked up by a section name and a key taken from StringTable by index,
 * with a typed default. LoadAll_ServerSetting fetches the table, prepares it and hands the same
 * table to LoadAll_PayMent. A false return from either method means the table could not be
 * fetched.
 */
using System;
using System.Data;

namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// 加载所有参数
        /// </summary>
        /// <returns></returns>
        public static bool LoadAll_ServerSetting()
        {
            DataTable dt = null;
            DateTime now;

            // All settings come from this single table. A null result stops loading before any
            // field is assigned.
            dt = t_Set_ServerSetting.GetAll();
            if (dt == null) return false;
            // Prepare is called on the table before any GetValue call reads from it.
            t_Set_ServerSetting.Prepare(dt);

            // Section names come from StringTable by index. sectionMain holds most keys, and the
            // other sections hold only a few each.
            string sectionA = StringTable.Get(2362);
            string sectionB = StringTable.Get(2386);
            string sectionMain = StringTable.Get(2458);
            string sectionC = StringTable.Get(2942);
            string sectionD = StringTable.Get(3096);

            t_Set_ServerSetting.printCompanyName = t_Set_ServerSetting.GetValue(sectionA, StringTable.Get(2374), "", dt);
            // A decimal default gives a numeric result, which Convert.ToInt32 rounds to the
            // nearest integer. With no stored value, JiFen_JinE gets the default 10m, which
            // becomes 10.
            t_Set_ServerSetting.JiFen_JinE = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionB, StringTable.Get(2398), 10m, dt));
            t_Set_ServerSetting.JiFen_ZheXian = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionB, StringTable.Get(2410), 10m, dt));
            t_Set_ServerSetting.JiFen_XiaoShu = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionB, StringTable.Get(2422), 0m, dt));
            t_Set_ServerSetting.UseMultiCode = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2488), 0m, dt));
            // The value is rounded before the == 1 test, so a stored 0.6 becomes 1 and the flag is
            // true. The flags tested with == 1m instead need exactly 1.
            t_Set_ServerSetting.is_启用条码包含功能 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2506), 0m, dt)) == 1;
            // A string default makes GetValue return the stored text, or the default text when
            // there is none.
            t_Set_ServerSetting.Is_启用副单位 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2536), StringTable.Get(3450), dt);
            t_Set_ServerSetting.Is_自动计算主单位数量 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2554), 1m, dt) == 1m;
            t_Set_ServerSetting.Allow特价商品积分 = t_Set_ServerSetting.GetValue(sectionB, StringTable.Get(2438), 1m, dt) == 1m;
            t_Set_ServerSetting.Allow产生负库存 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2470), 0m, dt) == 1m;
            t_Set_ServerSetting.isPrintMustCheck = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2580), 1m, dt) == 1m;
            t_Set_ServerSetting.isSelectSellPrice = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2598), 0m, dt) == 1m;
            t_Set_ServerSetting.date已处理日期 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2618), "", dt);
            t_Set_ServerSetting.DB_备份路径 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2722), StringTable.Get(3456), dt);
            t_Set_ServerSetting.i几天后清空0库存 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2632), 30m, dt));
            t_Set_ServerSetting.i商品近效期天数 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2652), 30m, dt));
            t_Set_ServerSetting.Is_强制刷卡选顾客 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2670), 0m, dt)) == 1;
            t_Set_ServerSetting.Is_入库窗口禁止修改成本价 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2692), 0m, dt)) == 1;
            t_Set_ServerSetting.is_连锁模式 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2734), 0m, dt)) == 1;
            t_Set_ServerSetting.is_售价方案 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2750), StringTable.Get(3484), dt);
            t_Set_ServerSetting.str_折扣规则 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2762), StringTable.Get(3496), dt);
            // The default is the enum member's name as text, so the stored value is expected in
            // that same name form.
            t_Set_ServerSetting.str_成本核算 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2774), Type_成本核算.移动加权平均法.ToString(), dt);
            t_Set_ServerSetting.Is_启用有效期 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2786), 0m, dt)) == 1;
            t_Set_ServerSetting.Is_启用库存区分供应商 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2804), 1m, dt)) == 1;
            t_Set_ServerSetting.date最后上传日期 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2826), StringTable.Get(3514), dt);
            t_Set_ServerSetting.Used_用户号 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2842), "", dt);
            t_Set_ServerSetting.str_每日一报手机号 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2858), "", dt);
            // When no rule is stored, the default text comes from GetDefaultText.
            t_Set_ServerSetting.str_商品条码生成规则 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2876), t_Set_ServerSetting.GetDefaultText(), dt);
            t_Set_ServerSetting.is_商品条码生成 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2896), 0m, dt)) == 1;
            t_Set_ServerSetting.is_检测数值过大的错误 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(3026), 1m, dt)) == 1;
            t_Set_ServerSetting.is_显示期初建账页 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(3008), 1m, dt)) == 1;
            t_Set_ServerSetting.is_启用顾客积分自定义 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2920), 0m, dt)) == 1;
            t_Set_ServerSetting.str_售价取整单位 = t_Set_ServerSetting.GetValue(sectionC, StringTable.Get(2954), StringTable.Get(3532), dt);
            t_Set_ServerSetting.str_售价进位规则 = t_Set_ServerSetting.GetValue(sectionC, StringTable.Get(2970), StringTable.Get(3538), dt);
            t_Set_ServerSetting.i销售几天后不能退货 = Convert.ToInt32(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(2986), 30m, dt));
            t_Set_ServerSetting.str_商品重复检测 = t_Set_ServerSetting.GetValue(sectionD, StringTable.Get(3110), StringTable.Get(3550), dt);

            // Unlike the fields above, is_启用网店功能 is assigned on global_Set itself.
            is_启用网店功能 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(3052), 0m, dt) == 1m;

            // The default is the current time, formatted with a StringTable pattern and then
            // parsed back. Convert.ToDateTime throws a FormatException if the stored text cannot
            // be parsed.
            now = Convert.ToDateTime(t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(3074), DateTime.Now.ToString(StringTable.Get(148)), dt));
            // When the parsed date, formatted with another StringTable pattern, equals a fixed
            // StringTable string, the current time is used instead.
            if (now.ToString(StringTable.Get(3574)) == StringTable.Get(3598))
            {
                now = DateTime.Now;
            }
            dt_最后抓包时间 = now;

            // The card number and password are plain strings, and both default to empty.
            t_Set_ServerSetting.str_用户卡号 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(3124), "", dt);
            t_Set_ServerSetting.str_用户密码 = t_Set_ServerSetting.GetValue(sectionMain, StringTable.Get(3136), "", dt);

            // The already fetched table is passed on, so LoadAll_PayMent does not query again. If
            // it returns false, every field assigned above keeps its new value.
            if (global_Set.LoadAll_PayMent(dt) == false) return false;

            return true;
        }

        /// <summary>
        /// 加载支付信息
        /// </summary>
        /// <param name="dt"></param>
        public static bool LoadAll_PayMent(DataTable dt = null)
        {
            // Because dt is optional, the method can be called on its own. In that case it fetches
            // the table itself.
            if (dt == null)
            {
                dt = t_Set_ServerSetting.GetAll();
            }

            if (dt == null)
            {
                return false;
            }

            // Prepare runs here whichever way dt was obtained, so the table is prepared before the
            // reads below.
            t_Set_ServerSetting.Prepare(dt);

            // All payment keys share this single section.
            string section = StringTable.Get(3152);

            payment.ali_开发者AppID = t_Set_ServerSetting.GetValue(section, StringTable.Get(3164), "", dt);
            payment.ali_开发者PID = t_Set_ServerSetting.GetValue(section, StringTable.Get(3192), "", dt);
            payment.ali_开发者私钥 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3216), "", dt);
            // The enable flags need a stored value of exactly 1m. The keys, IDs and tokens around
            // them default to empty strings.
            payment.ali_启用支付宝支付 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3238), 0m, dt) == 1m;
            payment.ali_应用授权令牌 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3264), "", dt);
            payment.ali_支付宝公钥 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3288), "", dt);
            payment.ali_子商户PID = t_Set_ServerSetting.GetValue(section, StringTable.Get(3310), "", dt);
            payment.wx_开发者AppID = t_Set_ServerSetting.GetValue(section, StringTable.Get(3334), "", dt);
            payment.wx_开发者商户号 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3360), "", dt);
            payment.wx_开发者支付秘钥 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3382), "", dt);
            payment.wx_启用微信支付 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3406), 0m, dt) == 1m;
            payment.wx_子商户商户号 = t_Set_ServerSetting.GetValue(section, StringTable.Get(3428), "", dt);

            return true;
        }
    }
}
