using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_GoodsType: the SQL of o_GoodsType, table 商品分类 keyed by 分类ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_GoodsType : Frame.Database.base_db
    {
        private const string TableName = "商品分类";
        private const string KeyName = "分类ID";
        private static readonly string[] Fields = { "上级ID", "分类编号", "名称", "序号" };

        public bool Insert(o_GoodsType obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Insert(o_GoodsType obj1, ref int autoID)
        {
            return ParamSql.Insert(TableName, obj1, Fields, ref autoID);
        }

        public bool Update(o_GoodsType obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Update(o_GoodsType obj1, string fieldList)
        {
            return ParamSql.Update(TableName, obj1, fieldList, KeyName);
        }

        public bool Delete(string str_分类ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_分类ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_分类ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_分类ID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// The code for a new category: three digits after the parent's code (after the top
        /// level's when parentType is null), one more than the highest in use; "编号已用完" once
        /// 999 is taken.
        /// </summary>
        public string Get新编号(o_GoodsType parentType)
        {
            string 上级编号 = parentType == null ? "" : parentType.分类编号;
            DataSet ds = ParamSql.GetDataSet("select 分类编号 from " + TableName + " where 分类编号 like ?", 上级编号 + "___");
            int max = -1;
            if (ds != null)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int n;
                    string 编号 = row[0].ToString();
                    if (编号.Length == 上级编号.Length + 3 && int.TryParse(编号.Substring(上级编号.Length), out n) && n > max)
                        max = n;
                }
            }
            if (max >= 999)
                return "编号已用完";
            return 上级编号 + (max + 1).ToString("000");
        }

        /// <summary>
        /// The name (名称) of the category of goods 商品ID; "" when the goods have none.
        /// </summary>
        public string return_商品的分类名称(int 商品ID)
        {
            DataSet ds = ParamSql.GetDataSet("select t.名称 from " + TableName + " t inner join 商品 g on g.分类编号=t.分类编号 where g.商品ID=?", 商品ID);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return "";
            return ds.Tables[0].Rows[0][0].ToString();
        }
    }
}
