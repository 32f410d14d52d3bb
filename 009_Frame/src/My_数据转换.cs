/*
 * Static helpers that convert numbers and text: a decimal amount is spelled out with Chinese
 * capital digits and unit characters, full-width and half-width ASCII are swapped by a fixed
 * code-point offset, digit characters are mapped through a fixed table, and strings are reduced to
 * initial letters of Chinese characters. The initial-letter path runs ShuRuMa into GetPinYin,
 * which tries three lookups in turn: the static table strChineseCharList through
 * GetChineseSMSpell, GB2312 byte ranges through GetPinYin_B, and culture-sensitive string
 * comparison against boundary characters through GetPinYin_A. No instance state exists; the only
 * shared data is that static table, which is only read. Get_BytesCount separately estimates a byte
 * length by counting one for each char up to 0xFF and two for any other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Frame
{
    /// <summary>
    /// Has only static members and no state, so callers use it without an instance and calls can
    /// happen in any order.
    /// </summary>
    public class My_数据转换
    {
        /// <summary>
        /// Each entry is used by GetChineseSMSpell as a group: its first character is the output
        /// letter and the characters from index 1 on are the members that map to it.
        /// </summary>
        private static string[] strChineseCharList = new string[]
        {
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD",
            "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD"
        };

        /// <summary>
        /// Builds the text digit by digit from the right, pairing each digit with a unit from
        /// StrArr; with DisplayZero false it then compresses the raw text with a fixed chain of
        /// replacements.
        /// </summary>
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            string NumStr;
            int TxtLen;
            string[] StrArr;
            string[] MyChar;
            // StrArr is indexed by position counted from the fen digit, so index 2 is the yuan
            // unit and each digit's unit is StrArr[i - 1 + DotLen].
            StrArr = new string[18];
            MyChar = new string[10];
            MyChar[0] = "零";

            MyChar[1] = "壹";
            MyChar[2] = "贰";
            MyChar[3] = "叁";
            MyChar[4] = "肆";
            MyChar[5] = "伍";
            MyChar[6] = "陆";
            MyChar[7] = "柒";
            MyChar[8] = "捌";
            MyChar[9] = "玖";

            StrArr[0] = "分";
            StrArr[1] = "角";
            StrArr[2] = "元";
            StrArr[3] = "拾";
            StrArr[4] = "佰";
            StrArr[5] = "仟";

            StrArr[6] = "万";
            StrArr[7] = "拾";
            StrArr[8] = "佰";
            StrArr[9] = "仟";
            StrArr[10] = "亿";
            StrArr[11] = "拾";
            StrArr[12] = "佰";
            StrArr[13] = "仟";
            StrArr[14] = "万";
            StrArr[15] = "拾";
            StrArr[16] = "佰";
            StrArr[17] = "仟";

            string NumStrChinese = "";
            // The "0.##" format rounds to at most two decimals and drops trailing zeros, so 12.50
            // becomes "12.5" and 3.00 becomes "3".
            NumStr = DataInput.ToString("0.##");

            // DotLen is how many fraction digits are missing, which is the unit index of the last
            // digit: "12.5" has its dot at index 2, so 2 + 3 - 4 = 1 (jiao); a whole number gets 2
            // (yuan).
            int DotLen;
            if (NumStr.IndexOf(".") != -1)
            {
                DotLen = NumStr.IndexOf(".") + 3 - NumStr.Length;
            }
            else
            {
                DotLen = 2;
            }

            if (DotLen < 0)
            {
                return "\uFFFD";
            }

            // With the dot removed, only the digits remain and their positions line up with StrArr
            // through DotLen.
            string MyNumStr = NumStr.Replace(".", "");
            // For a negative amount a fixed prefix is written and the leading '-' is dropped, so
            // only digits reach Convert.ToInt16 below.
            if (DataInput < 0)
            {
                NumStrChinese = "\uFFFD";
                MyNumStr = MyNumStr.Remove(0, 1);
            }

            // StrArr has 18 entries, so the highest unit index TxtLen - 1 + DotLen must stay at or
            // below 17; this allows at most 16 integer digits, and more throw
            // IndexOutOfRangeException.
            TxtLen = MyNumStr.Length;
            // Trace for 12.5: digits "125", DotLen 1; i = 3 gives 壹 with StrArr[3] 拾, i = 2 gives
            // 贰 with StrArr[2] 元, i = 1 gives 伍 with StrArr[1] 角, giving 壹拾贰元伍角.
            for (int i = TxtLen; i > 0; i--)             //加单位
            {
                NumStrChinese = NumStrChinese + MyChar[Convert.ToInt16(MyNumStr.Substring(MyNumStr.Length - i, 1))];
                NumStrChinese = NumStrChinese + StrArr[i - 1 + DotLen];
            }

            // The raw form keeps every zero and its unit, e.g. 100 gives 壹佰零拾零元, because each
            // digit above gets a unit whether or not it is zero.
            if (DisplayZero)
            {
                return NumStrChinese;
            }

            // The replacements run strictly in this order, each on the output of the one before,
            // so reordering or removing one changes what later ones can match.
            NumStr = NumStrChinese;
            NumStr = NumStr.Replace("\uFFFD", MyChar[0]);
            NumStr = NumStr.Replace("\uFFFD", MyChar[0]);
            NumStr = NumStr.Replace("\uFFFD", MyChar[0]);
            NumStr = NumStr.Replace("\uFFFD", StrArr[2]);
            NumStr = NumStr.Replace("\uFFFD", "");
            NumStr = NumStr.Replace("\uFFFD", "");
            NumStr = NumStr.Replace("\uFFFD", "");
            NumStr = NumStr.Replace("\uFFFD", MyChar[0]);
            NumStr = NumStr.Replace("\uFFFD", MyChar[0]);
            NumStr = NumStr.Replace("\uFFFD", StrArr[2]);
            NumStr = NumStr.Replace("\uFFFD", StrArr[6]);
            NumStr = NumStr.Replace("\uFFFD", StrArr[10]);
            NumStr = NumStr.Replace("\uFFFD", StrArr[14]);

            // A yuan unit left at the very start has nothing before it, so it is removed.
            if (NumStr.StartsWith(StrArr[2]))
            {
                NumStr = NumStr.Remove(0, 1);
            }
            return NumStr;
        }

        /// <summary>
        /// Uses the compressed form, with zero digits and their units cleaned up by the replacement
        /// chain.
        /// </summary>
        public static string ToChineseMoney(decimal DataInput)
        {
            return ToChineseMoney(DataInput, false);
        }

        /// <summary>
        /// 将字符串中的数字逐个转换为对应字符，其他字符忽略
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string getNum(string val)
        {
            // Each character is looked up in SZbUM and, on a match, the Fh entry at the same index
            // is appended; characters that are not ASCII digits add nothing, and a null val
            // throws.
            string tt = val.ToString();
            string PostData = "";
            string[] A;
            string[] Fh = new string[10] { "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "\uFFFD", "期", "芭", "\uFFFD", "零" };
            // The order here is 1 to 9 then 0, so digit d sits at index d - 1 and 0 at index 9:
            // '0' gives 零, '7' gives 期 and '8' gives 芭.
            string[] SZbUM = new string[10] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" }; //用于只允许输入数字
            A = SZbUM;
            for (int si = 0; si < tt.Length; si++)
            {    //循环字符，过滤特殊字符	
                for (int j = 0; j < A.Length; j++)
                {
                    if (tt.Substring(si, 1) == A[j])
                    {
                        PostData = PostData + Fh[j];
                        break;
                    }
                }
            }
            return PostData;
        }
        /// <summary>
        /// 转换全角为半角
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string str_转换全角为半角(string source)
        {
            // Only the empty string is short-circuited; a null source reaches source.Length and
            // throws.
            if (source == "") return "";
            System.Text.StringBuilder sb;
            // Capacity and maximum capacity equal the input length, which is enough because
            // exactly one char is appended per input char.
            sb = new System.Text.StringBuilder(source.Length, source.Length);

            for (int i = 0; i < source.Length; i++)
            {
                // 12288 is U+3000, the ideographic space, which maps to the ASCII space.
                if (source[i] == 12288)
                {
                    sb.Append(' ');
                }
                else
                {
                    // The range 65281 to 65373 shifted down by 65248 gives ASCII 33 to 125, e.g.
                    // 'Ａ' 65313 becomes 'A' 65; 65374 is left out because the upper test is
                    // strict.
                    if ((source[i] >= 65281) && (source[i] < 65374))
                        sb.Append((char)(source[i] - 65248));
                    else
                        sb.Append(source[i]);
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// 转换半角为全角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string str_转换半角为全角(string input)
        {
            // Works in place on a char array, so the output length always equals the input length;
            // a null input throws.
            char[] c = null;
            c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The ASCII space is not in the shifted block, so it is mapped to the ideographic
                // space 12288 on its own.
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                // Every char below 127, control characters included, is moved up by 65248, e.g.
                // 'A' 65 becomes 65313; 127 and above are left as they are.
                if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }
        /// <summary>
        /// 获取汉字字首编码
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string ShuRuMa(string TextStr)
        {
            // Spaces and one fixed character are removed before the empty check, so an all-blank
            // input returns "".
            TextStr = TextStr.Trim();
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace("\uFFFD", "");
            if (TextStr == "") return "";
            // These fixed substitutions rewrite certain characters before lookup, some directly to
            // a letter; they run in order, so a later one sees the output of earlier ones.
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "S");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");
            TextStr = TextStr.Replace("\uFFFD", "Y");
            TextStr = TextStr.Replace("\uFFFD", "S");
            TextStr = TextStr.Replace("\uFFFD", "F");
            TextStr = TextStr.Replace("\uFFFD", "\uFFFD");

            // Each character is looked up on its own, and those matching either fixed pattern are
            // skipped so they add nothing.
            int MyCount = TextStr.Length; //验证字符串总长度
            string strEn = "";
            string[] MyStrArr = new string[MyCount]; //将传入字符串拆分为数组
            for (int i = 0; i < MyCount; i++)
            {
                MyStrArr[i] = TextStr.Substring(i, 1);
                if (Regex.IsMatch(MyStrArr[i], "\uFFFD") || Regex.IsMatch(MyStrArr[i], "\uFFFD"))
                {
                    continue;
                }
                // GetPinYin returns a lowercase letter from the table, an uppercase letter from
                // the GB2312 or comparison lookups, or the character itself, so the result can mix
                // cases and keep digits: '5' comes back as "5".
                string abc = GetPinYin(MyStrArr[i]);
                strEn = strEn + abc;
            }

            // The joined letters are passed through To_过滤特殊字符, so ASCII spaces and full-width plus
            // signs never reach the caller.
            return To_过滤特殊字符(strEn);
        }
        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string To_过滤特殊字符(string TextStr)
        {

            // Removes only the ASCII space and the full-width plus sign U+FF0B; other characters
            // pass through, and a null input throws.
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace("＋", "");
            return TextStr;
        }

        /// <summary>
        /// 获取单个字符串的汉语拼音首字母。
        /// </summary>
        /// <param name="str">字符串。</param>
        /// <returns>拼音首字母。</returns>
        private static string GetPinYin(object str)
        {
            // The cast requires a string, and the empty string throws at the indexer below, so
            // callers pass exactly one character.
            string tempStr = "";

            // The table lookup comes first and wins whenever it finds anything; ASCII letters also
            // succeed here because GetChineseSMSpell uppercases them and this line lowers them
            // again.
            tempStr = GetChineseSMSpell((string)str, true);

            if (tempStr != "")
            {
                return tempStr.ToLower();
            }

            // Only the first char is passed, and an empty result means the GB2312 lookup found no
            // range or failed.
            tempStr = GetPinYin_B(((string)str)[0]);

            if (tempStr != "")
            {
                return tempStr;
            }

            // The final fallback returns a letter or the value unchanged, so GetPinYin never
            // returns null for a one-character string.
            tempStr = GetPinYin_A(str);
            return tempStr;
        }

        /// <summary>
        /// 按汉字排序获取字符串的汉语拼音首字母。
        /// </summary>
        /// <param name="str">字符串。</param>
        /// <returns>拼音首字母</returns>
        private static string GetPinYin_A(object str)
        {
            // Uses culture-sensitive CompareTo against boundary characters in ascending order; the
            // first boundary the value sorts before decides the letter, so results depend on the
            // current culture's collation and I, U and V are never produced.
            string value = (string)str;
            // Anything sorting before the first boundary, such as ASCII text, is returned
            // unchanged, as is anything at or after the last boundary.
            if (value.CompareTo("啊") < 0) return value;
            if (value.CompareTo("芭") < 0) return "A";
            if (value.CompareTo("擦") < 0) return "B";
            if (value.CompareTo("搭") < 0) return "C";
            if (value.CompareTo("蛾") < 0) return "D";
            if (value.CompareTo("发") < 0) return "E";
            if (value.CompareTo("噶") < 0) return "F";
            if (value.CompareTo("哈") < 0) return "G";
            if (value.CompareTo("击") < 0) return "H";
            if (value.CompareTo("喀") < 0) return "J";
            if (value.CompareTo("垃") < 0) return "K";
            if (value.CompareTo("妈") < 0) return "L";
            if (value.CompareTo("拿") < 0) return "M";
            if (value.CompareTo("哦") < 0) return "N";
            if (value.CompareTo("啪") < 0) return "O";
            if (value.CompareTo("期") < 0) return "P";
            if (value.CompareTo("然") < 0) return "Q";
            if (value.CompareTo("撒") < 0) return "R";
            if (value.CompareTo("塌") < 0) return "S";
            if (value.CompareTo("挖") < 0) return "T";
            if (value.CompareTo("昔") < 0) return "W";
            if (value.CompareTo("压") < 0) return "X";
            if (value.CompareTo("匝") < 0) return "Y";
            if (value.CompareTo("\uFFFD") < 0) return "Z";
            return value;
        }

        /// <summary>
        /// 获取一个单一字符的汉语拼音首字母。
        /// </summary>
        /// <param name="chinese">单一的字符</param>
        /// <returns>拼音的首字母。</returns>
        private static string GetPinYin_B(char chinese)
        {
            try
            {
                string pinyin = chinese.ToString();
                // Getting GB2312 can fail where that code page is not registered; the catch below
                // then turns the failure into "".
                System.Text.Encoding DEFAULT = System.Text.Encoding.GetEncoding("GB2312");
                System.Text.Encoding unicode = System.Text.Encoding.Unicode;
                byte[] bytes = unicode.GetBytes(new char[] { chinese });
                // Converts the UTF-16 bytes of the single char into GB2312 bytes, one byte for
                // ASCII and two for a character in the double-byte area.
                byte[] array = System.Text.Encoding.Convert(unicode, DEFAULT, bytes);
                int chineseByte = 0;
                // A single byte means a one-byte character, which is returned as it is instead of
                // a letter.
                if (array.Length >= 2)
                {
                    // The two bytes are read big-endian into one number: bytes 0xB0 and 0xA1 give
                    // 176 * 256 + 161 = 45217, the lower bound of the "A" range.
                    chineseByte = (array[0] << 8) + array[1];
                }
                else
                {
                    return pinyin;
                }
                // Ranges are inclusive and tested in ascending order; codes in the gaps 52209 to
                // 52217 and 53641 to 53688, or above 55289, match nothing and give "".
                if (isIn(45217, 45252, chineseByte))
                    return "A";
                else if (isIn(45253, 45760, chineseByte))
                    return "B";
                else if (isIn(45761, 46317, chineseByte))
                    return "C";
                else if (isIn(46318, 46825, chineseByte))
                    return "D";
                else if (isIn(46826, 47009, chineseByte))
                    return "E";
                else if (isIn(47010, 47296, chineseByte))
                    return "F";
                else if (isIn(47297, 47613, chineseByte))
                    return "G";
                else if (isIn(47614, 48118, chineseByte))
                    return "H";
                else if (isIn(48119, 49061, chineseByte))
                    return "J";
                else if (isIn(49062, 49323, chineseByte))
                    return "K";
                else if (isIn(49324, 49895, chineseByte))
                    return "L";
                else if (isIn(49896, 50370, chineseByte))
                    return "M";
                else if (isIn(50371, 50613, chineseByte))
                    return "N";
                else if (isIn(50614, 50621, chineseByte))
                    return "O";
                else if (isIn(50622, 50905, chineseByte))
                    return "P";
                else if (isIn(50906, 51386, chineseByte))
                    return "Q";
                else if (isIn(51387, 51445, chineseByte))
                    return "R";
                else if (isIn(51446, 52208, chineseByte))
                    return "S";
                else if (isIn(52218, 52697, chineseByte))
                    return "T";
                else if (isIn(52698, 52979, chineseByte))
                    return "W";
                else if (isIn(52980, 53640, chineseByte))
                    return "X";
                else if (isIn(53689, 54480, chineseByte))
                    return "Y";
                else if (isIn(54481, 55289, chineseByte))
                    return "Z";
                else
                    return "";
            }
            catch
            {
                // Any failure becomes "", which makes GetPinYin fall through to GetPinYin_A.
                return "";
            }
        }

        /// <summary>
        /// 判断字符的值是否在两值之间
        /// </summary>
        /// <param name="Lp"></param>
        /// <param name="Hp"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static bool isIn(int Lp, int Hp, int Value)
        {
            // Both bounds are inclusive, so isIn(5, 5, 5) is true; if Lp is greater than Hp the
            // result is always false.
            if (Value > Hp)
                return false;
            if (Value < Lp)
                return false;
            return true;
        }

        /// <summary>
        /// 根据拼音字表获取字符串的汉语拼音首字母
        /// </summary>
        /// <param name="chineseString"></param>
        /// <param name="isReturnFirst"></param>
        /// <returns></returns>
        public static string GetChineseSMSpell(string chineseString, bool isReturnFirst)
        {

            // Null and empty input both give "", which GetPinYin treats as no match.
            if (chineseString == null)
                return "";
            if (chineseString.Length == 0)
                return "";
            StringBuilder sb = new StringBuilder();
            char ch;
            string pytemp;
            string chinese = chineseString;
            string[] MyStrArr = strChineseCharList;
            for (int i = 0; i < chinese.Length; i++)
            {
                ch = chinese[i];
                // ASCII letters are copied uppercased; digits and punctuation outside the CJK test
                // below add nothing.
                if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z'))
                {
                    sb.Append(char.ToUpper(ch));
                }
                else if (ch >= 0x4e00 && ch <= 40869)
                {
                    for (int j = 0; j < MyStrArr.Length; j++)
                    {
                        pytemp = MyStrArr[j];
                        // The test is > 0 so a match on an entry's first character does not count;
                        // the first entry containing ch wins, and characters found in no entry are
                        // dropped.
                        if (pytemp.IndexOf(ch) > 0)
                        {
                            sb.Append(pytemp[0]);
                            break;
                        }
                    }
                }
            }
            // If nothing was collected the result is "", not a substring call on an empty builder.
            if (sb.Length < 1)
                return "";
            // With isReturnFirst only the first collected letter is returned, e.g. "ab" gives "AB"
            // in full or "A" when first only.
            if (isReturnFirst)
            {
                return sb.ToString().Substring(0, 1);
            }
            else
            {
                return sb.ToString();
            }

        }
        /// <summary>
        /// 获取汉字字首编码【带字符长度的截取】
        /// </summary>
        /// <param name="TextStr"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static string ShuRuMa(string TextStr, int maxLength)
        {
            // Unlike the one-argument overload, spaces inside the text are kept and looked up like
            // any other character.
            TextStr = TextStr.Trim();
            if ("".Equals(TextStr)) return "";
            // A lookup result is kept only if this fixed string contains it, so characters whose
            // result falls outside it are dropped.
            string strAllowed = "\uFFFD";
            int MybsCount = TextStr.Length; //验证字符串总长度
            string[] MyStrArr = new string[MybsCount]; //将传入字符串拆分为数组
            for (int i = 0; i < MybsCount; i++)
            {
                MyStrArr[i] = TextStr.Substring(i, 1);
            }
            string temp;
            string PostData = "";
            // Each GetPinYin_FirstNumber result is one character long here, so PostData grows by
            // at most one per step.
            for (int i = 0; i < MybsCount; i++)
            {
                temp = GetPinYin_FirstNumber(MyStrArr[i]);
                temp = temp.ToLower();
                if (strAllowed.Contains(temp))
                {
                    PostData = PostData + temp;
                }
                // The check runs after each step, so the result never passes maxLength; with
                // maxLength of zero or less, the first step still runs and at most one character
                // is returned.
                if (PostData.Length >= maxLength)
                {
                    break;
                }
            }
            return PostData;
        }
        /// <summary>  
        /// 获取汉字拼音首字母，非汉字原样返回
        /// </summary>  
        /// <param name="str">字符</param>  
        /// <returns>首字母</returns>  
        public static string GetPinYin_FirstNumber(string str)
        {
            // One fixed input is mapped to "M" before the comparisons; all others follow the same
            // culture-dependent boundary order as GetPinYin_A.
            if (str == "\uFFFD") return "M";
            // Input sorting before the first boundary, such as ASCII, is returned unchanged, as is
            // input at or after the last boundary.
            if (str.CompareTo("啊") < 0) return str;
            if (str.CompareTo("芭") < 0) return "A";
            if (str.CompareTo("擦") < 0) return "B";
            if (str.CompareTo("搭") < 0) return "C";
            if (str.CompareTo("蛾") < 0) return "D";
            if (str.CompareTo("发") < 0) return "E";
            if (str.CompareTo("噶") < 0) return "F";
            if (str.CompareTo("哈") < 0) return "G";
            if (str.CompareTo("击") < 0) return "H";
            if (str.CompareTo("喀") < 0) return "J";
            if (str.CompareTo("垃") < 0) return "K";
            if (str.CompareTo("妈") < 0) return "L";
            if (str.CompareTo("拿") < 0) return "M";
            if (str.CompareTo("哦") < 0) return "N";
            if (str.CompareTo("啪") < 0) return "O";
            if (str.CompareTo("期") < 0) return "P";
            if (str.CompareTo("然") < 0) return "Q";
            if (str.CompareTo("撒") < 0) return "R";
            if (str.CompareTo("塌") < 0) return "S";
            if (str.CompareTo("挖") < 0) return "T";
            if (str.CompareTo("昔") < 0) return "W";
            if (str.CompareTo("压") < 0) return "X";
            if (str.CompareTo("匝") < 0) return "Y";
            if (str.CompareTo("\uFFFD") < 0) return "Z";
            return (str);
        }

        /// <summary>
        /// 获取字符占用的字节长度
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        public static int Get_BytesCount(string words)
        {
            // Counts one for each char up to 0xFF and two for any other, e.g. "ab中" gives 4; a
            // surrogate pair counts as two chars, so 4, and a null input throws.
            int length = 0;
            int ascValue = 0;
            for (int i = 0; i < words.Length; i++)
            {
                ascValue = words[i];
                if (ascValue <= 0xff)
                {
                    length = length + 1;
                }
                else
                {
                    length = length + 2;
                }

            }
            return length;
        }
    }
}
