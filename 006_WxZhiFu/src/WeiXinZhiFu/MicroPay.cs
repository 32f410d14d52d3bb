/*
 * Takes WeChat Pay card-swipe payments, and queries, refunds and reverses orders through WxPayApi.
 * Run sends the payment. When the reply leaves the outcome open, Run polls Query until the order
 * is paid or declined or the polls run out, and then calls Cancel to reverse it. Cancel and refund
 * both ask refundquery first and stop early if it reports success. Run returns an empty string on
 * success and sets transaction_id.
 */
using System;
using System.Linq;
using System.Threading;
using WxPayAPI;

namespace WeiXinZhiFu
{
    /// <summary>
    /// 刷卡支付实例
    /// </summary>
    public class MicroPay
    {
        /// <summary>
        /// Any non-empty return is a message to show the payer. On success transaction_id carries
        /// the WeChat order number.
        /// </summary>
        public static string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body,ref string transaction_id)
        {
            // Amounts above 999999 are rejected before anything is sent.
            if (payMoney > 999999)
            {
                return "付款失败";
            }
            // Converts yuan to whole cents, so 12.34 becomes 1234. 12.345 gives 1234.5 cents,
            // which rounds to a whole number not equal to 1234.5, so it is rejected as having too
            // many decimals.
            int toalFee = int.Parse((payMoney * 100).ToString("0"));
            if (toalFee != payMoney * 100)
            {
                return "付款金额格式错误：" + payMoney;
            }

            WxPayData data = new WxPayData();
            data.SetValue("auth_code", auth_code);
            data.SetValue("body", str_body);
            data.SetValue("total_fee", toalFee);
            data.SetValue("out_trade_no", outTradeNo);

            WxPayData result = WxPayApi.Micropay(data, 10);

            // A missing or FAIL return_code is a communication-level failure, so the business
            // fields are not read.
            if (!result.IsSet("return_code") || result.GetValue("return_code").ToString() == "FAIL")
            {
                string return_msg = result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "";
                Log.Error("Query API fail", return_msg);
                return "支付失败：" + return_msg;
            }

            result.CheckSign();

            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                transaction_id = result.GetValue("transaction_id").ToString();
                return "";
            }

            //业务结果确认失败
            if (result.GetValue("err_code").ToString() != "USERPAYING" && result.GetValue("err_code").ToString() != "SYSTEMERROR")
            {
                // Any error other than USERPAYING or SYSTEMERROR is final, so the failure is
                // reported without querying the order.
                string err_code_des = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("Query API fail", new RegexUntil().GetErr_Code_Des(result.ToPrintStr()) + "，" + err_code_des);
                return "支付失败：" + err_code_des;
            }

            //不能确定是否失败，需查单
            string out_trade_no = data.GetValue("out_trade_no").ToString();
            // At most 20 queries are made, with a 2 second sleep after each pending answer. That
            // is about 40 seconds of waiting before the order is reversed.
            int count = 20;
            while (count-- > 0)
            {
                int succCode = 0;
                WxPayData succ = Query(out_trade_no, out succCode);
                // Code 2 means the payer is still confirming or the state is unknown, so polling
                // continues.
                if (succCode == 2)
                {
                    Thread.Sleep(2000);
                    continue;
                }
                if (succCode == 1)
                {
                    transaction_id = succ.GetValue("transaction_id").ToString();
                    return "";
                }
                // Code 0 ends polling as a failure. The reason is trade_state_desc from the query
                // if present, otherwise err_code_des from the original payment reply.
                string reason = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("Query API fail " + count, new RegexUntil().GetErr_Code_Des(result.ToPrintStr()) + reason);
                if (succ.IsSet("trade_state_desc"))
                {
                    reason = succ.GetValue("trade_state_desc").ToString();
                }
                return "付款未成功（" + reason + "）";
            }

            //确认失败，则撤销订单
            string str_错误原因 = "";
            // Only reached when all 20 queries came back pending.
            if (Cancel(out_trade_no, ref str_错误原因, 5))
            {
                return "支付超时，订单已撤销";
            }
            return "支付超时，订单撤销失败";
        }

        /// <summary>
        /// Queries refunds for the given number and sets the flag only when both return_code and
        /// result_code are SUCCESS. It never clears the flag, so callers pass it in as false. The
        /// return value is always empty and errors are only logged.
        /// </summary>
        public static string refundquery(string out_trade_no,ref bool is退款成功)
        {
            //检测是否已经退款成功
            WxPayData del = new WxPayData();
            del.SetValue("out_trade_no", out_trade_no);
            WxPayData result = WxPayApi.RefundQuery(del, 6);
            if (!result.IsSet("return_code") || result.GetValue("return_code").ToString() == "FAIL")
            {
                string return_msg = result.IsSet("return_msg")?result.GetValue("return_msg").ToString():"";
                Log.Error("refundquery return", return_msg);
                return "";
            }

            result.CheckSign();

            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                is退款成功 = true;
            }

            if (result.IsSet("err_code_des") && result.GetValue("err_code_des").ToString() != "")
            {
                Log.Error("refundquery err", result.GetValue("err_code_des").ToString());
                return "";
            }
            return "";
        }
        /// <summary>
        /// 判断票是否成功扣款
        /// </summary>
        /// <param name="str_piaoHao"></param>
        /// <returns></returns>
        public static string isKeFuKuan(string str_piaoHao)
        {
            // Only the err_code of the reply matters here. The succCode is ignored, and the result
            // is empty only when the order does not exist.
            WxPayData o = Query(str_piaoHao,out int e);
            if (o == null) return "网络错误";
            if (o.IsSet("err_code") && o.GetValue("err_code").ToString() == "ORDERNOTEXIST")
            {
                return "";
            }
            return str_piaoHao+"未付款" ; 
        }
        /// <summary>
        /// Maps the order state to succCode: 1 = paid (SUCCESS), 2 = still pending (USERPAYING), 0
        /// = not paid (NOTPAY or PAYERROR).
        /// </summary>
        public static WxPayData Query(string out_trade_no,out int succCode)
        {
            WxPayData data = new WxPayData();
            data.SetValue("out_trade_no", out_trade_no);
            WxPayData result = WxPayApi.OrderQuery(data, 6);//调用订单查询接口
            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                if (result.GetValue("trade_state").ToString() == "SUCCESS")
                {
                    succCode = 1;
                    return result;
                }
                if (result.GetValue("trade_state").ToString() == "USERPAYING")
                {
                    succCode = 2;
                    return result;
                }
                if (result.GetValue("trade_state").ToString() == "NOTPAY")
                {
                    succCode = 0;
                    return result;
                }
                if (result.GetValue("trade_state").ToString() == "PAYERROR")
                {
                    succCode = 0;
                    return result;
                }
            }
            // Reached when the query failed or the trade state is none of the four above. Without
            // an err_code the outcome is treated as pending.
            if (!result.IsSet("err_code"))
            {
                succCode = 2;
                return result;
            }
            // ORDERNOTEXIST counts as not paid. Any other error code falls through to pending.
            if (result.GetValue("err_code").ToString() == "ORDERNOTEXIST")
            {
                succCode = 0;
                return result;
            }
            succCode = 2;
            return result;
        }

        #region 退款
        /// <summary>
        /// The fee arguments are integers in cents, matching total_fee in Run. On false, msg holds
        /// err_code_des or is empty.
        /// </summary>
        public static bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额,ref string msg)
        {
            bool is已经查询退款是否成功 = false;
            // The refund number is checked first, and if that refund already succeeded, no new
            // refund request is sent.
            refundquery(str_商户退款单号, ref is已经查询退款是否成功);
            if (is已经查询退款是否成功)
            {
                return true;
            }
            WxPayData data = new WxPayData();
            data.SetValue("transaction_id", str_微信订单号);//微信订单号
            data.SetValue("out_trade_no", str_商户订单号);//商户订单号
            data.SetValue("out_refund_no", str_商户退款单号);//商户退款单号
            data.SetValue("total_fee", dec_订单金额);//订单金额
            data.SetValue("refund_fee", dec_申请退款金额);//退款金额
            // The sub-merchant id comes from WxPayConfig rather than from the caller.
            data.SetValue("sub_mch_id", WxPayConfig.SUBMCHID);  // 新增设定商户mchid
            WxPayData result = WxPayApi.Refund(data, 6);

            // A non-SUCCESS return_code means the request itself failed. result_code is only read
            // after this check passes.
            if (result.GetValue("return_code").ToString() != "SUCCESS")
            {
                if (result.IsSet("err_code_des"))
                {
                    msg = result.GetValue("err_code_des").ToString();
                }
                else
                {
                    msg = "";
                }
                Log.Error("错误__", result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "");
                return false;
            }
            // With return_code SUCCESS, the refund is accepted only if result_code is also
            // SUCCESS.
            if (result.GetValue("result_code").ToString() == "SUCCESS")
            {
                return true;
            }
            if (result.IsSet("err_code_des"))
            {
                msg = result.GetValue("err_code_des").ToString();
            }
            else
            {
                msg = "";
            }
            Log.Error("错误",msg);
            return false;
        }
        #endregion

        /// <summary>
        /// Recursion stops once depth exceeds 10. From the default of 5 that allows at most six
        /// reverse calls (depths 5 through 10).
        /// </summary>
        public static bool Cancel(string out_trade_no,ref string str_错误原因, int depth = 5)
        {
            bool is退款成功 = false;
            if (depth > 10)
            {
                return false;
            }

            // If the order already shows a successful refund, it is treated as cancelled without
            // calling reverse.
            refundquery(out_trade_no,ref is退款成功);
            if (is退款成功)
            {
                return true;
            }

            WxPayData data = new WxPayData();

            data.SetValue("out_trade_no", out_trade_no);
            //调用撤销
            WxPayData result = WxPayApi.Reverse(data, 6);

            if (result.GetValue("return_code").ToString() != "SUCCESS")
            {
                str_错误原因 = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("错误__", str_错误原因);
                return false;
            }
            // recall set to Y asks for the reverse to be retried, so the same order is sent again
            // one level deeper.
            if (result.GetValue("recall").ToString() == "Y")
            {
                //需要继续撤销，则再次调用撤销
                return Cancel(out_trade_no, ref str_错误原因, depth + 1);
            }
            if (result.GetValue("result_code").ToString() == "SUCCESS")
            {
                return true;
            }
            str_错误原因 = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
            Log.Error("错误", str_错误原因);
            return false;
        }
    }
}
