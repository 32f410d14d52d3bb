// Stand-in for the Alipay face-to-face payment library (namespace alipay: API_alipay and its parameter
// types, Log), a billing service that can't be reached here. It answers in-process from its own ledger
// instead of calling Alipay's gateway. Payment answers unpaid: a payment code is paid only once a test's
// own call (AlipayStandIn.CustomerConfirms) says the customer confirmed it; nothing in the program calls
// that. Called members only.
using System;
using System.Collections.Generic;
using System.Linq;

namespace alipay
{
    /// <summary>The library's log; the program routes it with write.</summary>
    public class Log
    {
        public delegate void Write_Log(string sMsg);

        public static Write_Log write;

        internal static void Error(string msg) { write?.Invoke("支付宝 " + msg); }
    }

    /// <summary>Alipay's side: its public key.</summary>
    public class Parameter_SysInfo
    {
        internal readonly string string_支付宝公钥;
        public Parameter_SysInfo(string 支付宝公钥) { string_支付宝公钥 = 支付宝公钥; }
    }

    /// <summary>The merchant's side: developer app id and private key, PID, sub-merchant PID, app auth token.</summary>
    public class Parameter_IsvInfo
    {
        internal readonly string string_开发者AppID, string_开发者私钥, string_开发者PID, string_子商户PID, string_应用授权令牌;
        public Parameter_IsvInfo(string 开发者AppID, string 开发者私钥, string 开发者PID, string 子商户PID, string 应用授权令牌)
        {
            string_开发者AppID = 开发者AppID;
            string_开发者私钥 = 开发者私钥;
            string_开发者PID = 开发者PID;
            string_子商户PID = 子商户PID;
            string_应用授权令牌 = 应用授权令牌;
        }
    }

    /// <summary>A payment by the customer's payment code.</summary>
    public class Parameter_Order_支付
    {
        public string string_订单编号;
        public string string_订单名;
        public decimal decimal_订单金额;
        public string string_手机授权码;
    }

    /// <summary>The test's side of the stand-in: the customer confirming a payment code on the phone.</summary>
    public static class AlipayStandIn
    {
        internal static readonly HashSet<string> confirmedCodes = new HashSet<string>();

        /// <summary>Marks a payment code as confirmed by its customer, so paying with it succeeds (once).</summary>
        public static void CustomerConfirms(string auth_code) { lock (confirmedCodes) confirmedCodes.Add(auth_code); }
    }

    public class API_alipay
    {
        private static readonly Dictionary<string, string> paidOrders = new Dictionary<string, string>();
        private static int serial;
        private readonly Parameter_SysInfo sysInfo;
        private readonly Parameter_IsvInfo isvInfo;

        public API_alipay(Parameter_SysInfo sysInfo, Parameter_IsvInfo isvInfo)
        {
            this.sysInfo = sysInfo;
            this.isvInfo = isvInfo;
        }

        /// <summary>
        /// Pays an order by the customer's payment code. Returns "" with trade_no set when the money came
        /// in, otherwise the reason it did not.
        /// </summary>
        public string AlipayTradePay(Parameter_Order_支付 order, ref string trade_no)
        {
            string sErr = Pay(order, ref trade_no);
            if (sErr != "")
                Log.Error(order?.string_订单编号 + " " + sErr);
            return sErr;
        }

        private string Pay(Parameter_Order_支付 order, ref string trade_no)
        {
            if (sysInfo == null || isvInfo == null || string.IsNullOrEmpty(sysInfo.string_支付宝公钥)
                || string.IsNullOrEmpty(isvInfo.string_开发者AppID) || string.IsNullOrEmpty(isvInfo.string_开发者私钥))
                return "支付宝商户参数未设置";
            string code = order.string_手机授权码 ?? "";
            if (string.IsNullOrEmpty(order.string_订单编号))
                return "缺少订单编号";
            if (order.decimal_订单金额 <= 0 || decimal.Round(order.decimal_订单金额, 2) != order.decimal_订单金额)
                return "订单金额不正确：" + order.decimal_订单金额;
            if (code.Length < 16 || code.Length > 24 || !code.All(char.IsDigit) || string.CompareOrdinal(code, "25") < 0 || string.CompareOrdinal(code, "31") >= 0)
                return "付款码无效，请重新扫码";
            lock (paidOrders)
            {
                if (paidOrders.ContainsKey(order.string_订单编号))
                    return "订单已支付，请勿重复付款";
                lock (AlipayStandIn.confirmedCodes)
                    if (!AlipayStandIn.confirmedCodes.Remove(code))
                        return "用户未付款，交易已关闭";
                trade_no = DateTime.Now.ToString("yyyyMMdd") + "2200" + (++serial).ToString("0000000000000000");
                paidOrders[order.string_订单编号] = trade_no;
            }
            return "";
        }
    }
}
