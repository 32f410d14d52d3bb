/*
 * Builds, parses and applies a goods barcode rule kept as "key=value" pairs joined by ';' in a
 * global setting: date format, fixed text, length of the numeric part and two flags that switch
 * the date and fixed text on. create_商品条码规则 writes the rule string and get_商品规则 reads the global
 * one back into a dictionary. The other methods use that dictionary to make a barcode, to check or
 * cut out its numeric tail, and to build SQL LIKE clauses that match barcodes of the same shape.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Common
{
    public class Biz_Goods条码规则
    {
        public static Dictionary<string, string> get_商品规则()
        {
            // A pair without '=' throws on the [1] index below, a repeated key throws in Add, and
            // any text after a second '=' in a pair is dropped.
            string[] arr = Frame.global_Set.str_商品条码生成规则.Split(';');
            Dictionary<string, string> work_dictonary = new Dictionary<string, string>();
            string str_temp_key;
            string str_temp_value;
            foreach (string str_value in arr)
            {
                str_temp_key = str_value.Split('=')[0];
                str_temp_value = str_value.Split('=')[1];
                work_dictonary.Add(str_temp_key, str_temp_value);
            }
            return work_dictonary;
        }
        public static string create_商品条码规则(string str_日期, string str_固定文字, string str_长度, bool bool_日期文字选中, bool bool_固定文字选中)
        {
            // bool.ToString gives "True" or "False", which the bool.Parse calls elsewhere read
            // back, so the flags survive the round trip.
            string str_商品条码生成规则 =
                 "日期文字=" + str_日期 + ";"
                 + "固定文字=" + str_固定文字 + ";"
                 + "长度=" + str_长度 + ";"
                 + "日期文字选中=" + bool_日期文字选中.ToString() + ";"
                 + "固定文字选中=" + bool_固定文字选中.ToString();
            return str_商品条码生成规则;

        }
        public static string get_数字(string str_value, Dictionary<string, string> dictonary)
        {
            if (str_value == "")
            {
                return "0";
            }
            // The numeric part is the last 长度 characters once '?' marks are gone; with 长度 = 4,
            // "AB?0012" gives "0012". A value shorter than 长度 makes the Substring start negative
            // and throw.
            str_value = str_value.Replace("?", "");
            int int_长度 = Frame.DataType.strToInt(dictonary["长度"]);
            string str_存档单号 = str_value.Substring(str_value.Length - int_长度);
            return str_存档单号;
        }
        public static bool is验证数字位数(int number, Dictionary<string, string> dictonary)
        {
            // Counts the characters of the number's text, so a negative number's '-' also counts
            // toward the limit.
            if (number.ToString().Length > Frame.DataType.strToInt(dictonary["长度"]))
            {
                return false;
            }
            return true;
        }

        public static string get_条码(Dictionary<string, string> dictonary,int int_固定数字值)
        {
            return get_条码(dictonary["日期文字"], dictonary["固定文字"], Frame.DataType.strToInt(dictonary["长度"]), int_固定数字值);
        }
        public static string get_条码(string str_日期, string str_固定文字, int int_长度, int int_开始值)
        {
            string str_条码 = "";

            // The two flags always come from the global rule, even when the other arguments come
            // from a different dictionary.
            Dictionary<string, string> dictonary = get_商品规则();

            //日期
            bool bool_日期文字选中 = bool.Parse(dictonary["日期文字选中"]);
            //固定内容
            bool bool_固定文字选中 = bool.Parse(dictonary["固定文字选中"]);

            if (str_固定文字 != null)
            {
                if (str_日期 != "")
                {
                    if (bool_日期文字选中)
                    {
                        DateTime dt = DateTime.Now;
                        // The date text is used as a DateTime format string applied to the current
                        // local time.
                        str_条码 = str_条码 + dt.ToString(str_日期);
                    }

                }
            }

            if (str_固定文字 != null)
            {
                if (str_固定文字 != "")
                {
                    if (bool_固定文字选中)
                    {
                        str_条码 = str_条码 + str_固定文字;

                    }
                }
            }

            // The number is left-padded with zeros to 长度 digits: 长度 = 4 and 开始值 = 12 give "0012".
            // A number with more digits than 长度 adds no numeric part at all.
            if (int_开始值.ToString().Length <= int_长度)
            {
                string str_存档单号 = "";
                int int_递增数字位数 = int_长度 - int_开始值.ToString().Length;
                int i = 0;
                for (i = 0; i < int_递增数字位数; i++)
                {
                    str_存档单号 = str_存档单号 + "0";
                }
                str_存档单号 = str_存档单号 + int_开始值.ToString();
                str_条码 = str_条码 + str_存档单号;
            }
            return str_条码;

        }
        /// <summary>
        /// Each date token becomes one '%' and each numeric digit another: "yyMMdd", fixed text "P"
        /// and 长度 3 give "%%%P%%%".
        /// </summary>
        public static string getSqlWhere(Dictionary<string, string> dictonary)
        {
            string str_where = "";

            //日期
            bool bool_日期文字选中 = bool.Parse(dictonary["日期文字选中"]);
            //固定内容
            bool bool_固定文字选中 = bool.Parse(dictonary["固定文字选中"]);

            if (dictonary["日期文字"] != "")
            {
                if (bool_日期文字选中)
                {
                    string str_temp = dictonary["日期文字"];
                    // "yyyy" must be replaced before "yy", or it would become "%%". Hour and
                    // other format tokens stay as literal text.
                    str_temp = str_temp.Replace("yyyy", "%");
                    str_temp = str_temp.Replace("yy", "%");
                    str_temp = str_temp.Replace("MM", "%");
                    str_temp = str_temp.Replace("dd", "%");
                    str_where = str_temp;
                }

            }
            if (dictonary["固定文字"] != "")
            {
                if (bool_固定文字选中)
                {
                    str_where = str_where + dictonary["固定文字"];
                }
            }
            int int_长度 = Frame.DataType.strToInt(dictonary["长度"]);

            for (int i = 0; i < int_长度; i++)
            {
                str_where = str_where + "%";
            }
            // Doubling single quotes keeps the rule text inside the SQL string literal; the @FNo
            // placeholder is returned as written.
            return " and @FNo like '" + str_where.Replace("'", "''") + "'";
        }
        public static string getTodaySqlWhere(Dictionary<string, string> dictonary)
        {
            string str_where = "";

            //日期
            bool bool_日期文字选中 = bool.Parse(dictonary["日期文字选中"]);
            //固定内容
            bool bool_固定文字选中 = bool.Parse(dictonary["固定文字选中"]);

            if (dictonary["日期文字"] != "")
            {
                if (bool_日期文字选中)
                {
                    // The date is formatted first, so the pattern holds the current date's
                    // characters as literal text rather than wildcards, which limits matches to
                    // that date.
                    string str_temp = System.DateTime.Now.ToString(dictonary["日期文字"]);
                    str_temp = str_temp.Replace("yyyy", "%");
                    str_temp = str_temp.Replace("yy", "%");
                    str_temp = str_temp.Replace("MM", "%");
                    str_where = str_temp;
                }

            }
            if (dictonary["固定文字"] != "")
            {
                if (bool_固定文字选中)
                {
                    str_where = str_where + dictonary["固定文字"];
                }
            }
            int int_长度 = Frame.DataType.strToInt(dictonary["长度"]);

            for (int i = 0; i < int_长度; i++)
            {
                str_where = str_where + "%";
            }
            // A UseMultiCode setting of 1 makes the clause test @FNo_New instead of @FNo.
            if (Frame.global_Set.UseMultiCode == 1)
            {
                return " and @FNo_New like '" + str_where.Replace("'", "''") + "'";
            }
            return " and @FNo like '" + str_where.Replace("'", "''") + "'";
        }
    }
}
