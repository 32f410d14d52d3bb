using System;
using WeiXinZhiFu;
using WxPayAPI;

namespace Frame
{
    /// <summary>
    /// WeChat payment of one merchant: the merchant's settings (app id, merchant number, pay key,
    /// sub-merchant number) go to WxPayConfig, and the calls go to WeiXinZhiFu.MicroPay.
    /// </summary>
    public class API_WxPay
    {
        private readonly string _AppID, _MCHID, _KEY, _SUBMCHID;

        public API_WxPay(string AppID, string MCHID, string KEY, string SUBMCHID)
        {
            _AppID = AppID;
            _MCHID = MCHID;
            _KEY = KEY;
            _SUBMCHID = SUBMCHID;
        }

        private void SetConfig()
        {
            WxPayConfig.APPID = _AppID;
            WxPayConfig.MCHID = _MCHID;
            WxPayConfig.KEY = _KEY;
            WxPayConfig.SUBMCHID = _SUBMCHID;
        }

        /// <summary>
        /// Pays by the customer's payment code. Returns "支付成功" with transaction_id set when the
        /// money came in, otherwise the reason it did not.
        /// </summary>
        public string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            SetConfig();
            string sErr = MicroPay.Run(payMoney, auth_code, outTradeNo, str_body, ref transaction_id);
            return sErr == "" ? "支付成功" : sErr;
        }

        /// <summary>Refunds a paid order (amounts in fen); msg gets the reason when it fails.</summary>
        public bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            SetConfig();
            return MicroPay.refund(str_微信订单号, str_商户订单号, str_商户退款单号, dec_订单金额, dec_申请退款金额, ref msg);
        }
    }
}
