using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Frame
{
    public class DataType
    {
        /// <summary>
        /// /数据转换
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal decimal_from_obj(object obj1)
        {
            string obj_type;
            // Null returns early because GetType below would throw on it.
            if (obj1 == null)
            {
                return new decimal(0);
            }
            obj_type = obj1.GetType().ToString();
            // The full type name, namespace included, is compared with the name looked up by id
            // 176120, and a match yields 0 without any parsing.
            if (((string)GetString(176120)) == (string)obj_type)
            {
                return new decimal(0);
            }
            // For the type named by id 10688, only an empty ToString result is short-circuited to
            // 0; non-empty values fall through to parsing.
            if (((string)GetString(10688)) == (string)obj_type)
            {
                if ("" == obj1.ToString())
                {
                    return new decimal(0);
                }
            }

            decimal con;
            try
            {
                if ("" == obj_type)
                {
                    con = new decimal(0);
                }
                else
                {
                    // Parsing goes through the object's text, so a double 12.5 becomes "12.5" and
                    // then 12.5m; letters or values beyond decimal range throw and are turned into
                    // 0 by the catch below.
                    con = decimal.Parse(obj1.ToString());
                }
            }
            catch
            {
                con = new decimal(0);
            }
            return con;
        }
        /// <summary>
        /// /数据转换
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int int_from_obj(object obj1)
        {
            string obj_type;
            if (obj1 == null)
            {
                return 0;
            }
            obj_type = obj1.GetType().ToString();
            if (((string)GetString(176120)) == (string)obj_type)
            {
                return 0;
            }
            if (((string)GetString(10688)) == (string)obj_type)
            {
                if ("" == obj1.ToString())
                {
                    return 0;
                }
            }

            int con;
            try
            {
                if ("" == obj1.ToString())
                {
                    con = 0;
                }
                else
                {
                    // int.Parse accepts only whole-number text. A decimal 12.0m becomes "12.0" and
                    // fails, and "3000000000" fails by overflow; the catch turns both into 0.
                    con = int.Parse(obj1.ToString());
                }
            }
            catch
            {
                con = 0;
            }
            return con;
        }
        /// <summary>
        /// /数据转换
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string string_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }

            try
            {
                // Exceptions thrown by an overridden ToString are swallowed here and become an
                // empty string.
                return obj1.ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 总统一处理字符串特殊部分
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Replace_看不见的字符(string value)
        {
            // Each of the five looked-up strings is removed wherever it occurs, one pass per
            // string. value must be non-null, since Replace is called on it directly.
            value = value.Replace(((string)GetString(340)), "");
            value = value.Replace(((string)GetString(176150)), "");
            value = value.Replace(((string)GetString(176156)), "");
            value = value.Replace(((string)GetString(176162)), "");
            value = value.Replace(((string)GetString(176168)), "");

            return value;
        }
        /// <summary>
        /// /返回精确到制定小数位的数。
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="strFormat"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string decimal_format(object obj1, string strFormat)
        {
            if (obj1 == null)
            {
                return "";
            }

            try
            {
                // The object round-trips through its text, so any value whose ToString is a number
                // can be formatted; for example, 3.14159 with "0.00" gives "3.14". Unparsable text
                // and an invalid format both return an empty string.
                decimal decimal_temp = decimal.Parse(obj1.ToString());
                return decimal_temp.ToString(strFormat);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 转换为Double类型
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double strToDouble(string strSource)
        {
            double dResult;

            // Empty text returns 0 early. Null does not match here, but double.Parse throws on it
            // and the catch below also leaves 0.
            if ("" == strSource)
            {
                return 0;
            }

            dResult = 0;
            try
            {
                dResult = double.Parse(strSource);
            }
            catch { ; }

            return dResult;
        }
        /// <summary>
        /// 转换为bool类型
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool strToBool(string strSource)
        {
            bool bResult;

            if ("" == strSource)
            {
                return false;
            }

            bResult = false;
            try
            {
                // bool.Parse accepts "true" or "false" in any letter case, with surrounding
                // whitespace allowed. Other text such as "1" or "yes" is swallowed and leaves
                // false.
                bResult = bool.Parse(strSource);
            }
            catch { ; }

            return bResult;
        }
        /// <summary>
        /// 字符串的字节长度（按数据库 varchar 计：汉字等双字节字符算 2，其余算 1；null 为 0）
        /// </summary>
        public static int strLen(string str)
        {
            int len = 0;
            // Null counts as empty. Each char above 0xFF counts 2, so "a汉" gives 1 + 2 = 3; a
            // character outside the BMP is two surrogate chars and counts 4.
            foreach (char c in str ?? "")
                len += c > 0xFF ? 2 : 1;
            return len;
        }

        /// <summary>
        /// 转换为int类型
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int strToInt(string strSource)
        {
            int iResult;

            if ("" == strSource)
            {
                return 0;
            }

            iResult = 0;
            try
            {
                // A genuine "0" and a failed parse such as "12.5" or "3000000000" both give 0, so
                // callers cannot tell them apart.
                iResult = int.Parse(strSource);
            }
            catch { ; }

            return iResult;
        }
        /// <summary>
        /// 转换为long类型
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long strToLong(string strSource)
        {
            long lResult;

            if ("" == strSource)
            {
                return 0;
            }

            lResult = 0;
            try
            {
                // The rules match strToInt but use the long range, so "3000000000" parses here.
                lResult = long.Parse(strSource);
            }
            catch { ; }

            return lResult;
        }
        /// <summary>
        /// 转换为decimal类型
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal strToDecimal(string strSource)
        {
            decimal lResult;

            if ("" == strSource)
            {
                return new decimal(0);
            }

            lResult = new decimal(0);
            try
            {
                // Fractional text such as "12.5" parses here, unlike in strToInt; a failure leaves
                // 0.
                lResult = decimal.Parse(strSource);
            }
            catch { ; }

            return lResult;
        }
        /// <summary>
        /// 按格式输出小数
        /// </summary>
        /// <param name="sDecimal"></param>
        /// <param name="sFormat"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string decimalFormat(string sDecimal, string sFormat)
        {
            if ("" == sDecimal)
            {
                return "";
            }

            decimal resultStr = new decimal(0);
            try
            {
                resultStr = decimal.Parse(sDecimal);
            }
            catch
            {
                return "";
            }

            // Formatting happens outside the try, so an invalid sFormat raises its exception to
            // the caller instead of returning "" as decimal_format does.
            return resultStr.ToString(sFormat);
        }
        /// <summary>
        /// 数据类型转换为double型
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="dateFormat"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToDouble(object obj1, string dateFormat)
        {
            string str_type;

            if (obj1 == null)
            {
                return 0;
            }

            // The branch is chosen by the short type name, without namespace, unlike
            // decimal_from_obj, which uses the full name. The casts below hold only if the matched
            // names belong to those control types.
            str_type = obj1.GetType().Name.ToString();
            if (((string)GetString(176192)) == str_type || ((string)GetString(176212)) == (string)str_type)
            {
                try
                {
                    // SelectedValue is read rather than the displayed text. A null SelectedValue
                    // throws on ToString, and the catch turns that into 0.
                    return strToDouble(((System.Windows.Forms.ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    return 0;
                }
            }
            else if (((string)GetString(176174)) == str_type)
            {
                // Whitespace is trimmed before parsing, and an empty box gives 0 through
                // strToDouble.
                return strToDouble(((TextBox)obj1).Text.Trim());
            }
            else if (((string)GetString(176236)) == (string)str_type)
            {
                // The selected value is rendered with dateFormat and then parsed as a number. A
                // digits-only format such as "yyyyMMdd" gives a numeric result; output that is not
                // a number yields 0.
                return strToDouble(((System.Windows.Forms.DateTimePicker)obj1).Value.ToString(dateFormat));
            }
            // Any other control or object type yields 0 without being read.
            return 0;
        }
        /// <summary>
        /// 数据类型转换　double
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToDouble(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            // This delegates using the default date format looked up by id 20382.
            return ToDouble(obj1, ((string)GetString(20382)));
        }
        /// <summary>
        /// 数据类型转换　int
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="dateFormat"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToInt(object obj1, string dateFormat)
        {
            string str_type;

            if (obj1 == null)
            {
                return 0;
            }

            str_type = obj1.GetType().Name.ToString();
            if (((string)GetString(176192)) == str_type || ((string)GetString(176212)) == (string)str_type)
            {
                try
                {
                    return strToInt(((System.Windows.Forms.ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    return 0;
                }
            }
            else if (((string)GetString(176174)) == str_type)
            {
                return strToInt(((TextBox)obj1).Text.Trim());
            }
            else if (((string)GetString(176236)) == (string)str_type)
            {
                // This works like the double overload, but the formatted value must also fit in
                // int, or it becomes 0.
                return strToInt(((System.Windows.Forms.DateTimePicker)obj1).Value.ToString(dateFormat));
            }
            return 0;
        }
        /// <summary>
        /// 数据类型转换　int
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToInt(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            return ToInt(obj1, ((string)GetString(20382)));
        }
        /// <summary>
        /// 数据类型转换　string
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToStr(object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }
            // Unlike string_from_obj, this does not catch exceptions thrown from ToString.
            return obj1.ToString();
        }
        /// <summary>
        /// 数据转换　datetime
        /// </summary>
        /// <param name="str_DateTime"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime ToDateTime(string str_DateTime)
        {
            if ("" == str_DateTime)
            {
                return DateTime.MinValue;
            }

            try
            {
                // Parsing follows the current culture. Null and unparsable text both end in the
                // catch and return DateTime.MinValue, which callers can test for as the no-date
                // value.
                return DateTime.Parse(str_DateTime);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// All type names, removed substrings and default formats in this class come from here by
        /// numeric id. Callers cast the result to string, so each id they use must resolve to a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
