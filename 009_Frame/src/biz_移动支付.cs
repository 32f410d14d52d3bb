/*
 * Charges an order by scanning a customer's Alipay or WeChat Pay payment barcode. Each public
 * method rejects a blank barcode, builds a fresh gateway client from the settings in
 * global_Set.payment, points that library's static logger at SaveLog.Write_不发送日志, and runs the
 * charge. The gateway's own order number comes back through the ref parameter. An empty string is
 * returned on the path the code treats as done, and otherwise the gateway's text is returned.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Frame
{
    public class biz_移动支付
    {
        #region 支付宝付钱码
        [MethodImpl(MethodImplOptions.NoInlining)]        
        public static string do_支付宝支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_支付宝付钱条码, ref string string_支付宝返回单号)
        {
            // The barcode must not be null, since Trim is called on it; whitespace-only input
            // counts as blank.
            if (str_支付宝付钱条码.Trim() == "")
            {
                // err"条码为空";
                return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(186104);
            }

            alipay.API_alipay obj_alipay_1 = get_支付宝API实例化();
            alipay.Parameter_Order_支付 obj_order_wap_pay_12 = new alipay.Parameter_Order_支付();
            obj_order_wap_pay_12.string_订单编号 = str_进销存订单唯一编号;
            obj_order_wap_pay_12.string_订单名 = "支付宝付款";
            obj_order_wap_pay_12.decimal_订单金额 = decimal_支付金额;
            obj_order_wap_pay_12.string_手机授权码 = str_支付宝付钱条码;
            // Log.write is a static delegate, so each payment overwrites it for the whole alipay
            // library.
            alipay.Log.write = new alipay.Log.Write_Log(SaveLog.Write_不发送日志);
            string string_支付宝返回结果_13 = obj_alipay_1.AlipayTradePay(obj_order_wap_pay_12, ref string_支付宝返回单号);
            // Any non-empty text from AlipayTradePay is passed straight back, and an empty result
            // becomes "".
            if (string_支付宝返回结果_13 != "")
            {
                return string_支付宝返回结果_13;
            }
            else
            {
                return "";
            }
        }
        #endregion

        //微信支付
        [MethodImpl(MethodImplOptions.NoInlining)]        
        public static string do_微信支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_微信付钱条码, ref string string_微信返回单号)
        {
            if (str_微信付钱条码.Trim() == "")
            {
                // err"条码为空";
                return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(186140);
            }

            API_WxPay API_微信支付_24 = get_微信API实例化();
            WeiXinZhiFu.Log.write = new WeiXinZhiFu.Log.Write_Log(SaveLog.Write_不发送日志);

            // The order description is "付款" plus the order number; order "A1" gives "付款A1".
            string string_微信返回结果_25 = API_微信支付_24.Run(decimal_支付金额, str_微信付钱条码, str_进销存订单唯一编号, "付款" + str_进销存订单唯一编号, ref string_微信返回单号);

            // The inverse of the Alipay check: a result containing this marker string maps to "",
            // and any other text goes back to the caller.
            if (!string_微信返回结果_25.Contains((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(186176)))
            {
                return string_微信返回结果_25;
            }
            else
            {
                return "";
            }
        }

        //7.5 实例化支付宝付款系统
        [MethodImpl(MethodImplOptions.NoInlining)]        
        private static alipay.API_alipay get_支付宝API实例化()
        {
            // These three settings are stored encrypted and decrypted on every call, because no
            // client is cached.
            string ali_应用授权令牌 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_应用授权令牌);
            string ali_支付宝公钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_支付宝公钥);
            string ali_开发者私钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_开发者私钥);

            alipay.Parameter_SysInfo obj_SysInfo = new alipay.Parameter_SysInfo(ali_支付宝公钥);
            alipay.Parameter_IsvInfo obj_IsvInfo = new alipay.Parameter_IsvInfo(global_Set.payment.ali_开发者AppID, ali_开发者私钥, global_Set.payment.ali_开发者PID, global_Set.payment.ali_子商户PID, ali_应用授权令牌);
            return new alipay.API_alipay(obj_SysInfo, obj_IsvInfo);
        }

        //7.5 实例化微信付款系统
        [MethodImpl(MethodImplOptions.NoInlining)]        
        private static API_WxPay get_微信API实例化()
        {

            string wx_开发者支付秘钥 = new SymmetryCrypt().DecryptString(global_Set.payment.wx_开发者支付秘钥);
            // Only the pay key is decrypted; the AppID and both merchant numbers are used as
            // stored.
            return new API_WxPay(global_Set.payment.wx_开发者AppID, global_Set.payment.wx_开发者商户号, wx_开发者支付秘钥, global_Set.payment.wx_子商户商户号);
        }
    }


}
