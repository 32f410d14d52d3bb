/*
 * Rewrites SQL text with string and regex replacements so one query can run on different database
 * backends. AutoConvertSql is the entry point: it counts calls and, depending on global_Set flags,
 * either turns ISNULL, CASE, substr and date helpers into Access-style forms, or runs the SqlLite_
 * chain that maps year/month to date_part, drops text from a "from" to the next comma, and for
 * SQLSERVER also rewrites top, date helpers and left. AutoConvert_多国语言 separately inserts a _繁体
 * suffix around bracketed names. The shared call counter is the only state that persists between
 * calls.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Frame
{
    public class SqlConvert
    {
        /// <summary>
        /// Counts AutoConvertSql calls across the process; nothing in this class reads or resets
        /// it.
        /// </summary>
        public static int SqlExecuteCount;

        // >>修正Sql (多国语言)
        public static string AutoConvert_多国语言(string sql)
        {
            // These five names are renamed to their _繁体 form before the suffix loop and renamed
            // back at the end, so they leave with their original names.
            sql = sql.Replace("check_简体", "check_繁体");
            sql = sql.Replace("check2_简体", "check2_繁体");
            sql = sql.Replace("td_单据_差异表", "td_单据_差异表_繁体");
            sql = sql.Replace("td_员工卡管理", "td_员工卡管理_繁体");
            sql = sql.Replace("td_单据_调拨开单", "td_单据_调拨开单_繁体");

            //替换相应的字段名
            MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(sql,  "([^.])(\\[)(.*?)(]|)");
            // Each match is a non-dot character followed by '['. Because the body is lazy and the
            // closing group may match empty, a match stops right after the bracket, e.g. ' [' in
            // 'select [名称]'. The dictionary keeps each distinct match text once.
            System.Collections.Generic.Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                if (!dic.ContainsKey(m.Value)) dic.Add(m.Value, m.Value);
            }

            foreach (string d in dic.Keys)
            {
                // Collapses a doubled suffix in front of the key back to a single one.
                if (sql.Contains("_繁体]_繁体]" + d))
                    sql = sql.Replace("_繁体]_繁体]" + d, "_繁体]" + d);

                // Only keys with no suffix right before them are rewritten; Replace changes every
                // occurrence of d at once, so each distinct key is handled in one step.
                if (!sql.Contains("_繁体]_繁体]" + d) && !sql.Contains("_繁体]" + d))
                {
                    sql = sql.Replace(d, "_繁体]" + d);
                }
            }

            sql = sql.Replace("check_繁体", "check_简体");
            sql = sql.Replace("check2_繁体", "check2_简体");
            sql = sql.Replace("td_单据_调拨开单_繁体", "td_单据_调拨开单");
            sql = sql.Replace("td_单据_差异表_繁体", "td_单据_差异表");
            sql = sql.Replace("td_员工卡管理_繁体", "td_员工卡管理");

            return sql;
        }


        //>>修正Sql
        public static string AutoConvertSql(string sql)
        {
            SqlExecuteCount++;

            //以下是单机为Access库
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLLITE")
            {
                // SQLLITE single-machine branch. &gt; is unescaped first. ISNULL( becomes
                // iif(isnull( only in upper case, since this Replace has no IgnoreCase.
                sql = sql.Replace("&gt;", ">");
                string varr = System.Text.RegularExpressions.Regex.Replace(sql, @"ISNULL\(", "iif(isnull(");
                // Passes the text through the CASE rewriter, which works from the last CASE
                // backwards.
                sql = AccessSql_多个Case(varr);

                // \b keeps names that merely end in y_m_d from matching. substr( and _monthdays(
                // (spaces allowed before the parenthesis) are matched in any case.
                sql = System.Text.RegularExpressions.Regex.Replace(sql, @"\by_m_d\(", "getday(");//日期转换
                sql = System.Text.RegularExpressions.Regex.Replace(sql, @"substr\(", "left(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                sql = System.Text.RegularExpressions.Regex.Replace(sql, @"_monthdays\s*\(", "getmontheveryday(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            else if (global_Set.isAccessDatabase)
            {
                // Other single-machine types: year(d) becomes date_part('year',d). These patterns
                // are case-sensitive, so YEAR( is left as it is.
                sql = System.Text.RegularExpressions.Regex.Replace(sql, @"\byear\(", "date_part('year',");
                sql = System.Text.RegularExpressions.Regex.Replace(sql, @"\bmonth\(", "date_part('month',");

                sql = SqlLite_去掉str函数(sql);

                // Only the SQLSERVER type also gets the top, date-helper and left conversions.
                if (global_Set.str_单机数据库类型 == "SQLSERVER")
                    sql = SqlLite_函数转换by_sql(sql);
            }

            // Runs for every backend. It adds a space after 'select top', so 'select top5' becomes
            // 'select top 5' and 'select top 5' gets a double space.
            sql = sql.Replace("select top", "select top ");
            return sql;
        }


        //>>转换成Access数据库
        public static string AccessSql(string sql)
        {
            string str = "";
            // SQLLITE gets the text back untouched. Other types get isnull( in both spellings
            // wrapped in iif, substr( turned into left( in any case, and then the CASE rewrite.
            if (global_Set.str_单机数据库类型 == "SQLLITE")
            {
                return sql;
            }
            else
            {
                str = Regex.Replace(sql, @"isnull\(", "iif(isnull(");
                str = Regex.Replace(str, @"ISNULL\(", "iif(isnull(");
            }

            str = Regex.Replace(str, @"substr\(", "left(", RegexOptions.IgnoreCase);
            return AccessSql_多个Case(str);
        }

        private static string AccessSql_多个Case(object s)
        {
            int num;
            // Each pass takes the last CASE in any letter case and rewrites the tail from there,
            // so later, inner CASE blocks are handled before the blocks enclosing them. The loop
            // runs while any CASE remains.
            while ((num = ((string)s).ToUpper().LastIndexOf("CASE")) >= 0)
            {
                string str = ((string)s).Substring(0, num);
                string str2 = ((string)s).Substring(num);
                s = AccessSql_Case(str2);
                s = str + s;
            }
            return (string)s;
        }

        //>>转换成Access数据库
        private static string AccessSql_Case(object s)
        {
            // The pattern matches text through then up to when, or a lone elseif, else or end.
            // Each match is replaced by what Evaluate returns. The pattern is case-sensitive.
            Regex regex = new Regex("(?<varr>.*?)then(\\s+?)?(?<varr>.*?)when|elseif|else|end");
            // A new converter is made for each call, because Evaluate carries varr, count and flag
            // across the matches of one Replace.
            CaseConverter converter = new CaseConverter();
            converter.varr = string.Empty;
            converter.count = 0;
            converter.flag = false;
            return regex.Replace((string)s, new MatchEvaluator(converter.Evaluate));
        }

        //开始-------------Sqlite to Access的函数实现过程------------------//
        private static string SqlLite_函数转换by_sql(object sql)
        {
            sql = System.Text.RegularExpressions.Regex.Replace((string)sql, "&lt;", "<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Runs in this order: top to limit, the date helpers, left( to substr(, and finally
            // \bsubstr( to left( ignoring case.
            sql = SqlLite_top_to_limit(sql);

            sql = SqlLite_年月日函数转换(sql);
            sql = Left_to_substr(sql);

            sql = System.Text.RegularExpressions.Regex.Replace((string)sql, @"\bsubstr\(", "left(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return (string)sql;
        }

        private static string SqlLite_top_to_limit(object str_Old)
        {
            str_Old = Replace_Top_to_limit_by_Location(str_Old);

            string pattern = @"select top(\d+|\s+\d+)"; //匹配开头的
            // Each 'select top N' in any case, with or without a space before the digits, is
            // handed to CorrectString.
            return Regex.Replace((string)str_Old, pattern, new MatchEvaluator(CorrectString), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            if (((string)str_Old).Contains("select top"))
            {
                string substring;
                int location;
                // Only the lower-case 'select top' with one space starts this rewrite. The text
                // before it is searched with IgnoreCase, so the Regex can only find other
                // spellings there, such as 'SELECT TOP 5'.
                location = ((string)str_Old).IndexOf("select top");
                Match match = Regex.Match(((string)str_Old).Substring(0, location), @"select(\s+?)?top(\s+?)?\d+", RegexOptions.IgnoreCase);
                string top = match.Value;
                str_Old = Regex.Replace(((string)str_Old).Substring(0, location), @"select top(\d) | select top " + top, "", RegexOptions.IgnoreCase) + ((string)str_Old).Substring(location, ((string)str_Old).Length - location);

                location = ((string)str_Old).IndexOf("select top");
                // location + 7 covers 'select ' including its space, so the cut falls just before
                // 'top'.
                substring = ((string)str_Old).Substring(0, location + 7);
                string substringLast = ((string)str_Old).Substring(location + 7, ((string)str_Old).Length - location - 7);

                str_Old = substring.Replace("select top", "select top " + top + " ") + substringLast;
                // Recurses on the rebuilt string and returns only once no lower-case 'select top'
                // is left.
                return Replace_Top_to_limit_by_Location(str_Old);
            }
            return (string)str_Old;
        }

        private static string CorrectString(Match match)
        {
            string match2;
            match2 = match.Value;
            // num holds the whole matched text, not only the digits.
            string num = Regex.Match(match2, @"select top(\d+|\s+\d+)", RegexOptions.IgnoreCase).ToString();
            match2 = Regex.Replace(match2, @"select top(\s+?)?\d+", " limit " + num + " ", RegexOptions.IgnoreCase);
            // Strips any remaining top N from the result.
            match2 = Regex.Replace(match2, @"top(\s+?)?(\d+|\s+\d+)", "", RegexOptions.IgnoreCase);
            return match2;
        }

        private static string SqlLite_年月日函数转换(object s)
        {
            // Each helper becomes getday with the part name as its first argument, e.g. y_d(x)
            // becomes getday('date',x). Only y_d has a \b anchor.
            s = Regex.Replace((string)s, @"y_m_d\(", "getday('year',", RegexOptions.IgnoreCase);
            s = Regex.Replace((string)s, @"\by_d\(", "getday('date',", RegexOptions.IgnoreCase);

            s = Regex.Replace((string)s, @"y_m\(", "getday('yearmonth',", RegexOptions.IgnoreCase);
            return (string)s;
        }

        //关键字left函数替换为 substr
        private static string Left_to_substr(object s)
        {
            // Each match goes through Left_to_substr_once.
            return Regex.Replace((string)s, @"\bleft(?=[(])\b ", new MatchEvaluator(Left_to_substr_once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private static string Left_to_substr_once(Match match)
        {
            string str;
            str = match.Value;
            str = Regex.Replace(str, @"\bleft", "substr", RegexOptions.IgnoreCase);
            // After renaming left to substr, each comma in the matched text is replaced with &'.
            return Regex.Replace(str, @"\,", "&'");
        }


        //去掉函数from 替换第一个, 的成员
        private static string SqlLite_去掉str函数(object s)
        {
            // Each match runs from "from" (in any case) up to, but not including, the next comma.
            return Regex.Replace((string)s, @"[fF][rR][oO][mM][^,]+", new MatchEvaluator(SqlLite_去掉str函数_Once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private static string SqlLite_去掉str函数_Once(Match match)
        {
            string str;
            str = match.Value;
            Regex regex = new Regex(",");
            Match match2 = regex.Match(str);
            // The match text cannot contain a comma, and Result("") yields an empty string anyway,
            // so the match is always dropped: 'select a from t, b' becomes 'select a , b'.
            if (match2.Success)
            {
                return match2.Result("");
            }
            return "";
        }
        //结束-------------Sqlite to Access的函数实现过程------------------//

        private sealed class CaseConverter
        {
            /// <summary>
            /// Holds the expression written after case, so each when can compare against it. When
            /// it is empty, bare conditions are used.
            /// </summary>
            public string varr;
            /// <summary>
            /// Counts the when clauses seen, which is also the number of closing parentheses
            /// written at the end.
            /// </summary>
            public int count;
            /// <summary>
            /// Set once an else has been seen, so the closing text leaves out the ,null default.
            /// </summary>
            public bool flag;

            public string Evaluate(Match m)
            {
                // The branch is chosen from the key group in lower case. Any other value falls
                // through to the closing branch.
                string key = m.Groups["key"].Value.ToLower();
                switch (key)
                {
                    case "case":
                        varr = m.Groups["varr"].Value;
                        // For example, varr 'x' gives 'iif(x=' and an empty varr gives 'iif('.
                        return "iif(" + (varr == "" ? "" : varr + "=");
                    case "when":
                        if (count == 0)
                        {
                            count++;
                            // The first when fills the iif opened at case, e.g. 'a,b' for
                            // condition a and result b. Each later when opens a nested iif in the
                            // false slot.
                            return m.Groups["when"].Value + "," + m.Groups["then"].Value;
                        }
                        count++;
                        return ",iif(" + (varr == "" ? "" : varr + "=") + m.Groups["when"].Value + "," + m.Groups["then"].Value;
                    case "else":
                        flag = true;
                        return "," + m.Groups["then"].Value;
                }
                if (flag)
                {
                    // With two whens and an else this returns '))'. Without an else it returns
                    // ',null))', so rows that match no when get null.
                    return new string(')', count);
                }
                return ",null" + new string(')', count);
            }
        }
    }
}
