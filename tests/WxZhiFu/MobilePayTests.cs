/*
 * Each test pays one sale through biz_移动支付 with the merchant settings that the constructor puts
 * into global_Set.payment. An empty string returned together with a filled trade number means the
 * payment went through, and any other text describes the failure.
 */
using alipay;
using Frame;
using Xunit;

namespace Tests.WxZhiFu
{
    /// <summary>A sale paid by payment code the way the program does it: Frame.biz_移动支付 with the merchant settings in global_Set.payment.</summary>
    public class MobilePayTests
    {
        private static int _n;

        /// <summary>
        /// xUnit runs the constructor before every test, so each test starts from these settings.
        /// The key and token fields are stored as SymmetryCrypt output, not as plain text.
        /// </summary>
        public MobilePayTests()
        {
            SymmetryCrypt sc = new SymmetryCrypt();
            global_Set.payment = new MobilePayMent
            {
                wx_开发者AppID = "wxapp1", wx_开发者商户号 = "1900000001", wx_子商户商户号 = "1900000002",
                wx_开发者支付秘钥 = sc.EncryptString("key-0123456789"),
                ali_开发者AppID = "2016000000000001", ali_开发者PID = "2088000000000001", ali_子商户PID = "2088000000000002",
                ali_开发者私钥 = sc.EncryptString("private-key"), ali_支付宝公钥 = sc.EncryptString("public-key"), ali_应用授权令牌 = sc.EncryptString("token"),
            };
        }

        /// <summary>
        /// "S" followed by 20 hex digits of a new GUID, 21 characters in all.
        /// </summary>
        private static string NewOrder() => "S" + System.Guid.NewGuid().ToString("N").Substring(0, 20);
        /// <summary>
        /// "28", then the tick count without its first four digits, then a two-digit counter. For
        /// an 18-digit tick count this gives 2 + 14 + 2 = 18 characters. The shared counter keeps
        /// two codes made in the same tick apart.
        /// </summary>
        private static string AliCode() => "28" + System.DateTime.Now.Ticks.ToString().Substring(4) + System.Threading.Interlocked.Increment(ref _n).ToString("00");

        [Fact]
        public void Alipay_CodeTheCustomerConfirmed_IsPaidWithATradeNumber()
        {
            string code = AliCode(), order = NewOrder(), tradeNo = "";
            // The code is registered as confirmed before paying, and the payment is then expected
            // to return "".
            AlipayStandIn.CustomerConfirms(code);
            Assert.Equal("", biz_移动支付.do_支付宝支付(order, 25.5m, code, ref tradeNo));
            Assert.NotEqual("", tradeNo);
        }

        [Fact]
        public void WeChat_CodeNobodyConfirmed_IsReportedAsAFailure()
        {
            string tid = "";
            // No confirmation was registered for this code, so the result starts with "付款未成功" and
            // the transaction ID stays empty.
            string result = biz_移动支付.do_微信支付(NewOrder(), 8m, "134567890123456789", ref tid);
            Assert.StartsWith("付款未成功", result);
            Assert.Equal("", tid);
        }
    }
}
