/*
 * Records advance receipts from customers and advance payments to suppliers: each path builds a
 * receivable/payable record from the payment parameters, adds it, runs a balance check when the
 * amount is negative, updates the party's balance and saves a finance record. The customer path is
 * split in two: save_顾客_预收款 reports failure as a non-empty string, and its transactional wrapper
 * turns that string into an exception. The supplier path does every step inside one transactional
 * method. Both wrappers catch every exception, roll back, and return the message with record ID 0
 * instead of rethrowing.
 */
using System;
using System.ServiceModel;

using Frame.Database;
using System.Web;
using Frame;

namespace Parameters.CaiWu
{
    /// <summary>
    /// 预收预付
    /// </summary>
    public static class 预收预付
    {
        /// <summary>
        /// 保存应收记录,，注意，预收款金额默认存负数，为了在计算客户总欠款时，能直接相加
        /// 保存后，更新顾客预付款
        /// </summary>
        /// <param name="stru_预收信息"></param>
        /// <param name="i_付款记录ID"></param>
        static public string save_顾客_预收款(stru_付款参数集 stru_预收信息, ref int i_付款记录ID)
        {
            o_YingSF_rec yingshouyu = KuCun.库存管理.get_YingSF_rec(stru_预收信息);

            // Add fills i_付款记录ID with the new record's ID, and every later step uses it; the
            // record is inserted before the check below, so only the caller's rollback removes it
            // when the check fails.
            if (biz_YingSF_rec.Add(yingshouyu ,ref i_付款记录ID) == true)
            {
                // A negative amount is money drawn from the advance balance; it is negated for the
                // check, e.g. -50 is checked as 50.
                if (Decimal.Compare(stru_预收信息.金额, 0) < 0)
                {
                    string ischengben = ZiLiao.顾客.Check_顾客预收款满足使用(stru_预收信息.顾客或供应商ID.ToString(), Decimal.Multiply(stru_预收信息.金额, -1));//预收款都是负数
                    if (String.Compare(ischengben, "") != 0)
                    {
                        return ischengben;
                    }
                }

                // The amount is concatenated with its sign, e.g. -50 gives "用预收款付款金额-50".
                string s1 = ("用预收款付款金额" + stru_预收信息.金额);
                if (!biz_Customer.Update_顾客(s1, stru_预收信息.顾客或供应商ID.ToString()))
                {
                    return "数据库出错:更新顾客预收款金额失败!";
                }
                else
                {
                    Biz_Finance.Save_FinanceRecord(stru_预收信息, i_付款记录ID);


                    // An empty string is the success signal that Save_Transact_顾客_预收款 tests with
                    // IsNullOrEmpty.
                    return "";
                }

            }
            else
            {
                 return ("数据库出错:保存应收预收表失败!");
            }
          
        }

        /// <summary>
        /// 事务--从客户付款
        /// </summary>
        /// <param name="stru_预收信息"></param>
        /// <returns></returns>
        static public stru_付款返回 Save_Transact_顾客_预收款(stru_付款参数集 stru_预收信息)
        {
            stru_付款返回 返回 = new stru_付款返回();
            DBConnect dt = base_db.dbFunction;
            // Commit or RollBack below must close this transaction on every path, which the
            // try/catch ensures.
            dt.BeginTransaction();

            try
            {
                int i_预收款ID = 0;

                string str返回 = save_顾客_预收款(stru_预收信息, ref i_预收款ID);
                if (!String.IsNullOrEmpty(str返回))
                {
                    // Throwing sends the message to the catch, so RollBack undoes the record
                    // insert and balance update already done.
                    throw new Exception(str返回);
                }

                dt.Commit();
                返回.Int_付款记录ID = i_预收款ID;
                返回.strMsg = "";
                return 返回;


            }
            catch (Exception ex)
            {
                dt.RollBack(ex);
                返回.strMsg = ex.Message;
                // On failure the caller gets the message and ID 0, even though save_顾客_预收款 may
                // already have set a real ID.
                返回.Int_付款记录ID = 0;
                return 返回;

            }


        }


        /// <summary>
        /// 事务--供应商付款
        /// </summary>
        /// <param name="stru_预付信息"></param>
        /// <returns></returns>
        static public stru_付款返回 Save_Transact_供应商_预付款(stru_付款参数集 stru_预付信息)
        {
            stru_付款返回 返回 = new stru_付款返回();
            DBConnect dt = base_db.dbFunction;
            dt.BeginTransaction();
            string str返回 = "";  //检查返回
            try
            {
                o_YingSF_rec yushou = KuCun.库存管理.get_YingSF_rec(stru_预付信息);
                int iYs = 0;

                if (biz_YingSF_rec.Add(yushou,ref  iYs) == true)
                {
                    if (Decimal.Compare(stru_预付信息.金额, 0) < 0)
                    {
                        // Same sign rule as the customer path: negative amounts are drawn from the
                        // advance and checked as positive.
                        str返回 = ZiLiao.供应商.Check_供应商预付款满足使用(stru_预付信息.顾客或供应商ID.ToString(), Decimal.Multiply(stru_预付信息.金额, -1));//预收款都是负数
                        if (String.Compare(str返回, "") != 0)
                        {
                            // This exception type must derive from Exception to be thrown, so the
                            // catch below handles it with rollback like the others.
                            throw new NoSendMessageException(str返回);
                        }
                    }

                    string s1 = ("供应商预收款" + stru_预付信息.金额);
                    if (!biz_Supplier.Update_供应商(s1, stru_预付信息.顾客或供应商ID.ToString()))
                    {
                        throw new Exception("数据库出错:更新供应商预付款金额失败!");
                    }
                    else
                    {
                        Biz_Finance.Save_FinanceRecord(stru_预付信息, iYs);
                    }

                }
                else
                {
                     throw new Exception("数据库出错:保存应收预收表失败!");
                }
                // Commit is reached only after the record, balance update and finance record have
                // all succeeded.
                dt.Commit();
                返回.strMsg = "";
                返回.Int_付款记录ID = iYs;
                return 返回;
            }
            catch (Exception ex)
            {
                dt.RollBack(ex);
                返回.strMsg =  ex.Message;
                返回.Int_付款记录ID = 0;
                return 返回;

            }

           

        }

    }
}
