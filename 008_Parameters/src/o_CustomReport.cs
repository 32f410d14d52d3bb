/*
 * Holds one custom report record as plain fields and fills them from a DataRow. The constructor
 * gives every field a neutral default (0, empty string or DateTime.MinValue). Mapping then
 * overwrites only the fields whose column exists in the row's table and is not DBNull, so absent
 * or null columns keep those defaults. Column names are not written literally but come from
 * ColumnName by a numeric key.
 */
using System;
using System.Data;
namespace Parameters
{
	/// <summary>
	/// Every property below passes straight through to its backing field with no checks, so callers
	/// and Mapping can store any value, including null strings.
	/// </summary>
	public class o_CustomReport
	{
		private int _ReportID;
		private string _报表类型;
		private string _报表名称;
		private string _明细网格sql;
		private string _参数sql;
		private string _FileID;
		private int _已停用;
		private string _备注;
		private DateTime _创建时间;
		private int _序号;
		/// <summary>
		/// These defaults are exactly what Mapping leaves in place for missing or null columns, so
		/// a row with no matching columns yields an object identical to a fresh one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public o_CustomReport()
		{
			this._ReportID = 0;
			this._报表类型 = "";
			this._报表名称 = "";
			this._明细网格sql = "";
			this._参数sql = "";
			this._FileID = "";
			this._已停用 = 0;
			this._备注 = "";
			this._创建时间 = DateTime.MinValue;
			this._序号 = 0;
		}
		public int ReportID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._ReportID;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._ReportID = value;
			}
		}
		public string 报表类型
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._报表类型;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._报表类型 = value;
			}
		}
		public string 报表名称
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._报表名称;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._报表名称 = value;
			}
		}
		public string 明细网格sql
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._明细网格sql;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._明细网格sql = value;
			}
		}
		public string 参数sql
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._参数sql;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._参数sql = value;
			}
		}
		public string FileID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._FileID;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._FileID = value;
			}
		}
		/// <summary>
		/// This is an int filled through int.Parse, so its source column must render as integer
		/// text such as "0" or "1"; a boolean column would render "True" and throw.
		/// </summary>
		public int 已停用
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._已停用;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._已停用 = value;
			}
		}
		public string 备注
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._备注;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._备注 = value;
			}
		}
		public DateTime 创建时间
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._创建时间;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._创建时间 = value;
			}
		}
		public int 序号
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._序号;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._序号 = value;
			}
		}
		/// <summary>
		/// Each block looks the column up in the row's table before reading it, because indexing a
		/// DataRow by a name it lacks throws. The DBNull check matters because
		/// DBNull.Value.ToString() is an empty string, which int.Parse and DateTime.Parse reject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Mapping(DataRow dr)
		{
			int num;
			DataColumnCollection columns = dr.Table.Columns;
			if (columns.IndexOf(ColumnName(0)) >= 0 && dr[ColumnName(0)] != DBNull.Value)
			{
				// Values go through their string form: an int value 42 becomes "42" and parses
				// back to 42. Text that is not an integer throws FormatException, and the
				// remaining fields are then left unassigned.
				this._ReportID = int.Parse(dr[ColumnName(0)].ToString());
			}
			if (columns.IndexOf(ColumnName(20)) >= 0 && dr[ColumnName(20)] != DBNull.Value)
			{
				this._报表类型 = dr[ColumnName(20)].ToString();
			}
			if (columns.IndexOf(ColumnName(32)) >= 0 && dr[ColumnName(32)] != DBNull.Value)
			{
				this._报表名称 = dr[ColumnName(32)].ToString();
			}
			if (columns.IndexOf(ColumnName(44)) >= 0 && dr[ColumnName(44)] != DBNull.Value)
			{
				this._明细网格sql = dr[ColumnName(44)].ToString();
			}
			if (columns.IndexOf(ColumnName(62)) >= 0 && dr[ColumnName(62)] != DBNull.Value)
			{
				this._参数sql = dr[ColumnName(62)].ToString();
			}
			if (columns.IndexOf(ColumnName(76)) >= 0 && dr[ColumnName(76)] != DBNull.Value)
			{
				this._FileID = dr[ColumnName(76)].ToString();
			}
			if (columns.IndexOf(ColumnName(92)) >= 0 && dr[ColumnName(92)] != DBNull.Value)
			{
				num = int.Parse(dr[ColumnName(92)].ToString());
				this._已停用 = num;
			}
			if (columns.IndexOf(ColumnName(102)) >= 0 && dr[ColumnName(102)] != DBNull.Value)
			{
				this._备注 = dr[ColumnName(102)].ToString();
			}
			if (columns.IndexOf(ColumnName(110)) >= 0 && dr[ColumnName(110)] != DBNull.Value)
			{
				// DateTime.Parse reads the ToString output using the current culture, so a
				// DateTime column round-trips on the same machine. Text written in another
				// culture's format may fail to parse, or may be read with day and month swapped.
				this._创建时间 = DateTime.Parse(dr[ColumnName(110)].ToString());
			}
			if (columns.IndexOf(ColumnName(122)) >= 0 && dr[ColumnName(122)] != DBNull.Value)
			{
				num = int.Parse(dr[ColumnName(122)].ToString());
				this._序号 = num;
			}
		}

		/// <summary>
		/// Delegates to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA. Mapping calls this again
		/// for each check and each read, so a key must always yield the same name.
		/// </summary>
		private static string ColumnName(int index)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
		}
	}
}
