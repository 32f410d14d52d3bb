/*
 * Holds one record as typed fields behind plain get/set properties. A new instance starts with
 * zeros and an empty string. Mapping then fills the fields from a DataRow, one column at a time.
 * Any column holding DBNull leaves its field at the value it already had.
 */
using System.Data;
using System.Xml.Serialization;
namespace Parameters{
	///<summary>
	///数据对象类(转换帐)
	///</summary>
	public class o_Soldalix_Change{
		#region 字段定义区

		private int _转换帐ID;   		
		private int _转换票ID;   		
		private int _商品ID;   		
		private int _仓库ID;   		
		private decimal _数量;			
		private decimal _单价;			
		private decimal _金额;			
		private string _批号;				
		private int _帐供应商ID;   		
		#endregion

		#region 属性定义区

		public int 转换帐ID
		{
			get { return _转换帐ID; }
			set { _转换帐ID =value;}
		}		
		public int 转换票ID
		{
			get { return _转换票ID; }
			set { _转换票ID =value;}
		}		
		public int 商品ID
		{
			get { return _商品ID; }
			set { _商品ID =value;}
		}		
		public int 仓库ID
		{
			get { return _仓库ID; }
			set { _仓库ID =value;}
		}		
		public decimal 数量
		{
			get { return _数量; }
			set { _数量 =value;}
		}		
		public decimal 单价
		{
			get { return _单价; }
			set { _单价 =value;}
		}		
		public decimal 金额
		{
			get { return _金额; }
			set { _金额 =value;}
		}		
		public string 批号
		{
			get { return _批号; }
			set { _批号 =value;}
		}		
		public int 帐供应商ID
		{
			get { return _帐供应商ID; }
			set { _帐供应商ID =value;}
		}		


		#endregion
		
		#region 构造函数

		///<summary>
		/// 默认构造函数.
		/// </summary> 
		public o_Soldalix_Change()
		{	
			// These defaults are what stay in place for any column that Mapping finds as DBNull,
			// so 批号 ends up as "" rather than null.
			_转换帐ID=0;
			_转换票ID=0;
			_商品ID=0;
			_仓库ID=0;
			_数量=0;
			_单价=0;
			_金额=0;
			_批号="";
			_帐供应商ID=0;
		}
		#endregion

 		/// <summary>
		/// 把传入的DataRow对象映射到数据对象的属性中
		/// <param name="dr">选择结果的一行数据库对象</param>
		/// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
			// Each column is read as text and then parsed. The row must contain every named
			// column, and a non-null value whose text is not a valid int throws.
			if (dr["转换帐ID"]!= System.DBNull.Value)
			{
				this.转换帐ID = int.Parse(dr["转换帐ID"].ToString());			}								
			if (dr["转换票ID"]!= System.DBNull.Value)
			{
				this.转换票ID = int.Parse(dr["转换票ID"].ToString());			}								
			if (dr["商品ID"]!= System.DBNull.Value)
			{
				this.商品ID = int.Parse(dr["商品ID"].ToString());			}								
			if (dr["仓库ID"]!= System.DBNull.Value)
			{
				this.仓库ID = int.Parse(dr["仓库ID"].ToString());			}								
			if (dr["数量"]!= System.DBNull.Value)
			{
				// Decimal columns work the same way: a stored 3.5 becomes the text "3.5" and is
				// then parsed back to 3.5m.
				this.数量 = decimal.Parse(dr["数量"].ToString());			}								
			if (dr["单价"]!= System.DBNull.Value)
			{
				this.单价 = decimal.Parse(dr["单价"].ToString());			}								
			if (dr["金额"]!= System.DBNull.Value)
			{
				this.金额 = decimal.Parse(dr["金额"].ToString());			}								
			if (dr["批号"]!= System.DBNull.Value)
			{
				// 批号 is copied as text with no parsing, so any non-null value is accepted.
				this.批号 = dr["批号"].ToString();			}								
			if (dr["帐供应商ID"]!= System.DBNull.Value)
			{
				this.帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());			}								

		}
		
					
	}
		
}
