/*
 * Holds one finance record's values as typed fields and fills them from a DataRow. The constructor
 * gives every field a starting value of zero, an empty string or DateTime.MinValue. Mapping then
 * overwrites a field only when the row's table has the matching column and the cell is not DBNull,
 * so a row with only some columns leaves the other fields at their earlier values. Mapping gets
 * each column name from ColumnName, calling it fifteen times, once for each field.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using btFy13pd5uf4WC4h18;

namespace Parameters
{
	/// <summary>
	/// Each of the fifteen public properties reads and writes its own backing field directly, with
	/// no checks, so only Mapping converts or parses incoming values.
	/// </summary>
	public class o_FinanceRecord
	{

		private int _费用记录ID;

		private int _资产分类ID;

		private string _收入或支出;

		private DateTime _日期;

		private decimal _金额;

		private decimal _余额;

		private int _经营分类ID;

		private string _经办人;

		private string _操作员;

		/// <summary>
		/// An int rather than a bool, so Mapping stores any integer the row holds and does not
		/// limit it to 0 and 1.
		/// </summary>
		private int _已作废;

		private string _备注;

		private int _自动记录;

		private int _付款记录ID;

		private string _移动支付交易号;

		private string _移动支付商户订单号;

		public int 费用记录ID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _费用记录ID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_费用记录ID = value;
			}
		}

		public int 资产分类ID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _资产分类ID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_资产分类ID = value;
			}
		}

		public string 收入或支出
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _收入或支出;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_收入或支出 = value;
			}
		}

		public DateTime 日期
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _日期;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_日期 = value;
			}
		}

		public decimal 金额
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _金额;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_金额 = value;
			}
		}

		public decimal 余额
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _余额;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_余额 = value;
			}
		}

		public int 经营分类ID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _经营分类ID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_经营分类ID = value;
			}
		}

		public string 经办人
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _经办人;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_经办人 = value;
			}
		}

		public string 操作员
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _操作员;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_操作员 = value;
			}
		}

		public int 已作废
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _已作废;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_已作废 = value;
			}
		}

		public string 备注
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _备注;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_备注 = value;
			}
		}

		public int 自动记录
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _自动记录;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_自动记录 = value;
			}
		}

		public int 付款记录ID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _付款记录ID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_付款记录ID = value;
			}
		}

		public string 移动支付交易号
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _移动支付交易号;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_移动支付交易号 = value;
			}
		}

		public string 移动支付商户订单号
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _移动支付商户订单号;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_移动支付商户订单号 = value;
			}
		}

		/// <summary>
		/// After construction, no string field is null, and 日期 equal to DateTime.MinValue means no
		/// date has been set yet.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public o_FinanceRecord()
		{
			_费用记录ID = 0;
			_资产分类ID = 0;
			_收入或支出 = "";
			_日期 = DateTime.MinValue;
			_金额 = new decimal(0);
			_余额 = new decimal(0);
			_经营分类ID = 0;
			_经办人 = "";
			_操作员 = "";
			_已作废 = 0;
			_备注 = "";
			_自动记录 = 0;
			_付款记录ID = 0;
			_移动支付交易号 = "";
			_移动支付商户订单号 = "";
		}

		/// <summary>
		/// Calling Mapping again on the same object applies the new row on top of the old one.
		/// Columns missing from the second row keep the first row's values, so use a fresh instance
		/// when fields must not carry over from an earlier row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Mapping(DataRow dr)
		{
			// The column collection is read once here. Each block below uses IndexOf to test
			// whether its column exists, because reading dr[column] for an absent column would
			// throw.
			DataColumnCollection columns = dr.Table.Columns;

			string column = ColumnName(129680);
			// Both conditions are needed. For example, a row whose table has no such column, or
			// whose cell is DBNull, leaves _费用记录ID at 0 from the constructor.
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				// The cell goes through ToString and then int.Parse, so a cell holding the text
				// "12" also maps. A non-numeric value throws, and fields assigned earlier in this
				// call keep their new values.
				_费用记录ID = int.Parse(dr[column].ToString());
			}

			column = ColumnName(86900);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_资产分类ID = int.Parse(dr[column].ToString());
			}

			column = ColumnName(100470);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_收入或支出 = dr[column].ToString();
			}

			column = ColumnName(306);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				// DateTime.Parse reads the string with the current culture, so the same stored
				// text can parse differently, or fail, on machines with different settings.
				_日期 = DateTime.Parse(dr[column].ToString());
			}

			column = ColumnName(194);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				// Parsing decimal from text also follows the current culture's decimal separator.
				// For example, "1.5" gives 1.5 in a culture that uses a dot, but may fail or give
				// a different value where a comma is the separator.
				_金额 = decimal.Parse(dr[column].ToString());
			}

			column = ColumnName(129696);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_余额 = decimal.Parse(dr[column].ToString());
			}

			column = ColumnName(100526);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_经营分类ID = int.Parse(dr[column].ToString());
			}

			column = ColumnName(332);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_经办人 = dr[column].ToString();
			}

			column = ColumnName(322);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_操作员 = dr[column].ToString();
			}

			column = ColumnName(129704);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_已作废 = int.Parse(dr[column].ToString());
			}

			column = ColumnName(102);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_备注 = dr[column].ToString();
			}

			column = ColumnName(129714);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_自动记录 = int.Parse(dr[column].ToString());
			}

			column = ColumnName(129726);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_付款记录ID = int.Parse(dr[column].ToString());
			}

			column = ColumnName(129742);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_移动支付交易号 = dr[column].ToString();
			}

			column = ColumnName(129760);
			if (columns.IndexOf(column) >= 0 && dr[column] != DBNull.Value)
			{
				_移动支付商户订单号 = dr[column].ToString();
			}
		}

		/// <summary>
		/// Turns a numeric id into the column name string by casting the result of
		/// kgbOBx7BanbFa22Hp9.ol99ukmDA. Mapping depends on each id producing the exact column name
		/// the DataTable uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ColumnName(int id)
		{
			return (string)kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
