using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_PanDian: the stock counts (o_PanDian, table PanDian keyed by 盘点ID) the stock-check forms read.
    /// </summary>
    public class biz_PanDian
    {
        public static o_PanDian Query_oByID(string str_盘点ID)
        {
            os_PanDian objs = new os_PanDian();
            if (objs.Mapping(ParamSql.SelectByKey("PanDian", "盘点ID", str_盘点ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// Adds a check (table PanDian); autoID gets its 盘点ID.
        /// </summary>
        public static bool Add(o_PanDian obj1, ref int autoID)
        {
            return ParamSql.Insert("PanDian", obj1, new string[] { "开始日期", "完成日期", "差异数量", "差异金额", "盘点结束", "备注", "区分批号", "区分供应商" }, ref autoID);
        }

        /// <summary>
        /// Runs the count-list query the caller writes (盘点管理); null when it fails.
        /// </summary>
        public static DataSet queyr_盘点管理(string sql)
        {
            return Frame.Database.base_db.dbFunction.GetDataSet(sql);
        }
    }

    /// <summary>
    /// biz_PanDianPi: the count batches (o_PanDianPi); the SQL is in db_PanDianPi.
    /// </summary>
    public class biz_PanDianPi
    {
        public static o_PanDianPi Query_oByID(string str_盘点批ID)
        {
            os_PanDianPi objs = new os_PanDianPi();
            if (objs.Mapping(new db_PanDianPi().SelectByID(str_盘点批ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first batch matching cond (a where clause, may end with order by), or null.
        /// </summary>
        public static o_PanDianPi Query_oByCond(string cond)
        {
            os_PanDianPi objs = new os_PanDianPi();
            if (objs.Mapping(new db_PanDianPi().SelectInfByCond(cond)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first batch the caller's whole query returns (Frm_简易盘点's given SQL), or null.
        /// </summary>
        public static o_PanDianPi GetByMatStateByIngstate(string strSql)
        {
            os_PanDianPi objs = new os_PanDianPi();
            return objs.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(strSql)) ? objs.objs[0] : null;
        }
    }

    /// <summary>
    /// db_PanDianPi: the SQL of o_PanDianPi, table PanDianPi keyed by 盘点批ID.
    /// </summary>
    public class db_PanDianPi : Frame.Database.base_db
    {
        public DataSet SelectByID(string str_盘点批ID)
        {
            return ParamSql.SelectByKey("PanDianPi", "盘点批ID", str_盘点批ID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectInfByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from PanDianPi where " + cond);
        }
    }

    /// <summary>
    /// biz_PanDianDetail: the counted lines (o_PanDianDetail); the SQL is in db_PanDianDetail.
    /// </summary>
    public class biz_PanDianDetail
    {
        /// <summary>
        /// Stores a counted line under the column names o_PanDianDetail maps (db_PanDianDetail.Update writes
        /// another program's pinyin columns).
        /// </summary>
        public static bool Modify(o_PanDianDetail obj1)
        {
            return ParamSql.Update("PanDianDetail", obj1, new string[] { "盘点批ID", "商品ID", "批号", "库存数量", "盘点数量", "差异数量", "操作员", "供应商ID" }, "盘点明细ID");
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_PanDianDetail Query_oByCond(string cond)
        {
            os_PanDianDetail objs = Query_osByCond(cond);
            return objs == null ? null : objs.objs[0];
        }

        public static os_PanDianDetail Query_osByCond(string cond)
        {
            os_PanDianDetail objs = new os_PanDianDetail();
            if (objs.Mapping(new db_PanDianDetail().SelectByCond(cond)))
                return objs;
            return null;
        }
    }
}
