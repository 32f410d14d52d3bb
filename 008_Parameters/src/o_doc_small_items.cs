/*
 * Holds one record with an integer ID, a category, a name, an integer sequence number and a
 * remark, and fills it from a DataRow. The constructor sets every field to 0 or an empty string.
 * Mapping then overwrites only the fields whose column is not DBNull, so a null column keeps its
 * earlier value. Column names come from ColumnName, which turns each integer id into a string.
 */
using System.Runtime.CompilerServices;
namespace Parameters
{	
	public class o_doc_small_items
	{
		private int _MainID;
		private string _类别;
		private string _名称;
		private int _序号;
		private string _备注;
		public int MainID{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				return _MainID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				_MainID = value;
			}
		}
		public string 类别{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				return _类别;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				_类别 = value;
			}
		}
		public string 名称{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				return _名称;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				_名称 = value;
			}
		}
		public int 序号{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				return _序号;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				_序号 = value;
			}
		}
		public string 备注{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				return _备注;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				_备注 = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public o_doc_small_items ()
		{
			_MainID = 0;
			_类别 = "";
			_名称 = "";
			_序号 = 0;
			_备注 = "";
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Mapping (System.Data.DataRow dr)
		{
			if (dr[ColumnName(61332)] != System.DBNull.Value)
			    {
				// int.Parse on the cell's text throws if it is not a whole number, and fields
				// already assigned in this call stay changed.
				_MainID = int.Parse(dr[ColumnName(61332)].ToString());
			}
			if (dr[ColumnName(61348)] != System.DBNull.Value)
			    {
				_类别 = dr[ColumnName(61348)].ToString();
			}
			if (dr[ColumnName(17504)] != System.DBNull.Value)
			    {
				_名称 = dr[ColumnName(17504)].ToString();
			}
			if (dr[ColumnName(122)] != System.DBNull.Value)
			    {
				_序号 = int.Parse(dr[ColumnName(122)].ToString());
			}
			if (dr[ColumnName(102)] != System.DBNull.Value)
			    {
				_备注 = dr[ColumnName(102)].ToString();
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ColumnName(int id)
		{
			// Casts the looked-up object to string; Mapping calls this twice per column, once for
			// the DBNull check and once for the read.
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
