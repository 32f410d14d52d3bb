using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_GongYi_Detail: the SQL of o_GongYi_Detail, table 工艺明细 (the material and product lines of a
    /// processing template, 原料或产品 = "原料" or "产品"); values go as parameters (ParamSql). Written from
    /// its callers (Stock's FrmD_工艺模板编辑): no file of the first commit holds it.
    /// </summary>
    public class db_GongYi_Detail : Frame.Database.base_db
    {
        private const string TableName = "工艺明细";
        private static readonly string[] Fields = { "工艺ID", "商品ID", "数量", "原料或产品", "仓库ID" };

        public bool Insert(o_GongYi_Detail obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        /// <summary>
        /// The template's lines with the goods' 品名, 规格, 单位 and 品牌 (table 商品); null when it has none.
        /// </summary>
        public DataSet Select_明细(string str_工艺ID)
        {
            return ParamSql.GetDataSet("select d.*, g.品名, g.规格, g.单位, g.品牌 from " + TableName
                + " d left join 商品 g on g.商品ID=d.商品ID where d.工艺ID=? order by d.工艺明细ID", ParamSql.Key(str_工艺ID));
        }

        /// <summary>
        /// Deletes the template's material (str_原料或产品 = "原料") or product ("产品") lines.
        /// </summary>
        public bool Delete_原料或产品By工艺ID(string str_工艺ID, string str_原料或产品)
        {
            return ParamSql.ExecuteSQL("delete from " + TableName + " where 工艺ID=? and 原料或产品=?", ParamSql.Key(str_工艺ID), str_原料或产品);
        }

        /// <summary>
        /// The goods that stand more than once on the same side of the template; null when none does.
        /// </summary>
        public DataSet Select_重复商品(string str_工艺ID)
        {
            return ParamSql.GetDataSet("select 商品ID, 原料或产品 from " + TableName
                + " where 工艺ID=? group by 商品ID, 原料或产品 having count(*)>1", ParamSql.Key(str_工艺ID));
        }

        /// <summary>
        /// The template's material (str_原料或产品 = "原料") or product ("产品") lines, as Select_明细 gives them.
        /// </summary>
        public DataSet Select_明细(string str_工艺ID, string str_原料或产品)
        {
            return ParamSql.GetDataSet("select d.*, g.品名, g.规格, g.单位, g.品牌 from " + TableName
                + " d left join 商品 g on g.商品ID=d.商品ID where d.工艺ID=? and d.原料或产品=? order by d.工艺明细ID",
                ParamSql.Key(str_工艺ID), str_原料或产品);
        }

        /// <summary>
        /// Deletes the lines of the templates whose IDs str_工艺IDs lists, separated by commas ("7" or "7,9,").
        /// </summary>
        public bool DeleteByWhere(string str_工艺IDs)
        {
            foreach (string id in str_工艺IDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (!ParamSql.ExecuteSQL("delete from " + TableName + " where 工艺ID=?", ParamSql.Key(id.Trim())))
                    return false;
            return true;
        }

        /// <summary>
        /// Runs the caller's query of template lines (FrmD_加工's given SQL).
        /// </summary>
        public DataSet Get_DataSet_By_Sql(string sql)
        {
            return dbFunction.GetDataSet(sql);
        }
    }
}
