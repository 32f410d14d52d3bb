/*
 * Lists an enum type's members as index/name items, counts them, and parses a string into an enum
 * value. DataBindings calls QueryAll to build the item array, then binds it to a ComboBox and
 * selects the first entry.
 */
using System;
using System.Windows.Forms;
namespace service_Manage
{
    /// <summary>
    /// 枚举类型的工具类
    /// </summary>
    public class biz_Enum
    {
        /// <summary>
        /// 根据枚举参数，返回枚举对象集合
        /// </summary>
        /// <param name="myType"></param>
        /// <returns></returns>
        public static os_Enum QueryAll(Type myType)
        {
            Array myObjects = Enum.GetValues(myType);
            int myCount = myObjects.Length;
            os_Enum myEnums = null;
            if(myCount > 0)
            {
                myEnums = new os_Enum();
                myEnums.objs = new o_Enum[myCount];
                for (int i = 0; i < myObjects.Length; i++)
                {
                    string objStr = myObjects.GetValue(i).ToString();
                    // The index is the position in the array from Enum.GetValues, not the member's
                    // numeric value. For example, enum {A=5, B=10} yields items (0,"A") and
                    // (1,"B").
                    myEnums.objs[i] = new o_Enum(i, objStr);
                }
            }
            // This is null when the enum has no members, so callers must check it.
            return myEnums;
        }
        
        /// <summary>
        /// 根据枚举参数获取该枚举的个数
        /// </summary>
        /// <param name="myType"></param>
        /// <returns></returns>
        public static int GetCount(Type myType)
        {
            Array myObjects = Enum.GetValues(myType);
            int myCount = myObjects.Length;
            return myCount;
        }

        /// <summary>
        /// 根据枚举参数、枚举索引序号或枚举索引Key值，返回枚举类型
        /// </summary>
        /// <param name="myType"></param>
        /// <param name="str_Type"></param>
        /// <returns></returns>
        public static object GetType(Type myType,string str_Type)
        {
            object obj = null;
            try
            {
                // Enum.Parse accepts a member name or a numeric string. Any exception from
                // unparsable or null input is swallowed, so the method returns null.
                obj = Enum.Parse(myType, str_Type);
            }
            catch(Exception)
            {
            }
            return obj;
        }

        /// <summary>
        /// 通过枚举类型，创建绑定静态枚举数据的下拉列表
        /// </summary>
        /// <param name="myType"></param>
        public static void DataBindings(object obj, Type myType)
        {
            string objName = obj.GetType().Name.ToString();
            // This compares the exact runtime type name, so objects of a ComboBox subclass are
            // left unbound.
            if(objName == "ComboBox")
            {
                os_Enum myEnums = QueryAll(myType);
                // An empty enum clears the list and returns before SelectedIndex is set to 0, a
                // value an empty list cannot take.
                if (myEnums == null)
                {
                    ((ComboBox)obj).DataSource = null;
                    return;
                }
                ((ComboBox)obj).DataSource = myEnums.objs;
                ((ComboBox)obj).DisplayMember = "DisplayMember";
                ((ComboBox)obj).ValueMember = "SelectedValue";
                ((ComboBox)obj).SelectedIndex = 0;
            }
        }
    }
}
