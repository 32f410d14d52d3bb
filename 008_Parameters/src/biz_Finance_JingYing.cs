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
        /// Adds the business category (经营分类ID not above 0) or changes it: "" when saved, else the message
        /// (an empty 名称 or one another category of the same 收入或支出 already has).
        /// </summary>
        public static string 保存经营分类(o_Finance_JingYing obj1)
        {
            if (obj1 == null)
                return "没有要保存的经营分类";
            if ((obj1.名称 ?? "").Trim() == "")
                return "名称不能为空";
            DataSet ds = ParamSql.GetDataSet("select count(*) from 经营分类 where 名称=? and 收入或支出=? and 经营分类ID<>?",
                obj1.名称.Trim(), obj1.收入或支出 ?? "", obj1.经营分类ID);
            if (ds == null)
                return "读取经营分类失败";
            if (Frame.DataType.int_from_obj(ds.Tables[0].Rows[0][0]) > 0)
                return "名称：" + obj1.名称 + " 已经存在";
            db_Finance_JingYing db = new db_Finance_JingYing();
            if (obj1.经营分类ID > 0 ? !db.Update(obj1) : !db.Insert(obj1))
                return "保存经营分类失败";
            return "";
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
