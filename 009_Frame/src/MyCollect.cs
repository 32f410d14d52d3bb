/*
 * Copies an object's private instance fields onto a new object by reflection, one field at a time.
 * Each value is converted to its field's own type, and the field name with leading and trailing
 * underscores trimmed is passed to CommonX.SetControlProperty as the target member name, so a
 * field _name is matched to name. Copy reports a failure in a message box and returns default(T);
 * CopyT returns the failure text, or an empty string on success.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    public class MyCollect
    {
        public static T Copy<T>(object obj_Source) where T : new()
        {
            try
            {
                T obj_Aim = new T();
                Type Type_Aim = typeof(T);
                // The field list comes from T rather than from the source, so obj_Source must
                // carry T's fields or GetValue throws and the catch returns default.
                FieldInfo[] Fields_Aim = Type_Aim.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < Fields_Aim.Length; i++)
                {
                    string FieldName_Aim = Fields_Aim[i].Name;
                    object OldValue = Fields_Aim[i].GetValue(obj_Source);
                    // A null read into a value-type field makes ChangeType throw, which ends in
                    // the catch.
                    object NewValue = Convert.ChangeType(OldValue, Fields_Aim[i].FieldType);
                    if (!CommonX.SetControlProperty(obj_Aim, FieldName_Aim.Trim('_'), NewValue))
                    {
                        MessageBox.Show("对象赋值异常:" + FieldName_Aim + "不存在");
                        // The first unmatched field stops the copy and discards the partly filled
                        // object.
                        return default(T);
                    }
                }
                return obj_Aim;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return default(T);
            }
        }

        //复制对象 含异常报告
        public static string CopyT<T1, T2>(T1 object_From, out T2 object_To) where T2 : new()
        {
            object_To = new T2();

            // object_To is already a fresh T2 at this point, so the caller gets an empty object
            // even when the copy fails.
            if (object_From == null) return "拷贝对象为空";
            try
            {
                Type Type_T1 = object_From.GetType();
                FieldInfo[] Fields_T1 = Type_T1.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < Fields_T1.Length; i++)
                {
                    //获取上层对象属性
                    string FieldName_From = Fields_T1[i].Name;
                    object OldValue = Fields_T1[i].GetValue(object_From);
                    object NewValue = Convert.ChangeType(OldValue, Fields_T1[i].FieldType);

                    //给下层对象设置属性
                    if (!CommonX.SetControlProperty(object_To, FieldName_From.Trim('_'), NewValue))
                    {
                        return "对象赋值异常:" + FieldName_From + "不存在";
                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            // An empty string is the success signal; any other text describes the failure.
            return "";
        }
    }
}
