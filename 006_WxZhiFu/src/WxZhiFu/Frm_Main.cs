namespace WxZhiFu
{
    /// <summary>
    /// The WeChat pay tool's merchant settings, which its pay and refund forms (Frm_微信支付,
    /// Frm_微信退款) hand to Frame.API_WxPay: app id, merchant number, pay key, sub-merchant number.
    /// </summary>
    public static class Frm_Main
    {
        public static string _AppID = "";
        public static string _MCHID = "";
        public static string _KEY = "";
        public static string _SUBMCHID = "";
    }
}
