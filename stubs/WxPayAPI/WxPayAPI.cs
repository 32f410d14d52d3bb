// Stand-in for the WeChat Pay merchant SDK (namespace WxPayAPI: WxPayData, WxPayApi, WxPayConfig), a
// billing service that can't be reached here. It answers in-process instead of calling WeChat's servers,
// from its own ledger of orders, with replies signed and checked like the real ones (MD5 over the sorted
// fields and the merchant key). Payment answers unpaid: a payment code is paid only once a test's own
// call (WxPayStandIn.CustomerConfirms) says the customer confirmed it; nothing in the program calls that.
// Called members only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WxPayAPI
{
    /// <summary>The merchant's settings: set by the program (API_WxPay) before each call.</summary>
    public class WxPayConfig
    {
        public static string APPID = "";
        public static string MCHID = "";
        public static string KEY = "";
        public static string SUBMCHID = "";
    }

    public class WxPayException : Exception
    {
        public WxPayException(string msg) : base(msg) { }
    }

    /// <summary>The fields of a request or a reply, kept sorted by name as the signature needs.</summary>
    public class WxPayData
    {
        private readonly SortedDictionary<string, object> m_values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public void SetValue(string key, object value) { m_values[key] = value; }

        /// <summary>The value of a field, or null when it is not set.</summary>
        public object GetValue(string key)
        {
            m_values.TryGetValue(key, out object o);
            return o;
        }

        public bool IsSet(string key) => m_values.TryGetValue(key, out object o) && o != null;

        /// <summary>MD5 of "a=1&amp;b=2…&amp;key=KEY" over the non-empty fields but sign, upper-case hex.</summary>
        public string MakeSign()
        {
            string s = string.Join("&", m_values.Where(p => p.Key != "sign" && p.Value != null && p.Value.ToString() != "")
                .Select(p => p.Key + "=" + p.Value)) + "&key=" + WxPayConfig.KEY;
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("X2")));
        }

        /// <summary>Checks the reply's signature with the merchant key; throws WxPayException when it is missing or wrong.</summary>
        public bool CheckSign()
        {
            if (!IsSet("sign") || GetValue("sign").ToString() == "")
                throw new WxPayException("WxPayData签名存在但不合法!");
            if (GetValue("sign").ToString() != MakeSign())
                throw new WxPayException("WxPayData签名验证错误!");
            return true;
        }

        public string ToPrintStr() => string.Concat(m_values.Select(p => p.Key + "=" + p.Value + "<br>"));
    }

    /// <summary>The test's side of the stand-in: the customer confirming a payment code on the phone.</summary>
    public static class WxPayStandIn
    {
        internal static readonly HashSet<string> confirmedCodes = new HashSet<string>();

        /// <summary>Marks a payment code as confirmed by its customer, so paying with it succeeds (once).</summary>
        public static void CustomerConfirms(string auth_code) { lock (confirmedCodes) confirmedCodes.Add(auth_code); }
    }

    /// <summary>The merchant API calls (payment code pay, order query, reverse, refund, refund query).</summary>
    public class WxPayApi
    {
        private class Order
        {
            public string out_trade_no, auth_code, transaction_id, trade_state;
            public int total_fee, refunded;
            public readonly Dictionary<string, int> refunds = new Dictionary<string, int>();
        }

        private static readonly Dictionary<string, Order> orders = new Dictionary<string, Order>();
        private static int serial;

        public static WxPayData Micropay(WxPayData inputObj, int timeOut = 10)
        {
            Require(inputObj, "body", "out_trade_no", "total_fee", "auth_code");
            lock (orders)
            {
                WxPayData check = CheckMerchant();
                if (check != null) return check;
                string no = inputObj.GetValue("out_trade_no").ToString();
                string code = inputObj.GetValue("auth_code").ToString();
                int fee = Convert.ToInt32(inputObj.GetValue("total_fee"));
                if (fee <= 0)
                    return Fail("INVALID_REQUEST", "total_fee不正确");
                if (code.Length != 18 || !code.All(char.IsDigit) || string.CompareOrdinal(code, "10") < 0 || string.CompareOrdinal(code, "16") >= 0)
                    return Fail("AUTH_CODE_INVALID", "付款码无效，请重新扫码");
                if (orders.TryGetValue(no, out Order old) && old.trade_state != "NOTPAY")
                    return Fail("ORDERPAID", "商户订单号重复");
                Order o = new Order { out_trade_no = no, auth_code = code, total_fee = fee, trade_state = "NOTPAY" };
                orders[no] = o;
                if (!TryPay(o))
                    return Fail("USERPAYING", "需要用户输入支付密码");
                WxPayData r = Ok();
                r.SetValue("out_trade_no", no);
                r.SetValue("transaction_id", o.transaction_id);
                r.SetValue("total_fee", fee);
                return Sign(r);
            }
        }

        public static WxPayData OrderQuery(WxPayData inputObj, int timeOut = 6)
        {
            Require(inputObj, "out_trade_no");
            lock (orders)
            {
                WxPayData check = CheckMerchant();
                if (check != null) return check;
                if (!orders.TryGetValue(inputObj.GetValue("out_trade_no").ToString(), out Order o))
                    return Fail("ORDERNOTEXIST", "此交易订单号不存在");
                if (o.trade_state == "NOTPAY") TryPay(o);
                WxPayData r = Ok();
                r.SetValue("out_trade_no", o.out_trade_no);
                r.SetValue("trade_state", o.trade_state);
                r.SetValue("trade_state_desc", o.trade_state == "SUCCESS" ? "支付完成" : o.trade_state == "NOTPAY" ? "用户未付款" : o.trade_state == "REVOKED" ? "订单已撤销" : "订单已转入退款");
                r.SetValue("total_fee", o.total_fee);
                if (o.transaction_id != null) r.SetValue("transaction_id", o.transaction_id);
                return Sign(r);
            }
        }

        /// <summary>Cancels an order: an unpaid one is closed, a paid one is given back in full.</summary>
        public static WxPayData Reverse(WxPayData inputObj, int timeOut = 6)
        {
            Require(inputObj, "out_trade_no");
            lock (orders)
            {
                WxPayData check = CheckMerchant();
                if (check != null) return check;
                WxPayData r;
                if (!orders.TryGetValue(inputObj.GetValue("out_trade_no").ToString(), out Order o))
                    r = Fail("ORDERNOTEXIST", "此交易订单号不存在");
                else if (o.refunded > 0)
                    r = Fail("TRADE_STATE_ERROR", "订单已退款，不能撤销");
                else
                {
                    o.trade_state = "REVOKED";
                    r = Ok();
                }
                r.SetValue("recall", "N");
                return Sign(r);
            }
        }

        public static WxPayData Refund(WxPayData inputObj, int timeOut = 6)
        {
            Require(inputObj, "out_refund_no", "total_fee", "refund_fee");
            if (!inputObj.IsSet("out_trade_no") && !inputObj.IsSet("transaction_id"))
                throw new WxPayException("退款申请接口中，out_trade_no、transaction_id至少填一个！");
            lock (orders)
            {
                WxPayData check = CheckMerchant();
                if (check != null) return check;
                string tid = inputObj.IsSet("transaction_id") ? inputObj.GetValue("transaction_id").ToString() : "";
                string no = inputObj.IsSet("out_trade_no") ? inputObj.GetValue("out_trade_no").ToString() : "";
                Order o = orders.Values.FirstOrDefault(x => (tid != "" && x.transaction_id == tid) || (tid == "" && x.out_trade_no == no));
                string refundNo = inputObj.GetValue("out_refund_no").ToString();
                int total = Convert.ToInt32(inputObj.GetValue("total_fee"));
                int fee = Convert.ToInt32(inputObj.GetValue("refund_fee"));
                if (o == null)
                    return Fail("ORDERNOTEXIST", "订单号不存在");
                if (o.transaction_id == null || o.trade_state == "REVOKED")
                    return Fail("TRADE_STATE_ERROR", "订单状态错误");
                if (!o.refunds.ContainsKey(refundNo))
                {
                    if (total != o.total_fee)
                        return Fail("INVALID_REQUEST", "订单金额与实际金额不一致");
                    if (fee <= 0 || fee > o.total_fee - o.refunded)
                        return Fail("INVALID_REQUEST", "退款金额大于可退金额");
                    o.refunds[refundNo] = fee;
                    o.refunded += fee;
                    o.trade_state = "REFUND";
                }
                WxPayData r = Ok();
                r.SetValue("out_refund_no", refundNo);
                r.SetValue("refund_fee", o.refunds[refundNo]);
                r.SetValue("transaction_id", o.transaction_id);
                return Sign(r);
            }
        }

        /// <summary>The refunds of an order (by out_trade_no), or of one refund (by out_refund_no).</summary>
        public static WxPayData RefundQuery(WxPayData inputObj, int timeOut = 6)
        {
            if (!inputObj.IsSet("out_refund_no") && !inputObj.IsSet("out_trade_no") && !inputObj.IsSet("transaction_id") && !inputObj.IsSet("refund_id"))
                throw new WxPayException("退款查询接口中，out_refund_no、out_trade_no、transaction_id、refund_id四个参数必填一个！");
            lock (orders)
            {
                WxPayData check = CheckMerchant();
                if (check != null) return check;
                string no = inputObj.IsSet("out_trade_no") ? inputObj.GetValue("out_trade_no").ToString() : null;
                string refundNo = inputObj.IsSet("out_refund_no") ? inputObj.GetValue("out_refund_no").ToString() : null;
                Order o = orders.Values.FirstOrDefault(x => x.out_trade_no == no || (refundNo != null && x.refunds.ContainsKey(refundNo)));
                if (o == null || o.refunds.Count == 0)
                    return Fail("REFUNDNOTEXIST", "退款订单查询失败");
                WxPayData r = Ok();
                r.SetValue("out_trade_no", o.out_trade_no);
                r.SetValue("refund_count", o.refunds.Count);
                r.SetValue("refund_fee", o.refunded);
                return Sign(r);
            }
        }

        private static bool TryPay(Order o)
        {
            lock (WxPayStandIn.confirmedCodes)
                if (!WxPayStandIn.confirmedCodes.Remove(o.auth_code)) return false;
            o.trade_state = "SUCCESS";
            o.transaction_id = "4200" + DateTime.Now.ToString("yyyyMMddHHmmss") + (++serial).ToString("000000");
            return true;
        }

        private static void Require(WxPayData d, params string[] keys)
        {
            foreach (string k in keys)
                if (!d.IsSet(k)) throw new WxPayException("缺少必填参数" + k + "！");
        }

        /// <summary>A merchant without app id, merchant number or key gets no answer from the service.</summary>
        private static WxPayData CheckMerchant()
        {
            if (!string.IsNullOrEmpty(WxPayConfig.APPID) && !string.IsNullOrEmpty(WxPayConfig.MCHID) && !string.IsNullOrEmpty(WxPayConfig.KEY))
                return null;
            WxPayData r = new WxPayData();
            r.SetValue("return_code", "FAIL");
            r.SetValue("return_msg", "商户号或appid或签名密钥未设置");
            return r;
        }

        private static WxPayData Ok()
        {
            WxPayData r = new WxPayData();
            r.SetValue("return_code", "SUCCESS");
            r.SetValue("result_code", "SUCCESS");
            r.SetValue("appid", WxPayConfig.APPID);
            r.SetValue("mch_id", WxPayConfig.MCHID);
            if (!string.IsNullOrEmpty(WxPayConfig.SUBMCHID)) r.SetValue("sub_mch_id", WxPayConfig.SUBMCHID);
            r.SetValue("nonce_str", Guid.NewGuid().ToString("N"));
            return r;
        }

        private static WxPayData Fail(string errCode, string errCodeDes)
        {
            WxPayData r = Ok();
            r.SetValue("result_code", "FAIL");
            r.SetValue("err_code", errCode);
            r.SetValue("err_code_des", errCodeDes);
            return Sign(r);
        }

        private static WxPayData Sign(WxPayData r)
        {
            r.SetValue("sign", r.MakeSign());
            return r;
        }
    }
}
