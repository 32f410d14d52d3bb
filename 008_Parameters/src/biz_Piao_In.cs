using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_In: the calls the forms and rules make on o_Piao_In; the SQL is in db_Piao_In.
    /// </summary>
    public class biz_Piao_In
    {
        public static bool Add(o_Piao_In obj1, ref int autoID)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In obj1)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_In obj1, string fieldList)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_入库票ID)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Delete(str_入库票ID);
        }

        public static o_Piao_In Query_oByID(string str_入库票ID)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In objs = new os_Piao_In();
            if (objs.Mapping(db.SelectByID(str_入库票ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>Whether the receipt stands as a draft (not yet audited into stock).</summary>
        public static bool is草稿单(int 入库票ID)
        {
            o_Piao_In o = Query_oByID(入库票ID.ToString());
            return o != null && o.票状态 == CaiGou.采购入库.票状态_新增票;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Piao_In Query_oByCond(string cond)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In objs = new os_Piao_In();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_Piao_In Query_osByCond(string cond)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In objs = new os_Piao_In();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// The receipt as its ticket query (db_Piao_In.SelectByPiaoID) returns it, or null.
        /// </summary>
        public static o_Piao_In Query_oPiaoByID(string str_入库票ID)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In objs = new os_Piao_In();
            if (objs.Mapping(db.SelectByPiaoID(str_入库票ID)))
                return objs.objs[0];
            return null;
        }
    }
}
