/*
 * Tests WeChat payment by payment code, refund and order query through Frame.API_WxPay and
 * MicroPay, plus the pay form that drives them. WxPayStandIn.CustomerConfirms marks a code as
 * confirmed before paying. Each test makes fresh codes and order numbers, so orders from other
 * tests or earlier runs don't collide.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WeiXinZhiFu;
using WxPayAPI;
using Xunit;
using static Tests.NonPublic;

namespace Tests.WxZhiFu
{
    /// <summary>WeChat pay by payment code and refund, through Frame.API_WxPay (as biz_移动支付 and the tool forms call it) and MicroPay.</summary>
    public class MicroPayTests
    {
        private static int _n;
        /// <summary>
        /// Builds an 18-digit code: "134", then the low 12 digits of the clock ticks, then a
        /// 3-digit counter. For example, ticks ending in 42 with counter 1 give
        /// "134000000000042001". The interlocked counter keeps codes made in the same tick
        /// distinct, even across parallel tests.
        /// </summary>
        private static string NewCode() => "134" + (DateTime.Now.Ticks % 1000000000000L).ToString("000000000000") + Interlocked.Increment(ref _n).ToString("000");
        /// <summary>
        /// Makes "T" plus the first 20 hex digits of a new GUID, 21 characters in all.
        /// </summary>
        private static string NewOrder() => "T" + Guid.NewGuid().ToString("N").Substring(0, 20);
        private static global::Frame.API_WxPay Merchant() => new global::Frame.API_WxPay("wxapp1", "1900000001", "key-0123456789", "1900000002");

        [Fact]
        public void PayForm_CodeTheCustomerConfirmed_ShowsTheWeChatOrderNumber()
        {
            // Sets Frm_Main's static merchant fields to the same values Merchant() passes, before
            // the form is made.
            global::WxZhiFu.Frm_Main._AppID = "wxapp1";
            global::WxZhiFu.Frm_Main._MCHID = "1900000001";
            global::WxZhiFu.Frm_Main._KEY = "key-0123456789";
            global::WxZhiFu.Frm_Main._SUBMCHID = "1900000002";
            string code = NewCode();
            // Confirms the code before paying, so the pay succeeds and a WeChat order number
            // beginning "4200" is expected.
            WxPayStandIn.CustomerConfirms(code);
            using (var frm = new global::WxZhiFu.Frm_微信支付())
            {
                frm.Show();
                Assert.NotEqual("", Field<TextBox>(frm, "txt_商户订单号").Text);   // filled on load
                Field<TextBox>(frm, "txt_支付码").Text = code;
                Field<TextBox>(frm, "txt_付款金额").Text = "12.34";
                Field<Button>(frm, "btn_支付").PerformClick();
                Assert.StartsWith("4200", Field<TextBox>(frm, "txt_微信单号").Text);
            }
        }

        [Fact]
        public void Pay_InvalidCodeOrFractionOfFen_FailsWithTheReason()
        {
            string tid = "";
            // "999" is refused as an invalid code. 1.005 yuan is refused because it is a fraction
            // of a fen. Neither attempt sets tid.
            Assert.StartsWith("支付失败：付款码无效", Merchant().Run(5m, "999", NewOrder(), "付款", ref tid));
            Assert.Equal("付款金额格式错误：1.005", Merchant().Run(1.005m, NewCode(), NewOrder(), "付款", ref tid));
            Assert.Equal("", tid);
        }

        [Fact]
        public void Pay_MerchantWithoutKey_GetsTheServiceMessage()
        {
            string tid = "";
            // With an empty key and sub-merchant, the service's merchant-number message comes back
            // after "支付失败：".
            string result = new global::Frame.API_WxPay("wxapp1", "1900000001", "", "").Run(5m, NewCode(), NewOrder(), "付款", ref tid);
            Assert.StartsWith("支付失败：商户号", result);
        }

        [Fact]
        public void Refund_PaidOrder_RefundsOnceAndRefusesMoreThanWasPaid()
        {
            string code = NewCode(), order = NewOrder(), tid = "", msg = "";
            WxPayStandIn.CustomerConfirms(code);
            Assert.Equal("支付成功", Merchant().Run(12.34m, code, order, "付款", ref tid));

            // 12.34 yuan is 1234 fen; the whole of it is refunded under the refund number R1.
            Assert.True(Merchant().refund(tid, order, order + "R1", 1234, 1234, ref msg));
            // asking again under the same refund number is answered from the first refund
            Assert.True(Merchant().refund(tid, order, order + "R1", 1234, 1234, ref msg));
            // A new refund number R2 is refused, since the payment has already been refunded in
            // full.
            Assert.False(Merchant().refund(tid, order, order + "R2", 1234, 1, ref msg));
            Assert.Equal("退款金额大于可退金额", msg);
        }

        [Fact]
        public void Refund_MerchantWithoutKey_FailsAndLogsTheServiceMessage()
        {
            string msg = "", logged = "";
            // Swaps the log writer to capture what is logged. The finally block puts it back, so
            // other tests keep the original writer.
            Log.Write_Log write = Log.write;
            Log.write = m => logged += m;
            try
            {
                Assert.False(new global::Frame.API_WxPay("wxapp1", "1900000001", "", "").refund("", NewOrder(), NewOrder(), 100, 100, ref msg));
                Assert.Contains("错误__：商户号", logged);
            }
            finally
            {
                Log.write = write;
            }
        }

        [Fact]
        public void Query_TellsPaidUnpaidAndUnknownOrdersApart()
        {
            string paidCode = NewCode(), paid = NewOrder(), unpaid = NewOrder(), tid = "";
            WxPayStandIn.CustomerConfirms(paidCode);
            Merchant().Run(1m, paidCode, paid, "付款", ref tid);
            Merchant().Run(1m, NewCode(), unpaid, "付款", ref tid);

            // Query's out value is 1 for the paid order, and 0 both for the unpaid one and for an
            // order number never used.
            MicroPay.Query(paid, out int c1);
            MicroPay.Query(unpaid, out int c2);
            MicroPay.Query(NewOrder(), out int c3);
            Assert.Equal(new[] { 1, 0, 0 }, new[] { c1, c2, c3 });
        }

    }
}
