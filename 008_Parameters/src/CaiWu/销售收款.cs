/*
 * Records a customer's payment against outbound sales bills, or a payment to a supplier against
 * inbound purchase bills, inside one database transaction. Each Save_Transact method opens a
 * transaction on the shared base_db connection, calls its do_ worker and commits. Any exception
 * from the worker rolls everything back and comes back as strMsg, with the record ID set to 0.
 * Each worker adds one payment record, then for each bill checks its status and owner, adds the
 * amounts onto the bill and adds a detail row carrying the new record ID. It then updates the
 * customer or supplier balance and saves a finance record. The workers throw instead of returning
 * errors, so a caller has to own the transaction.
 */
using System;
using Parameters.KuCun;
using Parameters.ZiLiao;
using Frame.Database;
namespace Parameters.CaiWu
{
    /// <summary>
    /// 销售收款 业务
    /// </summary>
    public static class 销售收款
    {
        /// <summary>
        /// 对销售票付款
        /// </summary>
        /// <param name="stru_付款信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_顾客_对销售票付款(stru_付款参数集 stru_付款信息)
        {
            // On success strMsg is "" and Int_付款记录ID holds the new payment record ID; on failure
            // strMsg holds the exception message and the ID is 0.
            stru_付款返回 stru = new stru_付款返回();
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            {
                try
                {
                    int i = 0;
                    do_对销售票付款_直接抛出异常(stru_付款信息, ref i);
                    db.Commit();
                    stru.strMsg = "";
                    stru.Int_付款记录ID = i;
                }
                catch(Exception ex)
                {
                    // Rollback also removes the payment record and any bill changes already
                    // written, when a later bill fails.
                    db.RollBack(ex);
                    stru.strMsg = ex.Message;
                    stru.Int_付款记录ID = 0;
                }
            }
            return stru;
        }
        /// <summary>
        /// 对销售票付款(有异常直接抛出)
        /// </summary>
        /// <param name="stru_付款信息"></param>
        /// <param name="i_付款记录ID"></param>
        public static void do_对销售票付款_直接抛出异常(stru_付款参数集 stru_付款信息, ref int i_付款记录ID)
        {
            o_YingSF_rec o_ysrec;
            o_ysrec = 库存管理.get_YingSF_rec(stru_付款信息);
            // Reset to 0 before Add fills it through ref; every detail row and the finance record
            // use this ID.
            i_付款记录ID = 0;

            //新增付款
            if (biz_YingSF_rec.Add(o_ysrec, ref i_付款记录ID) == false)
            {
                throw new Exception("新增付款记录失败:");
            }

            //增付款明细
            if (stru_付款信息.票付款明细.Length >= 1)
            {
                foreach (var rec_piao in stru_付款信息.票付款明细)
                {
                    o_YingSF_rec_detail detail;
                    o_Piao_Out o_piao;
                    detail = new o_YingSF_rec_detail();

                    detail.付款记录ID = i_付款记录ID;
                    detail.关联票ID = rec_piao.票ID;
                    detail.修改金额 = rec_piao.付款额;
                    detail.修改优惠额 = rec_piao.优惠额;
                    o_piao = biz_Piao_Out.Query_oByID(rec_piao.票ID.ToString());

                    // Only bills in the 待出库, 已出库 or 发货 state may receive payment.
                    if (o_piao.票状态 != "待出库" && o_piao.票状态 != "已出库" && o_piao.票状态 != "发货")
                    {
                        throw new Exception(o_piao.票号 + ":票状态不正确");
                    }

                    if (o_piao.顾客ID != stru_付款信息.顾客或供应商ID)
                    {
                        throw new Exception(o_piao.票号 + ":票的顾客与付款顾客不相同");
                    }

                    o_piao.收款额 = o_piao.收款额 + rec_piao.付款额;
                    o_piao.优惠额 = o_piao.优惠额 + rec_piao.优惠额;
                    // Example: 欠款额 100, paying 80 with 5 discount gives 收款额 +80, 优惠额 +5 and 欠款额
                    // 15.
                    o_piao.欠款额 = o_piao.欠款额 - rec_piao.付款额 - rec_piao.优惠额;

                    // Modify is keyed by the bill's 票号.
                    if(biz_Piao_Out.Modify(o_piao,o_piao.票号) == false)
                    {
                        throw new Exception("修改票货款失败");
                    }

                    if (biz_YingSF_rec_detail.Add(detail) == false)
                    {
                        throw new Exception("新增付款明细错误");
                    }

                }
            }
            else
            {
                throw new Exception("没有票付款明细");
            }

            // The summary uses the totals from the record built by get_YingSF_rec, not sums of the
            // bill lines, and is passed to Update_顾客.
            string str = "支付:" + o_ysrec.金额.ToString() + "优惠:" + o_ysrec.优惠额.ToString();

            //使用预付款
            if (stru_付款信息.使用预付款)
            {
                // This check runs after the bills were already modified, so a failure relies on
                // the rollback to undo them.
                string error_str = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_付款信息.顾客或供应商ID.ToString(), o_ysrec.金额);
                if (error_str != "")
                {
                    throw new Exception(error_str);
                }
                str = str + "使用预收:" + o_ysrec.金额.ToString();
            }

            if (biz_Customer.Update_顾客(str, stru_付款信息.顾客或供应商ID.ToString()) == false)
            {
                throw new Exception("保存顾客预收款出错");
            }

            //保存财付款表

            Biz_Finance.Save_FinanceRecord(stru_付款信息,i_付款记录ID);
            return;
        }

        /// <summary>
        /// 对采购票付款: the supplier's twin of Save_Transact_顾客_对销售票付款, over audited purchase bills.
        /// </summary>
        public static stru_付款返回 Save_Transact_供应商_对采购票付款(stru_付款参数集 stru_付款信息)
        {
            stru_付款返回 stru = new stru_付款返回();
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                int i = 0;
                do_对采购票付款_直接抛出异常(stru_付款信息, ref i);
                db.Commit();
                stru.strMsg = "";
                stru.Int_付款记录ID = i;
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                stru.strMsg = ex.Message;
                stru.Int_付款记录ID = 0;
            }
            return stru;
        }

        /// <summary>
        /// 对采购票付款(有异常直接抛出): the bills' 付款额/优惠额/欠款额 and the supplier's 应付额 (and 预付款 when used).
        /// </summary>
        public static void do_对采购票付款_直接抛出异常(stru_付款参数集 stru_付款信息, ref int i_付款记录ID)
        {
            // Unlike the sales path, the detail list and the prepayment balance are validated
            // before anything is written.
            if (stru_付款信息.票付款明细 == null || stru_付款信息.票付款明细.Length < 1)
                throw new Exception("没有票付款明细");
            if (stru_付款信息.使用预付款)
            {
                // The prepayment check uses 金额 from the parameters, the same amount later taken
                // off 预付款.
                string error_str = 供应商.Check_供应商预付款满足使用(stru_付款信息.顾客或供应商ID.ToString(), stru_付款信息.金额);
                if (error_str != "")
                    throw new Exception(error_str);
            }

            o_YingSF_rec o_ysrec = 库存管理.get_YingSF_rec(stru_付款信息);
            i_付款记录ID = 0;
            if (biz_YingSF_rec.Add(o_ysrec, ref i_付款记录ID) == false)
                throw new Exception("新增付款记录失败:");

            // Sums 付款额 + 优惠额 over all bills. For example, bills paying 50+0 and 30+2 lower 应付额 by
            // 82.
            decimal deci_减应付 = 0;
            foreach (var rec_piao in stru_付款信息.票付款明细)
            {
                o_Piao_In o_piao = biz_Piao_In.Query_oByID(rec_piao.票ID.ToString());
                if (o_piao == null)
                    throw new Exception(rec_piao.票ID + ":票不存在");
                if (o_piao.票状态 != CaiGou.采购入库.票状态_已审核)
                    throw new Exception(o_piao.票号 + ":票状态不正确");
                if (o_piao.供应商ID != stru_付款信息.顾客或供应商ID)
                    throw new Exception(o_piao.票号 + ":票的供应商与付款供应商不相同");

                o_piao.付款额 = o_piao.付款额 + rec_piao.付款额;
                o_piao.优惠额 = o_piao.优惠额 + rec_piao.优惠额;
                o_piao.欠款额 = o_piao.欠款额 - rec_piao.付款额 - rec_piao.优惠额;
                // Only the three amount columns are written back.
                if (biz_Piao_In.Modify(o_piao, "付款额,优惠额,欠款额") == false)
                    throw new Exception("修改票货款失败");
                deci_减应付 += rec_piao.付款额 + rec_piao.优惠额;

                o_YingSF_rec_detail detail = new o_YingSF_rec_detail();
                detail.付款记录ID = i_付款记录ID;
                detail.关联票ID = rec_piao.票ID;
                detail.修改金额 = rec_piao.付款额;
                detail.修改优惠额 = rec_piao.优惠额;
                if (biz_YingSF_rec_detail.Add(detail) == false)
                    throw new Exception("新增付款明细错误");
            }

            // One statement lowers 应付额 by the bill total, and lowers 预付款 by 金额 only when 使用预付款 is
            // set (otherwise by 0). Arguments bind to the ? marks in order.
            if (!ParamSql.ExecuteSQL("update 基础设置.供应商 set 应付额=应付额-?, 预付款=预付款-? where 供应商ID=?",
                deci_减应付, stru_付款信息.使用预付款 ? stru_付款信息.金额 : 0m, stru_付款信息.顾客或供应商ID))
                throw new Exception("保存供应商应付款出错");

            // The finance record is saved last, under the same payment record ID.
            Biz_Finance.Save_FinanceRecord(stru_付款信息, i_付款记录ID);
        }
    }
}
