/*
 * Static date helpers that move between DateTime values, strings and numeric dates written as
 * yyyyMMdd digits, optionally followed by HHmmss. The month-boundary methods build the first or
 * last day of the month at midnight, and the double variants turn that day into a number.
 * doubleToDate reads such a number back two digits at a time, and both doubleToString overloads
 * format its result. getAge and continue_DateError work against the local clock, and the latter
 * may show a blocking dialog.
 */
#region


using System;
using System.Windows.Forms;

#endregion

namespace Frame {
    /// <summary>
    ///     System.DateTime时间操作类
    /// </summary>
    public class DateFun {
        /// <summary>
        /// 取得当前时间的字符串
        /// </summary>
        /// <returns></returns>
        public static string getNowDate() {
            // Uses local time, so a call on 5 March 2024 gives "2024-03-05".
            return DateTime.Now.ToString("yyyy-MM-dd");
        }


        /// <summary>
        ///     根据传入的 DateTime 取得月末最后一天
        /// </summary>
        /// <param name="dtTmp">Date类型</param>
        /// <returns></returns>
        public static DateTime getLastDate(DateTime dtTmp) {
            DateTime dt;
            // December is handled separately because Month + 1 would be 13, which the DateTime
            // constructor rejects.
            if (dtTmp.Month == 12) {
                dt = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
            } else {
                // Steps back one day from the first of the next month, so February 2024 gives 29
                // February.
                dt = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0).AddDays(-1);
            }
            return dt;
        }

        /// <summary>
        ///     根据传入的 DateTime 取得月初第一天
        /// </summary>
        /// <param name="dtTmp">Date类型</param>
        /// <returns></returns>
        public static DateTime getFirstDate(DateTime dtTmp) {
            // Time of day is dropped, and the result is always midnight on the 1st.
            return new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
        }

        /// <summary>
        ///     根据传入的 DateTime 取得月末最后一天
        /// </summary>
        /// <param name="dtTmp">Date类型</param>
        /// <returns>日期的double格式</returns>
        public static double doubleLastDate(DateTime dtTmp) {
            DateTime dt;
            if (dtTmp.Month == 12) {
                dt = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
            } else {
                dt = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
                dt = dt.AddDays(-1);
            }
            // The yyyyMMdd text is parsed as a number, so 31 January 2024 becomes 20240131.
            return double.Parse(dt.ToString("yyyyMMdd"));
        }

        /// <summary>
        ///     根据传入的 DateTime 取得月初第一天
        /// </summary>
        /// <param name="dtTmp">Date类型</param>
        /// <returns>日期的double格式</returns>
        public static double doubleFirstDate(DateTime dtTmp) {
            DateTime dt = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
            return double.Parse(dt.ToString("yyyyMMdd"));
        }

        /// <summary>
        ///     将标准Double格式转换成DateTime格式
        /// </summary>
        /// <param name="doubleDate">日期double格式</param>
        /// <returns></returns>
        public static DateTime doubleToDate(double doubleDate) {
            string d = doubleDate.ToString();
            // The text is cut at the first match of this fixed marker only when the match is past
            // position 0; a match at the start is left alone.
            if (d.IndexOf("20151218") > 0) {
                d = d.Substring(0, d.IndexOf("20151218"));
            }
            // These defaults fill any part the digits don't reach, so a 4-digit input gives 1
            // January of that year at midnight.
            int year = 1800, month = 1, day = 1, hour = 0, minute = 0, second = 0;
            DateTime dt;
            try {
                // Fields are read in pairs after the 4-digit year, so 20240131 gives 2024, 01, 31
                // with zero time; an odd trailing digit is ignored.
                if (d.Length >= 4) {
                    year = int.Parse(d.Substring(0, 4));
                }
                if (d.Length >= 6) {
                    month = int.Parse(d.Substring(4, 2));
                }
                if (d.Length >= 8) {
                    day = int.Parse(d.Substring(6, 2));
                }
                if (d.Length >= 10) {
                    hour = int.Parse(d.Substring(8, 2));
                }
                if (d.Length >= 12) {
                    minute = int.Parse(d.Substring(10, 2));
                }
                if (d.Length >= 14) {
                    second = int.Parse(d.Substring(12, 2));
                }
                dt = new DateTime(year, month, day, hour, minute, second, 0);
            }
            catch {
                // Out-of-range parts such as month 13, or non-digit text such as "2024.5" (where
                // ".5" fails int.Parse), end up here as DateTime.MinValue instead of throwing.
                dt = DateTime.MinValue;
            }
            return dt;
        }

        /// <summary>
        ///     将标准格式转换成字符串
        /// </summary>
        /// <param name="doubleDate">日期的double格式</param>
        /// <param name="strFormat">需要返回的格式</param>
        /// <returns></returns>
        public static string doubleToString(double doubleDate, string strFormat) {
            // A bad number is not an error here; it formats DateTime.MinValue.
            return doubleToDate(doubleDate).ToString(strFormat);
        }

        /// <summary>
        ///     获得格式成 yyyy-MM-dd 的字符串
        /// </summary>
        /// <param name="doubleDate"></param>
        /// <returns></returns>
        public static string doubleToString(double doubleDate) {
            return doubleToString(doubleDate, "yyyy-MM-dd");
        }

        /// <summary>
        ///     计算当前年龄
        /// </summary>
        /// <param name="birthday"></param>
        /// <returns></returns>
        public static int getAge(DateTime birthday) {
            // Whole years are counted up to the last birthday; a future birthday gives zero or a
            // negative number.
            DateTime today = DateTime.Today;
            int age = today.Year - birthday.Year;
            // Birthday 2000-06-15 and today 2024-03-01 give 24 first, but 2000-03-01 is before the
            // birthday, so the result is 23.
            if (birthday.Date > today.AddYears(-age)) {
                age--;
            }
            return age;
        }

        /// <summary>
        ///     是否于当前系统时间一致
        /// </summary>
        /// <param name="newDate">日期</param>
        /// <returns></returns>
        public static bool continue_DateError(DateTime newDate) {
            // Only the date part is compared, so any time on today's date passes without a prompt.
            if (newDate.Date == DateTime.Today) {
                return true;
            }
            // The dialog shows newDate, not the system clock, and returns true only on OK; Cancel
            // or closing it gives false.
            if (
                MessageBox.Show("检测到当前系统时间为" + newDate.ToString("yyyy年MM月dd日 HH时mm分") + "，确认继续吗？", "",
                    MessageBoxButtons.OKCancel) == DialogResult.OK) {
                return true;
            }
            return false;
        }
    }
}
