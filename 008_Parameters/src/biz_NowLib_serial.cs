using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_NowLib_serial: the calls the forms and rules make on o_NowLib_serial; the SQL is in db_NowLib_serial.
    /// </summary>
    public class biz_NowLib_serial
    {
        public static bool Add(o_NowLib_serial obj1)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Insert(obj1);
        }

        public static bool Modify(o_NowLib_serial obj1)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_NowLib_serial obj1, string fieldList)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_序列号)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            return db.Delete(str_序列号);
        }

        /// <summary>
        /// 强制停用 one serial number (db_NowLib_serial.Delete marks it), then its goods, with no serial number
        /// left in use, gets 启用序列号 = 0. False when the serial is not found or a step fails.
        /// </summary>
        public static bool delete_删除列号并更新商品资料状态(string str_序列号)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            os_NowLib_serial objs = new os_NowLib_serial();
            if (!objs.Mapping(db.SelectByID(str_序列号)))
                return false;
            if (!db.Delete(str_序列号))
                return false;
            int 商品ID = objs.objs[0].商品ID;
            return ParamSql.ExecuteSQL("update 商品 set 启用序列号=0 where 商品ID=? and not exists (select 1 from Data_SerialNo where 商品ID=? and status_node=0)", 商品ID, 商品ID);
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_NowLib_serial Query_oByCond(string cond)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            os_NowLib_serial objs = new os_NowLib_serial();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_NowLib_serial Query_osByCond(string cond)
        {
            db_NowLib_serial db = new db_NowLib_serial();
            os_NowLib_serial objs = new os_NowLib_serial();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
