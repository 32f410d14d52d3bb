/*
 * Voids payment and receipt records (o_YingSF_rec). It has one check method and six void methods,
 * split by direction (supplier payments or customer receipts) and by kind (ticket-linked, opening
 * balance, prepaid). Each void method opens a database transaction before its try block, writes
 * through the biz_ classes and commits only after every step succeeds. On any exception it rolls
 * back and returns the exception message, and an empty string means success. All six then write a
 * note to the supplier or customer, mark the record voided and call
 * Biz_Finance.Kill_FinanceRecord.
 */
using System;
using Frame;
using Frame.Database;
using Parameters.ZiLiao;
using Parameters;

namespace Parameters.CaiWu
{
    public static class 付款记录
    {
        /// <summary>
        /// 判断付款记录是否可以作废，返回空表示可以作废
        /// </summary>
        /// <param name="oRec"></param>
        /// <returns></returns>
        public static string isKillRecord(o_YingSF_rec oRec)
        {
            // The checks run in order and the first match wins. Null is tested first so the later
            // property reads never run on a null record. For example, a record whose 来源 is "YingF"
            // is refused even if it is not yet voided.
            if (oRec == null) return "付款记录不存在";
            if (oRec.来源 == "YingF") return "此操作会导致供应商欠款增加！";
            if (oRec.已红冲 == 1) return "该付款记录已经被红冲";
            // An empty string is the "can be voided" answer that callers test for.
            return "";
        }
        /// <summary>
        /// 作废付款记录
        /// </summary>
        /// <param name="oRecord"></param>
        /// <returns></returns>
        public static string KillRecord_付款_应收应付(o_YingSF_rec oRecord)
        {
            o_YingSF_rec o_应收应付 = null;
            os_YingSF_rec_detail os_值表明细 = null;
            o_Piao_In o_票 = null;
            o_YingSF_rec_detail o_值表明细 = null;
            
            string sErr;
            string sInfo;

            // BeginTransaction sits outside the try, so the catch below covers every write that
            // follows it. A failure at any step rolls all of them back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int ID = oRecord.付款记录ID;

                o_应收应付 = biz_YingSF_rec.Query_oByID(ID.ToString());
                // The flag is read from the freshly queried row rather than from the caller's
                // object, so a record voided elsewhere after it was loaded is still refused.
                if (o_应收应付.已红冲 == 1) throw new Exception("该付款记录已经被红冲");

                // The condition is built by concatenating the integer ID, giving a filter such as
                // 付款记录ID=12.
                os_值表明细 = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + oRecord.付款记录ID);
                if (os_值表明细 == null || os_值表明细.objs == null) throw new Exception("读取该付款记录的值表明细失败");
                // An empty detail set is treated as a read failure, so a payment with no ticket
                // rows cannot be voided here.
                if (os_值表明细.objs.Length < 1) throw new Exception("读取该付款记录的值表明细失败");

                for (int i = 0; i < os_值表明细.objs.Length; i++)
                {
                    o_值表明细 = os_值表明细.objs[i];
                    o_票 = biz_Piao_In.Query_oByID(o_值表明细.关联票ID.ToString());
                    if (o_票 == null) throw new Exception("读取票信息失败");
                    // Each detail row is undone on its ticket. For example, with 修改金额=100 and
                    // 修改优惠额=10, a ticket at 付款额 500, 优惠额 20, 欠款额 0 becomes 400, 10 and 110. The
                    // debt grows by both the paid and discounted amounts.
                    o_票.付款额 = o_票.付款额 - o_值表明细.修改金额;
                    o_票.优惠额 = o_票.优惠额 - o_值表明细.修改优惠额;
                    o_票.欠款额 = o_票.欠款额 + o_值表明细.修改金额 + o_值表明细.修改优惠额;
                    // Each ticket is saved inside the loop, so a failure partway through relies on
                    // the rollback to undo the tickets already saved.
                    if (biz_Piao_In.Modify(o_票, "票ID") == false)
                        throw new Exception("保存票信息错误");
                }

                // This text is passed to the supplier update as its last-change note.
                sInfo = "付款汇总金额为" + oRecord.金额.ToString() + ",优惠金额为" + oRecord.优惠额.ToString();
                // For the 预收抵扣款 payment mode, the whole 金额 is noted as the prepaid offset.
                if (oRecord.付款方式 == "预收抵扣款")
                    sInfo += ",其中预付抵扣" + oRecord.金额.ToString();

                if (biz_Supplier.Update_供应商(sInfo, oRecord.单位ID.ToString()) == false)
                    throw new Exception("修改供应商的最后修改信息失败");

                // These three fields are set on the caller's object, and the Modify call below
                // saves only these columns.
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = System.DateTime.Now;

                if (biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间") == false)
                    throw new Exception("红冲该付款记录失败");

                // Kill_FinanceRecord reports failure as a non-empty string. Turning it into an
                // exception sends control to the rollback, so the tickets, the supplier note and
                // the void flag are all undone.
                sErr = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (sErr.Trim() != "") throw new Exception(sErr);

                Frame.Database.base_db.dbFunction.Commit();
                // sErr is cleared after Commit, so the method returns "" on success.
                sErr = "";
            }
            catch (System.Exception Error)
            {
                Frame.Database.base_db.dbFunction.RollBack(Error);
                // The exception text becomes the return value, so callers see failures as messages
                // rather than exceptions.
                sErr = Error.Message;
            }
            return sErr;
        }

        /// <summary>
        /// 作废 付款（期初）
        /// </summary>
        /// <param name="oRecord"></param>
        /// <returns></returns>
        public static string KillRecord_付款_期初(o_YingSF_rec oRecord)
        {
            string sErr="";

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Opening-balance records have no ticket detail rows, so nothing is reversed on
                // tickets. The note records the same 金额 and 优惠额 against the debt and the running
                // balance.
                string sInfo = "作废期初付款，金额为" + oRecord.金额.ToString() + "，优惠额为" + oRecord.优惠额.ToString();
                sInfo += "；欠款金额冲减" + oRecord.金额.ToString() + ",优惠金额为" + oRecord.优惠额.ToString();
                sInfo += "；往来余额冲减" + oRecord.金额.ToString() + ",优惠金额为" + oRecord.优惠额.ToString();
                if (oRecord.付款方式 == "预收抵扣款")
                    sInfo += ",其中预付抵扣" + oRecord.金额.ToString();

                if (biz_Supplier.Update_供应商(sInfo, oRecord.单位ID.ToString()) == false)
                    throw new Exception("修改供应商的最后修改信息失败");
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = System.DateTime.Now;

                if (biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间") == false)
                    throw new Exception("红冲该付款记录失败");

                // The finance record is voided last, inside the same transaction as the flag
                // change above.
                sErr = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (sErr.Trim() != "") throw new Exception(sErr);

                Frame.Database.base_db.dbFunction.Commit();
                sErr = "";
            }
            catch (System.Exception Error)
            {
                Frame.Database.base_db.dbFunction.RollBack(Error);
                sErr = Error.Message;
            }
            return sErr;
        }
        /// <summary>
        /// 作废付款（预收预付）
        /// </summary>
        /// <param name="oRecord"></param>
        /// <returns></returns>
        public static string KillRecord_付款_预收预付(o_YingSF_rec oRecord)
        {
            o_YingSF_rec o_应收应付 = null;
            string sErr;

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int ID = oRecord.付款记录ID;

                o_应收应付 = biz_YingSF_rec.Query_oByID(ID.ToString());
                if (o_应收应付.已红冲 == 1) throw new Exception("该付款记录已经被红冲");

                // Only a positive amount is checked. Voiding a prepayment takes that amount back
                // out of the supplier's prepaid balance, so the check must confirm the balance can
                // cover it.
                if (oRecord.金额 > 0)
                {
                    int DWID = oRecord.单位ID;

                    sErr = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(DWID.ToString(), oRecord.金额);
                    // C# only throws types derived from Exception, so this is still caught below,
                    // rolled back and returned as the message.
                    if (sErr != "") throw new Frame.NoSendMessageException(sErr);
                }

                // Prepaid voids send a fixed note that records only 金额, with no discount.
                if (biz_Supplier.Update_供应商("作废预付款，金额为" + oRecord.金额.ToString(), oRecord.单位ID.ToString()) == false)
                    throw new Exception("修改供应商的最后修改信息失败");
                // Unlike the other methods, this one sets no 作废人员 or 作废时间, and it saves only
                // the void flag.
                oRecord.已红冲 = 1;

                if (biz_YingSF_rec.Modify(oRecord, "已红冲") == false)
                    throw new Exception("红冲该付款记录失败");

                sErr = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (sErr.Trim() != "") throw new Exception(sErr);

                Frame.Database.base_db.dbFunction.Commit();
                sErr = "";
            }
            catch (System.Exception Error)
            {
                Frame.Database.base_db.dbFunction.RollBack(Error);
                sErr = Error.Message;
            }
            return sErr;


        }
        /// <summary>
        /// 作废收款（应收应付）
        /// </summary>
        /// <param name="oRecord"></param>
        /// <returns></returns>
        public static string KillRecord_收款_应收应付(o_YingSF_rec oRecord)
        {
            o_YingSF_rec o_应收应付 = null;
            os_YingSF_rec_detail os_值表明细 = null;
            o_Piao_Out o_票 = null;
            o_YingSF_rec_detail o_值表明细 = null;

            string sErr;
            string sInfo;

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int ID = oRecord.付款记录ID;

                // The customer path keeps the payment wording in its messages while working on
                // receipt records.
                o_应收应付 = biz_YingSF_rec.Query_oByID(ID.ToString());
                if (o_应收应付.已红冲 == 1) throw new Exception("该付款记录已经被红冲");

                os_值表明细 = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + oRecord.付款记录ID);
                if (os_值表明细 == null || os_值表明细.objs == null) throw new Exception("读取该付款记录的值表明细失败");
                if (os_值表明细.objs.Length < 1) throw new Exception("读取该付款记录的值表明细失败");

                for (int i = 0; i < os_值表明细.objs.Length; i++)
                {
                    o_值表明细 = os_值表明细.objs[i];
                    // Receipts link to outgoing tickets (biz_Piao_Out), and 收款额 takes the place of
                    // 付款额.
                    o_票 = biz_Piao_Out.Query_oByID(o_值表明细.关联票ID.ToString());
                    if (o_票 == null) throw new Exception("读取票信息失败");
                    // The same reversal applies here. For example, 修改金额=50 and 修改优惠额=5 lower 收款额
                    // by 50 and 优惠额 by 5, and raise 欠款额 by 55.
                    o_票.收款额 = o_票.收款额 - o_值表明细.修改金额;
                    o_票.优惠额 = o_票.优惠额 - o_值表明细.修改优惠额;
                    o_票.欠款额 = o_票.欠款额 + o_值表明细.修改金额 + o_值表明细.修改优惠额;
                    if (biz_Piao_Out.Modify(o_票, "ID") == false)
                        throw new Exception("保存票信息错误");
                }

                sInfo = "收款汇总金额为" + oRecord.金额 + ",优惠金额为" + oRecord.优惠额;
                if (oRecord.付款方式 == "预收抵扣款")
                    sInfo += ",其中预收抵扣" + oRecord.金额.ToString();

                // Receipts update the customer through biz_Customer instead of the supplier.
                if (biz_Customer.Update_顾客(sInfo, oRecord.单位ID.ToString()) == false)
                    throw new Exception("修改顾客的最后修改信息失败"); 
                
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = System.DateTime.Now;

                if (biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间") == false)
                    throw new Exception("红冲该付款记录失败");

                sErr = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (sErr.Trim() != "") throw new Exception(sErr);

                Frame.Database.base_db.dbFunction.Commit();
                sErr = "";
            }
            catch (System.Exception Error)
            {
                Frame.Database.base_db.dbFunction.RollBack(Error);
                sErr = Error.Message;
            }
            return sErr;

        }
       /// <summary>
        ///  作废收款（期初）
        /// </summary>
        /// <param name="oRecord"></param>
        /// <returns></returns>
        public static string KillRecord_收款_期初(o_YingSF_rec oRecord)
        {
            string sErr;

            Frame.Database.base_db.dbFunction.BeginTransaction();


            try
            {
                // As with the supplier opening-balance void, no tickets are touched. Only the
                // customer note, the record flag and the finance record change.
                string sInfo = "作废期初收款，金额为" + oRecord.金额.ToString() + "，优惠额为" + oRecord.优惠额;
                sInfo += "；欠款金额冲回" + oRecord.金额.ToString() + ",优惠金额为" + oRecord.优惠额.ToString();
                sInfo += "；往来余额冲回" + oRecord.金额.ToString() + ",优惠金额为" + oRecord.优惠额.ToString();
                if (oRecord.付款方式 == "预收抵扣款")
                    sInfo += ",其中预收抵扣" + oRecord.金额.ToString();

                if (biz_Customer.Update_顾客(sInfo, oRecord.单位ID.ToString()) == false)
                    throw new Exception("修改顾客的最后修改信息失败"); 
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = System.DateTime.Now;

                if (biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间") == false)
                    throw new Exception("红冲该付款记录失败");

                sErr = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (sErr.Trim() != "") throw new Exception(sErr);

                Frame.Database.base_db.dbFunction.Commit();
                sErr = "";
            }
            catch (System.Exception Error)
            {
                Frame.Database.base_db.dbFunction.RollBack(Error);
                sErr = Error.Message;
            }
            return sErr;
        }
        /// <summary>
        /// 作废收款（预收预付）
        /// </summary>
        /// <param name="oRecord"></param>
        /// <returns></returns>
        public static string KillRecord_收款_预收预付(o_YingSF_rec oRecord)
        {
            o_YingSF_rec o_应收应付 = null;
            string  sErr;

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int ID = oRecord.付款记录ID;

                o_应收应付 = biz_YingSF_rec.Query_oByID(ID.ToString());
                if (o_应收应付.已红冲 == 1) throw new Exception("该付款记录已经被红冲");

                // A positive amount must be covered by the customer's prepaid balance before the
                // void goes ahead. The non-empty message from the check is thrown here as a plain
                // Exception.
                if (oRecord.金额 > 0)
                {
                    int DWID = oRecord.单位ID;

                    sErr = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(DWID.ToString(), oRecord.金额);
                    if (sErr != "") throw new Exception(sErr);
                }

                if (biz_Customer.Update_顾客("作废预收款，金额为" + oRecord.金额.ToString(), oRecord.单位ID.ToString()) == false)
                    throw new Exception("修改顾客的最后修改信息失败");

                // Only the void flag is set here. No operator or time is recorded, and the save
                // writes only that flag.
                oRecord.已红冲 = 1;

                if (biz_YingSF_rec.Modify(oRecord, "已红冲") == false)
                    throw new Exception("红冲该付款记录失败");

                // Any failure from the finance void is rethrown, so the customer note and the void
                // flag saved above are rolled back with it.
                sErr = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (sErr.Trim() != "") throw new Exception(sErr);

                Frame.Database.base_db.dbFunction.Commit();
                sErr = "";
            }
            catch (System.Exception Error)
            {
                Frame.Database.base_db.dbFunction.RollBack(Error);
                sErr = Error.Message;
            }
            return sErr;
        }
    }
}
