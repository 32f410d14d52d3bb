/*
 * Holds the credentials and enable switches for WeChat Pay and Alipay in MobilePayMent, with an
 * empty partial global_Set alongside. Each property getter checks global_Set.isApp. When it is
 * true, the getter reads a named variable through global_Set.Getbool_变量 or GetString_变量. Otherwise
 * it returns its own backing field. Setters write only the backing field.
 */
#region 请错开这里……

using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Security.Cryptography;
using System.Management;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Frame;

#endregion

namespace Frame
{
    /// <summary>
    /// 全局设置
    /// </summary>
    public partial class global_Set
    {
    }

    public class MobilePayMent
    {
        /// <summary>
        /// String fields start as empty strings and the two bool fields start false, so outside app
        /// mode an unset property returns "" or false.
        /// </summary>
        private string _wx_开发者AppID = "";
        private string _wx_开发者商户号 = "";
        private string _wx_开发者支付秘钥 = "";
        private string _wx_子商户商户号 = "";
        private string _ali_支付宝公钥 = "";
        private string _ali_开发者私钥 = "";
        private string _ali_开发者AppID = "";
        private string _ali_开发者PID = "";
        private string _ali_子商户PID = "";
        private string _ali_应用授权令牌 = "";
        private bool _wx_启用微信支付;
        private bool _ali_启用支付宝支付;

        public bool wx_启用微信支付
        {
            // When isApp is true, the getter returns the global_Set variable, not a value just
            // written through the setter. The written value shows only once isApp is false.
            get => global_Set.isApp ? global_Set.Getbool_变量("wx_启用微信支付从Home传递") : _wx_启用微信支付; set => _wx_启用微信支付 = value;
        }

        public string wx_开发者AppID
        {
            // Each lookup key is its own literal and differs from the property name. Renaming a
            // property does not change the variable it reads, and any change to a key must match
            // what global_Set stores.
            get => global_Set.isApp ? global_Set.GetString_变量("wx_开发者AppID非微信支付") : _wx_开发者AppID; set => _wx_开发者AppID = value;
        }


        public string wx_开发者商户号
        {
            get => global_Set.isApp ? global_Set.GetString_变量("wx_开发者商户号非微信支付") : _wx_开发者商户号; set => _wx_开发者商户号 = value;
        }


        public string wx_开发者支付秘钥
        {
            get => global_Set.isApp ? global_Set.GetString_变量("wx_开发者支付秘钥非微信支付") : _wx_开发者支付秘钥; set => _wx_开发者支付秘钥 = value;
        }


        public string wx_子商户商户号
        {
            get => global_Set.isApp ? global_Set.GetString_变量("wx_子商户商户号非微信支付") : _wx_子商户商户号; set => _wx_子商户商户号 = value;
        }


        public bool ali_启用支付宝支付
        {
            // The Alipay switch follows the same pattern as wx_启用微信支付, reading its own bool key
            // when isApp is true.
            get => global_Set.isApp ? global_Set.Getbool_变量("ali_启用支付宝支付从Home传递") : _ali_启用支付宝支付; set => _ali_启用支付宝支付 = value;
        }

        public string ali_支付宝公钥
        {
            get => global_Set.isApp ? global_Set.GetString_变量("ali_支付宝公钥非支付宝") : _ali_支付宝公钥; set => _ali_支付宝公钥 = value;
        }


        public string ali_开发者私钥
        {
            get => global_Set.isApp ? global_Set.GetString_变量("ali_开发者私钥非支付宝") : _ali_开发者私钥; set => _ali_开发者私钥 = value;
        }


        public string ali_开发者AppID
        {
            get => global_Set.isApp ? global_Set.GetString_变量("ali_开发者AppID非支付宝") : _ali_开发者AppID; set => _ali_开发者AppID = value;
        }


        public string ali_开发者PID
        {
            get => global_Set.isApp ? global_Set.GetString_变量("ali_开发者PID非支付宝") : _ali_开发者PID; set => _ali_开发者PID = value;
        }


        public string ali_子商户PID
        {
            get => global_Set.isApp ? global_Set.GetString_变量("ali_子商户PID非支付宝") : _ali_子商户PID; set => _ali_子商户PID = value;
        }


        public string ali_应用授权令牌
        {
            // This is the last Alipay string, read through GetString_变量 with its own key like the
            // others.
            get => global_Set.isApp ? global_Set.GetString_变量("ali_应用授权令牌非支付宝") : _ali_应用授权令牌; set => _ali_应用授权令牌 = value;
        }
    }
}
