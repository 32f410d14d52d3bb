/*
 * Records an opening-balance debt for a customer or a supplier as one database transaction,
 * returning either an empty message with the new record ID or the error text. Both methods follow
 * the same order: build the receivable/payable record from the parameters, insert it to obtain its
 * ID, compose a change-description string, optionally check that the prepaid balance covers the
 * amount, update the customer or supplier with that string, then save the finance record under the
 * same ID. Any exception in these steps rolls the whole transaction back.
 */
namespace Parameters.CaiWu
{
    using System;
    using Frame;

    /// <summary>
    /// 付款操作
    /// </summary>
    public static class 期初收付款
    {
        /// <summary>
        /// Callers must test strMsg: an empty string means success and Int_付款记录ID holds the
        /// inserted record's ID, while any other text means the transaction was rolled back and the
        /// ID is 0.
        /// </summary>
        public static stru_付款返回 Save_Transact_顾客_收期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 o_返回 = new stru_付款返回();
            // The transaction opened here covers every write up to Commit, so a failure at any
            // later step also undoes the record inserted by Add.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_yingshou = Parameters.KuCun.库存管理.get_YingSF_rec(stru_期初信息);
                // Filled by Add through ref and reused by Save_FinanceRecord, so the finance
                // record and the receivable record share one ID.
                int i付款记录ID = 0;
                if (!biz_YingSF_rec.Add(o_yingshou, ref i付款记录ID))
                {
                    throw new System.Exception("保存失败！");
                }
                // With 金额 rendering as 500 and 优惠额 as 20, the result reads
                // 期初欠款增加：500，优惠额：20；累计欠款增加：500，优惠：20；未结欠款增加：500，优惠：20.
                object[] msgs = new object[12];
                msgs[0] = "期初欠款增加：";
                msgs[1] = o_yingshou.金额.ToString();
                msgs[2] = "，优惠额：";
                msgs[3] = o_yingshou.优惠额;
                msgs[4] = "；累计欠款增加：";
                msgs[5] = o_yingshou.金额.ToString();
                msgs[6] = "，优惠：";
                msgs[7] = o_yingshou.优惠额.ToString();
                msgs[8] = "；未结欠款增加：";
                msgs[9] = o_yingshou.金额.ToString();
                msgs[10] = "，优惠：";
                msgs[11] = o_yingshou.优惠额.ToString();
                string allmsg = string.Concat(msgs);
                // The prepayment check runs after the insert; a non-empty return is treated as the
                // error text and thrown, which rolls that insert back.
                if (stru_期初信息.使用预付款)
                {
                    string s客户预收款满足 = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o_yingshou.金额);
                    if (s客户预收款满足 != "")
                    {
                        throw new System.Exception(s客户预收款满足);
                    }
                    allmsg = allmsg + "，使用预收款：" + o_yingshou.金额.ToString();
                }
                if (!biz_Customer.Update_顾客(allmsg, stru_期初信息.顾客或供应商ID.ToString()))
                {
                    throw new System.Exception("更新顾客欠款失败！");
                }
                Biz_Finance.Save_FinanceRecord(stru_期初信息, i付款记录ID);
                Frame.Database.base_db.dbFunction.Commit();
                o_返回.strMsg = "";
                o_返回.Int_付款记录ID = i付款记录ID;
            }
            catch (System.Exception ex)
            {
                // The exception text becomes strMsg, so messages from the check methods reach the
                // caller unchanged.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                o_返回.strMsg = ex.Message;
                o_返回.Int_付款记录ID = 0;
            }
            return o_返回;
        }

        /// <summary>
        /// Mirrors the customer version against supplier data, but the prepayment failure is thrown
        /// as NoSendMessageException and the ID is not reset on failure.
        /// </summary>
        public static stru_付款返回 Save_Transact_供应商_付期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 o_返回 = new stru_付款返回();
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_yingshou = Parameters.KuCun.库存管理.get_YingSF_rec(stru_期初信息);
                int i付款记录ID = 0;
                if (!biz_YingSF_rec.Add(o_yingshou, ref i付款记录ID))
                {
                    throw new System.Exception("保存失败！");
                }
                string[] msgs = new string[12];
                msgs[0] = "期初欠供应商款增加：";
                msgs[1] = o_yingshou.金额.ToString();
                msgs[2] = "，优惠额：";
                msgs[3] = o_yingshou.优惠额.ToString();
                msgs[4] = "；累计欠供应商款增加：";
                msgs[5] = o_yingshou.金额.ToString();
                msgs[6] = "，优惠：";
                msgs[7] = o_yingshou.优惠额.ToString();
                msgs[8] = "；未结欠供应商款增加：";
                msgs[9] = o_yingshou.金额.ToString();
                msgs[10] = "，优惠：";
                msgs[11] = o_yingshou.优惠额.ToString();
                string all = string.Concat(msgs);
                if (stru_期初信息.使用预付款)
                {
                    string s供应商预付款满足 = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o_yingshou.金额);
                    if (s供应商预付款满足 != "")
                    {
                        // NoSendMessageException is still caught by the System.Exception handler
                        // below, so it is rolled back and its message returned like any other
                        // failure.
                        throw new Frame.NoSendMessageException(s供应商预付款满足);
                    }
                    all = all + "，使用预付款：" + o_yingshou.金额.ToString();
                }
                if (!biz_Supplier.Update_供应商(all, stru_期初信息.顾客或供应商ID.ToString()))
                {
                    throw new System.Exception("更新供应商欠款失败！");
                }
                Biz_Finance.Save_FinanceRecord(stru_期初信息, i付款记录ID);
                o_返回.Int_付款记录ID = i付款记录ID;
                o_返回.strMsg = "";
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (System.Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                // Int_付款记录ID keeps whatever value it had when the exception was thrown.
                o_返回.strMsg = ex.Message;
            }
            return o_返回;
        }
    }
}
