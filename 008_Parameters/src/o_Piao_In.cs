/*
 * Holds one incoming-stock ticket as plain fields behind get/set properties, and fills them from a
 * System.Data row. A caller creates an instance and then calls Mapping with a DataRow. Mapping
 * overwrites each property whose column exists in the row's table and holds a non-null value, and
 * every other property keeps what it had. Numeric and date cells are read by turning them into
 * text and parsing that text back.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// 值对象：o_Piao_In
	/// 表：进货票信息
	/// 说明:o_Piao_In类
	/// </summary>
	public class o_Piao_In
	{
		/// <summary>
		/// The constructor does nothing, so a new instance starts from the field initializers: 0
		/// for numbers, String.Empty for text and DateTime.MinValue for dates.
		/// </summary>
		public o_Piao_In()
		{}
		/// <summary>
		/// Integer fields have no initializer and start at 0. Mapping leaves them at 0 when the
		/// matching column is missing or null.
		/// </summary>
		private int _入库票ID;
		private int _供应商ID;
		private int _仓库ID;
		private string _入库方式=String.Empty;
		/// <summary>
		/// When a row lacks 日期 or holds null there, this field keeps DateTime.MinValue.
		/// </summary>
		private System.DateTime _日期=System.DateTime.MinValue;
		private string _票号=String.Empty;
		private System.DateTime _时间=System.DateTime.MinValue;
		private string _操作员=String.Empty;
		private string _采购员=String.Empty;
		private int _品种数;
		private decimal _入库金额;
		private string _付款方式=String.Empty;
		private decimal _付款额;
		/// <summary>
		/// These explicit zeros equal the decimal default, so they behave the same as the
		/// uninitialized _入库金额 and _付款额.
		/// </summary>
		private decimal _欠款额=0;
		private decimal _优惠额=0;
		private string _票状态=String.Empty;
		private string _备注=String.Empty;
		private string _单据号=String.Empty;
		private int _新商品标志;
		private int _订单票ID;
		private string _评价=String.Empty;
		/// <summary>
		/// 进货ID
		/// </summary>
		public int 入库票ID
		{
			// Each setter stores the value as given, with no range check and no check against
			// related amounts such as 入库金额, 付款额 and 欠款额.
			set{ _入库票ID=value;}
			get{return _入库票ID;}
		}
		/// <summary>
		/// 供应商
		/// </summary>
		public int 供应商ID
		{
			set{ _供应商ID=value;}
			get{return _供应商ID;}
		}
		/// <summary>
		/// 仓库代码
		/// </summary>
		public int 仓库ID
		{
			set{ _仓库ID=value;}
			get{return _仓库ID;}
		}
		/// <summary>
		/// 进货方式(现款/单据)
		/// </summary>
		public string 入库方式
		{
			set{ _入库方式=value;}
			get{return _入库方式;}
		}
		/// <summary>
		/// 入库日期
		/// </summary>
		public System.DateTime 日期
		{
			set{ _日期=value;}
			get{return _日期;}
		}
		/// <summary>
		/// 票号(不能重复)
		/// </summary>
		public string 票号
		{
			set{ _票号=value;}
			get{return _票号;}
		}
		/// <summary>
		/// 时间(电脑时间)
		/// </summary>
		public System.DateTime 时间
		{
			set{ _时间=value;}
			get{return _时间;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string 操作员
		{
			set{ _操作员=value;}
			get{return _操作员;}
		}
		/// <summary>
		/// 采购员
		/// </summary>
		public string 采购员
		{
			set{ _采购员=value;}
			get{return _采购员;}
		}
		/// <summary>
		/// 品种数
		/// </summary>
		public int 品种数
		{
			set{ _品种数=value;}
			get{return _品种数;}
		}
		/// <summary>
		/// 入库金额
		/// </summary>
		public decimal 入库金额
		{
			set{ _入库金额=value;}
			get{return _入库金额;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string 付款方式
		{
			set{ _付款方式=value;}
			get{return _付款方式;}
		}
		/// <summary>
		/// 付款额
		/// </summary>
		public decimal 付款额
		{
			set{ _付款额=value;}
			get{return _付款额;}
		}
		/// <summary>
		/// 欠款额
		/// </summary>
		public decimal 欠款额
		{
			set{ _欠款额=value;}
			get{return _欠款额;}
		}
		/// <summary>
		/// 优惠额
		/// </summary>
		public decimal 优惠额
		{
			set{ _优惠额=value;}
			get{return _优惠额;}
		}
		/// <summary>
		/// 票状态(正常/无效)
		/// </summary>
		public string 票状态
		{
			set{ _票状态=value;}
			get{return _票状态;}
		}
		/// <summary>
		/// 备注信息
		/// </summary>
		public string 备注
		{
			set{ _备注=value;}
			get{return _备注;}
		}
		/// <summary>
		/// 单据号(进货单号)
		/// </summary>
		public string 单据号
		{
			set{ _单据号=value;}
			get{return _单据号;}
		}
		/// <summary>
		/// 新商品标志,0:未打勾;-1:已打勾
		/// </summary>
		public int 新商品标志
		{
			set{ _新商品标志=value;}
			get{return _新商品标志;}
		}
		/// <summary>
		/// 对应采购订单标志，0：无对应；>0对应采购订单单据ID;>=999，对应采购订单票ID
		/// </summary>
		public int 订单票ID
		{
			set{ _订单票ID=value;}
			get{return _订单票ID;}
		}
		/// <summary>
		/// 质量评价
		/// </summary>
		public string 评价
		{
			set{ _评价=value;}
			get{return _评价;}
		}
		/// <summary>
		/// 从一行中读取数据到实体类。
		/// </summary>
		public void Mapping(DataRow dr)
		{
			// Columns.IndexOf returns -1 for a name the table lacks, so a row from a query that
			// selects only some columns still maps without error. The same test repeats for every
			// property below.
			if (dr.Table.Columns.IndexOf("入库票ID") != -1) 
			{
                // The DBNull test keeps a null cell from overwriting the current value. An int
                // cell 42 becomes "42" and then 42. Text that is not a whole number makes
                // int.Parse throw FormatException, and any properties already set earlier in this
                // method stay changed.
                if (dr["入库票ID"] != DBNull.Value) this.入库票ID = int.Parse(dr["入库票ID"].ToString());
			}
			if (dr.Table.Columns.IndexOf("供应商ID") != -1) 
			{
                if (dr["供应商ID"] != DBNull.Value) this.供应商ID = int.Parse(dr["供应商ID"].ToString());
			}
			if (dr.Table.Columns.IndexOf("仓库ID") != -1) 
			{
                if (dr["仓库ID"] != DBNull.Value) this.仓库ID = int.Parse(dr["仓库ID"].ToString());
			}
			if (dr.Table.Columns.IndexOf("入库方式") != -1) 
			{
                if (dr["入库方式"] != DBNull.Value) this.入库方式 = dr["入库方式"].ToString();
			}
			if (dr.Table.Columns.IndexOf("日期") != -1) 
			{
                // When the cell holds a DateTime, ToString gives the current culture's general
                // format, which has no fractional seconds. A value of 10:15:30.750 therefore comes
                // back as 10:15:30.
                if (dr["日期"] != DBNull.Value) this.日期 = DateTime.Parse(dr["日期"].ToString());
			}
			if (dr.Table.Columns.IndexOf("票号") != -1) 
			{
                if (dr["票号"] != DBNull.Value) this.票号 = dr["票号"].ToString();
			}
			if (dr.Table.Columns.IndexOf("时间") != -1) 
			{
                if (dr["时间"] != DBNull.Value) this.时间 = DateTime.Parse(dr["时间"].ToString());
			}
			if (dr.Table.Columns.IndexOf("操作员") != -1) 
			{
                if (dr["操作员"] != DBNull.Value) this.操作员 = dr["操作员"].ToString();
			}
			if (dr.Table.Columns.IndexOf("采购员") != -1) 
			{
                if (dr["采购员"] != DBNull.Value) this.采购员 = dr["采购员"].ToString();
			}
			if (dr.Table.Columns.IndexOf("品种数") != -1) 
			{
                if (dr["品种数"] != DBNull.Value) this.品种数 = int.Parse(dr["品种数"].ToString());
			}
			if (dr.Table.Columns.IndexOf("入库金额") != -1) 
			{
                // decimal.Parse on the cell's text keeps the stored scale, so a cell of 12.50
                // becomes "12.50" and then 12.50, not 12.5.
                if (dr["入库金额"] != DBNull.Value) this.入库金额 = decimal.Parse(dr["入库金额"].ToString());
			}
			if (dr.Table.Columns.IndexOf("付款方式") != -1) 
			{
                if (dr["付款方式"] != DBNull.Value) this.付款方式 = dr["付款方式"].ToString();
			}
			if (dr.Table.Columns.IndexOf("付款额") != -1) 
			{
                if (dr["付款额"] != DBNull.Value) this.付款额 = decimal.Parse(dr["付款额"].ToString());
			}
			if (dr.Table.Columns.IndexOf("欠款额") != -1) 
			{
                // 欠款额 is only read, never derived from 入库金额 or 付款额. It stays 0 on a fresh instance
                // when the column is absent or null.
                if (dr["欠款额"] != DBNull.Value) this.欠款额 = decimal.Parse(dr["欠款额"].ToString());
			}
			if (dr.Table.Columns.IndexOf("优惠额") != -1) 
			{
                if (dr["优惠额"] != DBNull.Value) this.优惠额 = decimal.Parse(dr["优惠额"].ToString());
			}
			if (dr.Table.Columns.IndexOf("票状态") != -1) 
			{
                if (dr["票状态"] != DBNull.Value) this.票状态 = dr["票状态"].ToString();
			}
			if (dr.Table.Columns.IndexOf("备注") != -1) 
			{
                if (dr["备注"] != DBNull.Value) this.备注 = dr["备注"].ToString();
			}
			if (dr.Table.Columns.IndexOf("单据号") != -1) 
			{
                if (dr["单据号"] != DBNull.Value) this.单据号 = dr["单据号"].ToString();
			}
			if (dr.Table.Columns.IndexOf("新商品标志") != -1) 
			{
                // Any integer is copied here, and the method does not limit the flag to 0 or -1.
                if (dr["新商品标志"] != DBNull.Value) this.新商品标志 = int.Parse(dr["新商品标志"].ToString());
			}
			if (dr.Table.Columns.IndexOf("订单票ID") != -1) 
			{
                if (dr["订单票ID"] != DBNull.Value) this.订单票ID = int.Parse(dr["订单票ID"].ToString());
			}
			if (dr.Table.Columns.IndexOf("评价") != -1) 
			{
                // String columns are taken with ToString and no parsing, so they cannot throw. A
                // cell that is not text is stored as its text form.
                if (dr["评价"] != DBNull.Value) this.评价 = dr["评价"].ToString();
			}
		}

	}
}
