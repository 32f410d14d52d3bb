using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_SetJiFen: the calls the forms make on o_SetJiFen (the goods points are redeemed for); the SQL is in db_SetJiFen.
    /// </summary>
    public class biz_SetJiFen
    {
        /// <summary>
        /// All settings, or null when there are none.
        /// </summary>
        public static os_SetJiFen QueryAll()
        {
            os_SetJiFen objs = new os_SetJiFen();
            if (objs.Mapping(new db_SetJiFen().SelectAll()))
                return objs;
            return null;
        }

        public static o_SetJiFen Query_oByID(string str_设置ID)
        {
            os_SetJiFen objs = new os_SetJiFen();
            if (objs.Mapping(new db_SetJiFen().SelectByID(str_设置ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// "" = deleted, else the message.
        /// </summary>
        public static string 删除积分兑现商品(int 设置ID)
        {
            if (!new db_SetJiFen().Delete(设置ID.ToString()))
                return "删除积分兑现商品失败";
            return "";
        }

        /// <summary>
        /// Adds the setting (设置ID not above 0) or changes it; "" = saved, else the message (naming the field).
        /// </summary>
        public static string 保存设置积分商品(o_SetJiFen obj1)
        {
            if (obj1 == null)
                return "没有要保存的积分商品";
            if ((obj1.兑现商品 ?? "").Trim() == "")
                return "兑现商品：不能为空";
            db_SetJiFen db = new db_SetJiFen();
            if (obj1.设置ID > 0 ? !db.Update(obj1) : !db.Insert(obj1))
                return "保存积分商品失败";
            return "";
        }
    }
}
