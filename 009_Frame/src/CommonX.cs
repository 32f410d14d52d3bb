/*
 * Stores per-machine settings under HKLM, two group levels below the root path in Regist_AppName,
 * and offers reflection helpers that read, set or invoke members by name. Each registry method
 * opens its group through OpenGroup and disposes the key it gets back. Save and delete create the
 * group keys on demand, while loads only open them, so a missing group yields the default.
 * Registry failures are caught and become false, the default value, 0 or an empty dictionary. The
 * reflection helpers let exceptions from a null object, a bad cast or the invoked method reach the
 * caller, except SetControlProperty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// 公共函数：本机设置保存在注册表 HKLM\Software\&lt;软件名&gt;\主键\子键 下（与 service_Manage.CommonX 相同的存放方式），
    /// 以及按名称读写对象属性、调用方法的反射工具。
    /// </summary>
    public class CommonX
    {
        /// <summary>
        /// Root path under HKLM; every group key used by the registry methods sits below it.
        /// </summary>
        static string Regist_AppName = "Software\\belvitix";

        #region 注册表
        /// <summary>
        /// Walks from the root to groupMain and then to groupSub, returning the sub key or null
        /// when a group is missing in open-only mode.
        /// </summary>
        private static RegistryKey OpenGroup(string groupMain, string groupSub, bool create)
        {
            // The root is created even on reads; only the two group levels honour the create flag.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(Regist_AppName);
            foreach (string name in new[] { groupMain, groupSub })
            {
                // Checked at the top of the loop, so a missing groupMain skips the sub lookup.
                // When only groupSub is missing, the loop ends and null is returned after it.
                if (key == null) return null;
                RegistryKey sub = create ? key.CreateSubKey(name) : key.OpenSubKey(name);
                // Each parent is closed once its child is open, so only the returned key stays
                // open and the caller must dispose it.
                key.Close();
                key = sub;
            }
            return key;
        }

        public static bool SaveReg(string groupMain, string groupSub, string itemName, string itemValue)
        {
            try
            {
                // If OpenGroup returns null, SetValue throws and the catch turns that into false.
                using (RegistryKey key = OpenGroup(groupMain, groupSub, true))
                    key.SetValue(itemName, itemValue, RegistryValueKind.String);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Stored as DWord so the int LoadReg reads it back as an int. A number saved through the
        /// string overload would not be read back that way.
        /// </summary>
        public static bool SaveReg(string groupMain, string groupSub, string itemName, int itemValue)
        {
            try
            {
                using (RegistryKey key = OpenGroup(groupMain, groupSub, true))
                    key.SetValue(itemName, itemValue, RegistryValueKind.DWord);
                return true;
            }
            catch (Exception) { return false; }
        }

        public static string LoadReg(string groupMain, string groupSub, string itemName, string defaultValue)
        {
            try
            {
                // A missing group or value gives defaultValue. Any stored kind comes back through
                // ToString, so a DWord 5 reads as "5".
                using (RegistryKey key = OpenGroup(groupMain, groupSub, false))
                    return key?.GetValue(itemName)?.ToString() ?? defaultValue;
            }
            catch (Exception) { return defaultValue; }
        }

        /// <summary>数值型设置：值不是数值型（如以字符串保存的）时返回默认值。</summary>
        public static int LoadReg(string groupMain, string groupSub, string itemName, int defaultValue)
        {
            try
            {
                using (RegistryKey key = OpenGroup(groupMain, groupSub, false))
                {
                    object value = key?.GetValue(itemName);
                    // Only a DWord boxes as int. "5" saved as a string returns defaultValue, not
                    // 5.
                    return value is int ? (int)value : defaultValue;
                }
            }
            catch (Exception) { return defaultValue; }
        }

        /// <summary>一个子键下的全部设置（名称 → 值），没有时为空。</summary>
        public static Dictionary<string, string> LoadRegDictionary(string groupMain, string groupSub)
        {
            // Created before the try, so an exception partway through returns the names already
            // read.
            Dictionary<string, string> items = new Dictionary<string, string>();
            try
            {
                using (RegistryKey key = OpenGroup(groupMain, groupSub, false))
                {
                    if (key != null)
                        foreach (string name in key.GetValueNames())
                            items[name] = Convert.ToString(key.GetValue(name));
                }
            }
            catch (Exception) { }
            return items;
        }

        public static bool DeleteReg(string groupMain, string groupSub, string itemName)
        {
            try
            {
                // Opens with create, so deleting from a missing group creates the empty keys. The
                // false flag makes a missing value succeed and return true.
                using (RegistryKey key = OpenGroup(groupMain, groupSub, true))
                    key.DeleteValue(itemName, false);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>系统环境变量（HKLM\SYSTEM\...\Environment）中的数值，没有或不是数值时为 0。</summary>
        public static int LoadRegInt(string itemName)
        {
            try
            {
                // Reads a fixed system key outside Regist_AppName, opened read-only. A missing key
                // or a value not stored as DWord gives 0.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment"))
                {
                    object value = key?.GetValue(itemName);
                    return value is int ? (int)value : 0;
                }
            }
            catch (Exception) { return 0; }
        }

        /// <summary>删除一个主键（节点名称）下保存的全部设置。</summary>
        public static bool deleteRegBy节点名称(string groupMain)
        {
            try
            {
                // The false flag makes a missing groupMain succeed, so the method still returns
                // true.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Regist_AppName))
                    key.DeleteSubKeyTree(groupMain, false);
                return true;
            }
            catch (Exception) { return false; }
        }
        #endregion

        #region 反射
        /// <summary>读取对象的属性（或字段）值；没有这个成员时返回 null。</summary>
        public static object ReturnPropertyResult(object obj, string propertyName)
        {
            // A null obj throws NullReferenceException here, which is not caught.
            Type type = obj.GetType();
            // GetProperty without binding flags finds public members only. The public field lookup
            // runs only when no such property exists.
            PropertyInfo property = type.GetProperty(propertyName);
            if (property != null)
                return property.GetValue(obj, null);
            FieldInfo field = type.GetField(propertyName);
            return field?.GetValue(obj);
        }

        /// <summary>给对象的属性赋值，值按属性类型转换；没有这个可写属性或赋值出错时返回 false。</summary>
        public static bool SetControlProperty(object obj, string propertyName, object value)
        {
            try
            {
                PropertyInfo property = obj.GetType().GetProperty(propertyName);
                if (property == null || !property.CanWrite)
                    return false;
                // Converts only when the type differs. Passing "12" to an int property sets 12,
                // and a string that will not convert ends in the catch as false.
                if (value != null && !property.PropertyType.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, property.PropertyType);
                property.SetValue(obj, value, null);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>给容器内所有（逐层的）子控件中有这个属性的控件赋值；有一个赋值出错即返回 false。</summary>
        public static bool SetContainerAllProperty(object container, string propertyName, object value)
        {
            bool ok = true;
            // The container must be a Control; otherwise the cast throws and the exception reaches
            // the caller.
            foreach (Control c in ((Control)container).Controls)
            {
                // Only controls that have the property are set. A failure marks ok false but the
                // loop keeps going, so all later controls are still set.
                if (c.GetType().GetProperty(propertyName) != null && !SetControlProperty(c, propertyName, value))
                    ok = false;
                // Recurses into nested containers, so a control inside a panel inside a form is
                // reached too.
                if (c.HasChildren && !SetContainerAllProperty(c, propertyName, value))
                    ok = false;
            }
            return ok;
        }

        /// <summary>调用对象的一个方法（可为非公共的）；事件处理方法以 (obj, EventArgs.Empty) 调用。没有这个方法时返回 false。</summary>
        public static bool RunMethod(object obj, string methodName)
        {
            // Instance methods only, public or not; a static method is not found and the result is
            // false.
            MethodInfo method = obj.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return false;
            // A two-parameter handler such as a Click method receives obj itself as sender and
            // EventArgs.Empty. Methods with any other parameter count get a null argument list,
            // which fits parameterless methods.
            object[] args = method.GetParameters().Length == 2 ? new object[] { obj, EventArgs.Empty } : null;
            // An exception thrown inside the method reaches the caller wrapped in
            // TargetInvocationException.
            method.Invoke(obj, args);
            return true;
        }

        /// <summary>表的行数，表为 null 时为 0。</summary>
        public static int Count(DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }
        #endregion
    }
}
