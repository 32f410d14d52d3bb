using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_Gongyi: the SQL of o_Gongyi, table 工艺 keyed by 工艺ID (a processing template; its lines are
    /// db_GongYi_Detail's); values go as parameters (ParamSql). Written from its callers (Stock's
    /// Frm_工艺管理 and FrmD_工艺模板编辑): no file of the first commit holds it.
    /// </summary>
    public class db_Gongyi : Frame.Database.base_db
    {
        private const string TableName = "工艺";
        private const string KeyName = "工艺ID";
        private static readonly string[] Fields = { "工艺名称", "备注", "是否停用" };

        public bool Insert(o_Gongyi obj1, ref int autoID)
        {
            return ParamSql.Insert(TableName, obj1, Fields, ref autoID);
        }

        public bool Update(o_Gongyi obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public DataSet SelectByID(string str_工艺ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_工艺ID);
        }

        /// <summary>
        /// The templates other than str_工艺ID that are named str_工艺名称; null when there is none.
        /// </summary>
        public DataSet Select_同名工艺(string str_工艺名称, int int_工艺ID)
        {
            return ParamSql.GetDataSet("select 工艺ID from " + TableName + " where 工艺名称=? and 工艺ID<>?", str_工艺名称, int_工艺ID);
        }

        /// <summary>
        /// One row per template line (a template without lines gives one row with no goods), ordered by
        /// template: 工艺ID, 工艺名称, 备注, 是否停用, 原料或产品, 数量 and the goods' 品名, 规格, 单位. str_名称
        /// (when not "") keeps the templates whose name or one of whose goods' names holds it; stopped
        /// templates ("是") only when bl_显示停用. Null when nothing comes back.
        /// </summary>
        public DataSet Select_工艺模板(string str_名称, bool bl_显示停用)
        {
            string sql = "select g.工艺ID, g.工艺名称, g.备注, g.是否停用, d.原料或产品, d.数量, s.品名, s.规格, s.单位 from "
                + TableName + " g left join 工艺明细 d on d.工艺ID=g.工艺ID left join 商品 s on s.商品ID=d.商品ID"
                + " where (?='' or g.工艺名称 like ? or exists (select 1 from 工艺明细 x join 商品 y on y.商品ID=x.商品ID"
                + " where x.工艺ID=g.工艺ID and y.品名 like ?)) and (?=1 or g.是否停用<>'是')"
                + " order by g.工艺ID, d.原料或产品 desc, d.工艺明细ID";
            string like = "%" + str_名称 + "%";
            return ParamSql.GetDataSet(sql, str_名称, like, like, bl_显示停用 ? 1 : 0);
        }

        /// <summary>
        /// One row per template: 工艺ID, 工艺名称, 备注, 是否停用, and the summed quantities of its materials
        /// (加工前数量) and products (加工后数量); stopped templates only when bl_显示停用.
        /// </summary>
        public DataSet Select_工艺模板汇总(bool bl_显示停用)
        {
            return ParamSql.GetDataSet("select g.工艺ID, g.工艺名称, g.备注, g.是否停用,"
                + " (select sum(数量) from 工艺明细 d where d.工艺ID=g.工艺ID and d.原料或产品='原料') as 加工前数量,"
                + " (select sum(数量) from 工艺明细 d where d.工艺ID=g.工艺ID and d.原料或产品='产品') as 加工后数量"
                + " from " + TableName + " g where (?=1 or g.是否停用<>'是') order by g.工艺ID", bl_显示停用 ? 1 : 0);
        }

        /// <summary>
        /// Deletes the templates whose IDs str_工艺IDs lists, separated by commas ("7" or "7,9,").
        /// </summary>
        public bool DeleteByKey(string str_工艺IDs)
        {
            foreach (string id in str_工艺IDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (!ParamSql.Delete(TableName, KeyName, id.Trim()))
                    return false;
            return true;
        }
    }
}
