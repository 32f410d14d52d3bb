using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_TiCheng_Setting: the commission setting of each goods (table TiCheng_Setting, keyed by
    /// 商品ID); values go as parameters (ParamSql).
    /// </summary>
    public class db_TiCheng_Setting : Frame.Database.base_db
    {
        private const string TableName = "TiCheng_Setting";
        private const string KeyName = "商品ID";
        private static readonly string[] Fields = { "商品ID", "百分比提成", "单品提成", "备注" };

        public bool Insert(o_TiCheng_Setting obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Update(o_TiCheng_Setting obj1, string fieldList)
        {
            return ParamSql.Update(TableName, obj1, fieldList, KeyName);
        }

        public DataSet SelectByID(string str_商品ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_商品ID);
        }

        /// <summary>
        /// The commission settings of the goods whose 类别编码 starts with 定位编码 (a goods
        /// category code; "" gives every goods).
        /// </summary>
        public DataSet Select_商品提成信息(string 定位编码)
        {
            return ParamSql.GetDataSet("select * from " + TableName + " where 类别编码 like ?", (定位编码 ?? "") + "%");
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet Select(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }
    }
}
