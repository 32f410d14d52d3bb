/*
 * Works out prices for goods: a discount rate, a selling price for a customer, an inbound price,
 * and whether a chosen selling price is too low. The selling price goes from Compute_销售价格, which
 * loads the goods and an optional customer, into Compute_售价. Compute_售价 tries a special price,
 * then the customer's history price, then a discounted price or a chosen price field, in that
 * order. Settings in Frame.global_Set pick the pricing plan, the discount rule and the inbound
 * price mode, so each result depends on them. The two check methods return an empty string when
 * the price passes and a prompt text otherwise.
 */
using System.Windows.Forms;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 用于加载传递价格对象
    /// </summary>
    public static class 售价
    {
        #region 折扣
        /// <summary>
        /// 折扣
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="oCustomer">可为空，空则只按商品折扣</param>
        /// <returns></returns>
        public static decimal return_折扣(o_Goods oGoods, o_Customer oCustomer)
        {
            // With any plan other than "按售价折扣" the rate is 1, meaning the full price.
            string str_售价方案 = Frame.global_Set.is_售价方案;

            //不是按售价折扣时，不打折
            if (str_售价方案 != "按售价折扣")
            {
                return (1);
            }

            string str_折扣规则 = Frame.global_Set.str_折扣规则;
            decimal decGoods = oGoods.商品折扣;
            decimal decRule = new decimal(0);

            // A null customer, or a customer type ID of zero or less, leaves the type rate at 0,
            // which below means no type rate.
            if (oCustomer != null && oCustomer.顾客类型ID > 0)
            {
                o_CustomerType oCustomerType = biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
                if (oCustomerType != null)
                {
                    decRule = oCustomerType.折扣;
                }
            }

            //商品折扣优先
            if (str_折扣规则 == "默认折扣")
            {
                // A rate of 0 stands for "not set", so each rule tests for non-zero before using a
                // rate.
                if (decGoods != 0)
                {
                    return (decGoods);
                }

                if (decRule != 0)
                {
                    return (decRule);
                }
            }

            //顾客类型折扣优先
            if (str_折扣规则 == "客户等级" && decRule != 0)
            {
                // Under 客户等级 only the type rate is used; if it is 0 the method goes on to the
                // final return of 1.
                return (decRule);
            }

            //两者取低
            if (str_折扣规则 == "取低折扣")
            {
                // Example: goods rate 0.9 and type rate 0.8 give 0.8, the lower one.
                if (decGoods != 0 && decRule != 0)
                {
                    return (decGoods < decRule ? decGoods : decRule);
                }

                if (decGoods != 0)
                {
                    return (decGoods);
                }

                if (decRule != 0)
                {
                    return (decRule);
                }
            }

            // An unknown rule, or a rule whose rates are all 0, ends here with no discount.
            return (1);
        }
        #endregion

        #region 计算销售价格
        public static decimal Compute_销售价格(string sCustomerID,string sGoodsID)
        {
            o_Goods oGoods = biz_Goods.Query_oByID(sGoodsID);

            if (oGoods == null)
            {
                // An unknown goods ID gives a price of 0.
                return (new decimal(0));
            }

            object objCustomer = null;
            // Only a customer ID that parses to a positive number is looked up; otherwise the
            // customer stays null and only goods rules apply.
            if (Frame.DataType.strToInt(sCustomerID)>0)
            {
                objCustomer = biz_Customer.Query_oByID(sCustomerID);
            }

            o_Customer sCustomer = (o_Customer)objCustomer;

            // This overload returns the price as Compute_售价 gives it, while the object overload
            // below also rounds it.
            return (Compute_售价(Frame.global_Set.is_售价方案, Frame.global_Set.str_折扣规则, oGoods, sCustomer));
        }
        public static decimal Compute_销售价格(o_Goods oGoods, o_Customer oCustomer)
        {
            // Rounding by the configured rule is applied after the whole price is worked out.
            return (Frame.CommFun.Deal_售价按规则四舍五入(Compute_售价(Frame.global_Set.is_售价方案, Frame.global_Set.str_折扣规则, oGoods, oCustomer)));
        }
        public static decimal Compute_售价(string str_售价方案, string str_折扣规则, o_Goods oGoods, o_Customer oCustomer)
        {
            //如果启用了特价标识，则看商品是否为特价，是，则返回特价
            if (oGoods.是否特价商品 == 1)
            {
                // A special-price item returns its special price before any history or discount
                // step, so no discount applies to it here.
                return (oGoods.特价);
            }

            //历史价格
            if (Frame.global_Set.isDefaultPrice_History)
            {
                // The history price is used only when the setting is on, a customer is given and
                // that customer is not the default one; with no record the plan decides.
                if (oCustomer != null)
                {//如果是默认顾客，则不查询历史价格

                    if (oCustomer.是否默认顾客 != 1)
                    {

                        o_HistoryPrice his = biz_HistoryPrice.Query_oByCond(" a.客户ID=" + oCustomer.顾客ID.ToString() + " and a.商品ID=" + oGoods.商品ID.ToString());

                        if (his != null)
                        {
                            return (his.购买价格);
                        }
                    }

                }
            }

            // Plans other than the two named ones fall through to the retail price at the end.
            if (str_售价方案 == "按售价折扣")
            { return (Compute_售价_折扣计算(oGoods, oCustomer, str_折扣规则)); }



            //检查选价作价—---
            if (str_售价方案 == "按选价作价")//选定价格
            {
                if (oCustomer != null)
                {
                    // The customer's 选定价格 names which price field to use; without a customer the
                    // retail price is used.
                    return (Compute_售价_选定价格(oGoods, oCustomer.选定价格));
                }

                return (oGoods.零售价);//售价
            }

            return (oGoods.零售价);
        }
        //计算售价-按折扣
        private static decimal Compute_售价_折扣计算(object oGoods, object oCustomer, object str_折扣规则)
        {
            // The flags, not the price values, show below which discounts are present.
            decimal decSP = new decimal(0);//商品折扣后的售价
            decimal decRule = new decimal(0);//顾客类型折扣后的售价
            bool is_规则 = false; //是否有商品折扣
            bool is_指定类型规则 = false;//是否有顾客类型折扣

            //商品折扣
            if (((o_Goods)oGoods).商品折扣 != 0)
            {
                // Example: retail price 100 and goods rate 0.9 give 90.
                decSP = ((o_Goods)oGoods).零售价 * ((o_Goods)oGoods).商品折扣;
                is_规则 = true;
            }

            //顾客类型折扣
            if ((oCustomer != null) && (((o_Customer)oCustomer).顾客类型ID > 0))
            {
                // If the customer type is not found, no type price is set.
                o_CustomerType oCustomerType = biz_CustomerType.Query_oByID(((o_Customer)oCustomer).顾客类型ID.ToString());

                if (oCustomerType != null)
                {
                    decRule = ((o_Goods)oGoods).零售价 * oCustomerType.折扣;
                    is_指定类型规则 = true;
                }
            }

            //商品折扣优先
            if ((string)str_折扣规则 == "默认折扣")
            {
                if (is_规则)
                {
                    return (decSP);
                }

                if (is_指定类型规则)
                {
                    return (decRule);
                }
            }

            //顾客类型折扣优先
            if ((string)str_折扣规则 == "客户等级")
            {
                // Under 客户等级 the type price wins, and here the goods price is the fallback.
                if (is_指定类型规则)
                {
                    return (decRule);
                }

                if (is_规则)
                {
                    return (decSP);
                }
            }

            //两者取低
            if ((string)str_折扣规则 == "取低折扣")
            {
                if (is_规则 && is_指定类型规则)
                {
                    // Example: goods price 90 and type price 85 give 85.
                    return (decSP < decRule ? decSP : decRule);
                }

                if (is_规则)
                {
                    return (decSP);
                }

                if (is_指定类型规则)
                {
                    return (decRule);
                }
            }

            //默认返回零售价
            return (((o_Goods)oGoods).零售价);
        }
        //计算售价-按选价
        private static decimal Compute_售价_选定价格(object oGoods, object str_选价规则)
        {
            // Matches the chosen price name to one of four goods fields; any other name, including
            // null, gives the retail price.
            if ((string)str_选价规则 == "零售价")
            {
                return (((o_Goods)oGoods).零售价);
            }

            if ((string)str_选价规则 == "参考价2")
            {
                return (((o_Goods)oGoods).参考价2);
            }

            if ((string)str_选价规则 == "参考价3")
            {
                return (((o_Goods)oGoods).参考价3);
            }

            if ((string)str_选价规则 == "参考售价")
            {
                return (((o_Goods)oGoods).参考售价);
            }


            return (((o_Goods)oGoods).零售价);
        }
        #endregion

        #region 入库价格作价
        /// <summary>
        /// 入库价格的计算
        /// </summary>
        /// <param name="oGoods"></param>
        /// <returns></returns>
        public static decimal Compute_入库价格(o_Goods oGoods)
        {
            // A null goods gives 0 before any mode is checked.
            if (oGoods == null)
            {
                return new decimal(0);
            }

            if (Frame.global_Set.type_入库价格输入 == "进价+运费+杂费")
            {
                // In this mode the price comes from the latest inbound record, read through
                // db_Soldalix_In.
                db_Soldalix_In db = new db_Soldalix_In();
                return (db.Get_入库价格_最新进价(oGoods.商品ID));
            }

            if (Frame.global_Set.type_入库价格输入 == "商品默认进价")
            {
                return (oGoods.默认进价);
            }

            if (Frame.global_Set.type_入库价格输入 == "手工输入")
            {
                // Manual input returns 0, leaving the price for the user to type.
                return new decimal(0);
            }

            // When no mode matches and isApp is set, 0 is returned without showing a dialog.
            if (Frame.global_Set.isApp)
            {
                return new decimal(0);
            }

            // Otherwise an error box is shown and 0 is returned.
            MessageBox.Show("系统错误：未识别的入库价格输入方式");


            return new decimal(0);
        }
        #endregion

        #region 对商品低价检查的确定
        /// <summary>
        /// 对商品低价检查的确定
        /// </summary>
        /// <param name="name_商品及规格">提示信息时加的前导名字</param>
        public static string check_商品低价销售检查_固定结论 (decimal d_进价
            , decimal d_卖价
            , decimal d_普通限价
            , decimal d_最低限价
            , bool is_赠品
            , string name_商品及规格
            , bool Is_不计算库存
            , bool _IsHave_低于普通限价销售权
            , bool _IsHave_低于进价销售权)
        {
            // An empty string means the price passes; any text is a prompt led by the item name.
            string str_Return = "";

            //销售赠品时不作检查
            if (is_赠品)
            {
                return (str_Return);
            }

            // Checks run in a fixed order and stop at the first failure: normal limit, then lowest
            // limit, then purchase price.
            if (d_卖价 < d_普通限价)
            {//低于普通限价，检查是否有这个权限

                if (_IsHave_低于普通限价销售权)
                {
                    //有权限，不提示
                }
                else
                {//低于普通限价销售。提示
                    str_Return = name_商品及规格 + " 销售价格低于普通限价，请您再次确认";
                    return (str_Return);
                }
            }

            // The lowest limit has no permission override, so it is checked even for users allowed
            // below the normal limit.
            if (d_卖价 < d_最低限价)
            {//低于最低价销售。提示
                str_Return = name_商品及规格 + " 销售价格低于最低限价";
                return (str_Return);

            }

            // Items that don't count stock skip the purchase price check.
            if (Is_不计算库存)
            {//不计算库存时，不作进价检查
                return (str_Return);
            }

            // Example: cost 50, price 45, normal limit 40, lowest limit 30, not a gift, stock
            // counted, no below-cost right: the first two checks pass and the below-cost message
            // is returned.
            if (d_卖价 < d_进价)
            {//低于进价，检查是否有这个权限


                if (_IsHave_低于进价销售权)
                {
                    //有权限，不提示
                }
                else
                {
                    //提示
                    str_Return = name_商品及规格 + " 销售价格低于进价，请管理员检查商品销售价格";
                    return (str_Return);
                }

            }

            return (str_Return);
        }

        /// <summary>
        /// 对商品低价检查的确定
        /// </summary>
        /// <param name="name_商品及规格">提示信息时加的前导名字</param>
        public static string check_商品低价销售检查_可选结论(decimal d_进价
            , decimal d_卖价
            , decimal d_普通限价
            , decimal d_最低限价
            , bool is_赠品
            , string name_商品及规格
            , bool Is_不计算库存)
        {
            // This version has no lowest-limit check and no permission flags, and each of its
            // prompts asks the user to confirm.
            string str_Return = "";

            if (is_赠品)
            {
                return (str_Return);
            }

            if (d_卖价 < d_普通限价)
            {//低于普通限价，则提示
                str_Return = name_商品及规格 + " 销售价格低于普通限价，请您再次确认";
                return (str_Return);
            }

            if (Is_不计算库存)
            {//不计算库存时，不作进价检查
                return (str_Return);
            }

            //价格低于进价，则提示
            if (d_卖价 < d_进价)
            {
                // Example: cost 20, price 18, normal limit 15, stock counted: the normal limit
                // passes and this prompt is returned.
                str_Return = name_商品及规格 + " 销售价格低于进价，请您再次确认";
                return (str_Return);
            }

            return (str_Return);
        }


        #endregion
    }
}
