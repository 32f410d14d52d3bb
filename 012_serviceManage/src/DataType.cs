using System;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace service_Manage
{
    public class DataType
    {
        // decimal
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static decimal decimal_from_obj(object obj1)
        {            
            if (obj1 == null) return new decimal(0);
            string obj_type = obj1.GetType().ToString();
            if (obj_type == GetString(25796)) return new decimal(0);
            // A value such as "12.5" gives 12.5, while "abc" makes Parse throw, and the catch
            // turns that into 0.
            try { return decimal.Parse(obj1.ToString()); } catch { return new decimal(0); }
        }

        // int
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int int_from_obj(object obj1)
        {           
            if (obj1 == null) return 0;
            string obj_type = obj1.GetType().ToString();
            if (obj_type == GetString(25796)) return 0;
            // Parse accepts only whole numbers, so "4.2" or a value beyond the int range throws
            // here and yields 0.
            try { return int.Parse(obj1.ToString()); } catch { return 0; }
        }

        // string
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string string_from_obj(object obj1)
        {
            if (obj1 == null) return "";
            // Unlike ToStr, an exception thrown by the object's own ToString is caught here.
            try { return obj1.ToString(); } catch { return ""; }
        }

        // string
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string decimal_format(object obj1,string strFormat)
        {
            if (obj1 == null) return "";
            // The value is parsed as a decimal and then formatted, so 3.14159 with format "0.00"
            // gives "3.14". Unparsable input returns "" rather than a zero.
            try { return decimal.Parse(obj1.ToString()).ToString(strFormat); } catch { return ""; }
        }

        // double
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double strToDouble(string strSource)
        {
            double tmp_doub = 0;
            // Null is not equal to "", so it reaches Double.Parse, which throws, and the catch
            // still returns 0.
            if (strSource == "") return 0; else tmp_doub = 0;
            try { tmp_doub = Double.Parse(strSource); }catch { }
            return tmp_doub;
        }

        // int
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int strToInt(string strSource)
        {
            int tmp_int = 0;
            if (strSource == "") return 0;
            // A failed parse leaves tmp_int at its initial 0.
            try { tmp_int = int.Parse(strSource); }catch { }
            return tmp_int;
        }

        // long
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long strToLong(string strSource)
        {
            long tmp_long = 0;
            if (strSource == "") return 0;
            try { tmp_long = long.Parse(strSource); }catch { }
            return tmp_long;
        }

        // decimal
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static decimal strToDecimal(string strSource)
        {
            decimal tmp_decimal = 0;
            if (strSource == "") return 0;
            try { tmp_decimal = decimal.Parse(strSource); }catch { }
            return tmp_decimal;
        }

        // string
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string decimalFormat(string sDecimal,string sFormat)
        {
            // Empty input returns "" instead of a formatted zero.
            if (sDecimal == "") return "";
            decimal tmp_decimal = 0;
            try
            {
                tmp_decimal = decimal.Parse(sDecimal);
            }
            catch { return ""; }
            return tmp_decimal.ToString(sFormat);
        }

        // double
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ToDouble(object obj1, string dateFormat)
        {
            if (obj1 == null) return 0;
            string objType = obj1.GetType().Name.ToString();
            // A text box is read through its trimmed Text, so " 7 " gives 7.
            if (objType == GetString(25826))
            {
                return strToDouble(((TextBox)obj1).Text.Trim());                
            }
            if (objType == GetString(25844) || objType == GetString(25864))
            {
                // Two type names are both handled as ComboBox. A null SelectedValue throws on
                // ToString, and the catch returns 0.
                try { return strToDouble(((ComboBox)obj1).SelectedValue.ToString()); }catch { return 0; }
            }
            if (objType == GetString(25888))
            {
                // The picker's date is formatted with dateFormat and then parsed as a number. The
                // format must produce only a numeric string, or strToDouble returns 0.
                DateTime dtp_data =   ((DateTimePicker)obj1).Value;
                return strToDouble(dtp_data.ToString(dateFormat));
            }
            // Any other control type falls through to 0.
            return 0;            
        }

        // double
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ToDouble(object obj1)
        {
            if (obj1 == null) return 0;
            // Delegates with the default date format taken from GetString.
            return ToDouble(obj1, GetString(25920));
        }

        // int
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ToInt(object obj1, string dateFormat)
        {
            if (obj1 == null) return 0;
            string objType =obj1.GetType().Name;
            if (objType == GetString(25826)) return strToInt(((TextBox)obj1).Text.Trim());
            if (objType == GetString(25844) || objType == GetString(25864)) 
            {
                try { return strToInt(((ComboBox)obj1).SelectedValue.ToString()); }catch { return 0; }
            }
            if (objType == GetString(25888)) 
            {
                DateTime dtp_data =   ((DateTimePicker)obj1).Value;
                // A date format whose digits exceed the int range also ends in 0.
                return strToInt(dtp_data.ToString(dateFormat));
            }
            return 0;    
        }

        // int
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ToInt(object obj1)
        {
            if (obj1 == null) return 0;
            return ToInt(obj1, GetString(25920));
        }

        // string
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToStr(object obj1)
        {
            if (obj1 == null) return "";
            // Exceptions from obj1.ToString are not caught here.
            return obj1.ToString();
        }

        // datetime
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime strToDatetime(string strSouce)
        {
            try
            {
                // Null or unparsable input ends in the catch and returns DateTime.MinValue.
                return DateTime.Parse(strSouce);                
            }
            catch { return DateTime.MinValue; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            // Looks up a string by integer id and casts the result. The type names and default
            // formats above all rely on it.
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
