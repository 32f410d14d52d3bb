/*
 * Static helpers for a WinForms database front end: column sums over a DataTable or DataGridView
 * (-1 on any error), string cleanup, reflection access to fields by name, Chinese numerals and
 * money amounts, rounding, reselecting a grid row after a list reloads, and rewriting SQL
 * Server-style SQL for other databases. AutoConvertSql is the SQL entry point; it reads the
 * database flags in global_Set and chains private regex rewriters in a fixed order. CASE-to-IIF
 * conversion works from the last CASE in the text backwards, and a fresh CaseConverter carries
 * state across the regex matches of one CASE. SqlExecuteCount is a static counter shared by every
 * caller of AutoConvertSql.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Text;
namespace service_Manage
{
    /// <summary>
    /// 功能函数库类,合并了多个功能函数类 
    /// </summary>
    public class CommFun
    {
        /// <summary>
        /// 每执行一次AutoConvertSql(string)函数时增加计数.
        /// </summary>
        public static int SqlExecuteCount = 0;

        #region 根据dataTable,计算某列合计

        /// <summary>
        /// 根据dataTable,计算某列合计
        /// </summary>
        public static decimal GetSumFromDataTable(System.Data.DataTable dt,string ColumnName)
        {
            // Any exception, such as a missing column or text that cannot be parsed, returns -1,
            // so a result of -1 means failure to callers.
            decimal result=0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // DBNull cells are skipped; other values go through ToString and then
                    // Convert.ToDecimal, which parses with the current culture, so the text "12.5"
                    // adds 12.5.
                    if (dt.Rows[i][ColumnName] == System.DBNull.Value ) continue;
                    result += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                }
                return result; ;
            }
            catch { return -1; };
        }

        #endregion

        #region 根据dataTable,根据条件,计算某列合计

        /// <summary>
        /// 根据dataTable,根据条件,计算某列合计
        /// </summary>
        public static decimal GetSumFromDataTable(System.Data.DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            decimal result = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] == System.DBNull.Value) continue;
                    // The null check on ColumnName runs first, then FindColumn's text is compared
                    // exactly and case-sensitively; DBNull gives "", so FindValue "" matches rows
                    // whose FindColumn is null.
                    if (dt.Rows[i][FindColumn].ToString() != FindValue) continue;
                    result += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                }
                return result; ;
            }
            catch { return -1; };

        }


        #endregion

        #region 根据datagridview,计算某列合计

        /// <summary>
        /// 根据datagridview,计算某列合计
        /// </summary>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName)
        {
            decimal result = 0;

            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Rows.Count includes the blank new row when the grid allows adding rows, so
                    // its null cell value is also passed to DataType.decimal_from_obj.
                    result += DataType.decimal_from_obj( dgv_Main.Rows[i].Cells[ColumnName].Value);                    

                }
                return result; ;
            }
            catch { return -1; };

        }

        #endregion

        #region 根据datagridview,根据条件,计算某列合计

        /// <summary>
        /// 根据datagridview,根据条件,计算某列合计
        /// </summary>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal result = 0;

            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // A null cell in FindColumn reads as an empty string instead of throwing.
                    if (Convert.ToString(dgv_Main.Rows[i].Cells[FindColumn].Value) != FindValue) continue;

                    result +=DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                }
                return result; ;
            }
            catch { return -1; };

        }


        #endregion

        #region 根据datagridview,计算某列合计,返回带标题的字符串

        /// <summary>
        /// 根据datagridview,计算某列合计,返回带标题的字符串;Caption中含有{0}时,以合计值替换{0}
        /// </summary>
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            // -1 from GetSumFrom_Dgv is taken as failure and gives "". Example: Caption "合计:{0}元",
            // Format "0.00", sum 12.5 gives "合计:12.50元"; Caption "合计:" gives "合计:12.50".
            decimal sum = GetSumFrom_Dgv(dgv_Main, ColumnName);
            if (sum == -1) return "";

            string result = Caption + sum.ToString(Format);
            if (Caption.Contains("{0}"))
            {
                result = Caption.Replace("{0}", sum.ToString(Format));
            }
            return result;
        }

        #endregion

        #region 设置datagridview的行号

        /// <summary>
        /// 在datagridview的行标题中显示行号
        /// </summary>
        public static void setDgvSequence(DataGridView dgv)
        {
            // Row headers are numbered from 1, so header i holds row i-1; this must run again
            // after sorting or filtering to renumber.
            for (int i = 1; i <= dgv.Rows.Count; i++)
            {
                dgv.Rows[i - 1].HeaderCell.Value = i.ToString();
            }
        }

        #endregion

        #region 格式化字符串函数

        /// <summary>
        /// 返回格式化后的用于显示的字符串
        /// </summary>
        public static string GetFormatedStr(string str1)
        {
            // The loop walks from the end so each Remove shifts only characters that have already
            // been checked. Example "A-1 b" gives "A1b"; CJK characters count as letters and are
            // kept.
            string sum = str1;
            int i = sum.Length - 1;

            while (i >= 0)
            {
                //去掉所有的除字母或数字的字符
                if (!Char.IsLetterOrDigit(sum[i])) sum = sum.Remove(i, 1); 
                i--;
            }

            return sum;
        }

        /// <summary>
        /// 返回字符串右边的iRight个字符
        /// </summary>
        public static string RightStr(string strSource, int iRight)
        {
            // When the count covers the whole string, it is returned as is. Example
            // RightStr("abcdef", 2) gives "ef".
            if (iRight >= strSource.Length)
                return strSource;

            return strSource.Substring(strSource.Length - iRight);
        }

        #endregion

        #region 格式化菜单路径
        /// <summary>
        /// 返回格式化菜单路径
        /// </summary>
        public static string GetMenuFormatedStr(string str1)
        {
            // "(**)" does not end with "(*)", so each branch is reachable. IndexOf cuts at the
            // first occurrence, so "菜单(*)" gives "菜单".
            if (str1.EndsWith("(*)"))
            {
                return  str1.Substring(0, str1.IndexOf("(*)"));
            }

            else if (str1.EndsWith("(**)"))
            {
                return str1.Substring(0, str1.IndexOf("(**)"));
            }
            else
            {
                return str1;
            }
        }

        #endregion

        #region 通过反射,赋值 和 取值
        /// <summary>
        /// 通过反射方式对对象赋值
        /// </summary>
        public static bool SetItValue(object ClassInstance, string ControlName, object Value)
        {
            // GetField only finds fields, not properties, and only instance fields of the runtime
            // type; private fields of a base class are not found. Returns false when the field is
            // missing or SetValue throws, for example on a type mismatch.
            Type type = ClassInstance.GetType();
            FieldInfo sInstance = null;

            sInstance = type.GetField(ControlName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (sInstance != null)
            {
                try
                {
                    sInstance.SetValue(ClassInstance, Value);
                    return true;
                }
                catch { }
            }
            return false; 
        }

        /// <summary>
        /// 通过反射获得信息
        /// </summary>
        public static Object GetItValue(object ClassInstance, string ControlName)
        {
            // A null result means either the field does not exist, reading it threw, or the field
            // holds null; callers cannot tell these cases apart.
            Type type = ClassInstance.GetType();
            FieldInfo sInstance = null;

            sInstance = type.GetField(ControlName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (sInstance != null)
            {
                try
                {
                    return sInstance.GetValue(ClassInstance);
                }
                catch { }
            }
            return null; 
        }

        /// <summary>
        /// Same lookup as GetItValue, but returns the field value's ToString, or null for a missing
        /// field, a null value or a failed read.
        /// </summary>
        public static string GetItString(object ClassInstance, string ControlName)
        {
            Type type = ClassInstance.GetType();
            FieldInfo sInstance = null;

            sInstance = type.GetField(ControlName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (sInstance != null)
            {
                try
                {
                    Object obj = sInstance.GetValue(ClassInstance);
                    if (obj != null)
                        return obj.ToString();
                    else
                        return null;
                }
                catch { }
            }
            return null;                
        }
        #endregion

        #region 处理数字

        /// <summary>  
        /// 将字符串中的阿拉伯数字转换为中文数字,其它字符舍去。
        /// </summary>  
        public static string getNum(string val)
        {
            // Each character is looked up in Nums, and the ChineseNums entry at the same index is
            // appended; non-digits are dropped. Example "a10-3" gives "一零三".
            string newNum="";
            string strval = val.ToString();
            string[] ChineseNums = { "一", "二", "三", "四", "五", "六", "七", "八", "九", "零" };
            string[] Nums = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
            for (int i = 0; i < strval.Length; i++)
            {
                string s = strval.Substring(i, 1);

                for (int j = 0; j < Nums.Length; j++)
                {
                    if (s.Equals(Nums[j])) newNum += ChineseNums[j];
                }

            }
            return newNum;
        }



        #endregion

        #region 半角与全角转换 、 中文转大写

        /// <summary> 
        /// 全角转换为半角 
        /// </summary> 

        public static string str_转换全角为半角(string source)
        {
            // Without this check, an empty source would give StringBuilder a max capacity of 0,
            // which it rejects. The output always has the same length as the input, so the fixed
            // capacity is enough.
            if (source == "")
                return "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder(source.Length, source.Length);


            for (int i = 0; i < source.Length; i++)
            {
                // Full-width forms U+FF01..U+FF5D map to ASCII 0x21..0x7D by subtracting 65248
                // (0xFEE0); for example 'Ａ' (U+FF21) becomes 'A'. The ideographic space U+3000
                // becomes a plain space.
                if (source[i] >= '\xFF01' && source[i] <= '\xFF5D')
                {
                    sb.Append((char)(source[i] - 65248));
                }

                else if (source[i] == '\x3000')
                {
                    sb.Append('\x20');
                }
                else
                {
                    sb.Append(source[i]);
                }
            }

            return sb.ToString();
        }

        /// <summary>  
        /// 将阿拉伯数字转换成大写,不显示零元角分
        /// </summary>  
        public static string ToChineseMoney(decimal DataInput)
        {
            return ToChineseMoney(DataInput, false);
        }
       
        /// <summary>  
        /// 将阿拉伯数字转换成大写。可选用另一种元素值显示值为空的数字  
        /// </summary>  
        /// <param name="DataInput">需要转换成大写的数字</param>  
        /// <param name="DisplayZero">设定是否显示零元角分，如果不输入此参数，则不显示。输入true则显示"零"，这种情况实际使用不多</param>  
        /// <returns>参数的大写格式</returns>  
        /// <example>Call ToChineseMoney(160.23) 返回壹佰陆拾元贰角叁分</example>  
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            // Units are indexed from the lowest place: index 0 is 分, 1 is 角, 2 is 元, and so on up
            // to 18 entries. A digit string longer than 18 would index past the table and throw.
            string[] NumMenoryTextArray = { "分", "角", "元", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "兆", "拾", "佰", "仟" };
            string[] ChineseCountArray = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };            

            // The "#0.00" format always gives two digits after the point, so the offset computed
            // below is 0 and the last digit lands on 分.
            string strDataInput = DataInput.ToString("#0.00");

            int ChineseStrNumber;//小数点后不足两位时的单位偏移
            if (strDataInput.IndexOf(".") != -1)
            {
                ChineseStrNumber = strDataInput.IndexOf(".") + 3 - strDataInput.Length;
            }
            else
            {
                ChineseStrNumber = 2;
            }

            if (ChineseStrNumber < 0)
            {
                return "金额格式不正确，无法转换为大写";
            }

            // Example 160.23: digits "16023", so 1→佰, 6→拾, 0→元, 2→角, 3→分, giving "壹佰陆拾零元贰角叁分"
            // before the zero cleanup.
            string NvStrDataInput = strDataInput.Replace(".", "");//去掉小数点
            string reString = "";

            if (DataInput < 0)
            {//如果为负数，则加上负号标识并去掉负号
                reString = "（负）";
                // For a negative input the formatted string starts with '-', which must be removed
                // before the digits are indexed as numbers.
                NvStrDataInput = NvStrDataInput.Remove(0, 1);
            }

            //下边进行大写字的生成，从最高位开始
            int ChineseStrCount = NvStrDataInput.Length;
            while (ChineseStrCount > 0)
            {
                reString += ChineseCountArray[Convert.ToInt16(NvStrDataInput[NvStrDataInput.Length - ChineseStrCount].ToString())];
                reString += NumMenoryTextArray[ChineseStrCount - 1 + ChineseStrNumber];
                ChineseStrCount--;
            }

            if (DisplayZero)
            {
                return reString;
            }

            // The order of these replacements matters. Example 1000.00: "壹仟零佰零拾零元零角零分" →
            // "壹仟零零零元零角零分" → "零角零分" removed → "壹仟零零零元" → "壹仟零元" → "壹仟元".
            reString = reString.Replace("零仟", "零");
            reString = reString.Replace("零佰", "零");
            reString = reString.Replace("零拾", "零");
            reString = reString.Replace("零零零零元", "元");
            reString = reString.Replace("零零零零万", "");
            reString = reString.Replace("零零零零亿", "");
            reString = reString.Replace("零角零分", "");
            reString = reString.Replace("零零零", "零");
            reString = reString.Replace("零零", "零");
            reString = reString.Replace("零元", "元");
            reString = reString.Replace("零万", "万");
            reString = reString.Replace("零亿", "亿");
            reString = reString.Replace("零兆", "兆");

            // A leading 元 is left when the integer part is 0. Example 0.50 gives "伍角零分"; 0.00
            // collapses to "元" and then "".
            if (reString.StartsWith("元"))
            {
                reString = reString.Remove(0, 1);
            }
            return reString;
        }

        #endregion

        #region 数字四舍五入

        #region 根据四舍五入，转换数字，后一个参数为digits [0为整数/1为返回小数点后一位/2为返回小数点后两位/-1为只保留到小数点前一位的整数，例如1352就只保留1350]

        /// <summary>
        /// 数字四舍五入转换
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digits"></param>
        public static decimal To_四舍五入(decimal value, int digits) 
        {
            // "AwayFromZero" matches neither round_up nor round_to_zero, so the three-argument
            // overload falls through to Math.Round with MidpointRounding.AwayFromZero.
            return To_四舍五入(value, digits, "AwayFromZero");
        }

        /// <summary>
        /// 数字四舍五入转换
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digits"></param>
        public static decimal To_四舍五入(decimal value, int digits, string mode)
        {
            // Only digits 0, -1, 1 and 2 are handled; any other value keeps Num at 1, which rounds
            // to an integer. Example 1352 with -1: 135.2 → 135 → 1350. Example 3.14159 with 2:
            // 314.159 → 314 → 3.14.
            decimal Num=1;
            switch (digits)
            {
                case 0:
                    Num = 1;
                    break;
                case -1:
                    Num = 0.1m;
                    break;
                case 1:
                    Num = 10;
                    break;
                case 2:
                    Num = 100;
                    break;
            }
            decimal Unit = value * Num;
            return To_四舍五入(Unit, mode) / Num;
        }
        #endregion

        #region 根据四舍五入,将一个decimal转化为整数，只能选择往上取整/往下取整/真正四舍五入

        /// <summary>
        /// <para>根据四舍五入,将一个decimal转化为整数，只能选择往上取整/往下取整/真正四舍五入。</para>
        /// <para>mode参数区分大小写。</para>
        /// <para>round_up表示 1.1 -> 2; -1.1 -> -2; 远离0点取整。</para>
        /// <para>round_to_zero表示 1.1 -> 1; -1.1 -> -1; 往0端取整。</para>
        /// <para>其它值表示真正四舍五入(MidpointRounding.AwayFromZero)。</para>
        /// </summary>
        public static decimal To_四舍五入(decimal value, string mode)
        {
            // Used only as a whole-number test: a value that is already an integer is returned
            // unchanged, so the branches below always see a fractional value.
            decimal intValue = decimal.Parse(value.ToString("0"));
            if (intValue == value)
                return value;

            if (value < 0)
            {
                // For a fractional negative number, Ceiling(-1.1) - 1 = -2 rounds away from zero,
                // and Floor(-1.1) + 1 = -1 rounds toward zero.
                if (mode == "round_up")
                    return Math.Ceiling(value) - 1;

                if (mode == "round_to_zero")
                    return Math.Floor(value) + 1;
            }
            else
            {
                if (mode == "round_up")
                    return Math.Ceiling(value);

                if (mode == "round_to_zero")
                    return Math.Floor(value);
            }

            // Every other mode string, including a mode that differs only in case, rounds half
            // away from zero: 2.5 → 3, -2.5 → -3.
            return Math.Round(value, MidpointRounding.AwayFromZero); 
        }

        #endregion

        #endregion

        #region 多种form公用的方法, 设置datagridview 的供用户用于修改/新增的那一行

        /// <summary>
        /// <para>在修改界面返回List界面之后, 因为做过对datagridview排序操作, 使得datagridview中的那一行看起来不是原来那一行了,此时仍然选中修改的那一行.</para>
        /// <para>这就是此函数的用途.</para>
        /// </summary>
        /// <param name="dgv" >  此参数为datagridview控件</param>
        /// <param name="PrimaryName" >  此参数为 主键字段名</param>
        /// <param name="PrimaryID" >  此参数为 主键号</param>
        public static void SelectEditRow(System.Windows.Forms.DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            if (dgv.Rows.Count == 0) return;

            //找到 PrimaryName==PrimaryID 的行，并设为当前行，
            try
            {
                // A null cell value or an unknown column name throws, and the catch shows the
                // warning dialog. Only the first matching row is used.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID)
                    {
                        dgv.Rows[i].Selected = true;
                        if (dgv.Rows[i].Selected == true)
                        {
                            // CurrentCell is set to the first visible column, because WinForms
                            // rejects a current cell in a hidden column. Setting it also scrolls
                            // the grid to that row.
                            for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                            {
                                if (dgv.Columns[j].Visible == true)
                                {
                                    dgv.CurrentCell = dgv.Rows[i].Cells[j];
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show("修改出错，不可查询到传递的修改主线数值: " + PrimaryName + "，请检查修改语句传递的修改参数设置值", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }   
        }

        /// <summary>
        /// <para>在新增界面返回List界面之后, 因为做过对datagridview排序操作, 使得datagridview中的那一行看起来不是原来那一行了,此时仍然选中新增的那一行(主键值最大的那一行).</para>
        /// <para>这就是此函数的用途.</para>
        /// </summary>
        /// <param name="dgv" >  此参数为datagridview控件</param>
        /// <param name="PrimaryName" >  此参数为数据表的主键名，其值为整数且新增记录的值最大。</param>
        public static void SelectAddRow(System.Windows.Forms.DataGridView dgv, string PrimaryName)
        {
            if (dgv.Rows.Count == 0) return;
            //找到主键值最大的行，并设为当前行，
            try
            {
                // The running maximum starts at 0, and > keeps the first of equal keys; if no key
                // is positive, row 0 is selected. A null cell converts to 0, and DBNull throws
                // into the catch.
                int PrimaryID = 0;
                int RowIndex = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > PrimaryID)
                    {
                        PrimaryID = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        RowIndex = i;
                    }
                }

                dgv.Rows[RowIndex].Selected = true;
                for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                {
                    if (dgv.Columns[j].Visible == true)
                    {
                        dgv.CurrentCell = dgv.Rows[RowIndex].Cells[j];
                        break;
                    }
                }
                
            }
            catch
            {
                MessageBox.Show("修改出错，不可查询到传递的修改主线数值: " + PrimaryName + "，请检查修改语句传递的修改参数设置值" , "提醒", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }    
        }

        #endregion

        #region 简单交换两个值  

        /// <summary>
        /// 交换两个值
        /// </summary>
        public static void SwapValue(ref string val1, ref string val2)
        {
            string temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }

        /// <summary>
        /// 交换两个值
        /// </summary>
        public static void SwapValue(ref int val1, ref int val2)
        {
            int temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }

        /// <summary>
        /// 交换两个值
        /// </summary>
        public static void SwapValue(ref long val1, ref long val2)
        {
            long temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }

        /// <summary>
        /// 交换两个值
        /// </summary>
        public static void SwapValue(ref double val1, ref double val2)
        {
            double temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }

        #endregion

        #region 自动转换SQL语句，以适应不同的数据库
        /// <summary>
        /// 自动转换SQL语句，以适应不同的数据库
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AutoConvertSql(string sql)
        {
            // Counts every call before any rewriting, whichever database branch runs.
            SqlExecuteCount++;

            // For Access: != becomes <>. isnull(a,b) becomes iif(isnull(a),b,a) only when a has no
            // comma or parentheses and b has no parentheses; for example isnull(qty,0) becomes
            // iif(isnull(qty),0,qty). After that, CASE becomes IIF and SUBSTRING becomes MID.
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SqlServer")
            {
                sql = sql.Replace("!=", "<>");
                sql = Regex.Replace(sql, @"isnull\s*\(([^,()]+),([^()]+)\)", "iif(isnull($1),$2,$1)");
                sql = AccessSql_多个Case(sql);
                sql = Regex.Replace(sql, "SUBSTRING", "MID", RegexOptions.IgnoreCase);
            }
            else
            {
                // These two patterns are case-sensitive, so only lower-case getdate() and
                // varchar(max) are rewritten. The str() removal runs for every non-Access target;
                // the extra rewrites run only when the type is "SQLite".
                sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "CURRENT_TIMESTAMP");
                sql = Regex.Replace(sql, @"\bn?varchar\s*\(\s*max\s*\)", "text");
                sql = SqlLite_去掉str函数(sql);

                if (global_Set.str_单机数据库类型 == "SQLite")
                {
                    sql = SqlLite_函数转换by_sql(sql);
                }
            }

            //去掉用于定位limit的标记
            sql = sql.Replace("{LIMIT}", " ");
            // For SQLite, each {LIMIT} has already become "limit n" in SqlLite_top_to_limit; for
            // other targets any marker is now a space.
            return (sql);
        }
        /// <summary>
        /// 将代码里正在使用的SqlServer语句转换成Access可识别的语句
        /// </summary>
        /// <param name="sql">需要转换的sql语句</param>
        /// <returns></returns>
        public static string AccessSql(string sql)
        {
            // Unlike AutoConvertSql, this ignores isAccessDatabase, does not count calls, maps
            // varchar(max) to memo and leaves != unchanged.
            if (global_Set.str_单机数据库类型 != "SqlServer")
            {
                return sql;
            }

            string result = Regex.Replace(sql, @"\bn?varchar\s*\(\s*max\s*\)", "memo");
            result = Regex.Replace(result, @"isnull\s*\(([^,()]+),([^()]+)\)", "iif(isnull($1), $2, $1)");
            result = Regex.Replace(result, "SUBSTRING", "MID", RegexOptions.IgnoreCase);
            return AccessSql_多个Case(result);
        }

        /// <summary>
        /// 从最后一个CASE开始,逐个将CASE WHEN语句转化为IIF函数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string AccessSql_多个Case(object s)
        {
            string sql = (string)s;
            int i;
            string head, last;

            // The search starts from the last "CASE " so any CASE nested in or after it is already
            // IIF text; the recursion then repeats on the whole string until no "CASE " remains.
            i = sql.ToUpper().LastIndexOf("CASE ");
            if (i < 0) return sql;

            head = sql.Substring(0, i);
            last = sql.Substring(i);

            return AccessSql_多个Case(head + AccessSql_Case(last));
        }

        /// <summary>
        /// 将一个CASE WHEN ... THEN ... ELSE ... END 转化为嵌套的IIF函数
        /// </summary>
        private static string AccessSql_Case(object s)
        {
            // A new converter for each CASE keeps the WHEN count and ELSE flag from leaking
            // between CASE expressions.
            CaseConverter converter = new CaseConverter();
            converter.varr = string.Empty;
            converter.count = 0;
            converter.flag = false;

            // The alternatives are: CASE plus an optional operand up to WHEN; WHEN cond THEN value
            // up to the next WHEN, ELSE or END; ELSE value up to END; and END. Each alternative
            // consumes the whitespace around it.
            Regex r = new Regex(@"(?is)\b(?<key>case)\b\s*(?<expr>.*?)\s*(?=\bwhen\b)|\b(?<key>when)\b\s*(?<cnd>.+?)\s*\bthen\b\s*(?<val>.+?)\s*(?=\b(?:when|else|end)\b)|\b(?<key>else)\b\s*(?<val>.+?)\s*(?=\bend\b)|\b(?<key>end)\b");

            string str = (string)s;
            // The text starts at the last unconverted CASE, so its first END belongs to it;
            // anything after that END is passed through unchanged. Example "CASE WHEN a>1 THEN 'x'
            // ELSE 'y' END" gives "iif(a>1, 'x', 'y')".
            Match e = Regex.Match(str, @"(?is)\bend\b");
            if (!e.Success) return r.Replace(str, new MatchEvaluator(converter.ConvertCase));

            int n = e.Index + e.Length;
            return r.Replace(str.Substring(0, n), new MatchEvaluator(converter.ConvertCase)) + str.Substring(n);
        }

        private static string SqlLite_函数转换by_sql(object sql)
        {
            string v = (string)sql;

            // The isnull-to-ifnull step is case-insensitive and plain text, so it replaces isnull
            // anywhere it appears. left( is converted before SUBSTRING so each rewrite sees the
            // original names.
            v = Regex.Replace(v, "isnull", "ifnull", RegexOptions.IgnoreCase);
            v = SqlLite_top_to_limit(v);
            v = SqlLite_年月日函数转换(v);
            v = Left_to_substr(v);
            v = Regex.Replace(v, "SUBSTRING", "substr", RegexOptions.IgnoreCase);

            return v;
        }

        private static string SqlLite_top_to_limit(object str_Old)
        {
            string v = Replace_Top_to_limit_by_Location(str_Old);

            // Marker-guided tops are handled first. Then each parenthesised "(select top n ...)"
            // that has no inner parentheses is rewritten by CorrectString.
            return Regex.Replace(v, @"\(\s*select\s+top\s+\d+[^()]*\)", new MatchEvaluator(CorrectString), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>
        /// 将{LIMIT}标记之前的 top n 移到标记处,转化为 limit n
        /// </summary>
        private static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            string sql = (string)str_Old;
            string select_count, head, last;
            int to_replace_index;

            // Recursion stops when no {LIMIT} marker is left.
            if (!sql.Contains("{LIMIT}"))
                return sql;

            to_replace_index = sql.IndexOf("{LIMIT}");

            // select_count is the first "top <digits>" number before the marker; "top " plus that
            // number is then removed from the text before the marker.
            select_count = Regex.Match(sql.Substring(0, to_replace_index), @"(?<=\btop\s+)\d+", RegexOptions.IgnoreCase).Value;

            sql = Regex.Replace(sql.Substring(0, to_replace_index), "top " + select_count, "", RegexOptions.IgnoreCase) + sql.Substring(to_replace_index, sql.Length - to_replace_index);

            to_replace_index = sql.IndexOf("{LIMIT}");
            // 7 is the length of "{LIMIT}", so head ends right after the first marker, and only
            // that marker becomes "limit n ". Example "select top 5 * from t order by id {LIMIT}"
            // gives "select  * from t order by id limit 5 ".
            head = sql.Substring(0, to_replace_index + 7);
            last = sql.Substring(to_replace_index + 7, sql.Length - to_replace_index - 7);

            sql = head.Replace("{LIMIT}", "limit " + select_count + " ") + last;

            return Replace_Top_to_limit_by_Location(sql);
        }

        /// <summary>
        /// 将子查询中的 top n 转化为 limit n
        /// </summary>
        private static string CorrectString(Match match)
        {
            string v = match.Value;
            string select_count;

            select_count = Regex.Match(v, @"(?<=\btop\s+)\d+", RegexOptions.IgnoreCase).Value;
            // Example "(select top 3 id from t)": " limit 3" is inserted before the closing
            // parenthesis, then "top 3 " is removed, giving "(select id from t limit 3)".
            v = Regex.Replace(v, @"\s*\)$", " limit " + select_count + ")", RegexOptions.IgnoreCase);
            v = Regex.Replace(v, @"\btop\s+\d+\s+", "", RegexOptions.IgnoreCase);

            return v;
        }

        private static string SqlLite_年月日函数转换(object s)
        {
            string v = (string)s;

            // Only a name followed directly by "(" matches, so year(d) becomes strftime('%Y',d);
            // SQLite's strftime returns text, not a number.
            v = Regex.Replace(v, @"\byear\(", "strftime('%Y',", RegexOptions.IgnoreCase);
            v = Regex.Replace(v, @"\bmonth\(", "strftime('%m',", RegexOptions.IgnoreCase);
            v = Regex.Replace(v, @"\bday\(", "strftime('%d',", RegexOptions.IgnoreCase);

            return v;
        }

        private static string Left_to_substr(object s)
        {
            // The lazy match stops at the first ")". Each comma inside it becomes ",1,", so
            // left(name,3) becomes substr(name,1,3).
            return Regex.Replace((string)s, @"left\(.+?\)", new MatchEvaluator(Left_to_substr_once), System.Text.RegularExpressions.RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private static string Left_to_substr_once(Match match)
        {
            string v = match.Value;

            v = Regex.Replace(v, "left", "substr", RegexOptions.IgnoreCase);
            v = Regex.Replace(v, ",", ",1,");

            return v;
            
        }

        private static string SqlLite_去掉str函数(object s)
        {
            // str(...) with no inner parentheses is replaced by its first argument, so
            // str(amount,10,2) becomes amount.
            return Regex.Replace((string)s, @"\bstr\s*\([^()]*\)", new MatchEvaluator(SqlLite_去掉str函数_Once), RegexOptions.IgnoreCase | RegexOptions.Compiled);

        }

        private static string SqlLite_去掉str函数_Once(Match match)
        {
            string v = match.Value;
            Regex r;

            // Captures the text after "(" up to the first comma or ")"; str() gives "".
            r = new Regex(@"\(\s*([^,)]*)");

            Match m = r.Match(v);
            if (m.Success)
            {
                return m.Result("$1");
                
            }
            else
            {
                return "";
            }


        }

        /// <summary>
        /// 逐段转换CASE WHEN语句时保存状态
        /// </summary>
        private sealed class CaseConverter
        {
            /// <summary>
            /// varr holds the simple-CASE operand ("" for a searched CASE), count is the number of
            /// WHEN branches seen (which is also the number of open "iif(" calls), and flag records
            /// whether an ELSE was seen.
            /// </summary>
            public string varr;
            public int count;
            public bool flag;

            /// <summary>
            /// Regex.Replace calls this once per match, from left to right, so the state built by
            /// the CASE and WHEN matches is ready when END arrives.
            /// </summary>
            public string ConvertCase(Match m)
            {
                string key = m.Groups["key"].Value.ToLower();

                if (key == "case")
                {
                    varr = m.Groups["expr"].Value;
                    // A simple CASE such as "CASE t WHEN 1" makes each condition "t = 1".
                    return "iif(" + (varr == "" ? "" : varr + " = ");
                }

                if (key == "when")
                {
                    // The second and later WHENs each open a nested iif as the false branch of the
                    // one before. Example "CASE t WHEN 1 THEN 'a' WHEN 2 THEN 'b' END" gives
                    // "iif(t = 1, 'a', iif(t = 2, 'b', null))".
                    if (count != 0)
                    {
                        count++;
                        string[] vals = new string[5];
                        vals[0] = ", iif(";
                        vals[1] = varr == "" ? "" : varr + " = ";
                        vals[2] = m.Groups["cnd"].Value;
                        vals[3] = ", ";
                        vals[4] = m.Groups["val"].Value;
                        return string.Concat(vals);
                    }

                    count++;
                    return m.Groups["cnd"].Value + ", " + m.Groups["val"].Value;
                }

                if (key == "else")
                {
                    flag = true;
                    return ", " + m.Groups["val"].Value;
                }

                // END closes every opened iif; when there was no ELSE, null is added first as the
                // final false branch.
                if (flag) return new string(')', count);

                return ", null" + new string(')', count);
            }
        }

        #endregion

    }
}
