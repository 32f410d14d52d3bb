/*
 * Provides static regex checks for IP addresses, email addresses, numbers and database names, plus
 * general regex helpers, a right-side substring and a backup path check.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace Frame
{
    /// <summary>字符串检查与截取。</summary>
    public class MyString
    {
        public static bool IsIP(string IP)
        {
            string num = "(25[0-5]|2[0-4]\\d|[0-1]\\d{2}|[1-9]?\\d)";
            return IP != null && Regex.IsMatch(IP, $@"^{num}\.{num}\.{num}\.{num}$");
        }

        public static bool IsEmail(string str_Email)
        {
            // Each domain label needs at least two characters, and the final part needs 2 to 6
            // letters.
            return str_Email != null && Regex.IsMatch(str_Email, @"^[a-zA-Z0-9_.-]+@([a-zA-Z0-9][a-zA-Z0-9-]+\.)+[a-zA-Z]{2,6}$");
        }

        public static bool IsNumber(string str)
        {
            // Digits are required before any decimal point and no exponent is allowed: -3.5
            // passes, while .5 and 1e3 fail.
            return str != null && Regex.IsMatch(str, @"^[+-]?\d+(\.\d+)?$");
        }

        public static bool isMatch(string pattern, string input)
        {
            return Regex.IsMatch(input, pattern);
        }

        /// <summary>第一处匹配的文本，没有匹配时为空串。</summary>
        public static string Match(string pattern, string input)
        {
            return Regex.Match(input, pattern).Value;
        }

        /// <summary>右边 length 个字符，不足时返回整个字符串。</summary>
        public static string RightStr(string str, int length)
        {
            return str.Length <= length ? str : str.Substring(str.Length - length);
        }

        /// <summary>帐套（数据库）名：字母、汉字或下划线开头，其后为字母、数字、汉字或下划线。</summary>
        public static bool IsOk_数据库名称(string name)
        {
            return name != null && Regex.IsMatch(name, @"^[A-Za-z_\u4e00-\u9fa5][A-Za-z0-9_\u4e00-\u9fa5]*$");
        }

        /// <summary>备份路径：非空、为绝对路径且不含非法字符。</summary>
        public static bool IsOk_数据库备份路径(string path)
        {
            // A relative path such as backup\a.bak fails even when its characters are valid.
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                return false;
            return Path.IsPathRooted(path);
        }
    }
}
