/*
 * Holds one record's values as typed properties and fills them from an ADO.NET DataRow. The
 * constructor first sets every backing field to a neutral default. Mapping then overwrites only
 * the fields whose column is present in the row's table and is not DBNull, so the defaults survive
 * for anything the row lacks. Mapping never resets fields, so calling it again on a second row
 * keeps earlier values for any column that row omits.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
namespace Parameters
{
	/// <summary>
	/// Plain data holder whose properties only read and write their private backing fields, with no
	/// checks on values.
	/// </summary>
	public class o_YingSF_rec
	{
		#region 属性
		private  int  _付款记录ID;
		  public   int  付款记录ID
		{
			// DebuggerStepThrough makes the debugger skip over these accessors when stepping, as
			// it does on the constructor and Mapping.
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _付款记录ID;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_付款记录ID=value;}
		} 
		private  int  _单位ID;
		  public   int  单位ID
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _单位ID;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_单位ID=value;}
		} 
		private  string  _收款或付款;
		  public   string  收款或付款
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _收款或付款;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_收款或付款=value;}
		} 
		private  string  _来源;
		  public   string  来源
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _来源;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_来源=value;}
		} 
		private  string  _单据号;
		  public   string  单据号
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _单据号;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_单据号=value;}
		} 
		private  DateTime  _日期;
		  public   DateTime  日期
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _日期;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_日期=value;}
		} 
		private  decimal  _金额;
		  public   decimal  金额
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _金额;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_金额=value;}
		} 
		private  decimal  _优惠额;
		  public   decimal  优惠额
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _优惠额;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_优惠额=value;}
		} 
		private  string  _付款方式;
		  public   string  付款方式
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _付款方式;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_付款方式=value;}
		} 
		private  string  _付款人;
		  public   string  付款人
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _付款人;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_付款人=value;}
		} 
		private  string  _收款人;
		  public   string  收款人
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _收款人;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_收款人=value;}
		} 
		private  string  _操作员;
		  public   string  操作员
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _操作员;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_操作员=value;}
		} 
		/// <summary>
		/// Stored as an int rather than a bool, so Mapping parses the column's text with int.Parse.
		/// </summary>
		private  int  _已红冲;
		  public   int  已红冲
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _已红冲;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_已红冲=value;}
		} 
		private  string  _备注;
		  public   string  备注
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _备注;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_备注=value;}
		} 
		private  string  _作废人员;
		  public   string  作废人员
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _作废人员;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_作废人员=value;}
		} 
		private  DateTime  _作废时间;
		  public   DateTime  作废时间
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _作废时间;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_作废时间=value;}
		} 
		private  DateTime  _时间;
		  public   DateTime  时间
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get{return _时间;}
			[System.Diagnostics.DebuggerStepThrough()]
			set{_时间=value;}
		} 
		#endregion
		#region 构造函数
		/// <summary>
		/// Strings start as "" rather than null, numbers as 0, and dates as DateTime.MinValue, so
		/// callers can read any property before or without Mapping.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		  public o_YingSF_rec()
		{
			_付款记录ID=0;
			_单位ID=0;
			_收款或付款="";
			_来源="";
			_单据号="";
			// DateTime.MinValue marks a date never filled; a row with a null 日期 leaves this value
			// in place.
			_日期=DateTime.MinValue;
			_金额=0;
			_优惠额=0;
			_付款方式="";
			_付款人="";
			_收款人="";
			_操作员="";
			_已红冲=0;
			_备注="";
			_作废人员="";
			_作废时间=DateTime.MinValue;
			_时间=DateTime.MinValue;
		}
		#endregion
		#region 映射
		/// <summary>
		/// Copies matching columns of dr into the fields, one column at a time in a fixed order; a
		/// parse exception stops the method part way, leaving the columns before it already copied.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		  public void Mapping(DataRow dr)
		{
			int i;
			// IndexOf returns -1 when the table has no column of that name, so i only records
			// whether the column exists.
			i=dr.Table.Columns.IndexOf("付款记录ID");
			// The && short-circuits, so the row indexer, which throws for an unknown column name,
			// is read only after the column is known to exist.
			if (i>=0 && dr["付款记录ID"]!=DBNull.Value)
			{
				// The value goes through ToString and int.Parse, so a stored 42 becomes "42" and
				// then 42, while text such as "4.5" throws FormatException.
				_付款记录ID=(int.Parse(dr["付款记录ID"].ToString()));
			}
			i=dr.Table.Columns.IndexOf("单位ID");
			if (i>=0 && dr["单位ID"]!=DBNull.Value)
			{
				_单位ID=(int.Parse(dr["单位ID"].ToString()));
			}
			i=dr.Table.Columns.IndexOf("收款或付款");
			if (i>=0 && dr["收款或付款"]!=DBNull.Value)
			{
				_收款或付款=dr["收款或付款"].ToString();
			}
			i=dr.Table.Columns.IndexOf("来源");
			if (i>=0 && dr["来源"]!=DBNull.Value)
			{
				_来源=dr["来源"].ToString();
			}
			i=dr.Table.Columns.IndexOf("单据号");
			if (i>=0 && dr["单据号"]!=DBNull.Value)
			{
				_单据号=dr["单据号"].ToString();
			}
			i=dr.Table.Columns.IndexOf("日期");
			if (i>=0 && dr["日期"]!=DBNull.Value)
			{
				// Parses the row value's text form, so the result depends on that text being
				// readable by DateTime.Parse under the current culture.
				_日期=DateTime.Parse(dr["日期"].ToString());
			}
			i=dr.Table.Columns.IndexOf("金额");
			if (i>=0 && dr["金额"]!=DBNull.Value)
			{
				// decimal.Parse works on the text form, so a stored 12.50 arrives as 12.50 with no
				// floating-point step in between.
				_金额=(decimal.Parse(dr["金额"].ToString()));
			}
			i=dr.Table.Columns.IndexOf("优惠额");
			if (i>=0 && dr["优惠额"]!=DBNull.Value)
			{
				_优惠额=(decimal.Parse(dr["优惠额"].ToString()));
			}
			i=dr.Table.Columns.IndexOf("付款方式");
			if (i>=0 && dr["付款方式"]!=DBNull.Value)
			{
				_付款方式=dr["付款方式"].ToString();
			}
			i=dr.Table.Columns.IndexOf("付款人");
			if (i>=0 && dr["付款人"]!=DBNull.Value)
			{
				_付款人=dr["付款人"].ToString();
			}
			i=dr.Table.Columns.IndexOf("收款人");
			if (i>=0 && dr["收款人"]!=DBNull.Value)
			{
				_收款人=dr["收款人"].ToString();
			}
			i=dr.Table.Columns.IndexOf("操作员");
			if (i>=0 && dr["操作员"]!=DBNull.Value)
			{
				_操作员=dr["操作员"].ToString();
			}
			i=dr.Table.Columns.IndexOf("已红冲");
			if (i>=0 && dr["已红冲"]!=DBNull.Value)
			{
				_已红冲=(int.Parse(dr["已红冲"].ToString()));
			}
			i=dr.Table.Columns.IndexOf("备注");
			if (i>=0 && dr["备注"]!=DBNull.Value)
			{
				_备注=dr["备注"].ToString();
			}
			i=dr.Table.Columns.IndexOf("作废人员");
			if (i>=0 && dr["作废人员"]!=DBNull.Value)
			{
				_作废人员=dr["作废人员"].ToString();
			}
			i=dr.Table.Columns.IndexOf("作废时间");
			if (i>=0 && dr["作废时间"]!=DBNull.Value)
			{
				_作废时间=DateTime.Parse(dr["作废时间"].ToString());
			}
			i=dr.Table.Columns.IndexOf("时间");
			if (i>=0 && dr["时间"]!=DBNull.Value)
			{
				// Last column copied; any column in the row not named in this method is ignored.
				_时间=DateTime.Parse(dr["时间"].ToString());
			}
		}
		#endregion
	}
}
