/*
 * Holds one record's six values and fills them from a DataRow. The constructor sets empty strings
 * and zeros first, so Mapping only overwrites values whose column exists and is not DBNull,
 * leaving the rest at those defaults or at earlier values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Resources;

namespace Parameters
{
	//备注
	//2011.03.07
	public class o_NowLib_serial
	{
		//--------------------------属性----------------
		private string _序列号;
		public string 序列号
		{
			get { return _序列号; }
			set { _序列号 = value; }
		}
		private int _商品ID;
		public int 商品ID
		{
			get { return _商品ID; }
			set { _商品ID = value; }
		}
		private int _仓库ID;
		public int 仓库ID
		{
			get { return _仓库ID; }
			set { _仓库ID = value; }
		}
		private string _状态;
		public string 状态
		{
			get { return _状态; }
			set { _状态 = value; }
		}
		private decimal _进价;
		public decimal 进价
		{
			get { return _进价; }
			set { _进价 = value; }
		}
		private string _备注;
		public string 备注
		{
			get { return _备注; }
			set { _备注 = value; }
		}
		//*************************************
		//构造函数
		public o_NowLib_serial()
		{
			this.序列号 = "";
			this.商品ID = 0;
			this.仓库ID = 0;
			this.状态 = "";
			this.进价 = 0;
			this.备注 = "";
		}
		//*************************************
		//传参过程
		public void Mapping(DataRow dr)
		{
			int lin;
			// IndexOf returns -1 when the row's table has no such column, so a partial result set
			// can be mapped without the indexer throwing.
			lin = dr.Table.Columns.IndexOf("序列号");
			if (lin >= 0)
			{
				if (dr["序列号"] != System.DBNull.Value)
				{
					this.序列号 = dr["序列号"].ToString();
				}
			}
			lin = dr.Table.Columns.IndexOf("商品ID");
			if (lin >= 0)
			{
				if (dr["商品ID"] != System.DBNull.Value)
				{
					// The value goes through its string form before int.Parse, so a non-integer
					// value such as 3.5 throws FormatException.
					this.商品ID = int.Parse(dr["商品ID"].ToString());
				}
			}
			lin = dr.Table.Columns.IndexOf("仓库ID");
			if (lin >= 0)
			{
				if (dr["仓库ID"] != System.DBNull.Value)
				{
					this.仓库ID = int.Parse(dr["仓库ID"].ToString());
				}
			}
			lin = dr.Table.Columns.IndexOf("状态");
			if (lin >= 0)
			{
				if (dr["状态"] != System.DBNull.Value)
				{
					this.状态 = dr["状态"].ToString();
				}
			}
			lin = dr.Table.Columns.IndexOf("进价");
			if (lin >= 0)
			{
				if (dr["进价"] != System.DBNull.Value)
				{
					// An unparseable value throws here, after the earlier properties have already
					// been assigned.
					this.进价 = decimal.Parse(dr["进价"].ToString());
				}
			}
			lin = dr.Table.Columns.IndexOf("备注");
			if (lin >= 0)
			{
				if (dr["备注"] != System.DBNull.Value)
				{
					this.备注 = dr["备注"].ToString();
				}
			}
		}
	}
}
