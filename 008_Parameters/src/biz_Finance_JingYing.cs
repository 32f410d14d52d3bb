using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Finance_JingYing: the calls the forms and rules make on o_Finance_JingYing; the SQL is in db_Finance_JingYing.
    /// </summary>
    public class biz_Finance_JingYing
    {
        public static o_Finance_JingYing Query_oByID(string str_经营分类ID)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing objs = new os_Finance_JingYing();
            if (objs.Mapping(db.SelectByID(str_经营分类ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// Deletes the business category unless finance records use it: "" when deleted, else why (like
        /// biz_FinanceRecord.is_删除某一资产).
        /// </summary>
        public static string 删除经营分类(int 经营分类ID)
        {
            o_Finance_JingYing jy = Query_oByID(经营分类ID.ToString());
            if (jy == null)
                return "经营分类不存在";
            os_FinanceRecord oss = biz_FinanceRecord.Query_osByCond(" where J.经营分类ID=" + 经营分类ID);
            if (oss != null && oss.objs != null && oss.objs.Length > 0)
                return "经营分类：" + jy.名称 + "，流水记录不为空，不能删除";
            return new db_Finance_JingYing().Delete(经营分类ID.ToString()) ? "" : "删除不成功";
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Finance_JingYing Query_oByCond(string cond)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            os_Finance_JingYing objs = new os_Finance_JingYing();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }
    }
}
