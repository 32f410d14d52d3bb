/*
 * Holds two fixed payment-type strings, exposes them through read-only properties, and offers
 * string extension methods that test a value against each one.
 */
namespace Parameters
{
    public static class PayMentString
    {
        private static string str_支付宝支付;
        private static string str_微信支付;

        public static bool Is_微信支付(this string str)
        {
            // String == compares by ordinal value, so matching is case-sensitive and a null
            // argument returns false.
            if (str == str_微信支付)
            {
                return true;
            }
            return false;
        }

        public static bool Is_支付宝支付(this string str)
        {
            if (str == str_支付宝支付)
            {
                return true;
            }
            return false;
        }

        public static string to_支付宝支付
        {
            get
            {
                return str_支付宝支付;
            }
        }

        public static string to_微信支付
        {
            get
            {
                return str_微信支付;
            }
        }

        /// <summary>
        /// Runs before any member is first used, so the fields are set whenever they are read.
        /// </summary>
        static PayMentString()
        {
            str_支付宝支付 = "support-alipay";
            str_微信支付 = "support-wechatpay";
        }
    }
}
