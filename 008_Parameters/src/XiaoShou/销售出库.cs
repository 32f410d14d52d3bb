/*
 * Handles the sale ticket lifecycle: auditing, reverse auditing and deleting a ticket, creating a
 * full return or re-issue copy of a ticket, and checking returns against a day limit. Auditing
 * runs auditing_销售审核_直接抛出异常 inside a transaction, which moves stock, cost, serial numbers, price
 * history, points, receivables and prepaid balance line by line. Only after those writes does it
 * charge WeChat or Alipay, so a failed charge rolls everything back. Reverse auditing undoes the
 * stock, points, prepaid and receivable records in the opposite direction. Public entry points
 * return "" on success and an error message otherwise.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Frame;
using Frame.Database;
using Parameters.My_System;
using Parameters.KuCun;

namespace Parameters.XiaoShou
{
    /// <summary>
    /// Every public method that writes data opens its own transaction on base_db.dbFunction and
    /// commits only at the end. Any exception is rolled back and its message returned, so callers
    /// test for "" rather than catching. auditing_销售审核_直接抛出异常 is the exception: it must run inside
    /// a caller's open transaction and throws on any failure.
    /// </summary>
    public static class 销售出库
    {

        #region Public

        /// <summary>
        /// Deletes a ticket and its detail lines in one transaction, refusing tickets whose status
        /// is 已审核. Detail lines are removed before the ticket row, and if either delete reports
        /// false the whole step is rolled back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Delete_PiaoSoldalix_销售出库(string oPiaoOutID)
        {

            base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(oPiaoOutID);

                if (oPiaoOut == null)
                    throw new NoSendMessageException("没找到该票！票ID:" + oPiaoOutID + "");

                if (oPiaoOut.票状态 == "已审核")
                    throw new NoSendMessageException("该票不是已经审核票，不能删除！" + oPiaoOut.票号 + "");

                if (biz_Soldalix_Out.DeleteByPiao(oPiaoOutID) == false)
                    throw new NoSendMessageException("删除该票明细失败！" + oPiaoOut.票号 + "");

                if (biz_Piao_Out.Delete(oPiaoOutID) == false)
                    throw new NoSendMessageException("删除该票失败！" + oPiaoOut.票号 + "");

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }
        }

        /// <summary>
        /// Audits a ticket and takes its mobile payment. The ref locals collect the payment record
        /// IDs and the trade numbers returned by WeChat or Alipay, which the finally block writes
        /// to the finance records.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Auditing_Trans_销售审核(stru_销售收款参数集 stru_销售收款)
        {
            int int_销售票ID = stru_销售收款.Int_票ID;
            string str_移动支付商户订单号 = "";
            string str_微信返回交易号 = "";
            string str_支付宝返回交易号 = "";
            int 付款记录ID_支付宝支付 = 0;
            int 付款记录ID_微信支付 = 0;

            // Builds one merchant order number per audit call: 14 digits from yyyyMMddHHmmss, a
            // hyphen, then a number from 1 to 9999, since Next's upper bound of 10000 is
            // exclusive. The same number is sent to both payment providers and later stored on the
            // finance records.
            str_移动支付商户订单号 = DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + new System.Random().Next(1, 10000).ToString();

            base_db.dbFunction.BeginTransaction();

            try
            {
                #region 业务逻辑

                // Throws on any failure, so the catch below rolls back every database change. The
                // two ref IDs are filled by Save_顾客_销售付款 when a receivable record is written for a
                // WeChat or Alipay entry.
                auditing_销售审核_直接抛出异常(stru_销售收款, ref 付款记录ID_微信支付, ref 付款记录ID_支付宝支付);


                o_Piao_Out o = biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
                if (o == null)
                    throw new NoSendMessageException("在[销售审核_直接抛出异常]函数中，查找单据失败！");

                // The provider is charged only after all bookkeeping succeeded and before Commit.
                // A rejected charge therefore throws and undoes the audit, while a successful
                // charge is followed only by the commit.
                if (o.销售方式 == "微信支付" || o.销售方式 == "支付宝支付")
                {
                    string str_返回 = do_微信支付_支付宝支付(str_移动支付商户订单号, stru_销售收款, ref str_微信返回交易号, ref str_支付宝返回交易号);

                    if (str_返回 != "")
                        throw new NoSendMessageException("调用第三方支付失败，请检查企业用户后台军综合商户平台是否设置。" + str_返回);
                }

                base_db.dbFunction.Commit();

                #endregion

                return "";
            }
            catch (Exception ex)
            {
                // Puts back the ticket ID that was read on entry before the rollback and before
                // the message is returned.
                stru_销售收款.Int_票ID = int_销售票ID;

                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }
            finally
            {
                // Runs after either Commit or RollBack. It does nothing unless a trade number came
                // back and a payment record ID was set; otherwise it writes the trade numbers and
                // order number onto those records outside the transaction.
                do_保存销售票_微信返回交易号_支付宝返回交易号(付款记录ID_微信支付, 付款记录ID_支付宝支付, str_微信返回交易号, str_支付宝返回交易号, str_移动支付商户订单号);

            }
        }

        /// <summary>
        /// Performs all database work of an audit and throws on the first failure; it has no
        /// transaction of its own. The steps run in order: validate, adjust each line, mark the
        /// ticket as audited with its payment fields, update customer points, write receivables,
        /// move change into prepaid, and finally check that the ticket and its lines agree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void auditing_销售审核_直接抛出异常(stru_销售收款参数集 stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
        {

            #region 1 读取数据 和 数据验证

            //读销售票
            o_Piao_Out oPiaoOut = biz_Piao_Out.Query_PiaoByID(stru_销售收款.Int_票ID.ToString());

            // Only a ticket in status 未审核 with an existing customer and at least one detail line
            // can be audited; every other case throws before anything is written.
            if (oPiaoOut == null)
                throw new System.Exception("在函数Selet_Soldalix_Out(ID上没找到数据!)");

            if (oPiaoOut.票状态 != "未审核")
                throw new System.Exception("该票不是未审核票,审核失败！");

            o_Customer oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
            if (oCustomer == null)
                throw new System.Exception("没找到该顾客！ID：" + oPiaoOut.顾客ID.ToString());

            //读出库帐
            os_Soldalix_Out oOut = biz_Soldalix_Out.Query_osByCond("SELECT * FROM 表_账_销售出库帐 WHERE  销售票ID=" + oPiaoOut.销售票ID.ToString());

            if (oOut == null || oOut.objs == null || oOut.objs.Length < 1)
                throw new System.Exception("该票没有明细帐,没发现数据出错！");

            #endregion

            #region 2 增减库存和成本

            string str_return = "";
            decimal deci_本次卖出进价 = 0;
            decimal deci_本次卖出利润 = 0;

            foreach (o_Soldalix_Out oSoldalixOut in oOut.objs)
            {
                // A ticket-level return warehouse overrides each line. SoldalixOut_增减库存 reads it to
                // decide between adding stock and removing it.
                if (oPiaoOut.退入仓库ID > 0)
                    oSoldalixOut.退入仓库ID = oPiaoOut.退入仓库ID;

                //成本核算
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString() &&
                    (oPiaoOut.销售方式 == "微信支付" || oPiaoOut.销售方式 == "支付宝支付"))
                {
                    // Under FIFO costing with WeChat or Alipay sales, the line cost is recomputed
                    // from the current average cost price, using 4 digits for the price and 2 for
                    // the amount. Profit is the sales amount minus that cost, so a line selling
                    // for 12.00 with cost 9.42 gets profit 2.58.
                    oSoldalixOut.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalixOut.商品ID.ToString()), 4);
                    oSoldalixOut.成本金额 = Frame.CommFun.To_四舍五入(oSoldalixOut.进价 * oSoldalixOut.数量, 2);
                    oSoldalixOut.利润 = oSoldalixOut.销售金额 - oSoldalixOut.成本金额;

                    if (biz_Soldalix_Out.Modify(oSoldalixOut, "") == false)
                        throw new System.Exception("修改销售帐成本时出错！");

                    // These totals replace the ticket's cost and profit in region 3, but only
                    // under the same FIFO and mobile payment condition.
                    deci_本次卖出进价 += oSoldalixOut.成本金额;
                    deci_本次卖出利润 += oSoldalixOut.利润;
                }

                // Passing true negates quantity and cost before they reach stock, so an audit
                // moves stock opposite to the sign stored on the line. Reverse audit passes false
                // to undo it.
                str_return = SoldalixOut_增减库存(oSoldalixOut, true);

                if (str_return != "")
                    throw new Frame.throw_Exception(str_return, enum_业务.无);

                // Price history is kept only for real sales, meaning not returns or gifts, to a
                // customer other than the default one, and only for a nonzero price.
                if (oPiaoOut.销售方式 != "退货" && oPiaoOut.销售方式 != "赠送" && oCustomer.是否默认顾客 != 1 && oSoldalixOut.卖价 != 0)
                {
                    DateTime dt_时间;

                    try
                    {
                        DateTime dt_销售日期 = oPiaoOut.日期.Date;

                        // The ticket's date is combined with the line's time of day, so a line
                        // stamped 14:05:09 is recorded at 14:05:09 on the ticket date. If the text
                        // cannot be parsed, the line's own timestamp is used instead.
                        dt_时间 = DateTime.Parse(dt_销售日期.ToString("yyyy-MM-dd") + oSoldalixOut.时间.ToString(" HH:mm:ss"));
                    }
                    catch
                    {
                        dt_时间 = oSoldalixOut.时间;
                    }

                    Update_商品历史价(oSoldalixOut.商品ID, oPiaoOut.顾客ID, dt_时间, oSoldalixOut.卖价);
                }

                // Serial numbers are skipped for 支付宝支付 and 赠送 tickets. For returns the serials are
                // booked as 入库, otherwise as 出库.
                if (oPiaoOut.销售方式 != "支付宝支付" && oPiaoOut.销售方式 != "赠送")
                {
                    int int_仓库ID = oSoldalixOut.仓库ID;

                    // Swaps in the return warehouse only for the serial number call. The original
                    // value is restored at the end of the block so later use of the line sees its
                    // own warehouse.
                    if (oSoldalixOut.退入仓库ID > 0)
                        oSoldalixOut.仓库ID = oSoldalixOut.退入仓库ID;

                    str_return = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(oSoldalixOut, oPiaoOut.销售方式 == "退货" ? "入库" : "出库");

                    if (str_return.Trim() != "")
                        throw new System.Exception(str_return);

                    oSoldalixOut.仓库ID = int_仓库ID;
                }
            }

            #endregion

            #region 3 保存销售票的付款信息

            oPiaoOut.票状态 = "已审核";
            oPiaoOut.收款员 = stru_销售收款.S收款人;
            oPiaoOut.付款说明 = stru_销售收款.str_付款说明;
            // Reset first so that, when several entries exist and all of them are 抹零, the payment
            // method stays empty.
            oPiaoOut.付款方式 = "";
            oPiaoOut.优惠额 = stru_销售收款.deci_优惠额;

            // With no payment entries the label is 综合付款. With one entry it is that entry's method.
            // With several it is the first method that is not 抹零, so 抹零 plus 现金 gives 现金.
            switch (stru_销售收款.stru_收款方式.Length)
            {
                case 0:
                    oPiaoOut.付款方式 = "综合付款";
                    break;
                case 1:
                    oPiaoOut.付款方式 = stru_销售收款.stru_收款方式[0].付款方式;
                    break;
                default:
                    foreach (stru_销售一种收款信息 oo in stru_销售收款.stru_收款方式)
                    {
                        if (oo.付款方式 != "抹零")
                        {
                            oPiaoOut.付款方式 = oo.付款方式;
                            break;
                        }
                    }
                    break;
            }

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString() &&
                (oPiaoOut.销售方式 == "微信支付" || oPiaoOut.销售方式 == "支付宝支付"))
            {
                oPiaoOut.成本金额 = deci_本次卖出进价;

                oPiaoOut.利润 = deci_本次卖出利润;
            }

            // Saves status, cashier, discount, payment label and, where computed, cost and profit
            // in one Modify before points and receivables are written.
            if (biz_Piao_Out.Modify(oPiaoOut, "") == false)
                throw new Exception("修改该票状态为已完成时出错！");

            #endregion

            #region 4 顾客积分

            if (oCustomer.是否默认顾客 != 1)
            {
                decimal deci_积分折现金额 = 0;

                // Each 积分折现 entry is saved as a redemption against this ticket, and the amounts
                // are summed. The sum is removed from the spend that earns points and from the
                // customer's cumulative spend.
                for (int i = 0; i < stru_销售收款.stru_收款方式.Length; i++)
                {
                    if (stru_销售收款.stru_收款方式[i].付款方式 != "积分折现")
                        continue;

                    str_return = 积分.SaveJiFenZheXian(oPiaoOut.顾客ID, stru_销售收款.stru_收款方式[i].金额, oPiaoOut.销售票ID);

                    if (str_return != "")
                        throw new System.Exception(str_return);

                    deci_积分折现金额 += stru_销售收款.stru_收款方式[i].金额;
                }

                str_return = Update_顾客积分_累计消费金额_累计积分(oPiaoOut, oCustomer, false, deci_积分折现金额);

                if (str_return != "")
                    throw new System.Exception(str_return);
            }

            #endregion

            #region 5 销售收款

            // Fills the two ref IDs used later to store mobile trade numbers. It returns a message
            // instead of throwing, so the message is turned into an exception here.
            str_return = Save_顾客_销售付款(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);

            if (str_return != "")
                throw new System.Exception(str_return);

            #endregion

            #region 6 找零进预收款

            // Change becomes customer prepaid only when the global switch is on and a positive
            // amount is passed. The record is filed under the asset category flagged 是否默认=1.
            if (Frame.global_Set.is_找零自动变成预收款 && stru_销售收款.deci_进预收款 > 0)
            {
                stru_付款参数集 stru = new stru_付款参数集();

                stru.付款方式 = "预收冲抵";
                stru.备注 = "销售退货后，该预收款被冲抵。退货票ID：" + oPiaoOut.票号 + "。";
                stru.顾客或供应商ID = stru_销售收款.顾客ID;
                stru.金额 = stru_销售收款.deci_进预收款;
                stru.财务记录类型 = enumFinanceRec.顾客_预收;
                stru.日期 = oPiaoOut.日期;
                stru.优惠额 = 0;

                o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByCond("SELECT * FROM dbo.表_财务_资产分类 WHERE 是否默认=1");

                stru.资产分类ID = oZiChan.资产分类ID;

                int int_付款记录ID = 0;

                str_return = Parameters.CaiWu.预收预付.save_顾客_预收款(stru, ref int_付款记录ID);

                if (str_return != "")
                    throw new System.Exception(str_return);
            }

            #endregion

            // Last check in the audit: a nonempty message throws, so a ticket whose totals
            // disagree with its lines is never committed.
            str_return = new db_Piao_Out().Check_票帐数据一致性(oPiaoOut.销售票ID);

            if (str_return != "")
                throw new System.Exception(str_return);

        }

        #endregion

        #region Private

        /// <summary>
        /// Writes one receivable record, one detail row linking it to the ticket, and one finance
        /// record for each payment entry. Prepaid is used only after Check_顾客预收款满足使用 confirms the
        /// balance. Afterwards it adds the ticket's debt to the customer and saves the collected,
        /// discount, debt and cash amounts on the ticket. It returns "" or a message and stops at
        /// the first failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Save_顾客_销售付款(object stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
        {
            stru_付款参数集 stru付款;

            o_YingSF_rec oYingSF_rec = null;

            o_YingSF_rec_detail oYingSF_rec_detail = null;

            int int_付款记录ID = 0;

            string str = "";

            #region 顾客应收

            for (int i = 0; i < ((stru_销售收款参数集)stru_销售收款).stru_收款方式.Length; i++)
            {
                stru付款 = new stru_付款参数集();

                stru付款.日期 = ((stru_销售收款参数集)stru_销售收款).日期;
                stru付款.财务记录类型 = ((stru_销售收款参数集)stru_销售收款).财务记录类型;
                stru付款.付款方式 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].付款方式;

                stru付款.顾客或供应商 = ((stru_销售收款参数集)stru_销售收款).S顾客;
                stru付款.顾客或供应商ID = ((stru_销售收款参数集)stru_销售收款).顾客ID;

                stru付款.金额 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].金额;
                stru付款.日期 = ((stru_销售收款参数集)stru_销售收款).日期;
                stru付款.使用预付款 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].使用预付款;

                stru付款.优惠额 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].优惠额;
                stru付款.资产分类ID = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].资产分类ID;

                stru付款.付款人 = ((stru_销售收款参数集)stru_销售收款).S付款人;
                stru付款.收款人 = ((stru_销售收款参数集)stru_销售收款).S收款人;
                stru付款.备注 = ((stru_销售收款参数集)stru_销售收款).str_备注;

                oYingSF_rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru付款);

                // Reset for each entry so a failed Add never leaves the previous entry's ID in
                // place.
                int_付款记录ID = 0;

                if (biz_YingSF_rec.Add(oYingSF_rec, ref int_付款记录ID) == false)
                    return "增加应收付记录失败！";

                // If several entries are WeChat, or several are Alipay, the ID of the last one is
                // kept, and only that record later receives the trade number.
                if (PayMentString.Is_微信支付(stru付款.付款方式))
                    int_付款记录ID_微信支付 = int_付款记录ID;

                if (PayMentString.Is_支付宝支付(stru付款.付款方式))
                    int_付款记录ID_支付宝支付 = int_付款记录ID;

                oYingSF_rec_detail = new o_YingSF_rec_detail();
                oYingSF_rec_detail.付款记录ID = int_付款记录ID;
                oYingSF_rec_detail.关联票ID = ((stru_销售收款参数集)stru_销售收款).Int_票ID;
                oYingSF_rec_detail.修改金额 = stru付款.金额;
                oYingSF_rec_detail.修改优惠额 = stru付款.优惠额;

                if (biz_YingSF_rec_detail.Add(oYingSF_rec_detail) == false)
                    return "增加应收付明细失败！";

                if (stru付款.使用预付款)
                {
                    str = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(((stru_销售收款参数集)stru_销售收款).顾客ID.ToString(), stru付款.金额);
                    if (str != "")
                        return str;

                    // The prepaid balance is reduced by the entry amount through a SQL fragment,
                    // so a 50 entry turns 120 into 70.
                    if (biz_Customer.Update_顾客("预收款=预收款-" + stru付款.金额.ToString(), ((stru_销售收款参数集)stru_销售收款).顾客ID.ToString()) == false)
                        return "更新顾客预收款失败！";
                }

                Biz_Finance.Save_FinanceRecord(stru付款, int_付款记录ID);
            }

            #endregion

            // A zero debt skips the customer update. A nonzero value, including a negative one, is
            // added to the customer's 欠款额.
            if (((stru_销售收款参数集)stru_销售收款).deci_欠款额 != 0)
                if (biz_Customer.Update_顾客("欠款额=欠款额+" + ((stru_销售收款参数集)stru_销售收款).deci_欠款额.ToString(), ((stru_销售收款参数集)stru_销售收款).顾客ID.ToString()) == false)
                    return "更新顾客欠款额失败!";

            if (new db_Piao_Out().Update_票的付款(((stru_销售收款参数集)stru_销售收款).Int_票ID.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_收款额.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_优惠额.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_欠款额.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_收银.ToString(), ((stru_销售收款参数集)stru_销售收款).str_付款说明) == false)
                return "更新销售票付款信息失败！";

            return "";
        }

        /// <summary>
        /// Charges every WeChat or Alipay entry in order, using the shared merchant order number
        /// and the customer's payment code. The first invalid amount, empty code or provider error
        /// stops the loop and returns the message. Entries charged before that keep their trade
        /// numbers in the ref strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string do_微信支付_支付宝支付(object str_移动支付商户订单号, object stru_销售收款, ref string str_微信返回交易号, ref string str_支付宝返回交易号)
        {
            stru_销售一种收款信息 o手机支付;

            for (int i = 0; i < ((stru_销售收款参数集)stru_销售收款).stru_收款方式.Length; i++)
            {
                o手机支付 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i];

                decimal deci_订单金额 = o手机支付.金额;

                string str手机支付码 = o手机支付.str_手机支付码;

                if (PayMentString.Is_微信支付(o手机支付.付款方式))
                {
                    #region 微信支付处理

                    // A zero or negative amount is refused before the provider is called.
                    if (deci_订单金额 <= 0)
                        return "微信支付金额不正确！金额：" + deci_订单金额 + "元";

                    if (str手机支付码.Length < 1)
                        return "获取微信付款码时出错!";

                    string str_return = Frame.biz_移动支付.do_微信支付((string)str_移动支付商户订单号, deci_订单金额, str手机支付码, ref str_微信返回交易号);

                    if (str_return != "")
                    {
                        // The trade number is cleared on error, so the finally block in the caller
                        // has nothing to store for a failed WeChat charge.
                        str_微信返回交易号 = "";
                        return str_return;
                    }

                    #endregion
                }
                else if (PayMentString.Is_支付宝支付(o手机支付.付款方式))
                {
                    #region 支付宝支付

                    if (deci_订单金额 <= 0)
                        return "支付宝支付金额不正确！金额：" + deci_订单金额 + "元";

                    if (str手机支付码.Length < 1)
                        return "付款码为空!";

                    string str_return = Frame.biz_移动支付.do_支付宝支付((string)str_移动支付商户订单号, deci_订单金额, str手机支付码, ref str_支付宝返回交易号);

                    if (str_return != "")
                    {
                        // Cleared for the same reason as the WeChat case: a failed Alipay charge
                        // must not leave a trade number to be saved.
                        str_支付宝返回交易号 = "";
                        return str_return;
                    }

                    #endregion
                }
            }

            return "";
        }

        /// <summary>
        /// Stores the provider trade number and merchant order number on the finance record whose
        /// ID matches the payment record ID. WeChat and Alipay are handled separately, each with up
        /// to three read-and-modify attempts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void do_保存销售票_微信返回交易号_支付宝返回交易号(int int_付款记录ID_微信支付交易号, int int_付款记录ID_支付宝支付交易号, object str_微信返回交易号, object str_支付宝返回交易号, object str_移动支付商户订单号)
        {
            #region 保存微信返回交易号和支付宝返回交易号信息

            // Exits when neither provider returned a trade number, or when neither payment record
            // ID was set; each branch below also checks its own pair.
            if ((string)str_微信返回交易号 == "" && (string)str_支付宝返回交易号 == "")
                return;

            if (int_付款记录ID_微信支付交易号 < 1 && int_付款记录ID_支付宝支付交易号 < 1)
                return;

            //最多尝试3次
            int int_微信次数 = 3;
            // The counter is decremented at the top of each pass, so a record that cannot be read
            // or saved is tried exactly three times and then left unchanged.
            int int_支付宝次数 = 3;

            if ((string)str_微信返回交易号 != "" && int_付款记录ID_微信支付交易号 > 0)
            {
                while (int_微信次数 > 0)
                {
                    int_微信次数--;

                    o_FinanceRecord o_wx = biz_FinanceRecord.Query_oByCond("SELECT * FROM dbo.表_财务_资金往来记账 WHERE  ID=" + int_付款记录ID_微信支付交易号 + "");

                    // A missing record uses up one attempt and the loop reads it again.
                    if (o_wx == null)
                        continue;

                    o_wx.移动支付交易号 = (string)str_微信返回交易号;

                    o_wx.移动支付商户订单号 = (string)str_移动支付商户订单号;

                    // A successful WeChat save leaves only this loop, so the Alipay block below
                    // still runs.
                    if (biz_FinanceRecord.Modify(o_wx, ""))
                        break;
                }
            }

            if ((string)str_支付宝返回交易号 != "" && int_付款记录ID_支付宝支付交易号 > 0)
            {
                while (int_支付宝次数 > 0)
                {
                    int_支付宝次数--;

                    o_FinanceRecord o_ZFB = biz_FinanceRecord.Query_oByCond("SELECT * FROM dbo.表_财务_资金往来记账 WHERE  ID=" + int_付款记录ID_支付宝支付交易号 + "");

                    if (o_ZFB == null)
                        continue;

                    o_ZFB.移动支付交易号 = (string)str_支付宝返回交易号;

                    o_ZFB.移动支付商户订单号 = (string)str_移动支付商户订单号;

                    // A successful Alipay save ends the method, since nothing follows.
                    if (biz_FinanceRecord.Modify(o_ZFB, ""))
                        return;
                }
            }

            #endregion
        }



        #region SoldalixOut_增减库存

        /// <summary>
        /// Applies one sale line to current stock. A line with a return warehouse adds stock there
        /// and may create a new stock row; any other line changes its own warehouse and is not
        /// allowed to create a row. The global negative-stock setting is passed on. Under FIFO the
        /// product cost is then refreshed with the line's cost amount, negated under the same flag
        /// as the quantities.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string SoldalixOut_增减库存(object oSoldalixOut, bool bl_数量成本取反)
        {
            #region 读数据

            bool b_增减库存方向是增加 = ((o_Soldalix_Out)oSoldalixOut).退入仓库ID > 0;

            o_NowLib oNowLib = new o_NowLib();

            oNowLib.仓库ID = b_增减库存方向是增加 ? ((o_Soldalix_Out)oSoldalixOut).退入仓库ID : ((o_Soldalix_Out)oSoldalixOut).仓库ID;
            oNowLib.商品ID = ((o_Soldalix_Out)oSoldalixOut).商品ID;
            oNowLib.进价 = ((o_Soldalix_Out)oSoldalixOut).进价;
            oNowLib.批号 = ((o_Soldalix_Out)oSoldalixOut).批号;

            oNowLib.供应商ID = ((o_Soldalix_Out)oSoldalixOut).帐供应商ID;

            // With the flag set, a line of quantity 5 becomes -5 in stock. Audit passes true and
            // reverse audit false, so the two cancel out.
            oNowLib.数量 = ((o_Soldalix_Out)oSoldalixOut).数量 * (bl_数量成本取反 ? -1 : 1);
            oNowLib.副数量 = ((o_Soldalix_Out)oSoldalixOut).副数量 * (bl_数量成本取反 ? -1 : 1);

            #endregion

            string str_result = "";

            str_result = Parameters.KuCun.库存管理.SaveNowLib(oNowLib, b_增减库存方向是增加 ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, Frame.global_Set.Allow产生负库存);
            if (str_result.Trim() != "")
                return str_result;

            //成本核算
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
            {
                str_result = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(((o_Soldalix_Out)oSoldalixOut).商品ID.ToString(), ((o_Soldalix_Out)oSoldalixOut).成本金额 * (bl_数量成本取反 ? -1 : 1));

                if (str_result.Trim() != "")
                    return str_result;
            }

            return "";
        }



        #endregion

        #region  Update_商品历史价
        /// <summary>
        /// Keeps one latest selling price per product and customer. A zero price is ignored, a
        /// missing row is created, and an existing row is overwritten only by a strictly later
        /// time. If the stored time is 10:00 and the new sale is at 09:00, the row stays as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Update_商品历史价(int str_商品ID, int str_顾客ID, DateTime Dt_时间, decimal deci_卖价)
        {
            string strSql = "SELECT *" +
            " FROM dbo.表_历史价格" +
            " WHERE  商品ID=" + str_商品ID +
            " AND 顾客ID=" + str_顾客ID + "";

            o_HistoryPrice oHP = null;
            if (deci_卖价 == 0)
                return "";


            oHP = biz_HistoryPrice.Query_oByCond(strSql);

            if (oHP == null)
            {
                oHP = new o_HistoryPrice();

                oHP.顾客ID = str_顾客ID;

                oHP.商品ID = str_商品ID;

                oHP.购买价格 = deci_卖价;

                oHP.购买时间 = Dt_时间;

                if (biz_HistoryPrice.Add(oHP) == false)
                    return "商品历史价保存失败! 商品ID:" + str_商品ID + "，新增失败！";
            }
            else
            {

                if (Dt_时间 <= oHP.购买时间)
                    return "";

                oHP.购买价格 = deci_卖价;

                oHP.购买时间 = Dt_时间;

                if (biz_HistoryPrice.Modify(oHP) == false)
                    return "商品历史价保存失败! 商品ID:" + str_商品ID + "，修改失败！";
            }

            return "";

        }
        #endregion

        #region Update_顾客积分_累计消费金额_累计积分

        /// <summary>
        /// Adds the ticket's earned points and net spend to the customer and records the points on
        /// the ticket. Net spend is sales minus discount minus redeemed points value. Under custom
        /// points, non-members get no points but their spend is still counted. With both values
        /// zero nothing is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Update_顾客积分_累计消费金额_累计积分(object oPiaoOut, object oCustomer, bool is_反审核操作, decimal deci_积分折现金额)
        {
            decimal deci_本次积分 = 0, deci_累计消费金额 = 0;

            decimal dec_实收比例 = 0;

            // The paid share of the ticket scales the points. Sales 200, discount 10 and 40
            // redeemed give (200 - 10 - 40) / 200 = 0.75. A zero sales amount gives 0 instead of
            // dividing by zero.
            if (((o_Piao_Out)oPiaoOut).销售金额 == 0)
                dec_实收比例 = 0;
            else
                dec_实收比例 = (((o_Piao_Out)oPiaoOut).销售金额 - ((o_Piao_Out)oPiaoOut).优惠额 - deci_积分折现金额) / ((o_Piao_Out)oPiaoOut).销售金额;

            deci_本次积分 = return_积分(oPiaoOut, oCustomer, deci_积分折现金额, dec_实收比例);

            deci_累计消费金额 = ((o_Piao_Out)oPiaoOut).销售金额 - ((o_Piao_Out)oPiaoOut).优惠额 - deci_积分折现金额;

            //反审核时取反
            deci_本次积分 = deci_本次积分 * (is_反审核操作 ? -1 : 1);
            deci_累计消费金额 = deci_累计消费金额 * (is_反审核操作 ? -1 : 1);

            if (Frame.global_Set.is_启用顾客积分自定义 && ((o_Customer)oCustomer).是否正式会员 == 0)
                deci_本次积分 = 0;

            if (deci_本次积分 == 0 && deci_累计消费金额 == 0)
                return "";

            if (new db_Customer().Updata_顾客积分_累计消费金额_累计积分(deci_本次积分.ToString(), ((o_Piao_Out)oPiaoOut).顾客ID.ToString(), deci_累计消费金额.ToString()) == false)
                return "更新顾客金额和积分失败!";

            // The ticket is saved again only when points were earned, since 本次积分 is what reverse
            // audit later subtracts.
            if (deci_本次积分 == 0)
                return "";

            ((o_Piao_Out)oPiaoOut).本次积分 = deci_本次积分;

            if (biz_Piao_Out.Modify((o_Piao_Out)oPiaoOut, "") == false)
                throw new System.Exception("保存本次积分时出错！");

            return "";
        }
        #endregion

        #region return_积分
        /// <summary>
        /// Points are the fixed per-product points for the ticket plus the amount-based points.
        /// Both ticket queries apply the special-price setting and the paid share, so discounts and
        /// redemptions reduce both parts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal return_积分(object oPiaoOut, object oCustomer, decimal deci_积分折现金额, decimal dec_实收比例)
        {
            decimal deci_固定积分 = 0, deci_销售票总金额 = 0, deci_商品点数积分 = 0;

            deci_固定积分 = new db_Piao_Out().get_商品固定积分_销售票(((o_Piao_Out)oPiaoOut).销售票ID.ToString(), Frame.global_Set.Allow特价商品积分, dec_实收比例);

            deci_销售票总金额 = new db_Piao_Out().get_销售票总金额(((o_Piao_Out)oPiaoOut).销售票ID.ToString(), Frame.global_Set.Allow特价商品积分, true, dec_实收比例);

            deci_商品点数积分 = JiFen_ComputeJiFenJinE(deci_销售票总金额);

            return deci_固定积分 + deci_商品点数积分;

        }

        #endregion

        #region  JiFen_ComputeJiFenJinE: 计算积分

        /// <summary>
        /// Converts an amount to points by dividing by the configured amount per point. The result
        /// is cut down, not rounded, to the configured number of decimals. A zero divisor yields 0
        /// points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal JiFen_ComputeJiFenJinE(decimal dFuKuanJinE)
        {
            decimal deci_积分 = 0;

            if (Frame.global_Set.JiFen_JinE == 0)
                return 0;

            deci_积分 = dFuKuanJinE / Frame.global_Set.JiFen_JinE;

            int decimalNumber = Frame.global_Set.JiFen_XiaoShu;

            #region 按小数位截取
            // Formats with ten decimals and cuts after the decimal point plus JiFen_XiaoShu
            // digits. For example, 157 / 10 = 15.7 becomes 15 with zero decimals and 15.7 with
            // one.
            string str_临时 = deci_积分.ToString("N10");

            str_临时 = str_临时.Substring(0, str_临时.IndexOf(".") + decimalNumber + 1);
            #endregion

            return Frame.DataType.decimal_from_obj(str_临时);

        }
        #endregion

        /// <summary>
        /// 如果返回值不是“”则 表示为错误提示信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Auditing_Trans_销售反审核(string str_票ID)
        {

            // Reverse audit: only a 已审核 ticket that has not been handed over in a shift (班组ID 0)
            // can be reopened. Its status is reset first, the ticket is backed up, and then stock,
            // serials, points, prepaid and receivables are undone in one transaction.
            base_db.dbFunction.BeginTransaction();
            try
            {
                #region  1数据读取

                #region 1.1获取票信息
                o_Piao_Out oPiaoOut = biz_Piao_Out.Query_PiaoByID(str_票ID);

                if (oPiaoOut == null)
                    throw new NoSendMessageException("在函数Selet_Soldalix_Out(ID上没找到数据!)");

                if (oPiaoOut.票状态 != "已审核")
                    throw new NoSendMessageException("该票不是已审核票,反审核失败！");

                if (oPiaoOut.班组ID != 0)
                    throw new NoSendMessageException("该票已交班,不能反审核！");

                oPiaoOut.票状态 = "未审核";

                if (biz_Piao_Out.Modify(oPiaoOut, "") == false)
                    throw new NoSendMessageException("修改该票状态为未审核时出错！");
                #endregion

                #region 1.2读取所有帐信息
                os_Soldalix_Out oOut = biz_Soldalix_Out.Query_osByCond("SELECT * FROM 表_账_销售出库帐 WHERE  销售票ID=" + oPiaoOut.销售票ID.ToString());

                if (oOut == null || oOut.objs == null || oOut.objs.Length < 1)
                    throw new NoSendMessageException("该票没有明细帐,没发现数据出错！");
                #endregion

                #endregion

                #region 2增减库存

                new db_Piao_Out().do_backupPiaoOut(str_票ID, Frame.global_Set.sNowOperatorName);

                string str_return = "";

                foreach (o_Soldalix_Out oSoldalixOut in oOut.objs)
                {
                    if (oPiaoOut.退入仓库ID > 0)
                        oSoldalixOut.退入仓库ID = oPiaoOut.退入仓库ID;

                    // Passing false applies the stored quantities unchanged, which reverses the
                    // negated amounts applied at audit.
                    str_return = SoldalixOut_增减库存(oSoldalixOut, false);

                    if (str_return != "")
                        throw new Frame.throw_Exception(str_return, enum_业务.无);

                    if (oPiaoOut.销售方式 != "支付宝支付" && oPiaoOut.销售方式 != "赠送")
                    {
                        int int_仓库ID = oSoldalixOut.仓库ID;

                        if (oSoldalixOut.退入仓库ID > 0)
                            oSoldalixOut.仓库ID = oSoldalixOut.退入仓库ID;

                        // Serial direction is the mirror of the audit: 出库 for returns, 入库
                        // otherwise.
                        str_return = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(oSoldalixOut, oPiaoOut.销售方式 == "退货" ? "出库" : "入库");

                        if (str_return.Trim() != "")
                            throw new System.Exception(str_return);

                        oSoldalixOut.仓库ID = int_仓库ID;
                    }

                    // Each reversed line is written to the SQL log together with the ticket number
                    // and date.
                    SaveLog_SoldalixOut(oSoldalixOut, "反审核销售票：" + oPiaoOut.票号 + "，日期：" + oPiaoOut.日期.ToString("yyyy-MM-dd"));
                }

                #endregion

                #region 3顾客积分和付款

                o_Customer oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());

                if (oCustomer == null)
                    throw new System.Exception("没找到该顾客！ID：" + oPiaoOut.顾客ID.ToString());

                if (oCustomer.是否默认顾客 != 1)
                {
                    decimal deci_积分折现金额 = 0;

                    // When the payment note contains 预付, the ticket's points redemption is undone.
                    // The redeemed value is read from the redemption record's remark after
                    // removing "积分折现:" and "元", the record is deleted, and the negation of 消耗积分 is
                    // added back to the customer's points.
                    if (oPiaoOut.付款说明.Contains("预付") == true)
                    {
                        o_JiFen_DuiXian oJiFenDuiXian = biz_JiFen_DuiXian.Query_oByCond("SELECT *  FROM [表_顾客积分兑现] WHERE 销售票ID=" + oPiaoOut.销售票ID.ToString());

                        if (oJiFenDuiXian == null)
                            throw new System.Exception("没找到该票的积分兑现记录！");

                        if (Frame.global_Set.JiFen_ZheXian != 0)
                            deci_积分折现金额 = oJiFenDuiXian.消耗积分 * (-1) / Frame.global_Set.JiFen_ZheXian;

                        oJiFenDuiXian.备注 = oJiFenDuiXian.备注.Replace("积分折现:", "");
                        oJiFenDuiXian.备注 = oJiFenDuiXian.备注.Replace("元", "");

                        deci_积分折现金额 = Frame.DataType.strToDecimal(oJiFenDuiXian.备注);

                        if (biz_JiFen_DuiXian.Delete(oJiFenDuiXian.兑现记录ID.ToString()) == false)
                            throw new System.Exception("删除兑现记录失败！");

                        if (new db_Customer().Update_顾客("积分=积分+" + (oJiFenDuiXian.消耗积分 * (-1)).ToString(), oPiaoOut.顾客ID.ToString()) == false)
                            throw new System.Exception("更新顾客累计消费额失败!");
                    }

                    //修改对应顾客的累计消费金额
                    decimal deci_累计消费金额 = (oPiaoOut.销售金额 - oPiaoOut.优惠额 - deci_积分折现金额) * (-1);

                    if (new db_Customer().Updata_顾客积分_累计消费金额_累计积分((oPiaoOut.本次积分 * (-1)).ToString(), oPiaoOut.顾客ID.ToString(), deci_累计消费金额.ToString()) == false)
                        throw new System.Exception("更新顾客金额和积分失败!");
                }

                // Undoes the receivables and debt. A ticket that already has a refund record is
                // refused here, which rolls back the reverse audit.
                str_return = Kill_顾客_销售付款(oPiaoOut.销售票ID.ToString(), oPiaoOut.顾客ID.ToString(), oPiaoOut.欠款额);

                if (str_return != "")
                    throw new System.Exception(str_return);

                // Clears the payment fields so the ticket looks unpaid and can be audited again.
                oPiaoOut.收款额 = 0;
                oPiaoOut.收银 = 0;
                oPiaoOut.欠款额 = 0;
                oPiaoOut.优惠额 = 0;

                oPiaoOut.收款员 = "";

                if (biz_Piao_Out.Modify(oPiaoOut) == false)
                    throw new NoSendMessageException("保存销售票时出错！");

                #endregion

                base_db.dbFunction.Commit();

                return "";

            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }
        }

        /// <summary>
        /// Voids every 销售收款 receivable linked to the ticket: it returns prepaid used through 预收冲抵,
        /// marks the record 已红冲 with time and operator, and kills its finance record. It then takes
        /// the ticket's debt off the customer. A 销售退款 record stops the method with a message, and
        /// records processed earlier are undone by the caller's rollback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Kill_顾客_销售付款(object str_票ID, object str_顾客ID, decimal deci_欠款额)
        {
            string str_return = "";

            os_YingSF_rec oyingfu = biz_YingSF_rec.Query_应收付记录("SELECT * FROM dbo.表_财务_应收付款记账 WHERE 关联票ID=" + (string)str_票ID);

            o_YingSF_rec o = null;


            #region    作废对应的应收付记录
            if (oyingfu != null)
            {
                for (int i = 0; i < oyingfu.objs.Length; i++)
                {
                    o = oyingfu.objs[i];

                    if (o.来源 == "销售收款")
                    {
                        if (o.付款方式 == "预收冲抵")
                        {
                            if (biz_Customer.Update_顾客("预收款=预收款+" + o.金额.ToString(), o.单位ID.ToString()) == false)
                                return "更新顾客欠款额失败!";
                        }

                        o.已红冲 = 1;
                        o.作废时间 = System.DateTime.Now;
                        o.作废人员 = Frame.global_Set.sNowOperatorName;

                        if (biz_YingSF_rec.Modify(o, "") == false)
                            return "回滚数据时出错！";

                        str_return = Biz_Finance.Kill_FinanceRecord(o.付款记录ID, o.金额);

                        if (str_return.Trim() != "")
                            throw new System.Exception(str_return);
                    }
                    else if (o.来源 == "销售退款")
                    {
                        return "该票已有退款记录，不能反审核！";
                    }
                }
            }
            #endregion

            #region    更新对应的顾客应收表！
            // Mirrors the audit: the same nonzero debt that was added to 欠款额 is subtracted.
            if (deci_欠款额 != 0)
            {
                if (biz_Customer.Update_顾客("欠款额=欠款额-" + deci_欠款额.ToString(), (string)str_顾客ID) == false)
                    return "更新顾客欠款额失败!";
            }
            #endregion

            return "";
        }



        #region Check_超期销售退货
        /// <summary>
        /// Lists, one row each, the products on a return ticket that either fall outside the
        /// allowed return period or exceed the quantity sold. An empty table means no problem. When
        /// the quantity query returns no data set, a single row with the text 超期退货记录表 is returned
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable Check_超期销售退货(o_Piao_Out oPiaoOut)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            System.Data.DataSet ds;

            System.Data.DataRow newdr;

            System.Data.DataTable dtSource;

            decimal deci_当前退货数量 = 0;

            string str_退货商品名称 = "";

            System.Data.DataRow dr;



            dt.Columns.Add("超期退货商品", typeof(string));


            ds = new db_Soldalix_Out().Query_销售商品数量(oPiaoOut.销售票ID.ToString());

            if (ds != null && ds.Tables[0] != null)
            {
                dtSource = ds.Tables[0];

                foreach (DataRow dtrow in dtSource.Rows)
                {

                    deci_当前退货数量 = Frame.DataType.decimal_from_obj(dtrow["退货数量"]);

                    str_退货商品名称 = Check_超期销售退货(oPiaoOut, deci_当前退货数量, dtrow["商品ID"].ToString());

                    if (str_退货商品名称 == "")
                        continue;

                    dr = dt.NewRow();

                    dr["超期退货商品"] = str_退货商品名称;

                    dt.Rows.Add(dr);
                }

                return dt;
            }

            newdr = dt.NewRow();

            newdr["超期退货商品"] = "超期退货记录表";

            dt.Rows.Add(newdr);

            return dt;
        }

        /// <summary>
        /// Sums the customer's sales of one product from N days ago up to today, where N is
        /// i销售几天后不能退货. Nothing sold in that window gives the over-period message. Otherwise the
        /// return quantity, passed as a negative number, is compared with the sales: with 3 sold
        /// and 退货数量 -5, 3 &lt; 5 gives the too-many-returned message. Messages start with a space
        /// and the product name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Check_超期销售退货(object oPiaoOut, decimal deci_总数量, object str_商品ID)
        {
            string str_return = "";

            string[] dd = new string[8];
            dd[0] = " 日期>='";
            dd[1] = DateTime.Now.AddDays(-Frame.global_Set.i销售几天后不能退货).ToString("yyyy-MM-dd");
            dd[2] = "' AND 日期<='";
            dd[3] = DateTime.Now.ToString("yyyy-MM-dd");
            dd[4] = "' AND 商品ID=";
            dd[5] = (string)str_商品ID;
            dd[6] = " AND 顾客ID=";
            dd[7] = ((o_Piao_Out)oPiaoOut).顾客ID.ToString();
            string strCond = string.Concat(dd);

            decimal deci_销售数量 = new db_Piao_Out().Select_销售帐明细(strCond);

            if (deci_销售数量 <= 0)
            {
                o_Goods oGoods = biz_Goods.Query_oByID((string)str_商品ID);

                string[] dd1 = new string[6];
                dd1[0] = str_return;
                dd1[1] = " ";
                dd1[2] = oGoods.品名;
                dd1[3] = " 销售超过";
                dd1[4] = Frame.global_Set.i销售几天后不能退货.ToString();
                dd1[5] = "天，不能退货！";
                str_return = string.Concat(dd1);

                return str_return;
            }

            if (deci_销售数量 < -deci_总数量)
            {
                o_Goods oGoods = biz_Goods.Query_oByID((string)str_商品ID);

                str_return = str_return + " " + oGoods.品名 + " 退货数量大于销售数量！";

                return str_return;
            }

            return str_return;

        }



        #endregion


        #endregion

        #region SaveLog_SoldalixOut
        /// <summary>
        /// Writes one log line for a sale line as comma-separated name:value pairs, for example
        /// 销售帐ID:12,销售票ID:34,商品ID:…, with ",说明:" and the message appended when one is given. A null
        /// line writes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveLog_SoldalixOut(o_Soldalix_Out oSoldalixOut, string strMsg)
        {
            string str_result = "";

            if (oSoldalixOut == null)
                return;


            string[] dd = new string[5];
            dd[0] = str_result;
            dd[1] = "销售帐ID:";
            dd[2] = oSoldalixOut.销售帐ID.ToString();
            dd[3] = ",销售票ID:";
            dd[4] = oSoldalixOut.销售票ID.ToString();
            str_result = string.Concat(dd);

            string[] dd1 = new string[5];
            dd1[0] = str_result;
            dd1[1] = ",商品ID:";
            dd1[2] = oSoldalixOut.商品ID.ToString();
            dd1[3] = ",数量:";
            dd1[4] = oSoldalixOut.数量.ToString();
            str_result = string.Concat(dd1);

            string[] dd2 = new string[5];
            dd2[0] = str_result;
            dd2[1] = ",仓库ID:";
            dd2[2] = oSoldalixOut.仓库ID.ToString();
            dd2[3] = ",批号:";
            dd2[4] = oSoldalixOut.批号.ToString();
            str_result = string.Concat(dd2);

            string[] dd3 = new string[5];
            dd3[0] = str_result;
            dd3[1] = ",进价:";
            dd3[2] = oSoldalixOut.进价.ToString();
            dd3[3] = ",卖价:";
            dd3[4] = oSoldalixOut.卖价.ToString();
            str_result = string.Concat(dd3);

            string[] dd4 = new string[5];
            dd4[0] = str_result;
            dd4[1] = ",供应商ID:";
            dd4[2] = oSoldalixOut.帐供应商ID.ToString();
            dd4[3] = ",时间:";
            dd4[4] = oSoldalixOut.时间.ToString("yyyy-MM-dd HH:mm:ss");
            str_result = string.Concat(dd4);

            if (strMsg != "")
                str_result = str_result + ",说明:" + strMsg;

            Frame.SaveLog.Write_Sql(str_result + " ");


        }
        #endregion


        #region CreateAllPiaoOut
        /// <summary>
        /// Creates a new return ticket from oPiaoOutN and copies every detail line of oPiaoOut into
        /// it with the current time. It passes -1 as the last argument, where the 出库 variant below
        /// passes 1. The new ticket is marked busy for 销售退货 before the lines are copied, and its
        /// generated ID is written back into oPiaoOutN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateAllPiaoOut_销售退货(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
        {
            #region 增加退货票和明细
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoOut == null)
                    throw new System.Exception("大退,读取票数据失败！");


                int int_ID = 0;

                if (biz_Piao_Out.Add(oPiaoOutN, ref int_ID) == false)
                    throw new System.Exception("增加微型退貨票時發生錯誤！");

                oPiaoOutN.销售票ID = int_ID;

                if (Parameters.My_System.忙状态控制.SetBusy_票(BusyState_功能.销售退货, oPiaoOutN.销售票ID) == false)
                    throw new System.Exception("保存退货销售票付款方式后出错！");

                if (new db_Soldalix_Out().Copy_Add_帐明细(int_ID.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), -1) == false)
                    throw new System.Exception("增加微型退貨帐时发生错误！");



                base_db.dbFunction.Commit();

                return "";
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }


            #endregion
        }

        /// <summary>
        /// Same steps as the return variant but for a new 出库 ticket: it marks the ticket busy for
        /// 销售出库 and passes 1 when copying the original's detail lines. oPiaoOut supplies only the
        /// source ticket ID and must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateAllPiaoOut_销售出库(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
        {
            #region 增加出库票和明细
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoOut == null)
                    throw new System.Exception("大退,读取票数据失败！");


                int int_ID = 0;

                if (biz_Piao_Out.Add(oPiaoOutN, ref int_ID) == false)
                    throw new System.Exception("增加微型退貨票時發生錯誤！");

                oPiaoOutN.销售票ID = int_ID;

                if (Parameters.My_System.忙状态控制.SetBusy_票(BusyState_功能.销售出库, oPiaoOutN.销售票ID) == false)
                    throw new System.Exception("保存出库销售票付款方式后出错！");

                if (new db_Soldalix_Out().Copy_Add_帐明细(int_ID.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 1) == false)
                    throw new System.Exception("增加微型退貨帐时发生错误！");

                base_db.dbFunction.Commit();

                return "";
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }


            #endregion
        }
        #endregion

    }
}
