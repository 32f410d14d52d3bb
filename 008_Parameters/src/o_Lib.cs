/*
 * Holds one row's five values in private fields behind plain get/set properties, and fills them
 * from a DataRow by column name. The constructor sets the text fields to empty strings and the int
 * fields to 0, so Mapping only overwrites what the row actually supplies and leaves the rest at
 * those defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    public class o_Lib
    {
        private int _仓库ID;
        private string _仓库名称;
        private string _图片编号;
        private string _备注;
        private int _已停用;


        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        public string 仓库名称
        {
            get { return _仓库名称; }
            set { _仓库名称 = value; }
        }

        public string 图片编号
        {
            get { return _图片编号; }
            set { _图片编号 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public o_Lib()
        {
            _仓库ID = 0;
            _仓库名称 = "";
            _图片编号 = "";
            _备注 = "";
            _已停用 = 0;
        }

        public void Mapping(DataRow dr)
        {
            // A column that is absent or holds DBNull leaves its field at the prior value. The int
            // columns go through ToString and int.Parse, so a non-numeric value throws
            // FormatException.
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value) _仓库ID =int.Parse(dr["仓库ID"].ToString());
            if (dr.Table.Columns.IndexOf("仓库名称") >= 0 && dr["仓库名称"] != DBNull.Value) _仓库名称 = dr["仓库名称"].ToString();
            if (dr.Table.Columns.IndexOf("图片编号") >= 0 && dr["图片编号"] != DBNull.Value) _图片编号 = dr["图片编号"].ToString();
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) _备注 = dr["备注"].ToString();
            if (dr.Table.Columns.IndexOf("已停用") >= 0 && dr["已停用"] != DBNull.Value) _已停用 =int.Parse(dr["已停用"].ToString());


        }


    }
}
