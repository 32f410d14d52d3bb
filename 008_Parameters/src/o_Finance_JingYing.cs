/*
 * Holds one record of nine values, four integers and five strings, read from a database row. The
 * constructor sets every field to 0 or an empty string, then Mapping copies in each column that
 * the row's table has and whose value is not DBNull, so absent or null columns keep those
 * defaults. ToString returns 名称, so a list of these objects shows that text.
 */
using System;
using System.Data;
namespace Parameters
{
	/// <summary>
	/// 经营分类 的摘要说明。
	/// </summary>
	public class o_Finance_JingYing
	{
		private int _经营分类ID;
		public int 经营分类ID
		{
			set{ _经营分类ID = value;}
			get{return _经营分类ID;}
		}
		private string _收入或支出;
		public string 收入或支出
		{
			set{ _收入或支出 = value;}
			get{return _收入或支出;}
		}
		private string _名称;
		public string 名称
		{
			set{ _名称 = value;}
			get{return _名称;}
		}
		private string _备注;
		public string 备注
		{
			set{ _备注 = value;}
			get{return _备注;}
		}
		private int _付款默认;
		public int 付款默认
		{
			set{ _付款默认 = value;}
			get{return _付款默认;}
		}
		private string _系统字段;
		public string 系统字段
		{
			set{ _系统字段 = value;}
			get{return _系统字段;}
		}
		private string _是否统计为费用;
		public string 是否统计为费用
		{
			set{ _是否统计为费用 = value;}
			get{return _是否统计为费用;}
		}
		private int _已停用;
		public int 已停用
		{
			set{ _已停用 = value;}
			get{return _已停用;}
		}
		private int _序号;
		public int 序号
		{
			set{ _序号 = value;}
			get{return _序号;}
		}
		/// <summary>
		/// 经营分类的名称（收支菜单以它为项目文字）
		/// </summary>
        public override string ToString()
        {
            return 名称;
        }

		/// <summary>
		/// 经营分类 
		/// </summary>
        public o_Finance_JingYing()
        {
            // Starting from "" and 0 means a field that Mapping skips reads as empty or zero,
            // never null.
            _是否统计为费用 = "";
            _序号 = 0;
            _付款默认 = 0;
            _名称 = "";
            _收入或支出 = "";
            _经营分类ID = 0;
            _系统字段 = "";
            _备注 = "";
            _已停用 = 0;
        }
		public void Mapping(System.Data.DataRow dr)
		{   
             // IndexOf returns -1 for a missing column, and each check runs before dr[...] is
             // read, because indexing a row by an absent column name throws.
             System.Data.DataColumnCollection cols = dr.Table.Columns;
             if(cols.IndexOf("经营分类ID") >= 0 && dr["经营分类ID"] != System.DBNull.Value)
                   _经营分类ID = int.Parse(dr["经营分类ID"].ToString());
             if(cols.IndexOf("收入或支出") >= 0 && dr["收入或支出"] != System.DBNull.Value)
                   _收入或支出 = dr["收入或支出"].ToString();
             if(cols.IndexOf("名称") >= 0 && dr["名称"] != System.DBNull.Value)
                   _名称 = dr["名称"].ToString();
             if(cols.IndexOf("备注") >= 0 && dr["备注"] != System.DBNull.Value)
                   _备注 = dr["备注"].ToString();
             if(cols.IndexOf("付款默认") >= 0 && dr["付款默认"] != System.DBNull.Value)
                   _付款默认 = int.Parse(dr["付款默认"].ToString());
             if(cols.IndexOf("系统字段") >= 0 && dr["系统字段"] != System.DBNull.Value)
                   _系统字段 = dr["系统字段"].ToString();
             if(cols.IndexOf("是否统计为费用") >= 0 && dr["是否统计为费用"] != System.DBNull.Value)
                   _是否统计为费用 = dr["是否统计为费用"].ToString();
             if(cols.IndexOf("已停用") >= 0 && dr["已停用"] != System.DBNull.Value)
                   _已停用 = int.Parse(dr["已停用"].ToString());
             if(cols.IndexOf("序号") >= 0 && dr["序号"] != System.DBNull.Value)
                   _序号 = int.Parse(dr["序号"].ToString());
		}
		
	}
}
