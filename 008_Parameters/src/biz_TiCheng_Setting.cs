using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_TiCheng_Setting: the calls the commission forms make (db_TiCheng_Setting).
    /// </summary>
    public class biz_TiCheng_Setting
    {
        public static bool Add(o_TiCheng_Setting obj1)
        {
            return new db_TiCheng_Setting().Insert(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_TiCheng_Setting obj1, string fieldList)
        {
            return new db_TiCheng_Setting().Update(obj1, fieldList);
        }

        /// <summary>
        /// The goods' setting, or null when it has none.
        /// </summary>
        public static o_TiCheng_Setting Query_oByID(string str_商品ID)
        {
            os_TiCheng_Setting objs = new os_TiCheng_Setting();
            if (objs.Mapping(new db_TiCheng_Setting().SelectByID(str_商品ID)))
                return objs.objs[0];
            return null;
        }
    }
}
