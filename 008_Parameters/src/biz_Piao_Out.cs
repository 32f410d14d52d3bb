using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_Out: the calls the forms and rules make on o_Piao_Out; the SQL is in db_Piao_Out.
    /// </summary>
    public class biz_Piao_Out
    {
        public static bool Add(o_Piao_Out obj1, ref int autoID)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_Out obj1)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Piao_Out obj1, string fieldList)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Delete(str_销售票ID);
        }

        public static o_Piao_Out Query_oByID(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectByID(str_销售票ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_Piao_Out Query_oByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_Piao_Out Query_osByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// The sales ticket as its ticket query (db_Piao_Out.SelectPiaoByID) returns it, or null.
        /// </summary>
        public static o_Piao_Out Query_PiaoByID(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out objs = new os_Piao_Out();
            if (objs.Mapping(db.SelectPiaoByID(str_销售票ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// Writes the fields db_Piao_Out.Update writes under the WHERE opening the caller gives (ending at "="),
        /// completed with the slip's 销售票ID; values as parameters (Query FrmQ_销售查询's evaluation).
        /// </summary>
        public static bool UpdateData(o_Piao_Out obj1, string whereOpening)
        {
            string[] fields = { "顾客ID", "班组ID", "强制仓库ID", "销售方式", "日期", "票号", "时间", "操作员", "业务员", "收款员", "品种数", "付款方式", "收银", "收款额", "欠款额", "优惠额", "销售金额", "成本金额", "利润", "票状态", "备注", "单据号", "订单票ID", "付款说明", "评价", "退入仓库ID", "仓库ID", "本次积分", "打印次数" };
            object[] values = new object[fields.Length + 1];
            for (int i = 0; i < fields.Length; i++)
                values[i] = Frame.CommonX.ReturnPropertyResult(obj1, fields[i]);
            values[fields.Length] = obj1.销售票ID;
            return ParamSql.ExecuteSQL("update 销售票 set " + string.Join(",", Array.ConvertAll(fields, f => f + "=?")) + " " + whereOpening + "?", values);
        }
    }
}
