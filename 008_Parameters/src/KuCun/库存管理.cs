/*
 * Changes stock rows in t_商品库存 and builds payment records for the money-flow ledger. To take stock
 * out, Do_循环减库存 first calls Get_循环取库存批次, which picks batches with positive quantity, largest
 * first, and turns each into a negative-quantity change. It then calls Do_批量减库存, which saves each
 * change through SaveNowLib with new rows forbidden and, under the weighted-average cost method,
 * refreshes product cost. Do_循环加库存 saves incoming changes, which may create rows. SaveNowLib finds
 * the target row through Select_NowLib, whose match keys depend on the global cost method and
 * supplier setting. The stock methods report failure as a non-empty message string and success as
 * "".
 */
using System;
using System.Collections.Generic;
using Frame.Database;

using Parameters;
using Parameters.KuCun;
using Parameters.ShangPin;

using Frame;

namespace Parameters.KuCun
{
    public static class 库存管理
    {
        /// <summary>
        /// Tells SaveNowLib what to do when no matching stock row exists: 禁止新增库存 turns that into a
        /// 库存不足 error, and 允许新增库存 inserts the change as a new row.
        /// </summary>
        public enum Enum是否允许新增库存
        {
            禁止新增库存 = 0,
            允许新增库存 = 1
        }

        /// <summary>
        /// Builds an unsaved ledger record from the payment parameter set, stamping the current
        /// operator and time, 已红冲 = 0, and a document number from Biz_Common.SelectMaxNum for
        /// t_金额往来流水账 on the given date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_YingSF_rec get_YingSF_rec(stru_付款参数集 stru_信息)
        {
            o_YingSF_rec o_收付款记录 = new o_YingSF_rec();
            o_收付款记录.付款人 = stru_信息.付款人;
            o_收付款记录.收款人 = stru_信息.收款人;
            o_收付款记录.单位ID = stru_信息.顾客或供应商ID;
            o_收付款记录.备注 = stru_信息.备注;
            o_收付款记录.操作员 = Frame.global_Set.sNowOperatorName;
            o_收付款记录.单据号 = Biz_Common.SelectMaxNum("t_金额往来流水账", stru_信息.日期);
            o_收付款记录.付款方式 = stru_信息.付款方式;
            o_收付款记录.金额 = stru_信息.金额;
            o_收付款记录.优惠额 = stru_信息.优惠额;
            o_收付款记录.日期 = stru_信息.日期;
            o_收付款记录.已红冲 = 0;
            o_收付款记录.时间 = System.DateTime.Now;

            FinanceRecordRule financeRecordRule = new FinanceRecordRule(stru_信息.财务记录类型);
            // The direction comes from the finance record type: when its party is "顾客" the record
            // is 收款, and for any other value it is 付款.
            o_收付款记录.收款或付款 = (financeRecordRule.顾客或供应商 == "顾客") ? "收款" : "付款";
            o_收付款记录.来源 = financeRecordRule.付款记录来源;

            return o_收付款记录;
        }


        /// <summary>
        /// 减少某商品一定数量的库存。 主要用于销售出库或借出时调用，将减去相应商品的库存，但会返回相应批号、数量集合的List以便后续可以调用 批量加回此库存。
        /// 循环减去
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_循环减库存(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_变更库存)
        {
            string str_返回 = "";

            // The ref list is replaced by the picked batches, so the caller holds them even when a
            // shortage message comes back; in that case nothing has been saved yet.
            str_返回 = Get_循环取库存批次(int_仓库ID, int_商品ID, deci_商品数量, ref list_变更库存);
            if (str_返回 != "")
            {
                return str_返回;
            }

            // Saving stops at the first row that fails and returns that row's message.
            str_返回 = Do_批量减库存(int_商品ID, ref list_变更库存);
            if (str_返回 != "")
            {
                return str_返回;
            }

            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_批量减库存(int int_商品ID, ref List<o_NowLib> list_变更库存)
        {
            decimal deci_减少金额 = 0;
            string str_检查 = "";
            foreach (o_NowLib tmp_lib in list_变更库存)
            {
                // Each row's value is rounded to 2 places before it is added. Rows from
                // Get_循环取库存批次 carry negative quantities, so the total is negative. For example, 进价
                // 3.3333 × 数量 -3 = -9.9999, which becomes -10.00.
                deci_减少金额 += Frame.CommFun.To_四舍五入(tmp_lib.进价 * tmp_lib.数量, 2);

                // New rows are forbidden here, so a change whose row cannot be found by
                // Select_NowLib fails with the detailed 库存不足 text. Negative results are not
                // allowed either.
                str_检查 = 库存管理.SaveNowLib(tmp_lib, 库存管理.Enum是否允许新增库存.禁止新增库存, false);
                if (str_检查.Trim() != "")
                {
                    return str_检查;
                }
            }

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                // Cost is refreshed only after every row has saved, using the summed (negative)
                // amount.
                string str_成本核算 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_减少金额);
                if (str_成本核算.Trim() != "")
                {
                    return str_成本核算;
                }
            }

            return "";
        }

        /// <summary>
        /// 增加某商品一定数量的库存。 一般用于入库或借入时调用，将增加相应商品的库存。
        /// 循环加库存
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_循环加库存(int int_商品ID, List<o_NowLib> list_变更库存, decimal deci_总金额)
        {
            // A null list counts as success, and cost is not refreshed.
            if (list_变更库存 == null)
            {
                return "";
            }

            string str_提示 = "";
            string str_检查 = "";
            foreach (o_NowLib tmp_lib in list_变更库存)
            {
                // Rows missing from t_商品库存 are inserted, and negative stock is not allowed.
                str_检查 = 库存管理.SaveNowLib(tmp_lib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
                if (str_检查.Trim() != "")
                {
                    return str_检查;
                }
            }



            //最后，要把金额分摊到每个入库品名上去。
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                // The amount passed to cost refresh is the caller's deci_总金额, not a sum computed
                // from the list.
                string str_成本核算 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_总金额);
                if (str_成本核算.Trim() != "")
                {
                    return str_成本核算;
                }
            }
                
            return str_提示;

        }


        /// <summary>
        /// Comparison used to sort stock changes by 商品ID, then 仓库ID, 批号, 供应商ID and finally 进价. This
        /// puts rows that Do_处理进价相同的变更库存 can merge next to each other. Both arguments must be
        /// o_NowLib, or the casts throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int Sort_库存变更(object a1, object a2)
        {
            int int_a;
            int ta;
            string str_a;
            int sa;
            int int_b;
            int tb;
            string str_b;
            int sb;
			
			int_a = ((o_NowLib)a1).商品ID;
            ta = ((o_NowLib)a1).仓库ID;
            str_a = ((o_NowLib)a1).批号;
            sa = ((o_NowLib)a1).供应商ID;
            decimal deci_a进价 = ((o_NowLib)a1).进价;

			int_b = ((o_NowLib)a2).商品ID;
			tb = ((o_NowLib)a2).仓库ID;
			str_b = ((o_NowLib)a2).批号;
            sb = ((o_NowLib)a2).供应商ID;
            decimal deci_b进价 = ((o_NowLib)a2).进价;

			if( int_a.CompareTo( int_b ) != 0 )
			{
				return int_a.CompareTo( int_b );
			}


            if (ta.CompareTo(tb) != 0)
            {
                return ta.CompareTo(tb);
            }

			// 批号 is compared with string.CompareTo, which is culture-sensitive.
			if( str_a.CompareTo( str_b ) != 0 )
			{
				return str_a.CompareTo( str_b );
			}

            if (sa.CompareTo(sb) != 0)
            {
                return sa.CompareTo(sb);
            }


            if (deci_a进价.CompareTo(deci_b进价) != 0)
            {
                return deci_a进价.CompareTo(deci_b进价);
            }

     
            return 0;
        }



        /// <summary>
        /// Merges stock changes that share a row key into one change per key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<o_NowLib> Do_处理进价相同的变更库存(List<o_NowLib> list_变更库存)
        {
            // Under the weighted-average method the same list instance is returned unsorted and
            // unmerged.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                return list_变更库存;
            }


            //将list_变更库存排序，先按照商品，再按照仓库、批号、供应商、进价
            list_变更库存.Sort(new Comparison<o_NowLib>(Sort_库存变更));

            List<o_NowLib> list_返回 = new List<o_NowLib>();

            // A 商品ID of 0 means that no group has started yet.
            int int_商品ID_旧 = 0;
            int int_仓库ID_旧 = 0;
            int int_供应商ID_旧 = 0;
            string str_批号_旧 = "";
            decimal deci_进价_旧 = 0;
            decimal deci_计算总额 = 0;
            decimal deci_计算数量 = 0;
            o_NowLib o_库存变更 = null;
            foreach (o_NowLib tmp_lib in list_变更库存)
            {
                if (int_商品ID_旧 == 0)
                {
                    //第一个
                    int_商品ID_旧 = tmp_lib.商品ID;
                    deci_进价_旧 = tmp_lib.进价;
                    int_仓库ID_旧 = tmp_lib.仓库ID;
                    int_供应商ID_旧 = tmp_lib.供应商ID;
                    str_批号_旧 = tmp_lib.批号;
                    deci_计算总额 = tmp_lib.进价 * tmp_lib.数量;
                    deci_计算数量 = tmp_lib.数量;

                }
                else if( (int_商品ID_旧 == tmp_lib.商品ID) && (int_仓库ID_旧 == tmp_lib.仓库ID) && (str_批号_旧 == tmp_lib.批号) && (int_供应商ID_旧 == tmp_lib.供应商ID)
                    && (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.先进先出法.ToString() || deci_进价_旧 == tmp_lib.进价) )
                {
                    //与上一次信息相同
                    deci_计算数量 += tmp_lib.数量;
                    deci_计算总额 += tmp_lib.进价 * tmp_lib.数量;
                }
                else
                {
                    //与上一次信息不同。将上一次的记录存到list中
                    o_库存变更 = new o_NowLib();
                    o_库存变更.商品ID = int_商品ID_旧;
                    o_库存变更.仓库ID = int_仓库ID_旧;
                    o_库存变更.供应商ID = int_供应商ID_旧;
                    o_库存变更.批号 = str_批号_旧;
                    o_库存变更.数量 = deci_计算数量;
                    // The merged price is the quantity-weighted average, rounded to 4 places. For
                    // example, 2 at 10 and 3 at 12 give 数量 5, total 56 and 进价 11.2. A group whose
                    // quantities total 0 makes this decimal division throw DivideByZeroException.
                    o_库存变更.进价 = Frame.CommFun.To_四舍五入((deci_计算总额 / deci_计算数量), 4);
                    list_返回.Add(o_库存变更);

                    //将本次记录保存为“上一次”
                    int_商品ID_旧 = tmp_lib.商品ID;
                    deci_进价_旧 = tmp_lib.进价;
                    int_仓库ID_旧 = tmp_lib.仓库ID;
                    int_供应商ID_旧 = tmp_lib.供应商ID;
                    str_批号_旧 = tmp_lib.批号;
                    deci_计算总额 = tmp_lib.进价 * tmp_lib.数量;
                    deci_计算数量 = tmp_lib.数量;

                }


            }

            //最后一个不会进入循环，须在外另加
            o_库存变更 = new o_NowLib();
            // The last group is flushed here. An empty input list still reaches this point with
            // 0/0 and throws. Merged rows carry only these six fields, and all others stay at
            // their defaults.
            o_库存变更.商品ID = int_商品ID_旧;
            o_库存变更.仓库ID = int_仓库ID_旧;
            o_库存变更.供应商ID = int_供应商ID_旧;
            o_库存变更.批号 = str_批号_旧;
            o_库存变更.数量 = deci_计算数量;
            o_库存变更.进价 = Frame.CommFun.To_四舍五入((deci_计算总额 / deci_计算数量), 4);
            list_返回.Add(o_库存变更);


            return list_返回;


        }


        /// <summary>
        /// 减少某商品一定数量的库存。 主要用于销售出库或借出时调用，将减去相应商品的库存，但会返回相应批号、数量集合的List以便后续可以调用 批量加回此库存。
        /// 来源的list使用ref方式，原因，借出时，需要按批减库存后记录；借出归还时，需要将刚才减去的库存的指定批号加回来；借出作废时，需要将刚才减去的库存的指定批号加回来。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Get_循环取库存批次(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_批次库存)
        {
            // A new list is assigned to the ref parameter, so the caller sees exactly the batches
            // picked by this call.
            list_批次库存 = new List<o_NowLib>();

            // Only five columns are selected. A 仓库ID of 0 or less drops the warehouse filter, so
            // batches from all warehouses are taken.
            string str_SQL = "select 商品ID,仓库ID,批号,数量,进价 from t_商品库存 where 商品ID=" + int_商品ID.ToString();
            if (int_仓库ID > 0)
            {
                str_SQL = str_SQL + " and 仓库ID=" + int_仓库ID.ToString();
            }
            // Batches are ordered largest quantity first, with ties broken by 批号, and rows with
            // zero or negative quantity are excluded.
            str_SQL = str_SQL + " and 数量 > 0  order by 数量 desc, 批号 ";

            os_NowLib os_现有批次库存 = biz_NowLib.Query_osByCond(str_SQL);
            // A null query result is reported as no stock, using the product's description when
            // the product can be found.
            if (os_现有批次库存 == null)
            {
                o_Goods o_商品 = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (o_商品 != null)
                {
                    return get_商品信息(o_商品) + " 没有库存!";
                }
                return "商品ID=" + int_商品ID.ToString() + "不足以减!";
            }

            decimal deci_平均成本价 = 0;
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                // Under weighted average, every picked batch gets the product's average cost,
                // rounded to 4 places, in place of its own 进价.
                deci_平均成本价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(int_商品ID.ToString()), 4);
            }

            decimal deci_剩余库存量 = deci_商品数量;

            foreach (o_NowLib o_批次库存 in os_现有批次库存.objs)
            {
                // Picking stops as soon as the requested quantity is covered. A request of 0
                // therefore returns an empty list and "".
                if (deci_剩余库存量 == 0)
                {
                    break;
                }

                // Each batch gives the smaller of its quantity and what is still needed. For
                // example, a need of 7 against batches of 5 and 4 gives 5 (2 left) and then 2 (0
                // left), which become -5 and -2.
                o_批次库存.数量 = (deci_剩余库存量 > o_批次库存.数量) ? o_批次库存.数量 : deci_剩余库存量;
                deci_剩余库存量 -= o_批次库存.数量;

                //减库存，数量取负数
                o_批次库存.数量 = -o_批次库存.数量;

                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
                {
                    o_批次库存.进价 = deci_平均成本价;
                }

                list_批次库存.Add(o_批次库存);
            }

            // When the batches run out first, a shortage message is returned, and the list still
            // holds the partial picks.
            if (deci_剩余库存量 != 0)
            {
                o_Goods o_商品 = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (o_商品 != null)
                {
                    return get_商品信息(o_商品) + " 库存不足!";
                }
                return "商品ID=" + int_商品ID.ToString() + "不足以减!";
            }

            return "";
        }




        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string get_商品信息(object oGoods)
        {
            // Builds a display line from 品名, appending labelled 规格, 品牌 and 商家编码 only when each is
            // non-empty. The argument must be an o_Goods.
            string retStr = ((Parameters.o_Goods)oGoods).品名;

            if (((Parameters.o_Goods)oGoods).规格 != "")
            {
                retStr = retStr + " 规格：" + ((Parameters.o_Goods)oGoods).规格 + " ";
            }
            if (((Parameters.o_Goods)oGoods).品牌 != "")
            {
                retStr = retStr + " 品牌：" + ((Parameters.o_Goods)oGoods).品牌 + " ";
            }
            if (((Parameters.o_Goods)oGoods).商家编码 != "")
            {
                retStr = retStr + " 商家编码：" + ((Parameters.o_Goods)oGoods).商家编码 + " ";
            }

            return retStr;
        }



        /// <summary>
        /// 查询 获取指定商品在某仓库的指定批次库存 信息。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_NowLib Select_NowLib(o_NowLib oNowLib)
        {
            // Finds the one row a change applies to. Product and warehouse are always part of the
            // match.
            string str_cond = "select * from t_商品库存 b where b.商品ID=" + oNowLib.商品ID.ToString()
                + " and b.仓库ID=" + oNowLib.仓库ID.ToString();

            if (oNowLib.批号 != "")
            {
                // Single quotes in 批号 are doubled so that the value stays inside the SQL string
                // literal.
                str_cond += " and b.批号 = '" + oNowLib.批号.Replace("'", "''") + "' ";
            }
            else
            {
                // An empty 批号 matches rows whose batch is either NULL or empty.
                str_cond += " and (b.批号 is null or b.批号 = '" + oNowLib.批号.Replace("'", "''") + "') ";
            }


            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
            {
                // Under 先进先出法 the purchase price is part of the key, so one batch bought at two
                // prices is held as two rows.
                str_cond += " and b.进价 = " + oNowLib.进价.ToString() + " ";
            }


            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                // Supplier is part of the key only when stock is kept separately per supplier.
                str_cond += " and b.供应商ID = " + oNowLib.供应商ID.ToString();
            }


            object result = biz_NowLib.Query_oByCond(str_cond);

            return (o_NowLib)result;

        }



        /// <summary>
        /// Applies a signed quantity change to its matching row, or inserts the change as a new row
        /// when allowed. Under FIFO, a decrease must carry the same 进价 as the row it targets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         public static string SaveNowLib(o_NowLib oNowLib, Enum是否允许新增库存 isAddNew, bool bl_允许产生负库存)
         {
            o_NowLib o_已保存库存 = null;

            if (oNowLib == null)
            {
                return "库存信息为空!";
            }

            o_Goods oGoods = Parameters.biz_Goods.Query_oByID(oNowLib.商品ID.ToString());
            if (oGoods == null)
            {
                string[] msg = { "找不到商品! 进价:", oNowLib.进价.ToString(), " 数量:", oNowLib.数量.ToString(), " 商品ID:", oNowLib.商品ID.ToString(), "" };
                return string.Concat(msg);
            }

            //不计算库存的商品，不处理库存
            if (oGoods.不计算库存 == 1)
            {
                return "";
            }

            o_NowLib oSelect_NowLib = Select_NowLib(oNowLib);
            // The previous secondary quantity is kept for the warning at the end.
            decimal deci_原副数量 = (oSelect_NowLib != null) ? oSelect_NowLib.副数量 : 0;

            if (oSelect_NowLib == null)
            {
                //此库存不存在
                if (isAddNew == Enum是否允许新增库存.禁止新增库存)
                {
                    return Frame.enum_Exception.库存不足 + ":" + get_明细提示_找不到库存时(oNowLib);
                }

                // When negatives are not allowed, a new row may not start with a negative quantity
                // or secondary quantity.
                if (!bl_允许产生负库存)
                {
                    if (oNowLib.数量 < 0)
                    {
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + " 商品在该仓库库存不足!";
                    }
                    if (oNowLib.副数量 < 0)
                    {
                        return "商品在该仓库副数量库存不足!";
                    }
                }

                int int_库存ID = 0;
                // Add returns the new row ID through ref, and that ID is written back onto the
                // caller's object.
                if (!biz_NowLib.Add(oNowLib, ref int_库存ID))
                {
                    return "新增库存失败!";
                }
                oNowLib.库存ID = int_库存ID;
                o_已保存库存 = oNowLib;
            }
            else
            {
                //库存已存在，则仅仅加数量
                oSelect_NowLib.数量 = oSelect_NowLib.数量 + oNowLib.数量;
                oSelect_NowLib.副数量 = oSelect_NowLib.副数量 + oNowLib.副数量;

                if (!bl_允许产生负库存)
                {
                    // The check only blocks decreases. For example, a row at 1 given -3 gives -2
                    // and is rejected, while a row at -5 given +2 gives -3 and passes.
                    if (oSelect_NowLib.数量 < 0 && oNowLib.数量 < 0)
                    {
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + " 商品在该仓库库存不足!";
                    }
                    if (oSelect_NowLib.副数量 < 0 && oNowLib.副数量 < 0)
                    {
                        return "商品在该仓库副数量库存不足!";
                    }
                }

                // DateTime.MinValue and "" mean "not supplied", so those fields keep their stored
                // values.
                if (oNowLib.入库日期 != DateTime.MinValue)
                {
                    oSelect_NowLib.入库日期 = oNowLib.入库日期;
                }

                if (oNowLib.有效期 != DateTime.MinValue)
                {
                    oSelect_NowLib.有效期 = oNowLib.有效期;
                }

                if (oNowLib.序列号 != "")
                {
                    oSelect_NowLib.序列号 = oNowLib.序列号;
                }

                // When stock is not split by supplier, an incoming positive change that names a
                // supplier reassigns the row to that supplier.
                if (!Frame.global_Set.Is_启用库存区分供应商 && oNowLib.数量 > 0 && oNowLib.供应商ID > 0)
                {
                    oSelect_NowLib.供应商ID = oNowLib.供应商ID;
                }

                // A nonzero quantity clears 销完日期. A row that reaches 0 keeps whatever 销完日期 it had.
                if (oSelect_NowLib.数量 != 0)
                {
                    oSelect_NowLib.销完日期 = DateTime.MinValue;
                }

                if (!biz_NowLib.Modify(oSelect_NowLib))
                {
                    return "更新库存失败!";
                }
                o_已保存库存 = oSelect_NowLib;
            }

            //数量为0但副数量不为0时提示
            if (o_已保存库存.数量 == 0 && o_已保存库存.副数量 != 0 && Frame.global_Set.Is_启用副单位 == "是")
            {
                o_Goods oGoods0 = Parameters.biz_Goods.Query_oByID(o_已保存库存.商品ID.ToString());
                if (oGoods0 == null)
                {
                    return "商品ID=" + o_已保存库存.商品ID.ToString() + " 找不到商品!";
                }

                string[] msg = { "商品[", oGoods0.品名, "]数量已为0，但副数量不为0! 原副数量:", deci_原副数量.ToString(), "" };
                return string.Concat(msg);
            }

            return "";

         }



         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         private static string get_明细提示_找不到库存时(object oNowLib)
         {
             // Builds a multi-line (\r\n) description of the missing stock key. Raw IDs are shown
             // wherever the product, warehouse or supplier lookup returns null.
             string str_mesg = "";
             o_NowLib o_库存 = (o_NowLib)oNowLib;

             o_Goods oGoods = biz_Goods.Query_oByID(o_库存.商品ID.ToString());
             if (oGoods == null)
             {
                 str_mesg = str_mesg + "商品ID:" + o_库存.商品ID.ToString();
             }
             else
             {
                 string[] msg = { str_mesg, oGoods.品名, "（商品ID:", o_库存.商品ID.ToString(), "）品牌:", oGoods.品牌, " ", oGoods.规格, " ", oGoods.单位 };
                 str_mesg = string.Concat(msg);
             }

             o_Lib o_仓库 = biz_Lib.Query_oByID(o_库存.仓库ID.ToString());
             if (o_仓库 == null)
             {
                 str_mesg = str_mesg + "\r\n仓库ID:" + o_库存.仓库ID.ToString();
             }
             else
             {
                 string[] msg = { str_mesg, "\r\n仓库:", o_仓库.仓库名称, "（", o_库存.仓库ID.ToString(), "）" };
                 str_mesg = string.Concat(msg);
             }

             str_mesg = str_mesg + "\r\n批号:" + o_库存.批号 + " ";
             str_mesg = str_mesg + "\r\n进价:" + o_库存.进价;

             // The supplier appears only when it is part of the stock key.
             if (Frame.global_Set.Is_启用库存区分供应商)
             {
                 o_Supplier o_供应商 = biz_Supplier.Query_oByID(o_库存.供应商ID.ToString());
                 if (o_供应商 == null)
                 {
                     str_mesg = str_mesg + "\r\n供应商ID:" + o_库存.供应商ID.ToString();
                 }
                 else
                 {
                     string[] msg = { str_mesg, "\r\n供应商:", o_供应商.名称, "（", o_供应商.供应商ID.ToString(), "）" };
                     str_mesg = string.Concat(msg);
                 }
             }

             return str_mesg;

         }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Clear0Db()
        {
            // Deletes zero-quantity stock rows in three passes inside one transaction. Dates are
            // embedded between # signs as date literals.
            System.DateTime dat_今日 = System.DateTime.Today;

            string str_start_date;
            string str_today = dat_今日.ToString("yyyy年MM月dd日 ");
            string str_SQL = "";

            Frame.Database.DBConnect dbConnect1 = Frame.Database.base_db.dbFunction;
            // Any failed delete throws into the catch, which rolls back the whole transaction.
            // Either all three passes commit or none of them do.
            dbConnect1.BeginTransaction();

            try
            {
                // The cutoff is today minus the configured number of days. With 30, zero rows
                // whose 入库日期 is more than 30 days back are removed.
                System.DateTime dat_开始 = System.DateTime.Today.AddDays(-1 * Frame.global_Set.i几天后清空0库存);
                str_start_date = dat_开始.ToString("yyyy年MM月dd日 ");

                //删除超过保留天数的0库存
                str_SQL = "select 库存ID from t_商品库存 where 数量=0 and 入库日期 < #" + str_start_date + "#";
                // Each delete runs only when the matching count query finds rows.
                if (dbConnect1.GetRecordCount(str_SQL) > 0)
                {
                    str_SQL = "delete from t_商品库存 where 数量=0 and 入库日期 < #" + str_start_date + "#";
                    if (!dbConnect1.ExecuteSQL(str_SQL))
                    {
                        throw new Exception("清除过期0库存失败!");
                    }
                }

                str_SQL = "select 库存ID from t_商品库存 where 数量=0 and (库存单号 like 'PL%' or 库存单号 like 'Rm%')";
                if (dbConnect1.GetRecordCount(str_SQL) > 0)
                {
                    // Zero rows with these 库存单号 prefixes are removed only when dated before today
                    // and not referenced by a t_出入库明细表 row dated after today.
                    str_SQL = "delete from t_商品库存 where 数量=0 and (库存单号 like 'PL%' or 库存单号 like 'Rm%')"
                        + " and 库存ID not in(select 库存ID from t_出入库明细表 where 入库日期 > #" + str_today + "#)"
                        + " and 入库日期 < #" + str_today + "#";
                    if (!dbConnect1.ExecuteSQL(str_SQL))
                    {
                        throw new Exception("清除单据0库存失败!");
                    }
                }

                // Zero rows whose 库存单号 contains "-invalid-" are removed regardless of date.
                str_SQL = "select 库存ID from t_商品库存 where 数量=0 and INSTR(库存单号, '-invalid-') > 0";
                if (dbConnect1.GetRecordCount(str_SQL) > 0)
                {
                    str_SQL = "delete from t_商品库存 where 数量=0 and INSTR(库存单号, '-invalid-') > 0";
                    if (!dbConnect1.ExecuteSQL(str_SQL))
                    {
                        throw new Exception("清除作废0库存失败!");
                    }
                }

                dbConnect1.Commit();
            }
            catch (Exception exp)
            {
                dbConnect1.RollBack(exp);

                // The exception message is returned to the caller in place of being rethrown, and
                // "" means success.
                return exp.Message;
            }

            return "";
        }

    }
}
