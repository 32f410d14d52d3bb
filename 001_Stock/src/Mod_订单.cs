/*
 * Turns a stored purchase order into a purchase receipt, and a stored sales order into a sales
 * issue. Each method builds a header object and detail lines, passes them to a creation routine in
 * Parameters, then reloads the saved header by its generated 票号. Both read the order's detail rows
 * from the database, copy header fields from the order and take the operator from
 * Frame.global_Set. In chain mode with a nonzero LimitLibID, that warehouse replaces the order's
 * or the user's choice. The sales path also reads current stock and splits each order line across
 * stock rows sorted by 有效期.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Holds no state; callers use the static methods directly.
    /// </summary>
    public class Mod_订单
    {
        /// <summary>
        /// Returns true only when the receipt was created and could be read back, and oPiaoInNew
        /// then holds the stored record. The header's amount and 品种数 are copied from the order, not
        /// recomputed from the detail lines. On the failures at the two MessageBox calls after the
        /// header is built, oPiaoInNew is left as that partly filled header, not null.
        /// </summary>
        public static bool do_从采购订单生成入库单(o_Piao_In_Order oPiaoInOrder, out o_Piao_In oPiaoInNew)
        {
            oPiaoInNew = null;
            if (oPiaoInOrder == null)
            {
                MessageBox.Show("未选择生成订单，请返回重新选择！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            oPiaoInNew = new o_Piao_In();
            oPiaoInNew.备注 = oPiaoInOrder.备注;
            oPiaoInNew.仓库ID = oPiaoInOrder.仓库ID;
            // For example, in chain mode with LimitLibID 3, the receipt goes to warehouse 3
            // whatever 仓库ID the order carries; with LimitLibID 0 the order's warehouse is kept.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                oPiaoInNew.仓库ID = Frame.global_Set.LimitLibID;
            }
            oPiaoInNew.操作员 = Frame.global_Set.sNowOperatorName;
            oPiaoInNew.供应商ID = oPiaoInOrder.供应商ID;
            // The new 票号 is generated here, before the detail rows are checked, and is later the
            // only key used to find the saved receipt again.
            oPiaoInNew.票号 = Parameters.Biz_Common.SelectMaxNum("采购入库", DateTime.Now);
            oPiaoInNew.票状态 = "入库登记";
            oPiaoInNew.品种数 = oPiaoInOrder.品种数;
            oPiaoInNew.日期 = DateTime.Now.Date;
            oPiaoInNew.入库方式 = "外采入库";
            oPiaoInNew.入库金额 = oPiaoInOrder.订单金额;
            oPiaoInNew.时间 = DateTime.Now;
            oPiaoInNew.订单票ID = oPiaoInOrder.订单票ID;
            oPiaoInNew.备注 = oPiaoInOrder.备注;
            oPiaoInNew.采购员 = oPiaoInOrder.经办人;
            oPiaoInNew.单据号 = oPiaoInOrder.单据号;

            List<o_Soldalix_In> oSoldalixIns = new List<o_Soldalix_In>();
            o_Soldalix_In oSoldalixIn = null;
            db_Soldalix_In_Order dzio = new db_Soldalix_In_Order();
            int o订单票ID = oPiaoInOrder.订单票ID;
            // Detail rows are looked up by the order's 订单票ID with the "采购入库订单" tag, and an empty
            // result aborts before anything is created.
            DataSet ds = dzio.SelectBy_InPiaoID2(o订单票ID.ToString(), "采购入库订单");
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("采购入库订单有问题，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            foreach (DataRow dr1 in ds.Tables[0].Rows)
            {
                // Each order row becomes one receipt line with an empty 批号 and 金额 = 进价 × 数量, e.g.
                // 2.5 × 4 gives 10.
                oSoldalixIn = new o_Soldalix_In();
                oSoldalixIn.进价 = Frame.DataType.decimal_from_obj(dr1["进价"]);
                oSoldalixIn.批号 = "";
                oSoldalixIn.商品ID = Frame.DataType.int_from_obj(dr1["商品ID"]);
                oSoldalixIn.时间 = DateTime.Now;
                oSoldalixIn.数量 = Frame.DataType.decimal_from_obj(dr1["数量"]);
                oSoldalixIn.金额 = oSoldalixIn.进价 * oSoldalixIn.数量;
                oSoldalixIn.帐备注 = Frame.DataType.string_from_obj(dr1["帐备注"]);
                oSoldalixIns.Add(oSoldalixIn);
            }
            // An empty return string means success; any other text is shown to the user as the
            // error and nothing further is done.
            string o票号 = Parameters.CaiGou.采购订单.New_采购入库单(oPiaoInNew, oSoldalixIns.ToArray());
            if (o票号 != "")
            {
                MessageBox.Show(o票号, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The saved receipt is read back by its 票号 so the caller gets the stored record rather
            // than the object built here.
            oPiaoInNew = biz_Piao_In.Query_oByCond("票号 = '" + oPiaoInNew.票号 + "'");
            if (oPiaoInNew != null)
            {
                return true;
            }
            MessageBox.Show("采购入库出错！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Returns true only when the issue was created and read back. Header totals start at zero
        /// and are summed from the lines generated below, unlike the purchase path, which copies
        /// them from the order.
        /// </summary>
        public static bool do_从销售订单生成销售单(o_Piao_Out_Order oPiaoOutOrder, out o_Piao_Out oPiaoOutNew)
        {
            oPiaoOutNew = null;
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("未选择生成订单，请返回重新选择！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            List<int> iOKIs = new List<int>();
            // With no chain-mode limit, the user picks warehouses in a dialog, and cancelling it
            // returns false with oPiaoOutNew still null.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
            {
                iOKIs.Add(Frame.global_Set.LimitLibID);
            }
            if (iOKIs.Count == 0)
            {
                FrmD_选择指定仓库 f指定仓库 = new FrmD_选择指定仓库();
                if (f指定仓库.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                iOKIs = f指定仓库.仓库List;
            }

            oPiaoOutNew = new o_Piao_Out();
            oPiaoOutNew.备注 = oPiaoOutOrder.备注;
            oPiaoOutNew.操作员 = Frame.global_Set.sNowOperatorName;
            oPiaoOutNew.顾客ID = oPiaoOutOrder.顾客ID;
            oPiaoOutNew.票号 = Parameters.Biz_Common.SelectMaxNum("销售出库", DateTime.Now);
            oPiaoOutNew.单据号 = oPiaoOutOrder.单据号;
            oPiaoOutNew.票状态 = "入库登记";
            // 品种数 counts generated detail lines, so one order line split across two stock batches
            // adds 2.
            oPiaoOutNew.品种数 = 0;
            oPiaoOutNew.日期 = DateTime.Now.Date;
            oPiaoOutNew.销售方式 = "销售出库";
            oPiaoOutNew.成本金额 = 0;
            oPiaoOutNew.销售金额 = 0;
            oPiaoOutNew.利润 = 0;
            oPiaoOutNew.时间 = DateTime.Now;
            oPiaoOutNew.订单票ID = oPiaoOutOrder.订单票ID;
            oPiaoOutNew.业务员 = oPiaoOutOrder.经办人;
            // Only a single chosen warehouse is written into the header; with several, 强制仓库ID and
            // 仓库ID keep their defaults and each line carries its own 仓库ID.
            if (iOKIs.Count == 1)
            {
                oPiaoOutNew.强制仓库ID = iOKIs[0];
                oPiaoOutNew.仓库ID = iOKIs[0];
            }

            List<o_Soldalix_Out> oSoldalixOuts = new List<o_Soldalix_Out>();
            db_Soldalix_Out_Order db帐Out = new db_Soldalix_Out_Order();
            DataSet ds帐Out = db帐Out.SelectBy_OutPiaoID2(oPiaoOutOrder.订单票ID.ToString(), "销售出库订单");
            // This count is used only to decide whether an empty stock query below is an error.
            int 商品种数 = new db_Soldalix_Out_Order().Select_非不计库存商品种数(oPiaoOutOrder.订单票ID);
            if (ds帐Out == null || ds帐Out.Tables[0] == null || ds帐Out.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("没有操作记录，请检查！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string strWarn = "";
            string strIOKId = "";
            foreach (int OK仓 in iOKIs)
            {
                strIOKId = strIOKId + OK仓 + ",";
            }
            // For chosen warehouses 3 and 5 the loop gives "3,5,", and trimming leaves "3,5" for
            // the IN clause.
            strIOKId = strIOKId.TrimEnd(new char[] { ',' });
            // Stock rows are limited to goods on this order, in the chosen warehouses, with
            // positive 数量; this one table serves every order line below.
            DataSet dsNL = new db_NowLib().SelectByCond(" 商品ID in (select 商品ID from 帐销售订单 where 订单票ID = " + oPiaoOutOrder.订单票ID + ") and 仓库ID in (" + strIOKId + ") and 数量 > 0");
            if (商品种数 != 0)
            {
                if (dsNL == null || dsNL.Tables.Count == 0 || dsNL.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有库存商品，请检查！！！");
                    return false;
                }
            }

            foreach (DataRow dr in ds帐Out.Tables[0].Rows)
            {
                decimal o数量 = Frame.DataType.decimal_from_obj(dr["数量"]);
                int o商品ID = Frame.DataType.int_from_obj(dr["商品ID"].ToString());
                decimal o卖价 = Frame.DataType.decimal_from_obj(dr["卖价"]);
                decimal o折扣 = Frame.DataType.decimal_from_obj(dr["折扣"]);
                string o帐备注 = dr["帐备注"].ToString();
                string o仓库ID = dr["仓库ID"].ToString();
                o_Goods goods = biz_Goods.Query_oByID(o商品ID.ToString());
                // A missing goods record only shows a message; that row produces no line and the
                // loop goes on.
                if (goods == null)
                {
                    MessageBox.Show("超大麻烦了！！商品不是本公司的！");
                }
                else if (goods.不计算库存 == 1)
                {
                    // Goods with 不计算库存 equal to 1 get one line at the full order quantity, and
                    // their 进价, 批号, 仓库ID, 供应商ID and 有效期 come from a freshly constructed o_NowLib,
                    // not from a stock row.
                    o_NowLib oNow = new o_NowLib();
                    o_Soldalix_Out oSoldalix = new o_Soldalix_Out();
                    oSoldalix.数量 = o数量;
                    oSoldalix.进价 = oNow.进价;
                    oSoldalix.卖价 = o卖价;
                    oSoldalix.成本金额 = oSoldalix.数量 * oSoldalix.进价;
                    oSoldalix.销售金额 = oSoldalix.数量 * oSoldalix.卖价;
                    oSoldalix.利润 = oSoldalix.销售金额 - oSoldalix.成本金额;
                    oSoldalix.批号 = oNow.批号;
                    oSoldalix.商品ID = o商品ID;
                    oSoldalix.仓库ID = oNow.仓库ID;
                    oSoldalix.帐供应商ID = oNow.供应商ID;
                    oSoldalix.有效期 = oNow.有效期;
                    oSoldalix.折扣 = o折扣;
                    oSoldalix.帐备注 = o帐备注;
                    oSoldalix.时间 = DateTime.Now;
                    // A zero 卖价 marks the line as a gift (赠品标志 = 1).
                    oSoldalix.赠品标志 = (oSoldalix.卖价 == 0 ? 1 : 0);
                    oPiaoOutNew.销售金额 += oSoldalix.销售金额;
                    oPiaoOutNew.成本金额 += oSoldalix.成本金额;
                    oPiaoOutNew.利润 += oSoldalix.利润;
                    oPiaoOutNew.品种数 += 1;
                    oSoldalixOuts.Add(oSoldalix);
                }
                else
                {
                    // Warehouses are tried in the order of iOKIs, and stock is drawn from the next
                    // one only while quantity remains.
                    foreach (int i仓库ID in iOKIs)
                    {
                        // The shared table's DefaultView is refiltered on each pass, and ToTable
                        // copies the matching rows sorted ascending by 有效期, so the
                        // earliest-expiring batches are used first.
                        DataView dvCheck = dsNL.Tables[0].DefaultView;
                        dvCheck.RowFilter = "商品ID = " + o商品ID + " and 仓库ID = " + i仓库ID;
                        dvCheck.Sort = "有效期";
                        DataTable dtCheck = dvCheck.ToTable();
                        DataSet dCheck = new DataSet();
                        dCheck.Tables.Add(dtCheck);
                        if (dCheck == null || dCheck.Tables[0] == null || dCheck.Tables[0].Rows.Count == 0)
                        {
                            continue;
                        }
                        os_NowLib oNowLib = new os_NowLib();
                        oNowLib.Mapping(dCheck);
                        o_NowLib[] objs = oNowLib.objs;
                        for (int i = 0; i < objs.Length; i++)
                        {
                            o_NowLib onl = objs[i];
                            if (onl.数量 <= 0)
                            {
                                continue;
                            }
                            o_Soldalix_Out oSoldalixOut = new o_Soldalix_Out();
                            decimal 本次数量 = 0;
                            // Example: an order quantity of 10 against batches of 4 and 8 takes 4
                            // (6 left), then 6 from the second batch (0 left), producing two lines
                            // and ending the batch loop.
                            if (onl.数量 >= o数量)
                            {
                                本次数量 = o数量;
                                o数量 = 0;
                            }
                            else
                            {
                                本次数量 = onl.数量;
                                o数量 = o数量 - 本次数量;
                            }
                            oSoldalixOut.数量 = 本次数量;
                            oSoldalixOut.进价 = onl.进价;
                            oSoldalixOut.卖价 = o卖价;
                            oSoldalixOut.成本金额 = oSoldalixOut.数量 * oSoldalixOut.进价;
                            oSoldalixOut.销售金额 = oSoldalixOut.数量 * oSoldalixOut.卖价;
                            oSoldalixOut.利润 = oSoldalixOut.销售金额 - oSoldalixOut.成本金额;
                            oSoldalixOut.批号 = onl.批号;
                            oSoldalixOut.有效期 = onl.有效期;
                            oSoldalixOut.商品ID = o商品ID;
                            oSoldalixOut.仓库ID = onl.仓库ID;
                            oSoldalixOut.帐供应商ID = onl.供应商ID;
                            oSoldalixOut.折扣 = o折扣;
                            oSoldalixOut.帐备注 = o帐备注;
                            oSoldalixOut.时间 = DateTime.Now;
                            oSoldalixOut.赠品标志 = (oSoldalixOut.卖价 == 0 ? 1 : 0);
                            oPiaoOutNew.销售金额 += oSoldalixOut.销售金额;
                            oPiaoOutNew.成本金额 += oSoldalixOut.成本金额;
                            oPiaoOutNew.利润 += oSoldalixOut.利润;
                            oPiaoOutNew.品种数 += 1;
                            oSoldalixOuts.Add(oSoldalixOut);
                            if (o数量 <= 0)
                            {
                                break;
                            }
                        }
                        // Once the order quantity is covered, the remaining warehouses are
                        // skipped.
                        if (o数量 <= 0)
                        {
                            break;
                        }
                    }
                    // On a shortfall, the lines already made still stand, and the order row's 仓库ID
                    // is added to the comma list shown to the user below.
                    if (o数量 > 0)
                    {
                        strWarn = strWarn + o仓库ID + ",";
                    }
                }
            }

            // This also covers the case where every row was skipped for missing goods or had no
            // stock.
            if (oSoldalixOuts.Count == 0)
            {
                MessageBox.Show("还未选择任何商品，请返回重新选择！！！");
                return false;
            }
            strWarn = strWarn.TrimEnd(new char[] { ',' });
            // Any shortfall needs an explicit OK; Cancel returns false without creating the issue.
            if (strWarn != "")
            {
                if (MessageBox.Show("确定要生成票号为" + strWarn, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return false;
                }
            }
            // Same convention as the purchase path: an empty string is success, and other text is
            // the error shown to the user.
            string O票号 = Parameters.XiaoShou.销售订单.Create销售出库单(oPiaoOutNew, oSoldalixOuts.ToArray());
            if (O票号 != "")
            {
                MessageBox.Show(O票号, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The issue is read back by its 票号, and a null result is reported as a failure even
            // though creation returned success.
            oPiaoOutNew = biz_Piao_Out.Query_oByCond("票号 = '" + oPiaoOutNew.票号 + "'");
            if (oPiaoOutNew != null)
            {
                return true;
            }
            MessageBox.Show("销售出库出错！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// The class has no fields, so instances carry nothing; all the work is in the static
        /// methods.
        /// </summary>
        public Mod_订单()
        {
        }
    }
}
