/*
 * Holds one row of sales data as typed fields, filled either through property setters or from a
 * DataRow via Mapping. The constructor sets every field to a neutral default. Mapping then
 * overwrites only the fields whose same-named column exists in the row's table and holds a
 * non-null value. Every value is converted through its string form, so the column's .NET type only
 * matters in that its text must parse into the field's type.
 */
using System;
using System.Data;

namespace Parameters {
	
	/// <summary>
	/// Has no behaviour beyond storage and row mapping. Values are neither checked against each
	/// other nor computed from one another, so totals stay whatever the source supplied.
	/// </summary>
	public class o_Soldalix_Out {
		
		// Private fields
		private int _销售帐ID;
		/// <summary>
		/// Each private field backs exactly one public property of the same name without the
		/// underscore. Mapping writes the fields directly rather than going through the setters.
		/// </summary>
		private int _销售票ID;
		private int _商品ID;
		private int _仓库ID;
		private int _序号;
		private DateTime _时间;
		private decimal _数量;
		private decimal _进价;
		private decimal _卖价;
		private decimal _成本金额;
		private decimal _销售金额;
		private decimal _利润;
		private string _批号;
		private string _是否积分;
		private decimal _副数量;
		private int _赠品标志;
		private string _序列号;
		private string _帐备注;
		private DateTime _有效期;
		private int _帐供应商ID;
		private decimal _折前售价;
		private int _退入仓库ID;
		private decimal _折扣;
		
		// Public properties
		public int 销售帐ID {
			// Every accessor in this class is a plain pass-through. Negative amounts, null strings
			// or any integer flag value are stored exactly as given.
			get {
				return this._销售帐ID;
			}
			set {
				this._销售帐ID = value;
			}
		}
		public int 销售票ID {
			get {
				return this._销售票ID;
			}
			set {
				this._销售票ID = value;
			}
		}
		public int 商品ID {
			get {
				return this._商品ID;
			}
			set {
				this._商品ID = value;
			}
		}
		public int 仓库ID {
			get {
				return this._仓库ID;
			}
			set {
				this._仓库ID = value;
			}
		}
		public int 序号 {
			get {
				return this._序号;
			}
			set {
				this._序号 = value;
			}
		}
		public DateTime 时间 {
			get {
				return this._时间;
			}
			set {
				this._时间 = value;
			}
		}
		public decimal 数量 {
			get {
				return this._数量;
			}
			set {
				this._数量 = value;
			}
		}
		public decimal 进价 {
			get {
				return this._进价;
			}
			set {
				this._进价 = value;
			}
		}
		public decimal 卖价 {
			get {
				return this._卖价;
			}
			set {
				this._卖价 = value;
			}
		}
		public decimal 成本金额 {
			get {
				return this._成本金额;
			}
			set {
				this._成本金额 = value;
			}
		}
		public decimal 销售金额 {
			get {
				return this._销售金额;
			}
			set {
				this._销售金额 = value;
			}
		}
		public decimal 利润 {
			get {
				return this._利润;
			}
			set {
				this._利润 = value;
			}
		}
		public string 批号 {
			get {
				return this._批号;
			}
			set {
				this._批号 = value;
			}
		}
		public string 是否积分 {
			get {
				return this._是否积分;
			}
			set {
				this._是否积分 = value;
			}
		}
		public decimal 副数量 {
			get {
				return this._副数量;
			}
			set {
				this._副数量 = value;
			}
		}
		public int 赠品标志 {
			get {
				return this._赠品标志;
			}
			set {
				this._赠品标志 = value;
			}
		}
		public string 序列号 {
			get {
				return this._序列号;
			}
			set {
				this._序列号 = value;
			}
		}
		public string 帐备注 {
			get {
				return this._帐备注;
			}
			set {
				this._帐备注 = value;
			}
		}
		public DateTime 有效期 {
			get {
				return this._有效期;
			}
			set {
				this._有效期 = value;
			}
		}
		public int 帐供应商ID {
			get {
				return this._帐供应商ID;
			}
			set {
				this._帐供应商ID = value;
			}
		}
		public decimal 折前售价 {
			get {
				return this._折前售价;
			}
			set {
				this._折前售价 = value;
			}
		}
		public int 退入仓库ID {
			get {
				return this._退入仓库ID;
			}
			set {
				this._退入仓库ID = value;
			}
		}
		public decimal 折扣 {
			get {
				return this._折扣;
			}
			set {
				this._折扣 = value;
			}
		}
		
		// Constructor
		public o_Soldalix_Out() {
			// After construction no string field is null. Mapping cannot make one null either,
			// because it skips DBNull and assigns ToString results instead.
			this._销售帐ID = 0;
			this._销售票ID = 0;
			this._商品ID = 0;
			this._仓库ID = 0;
			this._序号 = 0;
			// 时间 and 有效期 start at DateTime.MinValue. A row that really holds that instant is
			// therefore indistinguishable from an unmapped one.
			this._时间 = DateTime.MinValue;
			this._数量 = 0;
			this._进价 = 0;
			this._卖价 = 0;
			this._成本金额 = 0;
			this._销售金额 = 0;
			this._利润 = 0;
			this._批号 = "";
			this._是否积分 = "";
			this._副数量 = 0;
			this._赠品标志 = 0;
			this._序列号 = "";
			this._帐备注 = "";
			this._有效期 = DateTime.MinValue;
			this._帐供应商ID = 0;
			this._折前售价 = 0;
			this._退入仓库ID = 0;
			this._折扣 = 0;
		}
		
		// Mapping method
		public void Mapping(System.Data.DataRow dr) {
			// Mapping never resets anything first, so absent or null columns keep earlier values.
			// For example, calling it on a row lacking 折扣 after one with 折扣 = 5 leaves 折扣 at 5.
			int col;
			// The IndexOf test must come before the indexer because of && short-circuiting.
			// Indexing a DataRow by a missing column name throws, whereas IndexOf returns -1.
			if ((((col = dr.Table.Columns.IndexOf("销售帐ID")) >= 0) && (dr["销售帐ID"] != System.DBNull.Value))) {
				// Text that is not a whole number makes int.Parse throw FormatException, for
				// instance "3.5" or a decimal column's "3.00". Any fields assigned by earlier
				// blocks then stay changed.
				this._销售帐ID = int.Parse(dr["销售帐ID"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("销售票ID")) >= 0) && (dr["销售票ID"] != System.DBNull.Value))) {
				this._销售票ID = int.Parse(dr["销售票ID"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("商品ID")) >= 0) && (dr["商品ID"] != System.DBNull.Value))) {
				this._商品ID = int.Parse(dr["商品ID"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("仓库ID")) >= 0) && (dr["仓库ID"] != System.DBNull.Value))) {
				this._仓库ID = int.Parse(dr["仓库ID"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("序号")) >= 0) && (dr["序号"] != System.DBNull.Value))) {
				this._序号 = int.Parse(dr["序号"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("时间")) >= 0) && (dr["时间"] != System.DBNull.Value))) {
				// Both the ToString text and DateTime.Parse use the current culture, so a DateTime
				// column round-trips within one culture. Text stored in a string column must match
				// that culture's format.
				this._时间 = System.DateTime.Parse(dr["时间"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("数量")) >= 0) && (dr["数量"] != System.DBNull.Value))) {
				// Decimal parsing keeps scale. For example, a value of 12.50 becomes "12.50" and
				// then parses back to 12.50.
				this._数量 = decimal.Parse(dr["数量"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("进价")) >= 0) && (dr["进价"] != System.DBNull.Value))) {
				this._进价 = decimal.Parse(dr["进价"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("卖价")) >= 0) && (dr["卖价"] != System.DBNull.Value))) {
				this._卖价 = decimal.Parse(dr["卖价"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("成本金额")) >= 0) && (dr["成本金额"] != System.DBNull.Value))) {
				this._成本金额 = decimal.Parse(dr["成本金额"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("销售金额")) >= 0) && (dr["销售金额"] != System.DBNull.Value))) {
				this._销售金额 = decimal.Parse(dr["销售金额"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("利润")) >= 0) && (dr["利润"] != System.DBNull.Value))) {
				this._利润 = decimal.Parse(dr["利润"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("批号")) >= 0) && (dr["批号"] != System.DBNull.Value))) {
				// String fields take the column's ToString output. A numeric column therefore
				// arrives as its culture-formatted text, and an empty-string value replaces the
				// default just as any other value would.
				this._批号 = dr["批号"].ToString();
			}
			if ((((col = dr.Table.Columns.IndexOf("是否积分")) >= 0) && (dr["是否积分"] != System.DBNull.Value))) {
				this._是否积分 = dr["是否积分"].ToString();
			}
			if ((((col = dr.Table.Columns.IndexOf("副数量")) >= 0) && (dr["副数量"] != System.DBNull.Value))) {
				this._副数量 = decimal.Parse(dr["副数量"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("赠品标志")) >= 0) && (dr["赠品标志"] != System.DBNull.Value))) {
				this._赠品标志 = int.Parse(dr["赠品标志"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("序列号")) >= 0) && (dr["序列号"] != System.DBNull.Value))) {
				this._序列号 = dr["序列号"].ToString();
			}
			if ((((col = dr.Table.Columns.IndexOf("帐备注")) >= 0) && (dr["帐备注"] != System.DBNull.Value))) {
				this._帐备注 = dr["帐备注"].ToString();
			}
			if ((((col = dr.Table.Columns.IndexOf("有效期")) >= 0) && (dr["有效期"] != System.DBNull.Value))) {
				// Follows the same current-culture parsing rule as 时间.
				this._有效期 = System.DateTime.Parse(dr["有效期"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("帐供应商ID")) >= 0) && (dr["帐供应商ID"] != System.DBNull.Value))) {
				this._帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("折前售价")) >= 0) && (dr["折前售价"] != System.DBNull.Value))) {
				this._折前售价 = decimal.Parse(dr["折前售价"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("退入仓库ID")) >= 0) && (dr["退入仓库ID"] != System.DBNull.Value))) {
				this._退入仓库ID = int.Parse(dr["退入仓库ID"].ToString());
			}
			if ((((col = dr.Table.Columns.IndexOf("折扣")) >= 0) && (dr["折扣"] != System.DBNull.Value))) {
				// This is the last block. It is reached only if none of the earlier Parse calls
				// threw.
				this._折扣 = decimal.Parse(dr["折扣"].ToString());
			}
		}
	}
}
