/*
 * Holds one row of the ks_piao_change columns as typed properties and fills them from a DataRow.
 * Mapping reads each column by the name constant in the tables.ks_piao_change class below, skips
 * DBNull cells, and converts the rest by parsing their string form into int, decimal or DateTime.
 * os_Piao_Change calls Mapping once per row to build an array of these objects. The properties are
 * plain get/set wrappers with no checks, so callers can also build or change an instance by hand.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Piao_Change
    {
        /// <summary>
        /// These initial values are what a property returns when Mapping was never called or found
        /// the column DBNull: 0 for ids and amounts, an empty string for text, DateTime.MinValue
        /// for dates.
        /// </summary>
        private int _转换票ID = 0;
        private int _商品ID = 0;
        private int _仓库ID = 0;
        private string _拆分或合并 = "";
        private DateTime _日期 = DateTime.MinValue;
        private DateTime _时间 = DateTime.MinValue;
        private string _票号 = "";
        private string _操作员 = "";
        private string _经办人 = "";
        private decimal _数量 = 0;
        private decimal _单价 = 0;
        private decimal _金额 = 0;
        private string _批号 = "";
        private string _备注 = "";
        private int _票供应商ID = 0;

        public int 转换票ID
        {
            get { return _转换票ID; }
            set { _转换票ID = value; }
        }

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        public string 拆分或合并
        {
            get { return _拆分或合并; }
            set { _拆分或合并 = value; }
        }

        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        public string 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }

        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }

        public decimal 单价
        {
            get { return _单价; }
            set { _单价 = value; }
        }

        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }

        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public int 票供应商ID
        {
            get { return _票供应商ID; }
            set { _票供应商ID = value; }
        }

        /// <summary>
        /// Copies each non-null column into its field; a DBNull cell leaves the field unchanged, so
        /// on a fresh object it keeps its default. Every value goes through ToString and then Parse
        /// under the current culture, so a decimal 2.5 becomes "2.5" and back to 2.5. Text that
        /// does not parse throws FormatException and stops the mapping partway, with the earlier
        /// fields already set. A column absent from the row's table makes the DataRow indexer
        /// throw.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr[tables.ks_piao_change.转换票ID] != DBNull.Value)
                this._转换票ID = int.Parse(dr[tables.ks_piao_change.转换票ID].ToString());
            if (dr[tables.ks_piao_change.商品ID] != DBNull.Value)
                this._商品ID = int.Parse(dr[tables.ks_piao_change.商品ID].ToString());
            if (dr[tables.ks_piao_change.仓库ID] != DBNull.Value)
                this._仓库ID = int.Parse(dr[tables.ks_piao_change.仓库ID].ToString());
            if (dr[tables.ks_piao_change.拆分或合并] != DBNull.Value)
                this._拆分或合并 = dr[tables.ks_piao_change.拆分或合并].ToString();
            if (dr[tables.ks_piao_change.日期] != DBNull.Value)
                this._日期 = DateTime.Parse(dr[tables.ks_piao_change.日期].ToString());
            if (dr[tables.ks_piao_change.时间] != DBNull.Value)
                this._时间 = DateTime.Parse(dr[tables.ks_piao_change.时间].ToString());
            // String columns take the ToString result as is, so on a fresh object a non-null empty
            // cell and a DBNull cell both end with an empty string.
            if (dr[tables.ks_piao_change.票号] != DBNull.Value)
                this._票号 = dr[tables.ks_piao_change.票号].ToString();
            if (dr[tables.ks_piao_change.操作员] != DBNull.Value)
                this._操作员 = dr[tables.ks_piao_change.操作员].ToString();
            if (dr[tables.ks_piao_change.经办人] != DBNull.Value)
                this._经办人 = dr[tables.ks_piao_change.经办人].ToString();
            if (dr[tables.ks_piao_change.数量] != DBNull.Value)
                this._数量 = decimal.Parse(dr[tables.ks_piao_change.数量].ToString());
            if (dr[tables.ks_piao_change.单价] != DBNull.Value)
                this._单价 = decimal.Parse(dr[tables.ks_piao_change.单价].ToString());
            if (dr[tables.ks_piao_change.金额] != DBNull.Value)
                this._金额 = decimal.Parse(dr[tables.ks_piao_change.金额].ToString());
            if (dr[tables.ks_piao_change.批号] != DBNull.Value)
                this._批号 = dr[tables.ks_piao_change.批号].ToString();
            if (dr[tables.ks_piao_change.备注] != DBNull.Value)
                this._备注 = dr[tables.ks_piao_change.备注].ToString();
            if (dr[tables.ks_piao_change.票供应商ID] != DBNull.Value)
                this._票供应商ID = int.Parse(dr[tables.ks_piao_change.票供应商ID].ToString());

        }
    }
}

namespace Parameters.tables
{
    /// <summary>
    /// Column names of the 拆分合并 ticket table (Piao_Change) that o_Piao_Change.Mapping reads.
    /// </summary>
    public static class ks_piao_change
    {
        /// <summary>
        /// Each constant's value equals its name. Mapping indexes the DataRow by these strings, so
        /// matching a renamed database column means changing only the value, not the property.
        /// </summary>
        public const string 转换票ID = "转换票ID";
        public const string 商品ID = "商品ID";
        public const string 仓库ID = "仓库ID";
        public const string 拆分或合并 = "拆分或合并";
        public const string 日期 = "日期";
        public const string 时间 = "时间";
        public const string 票号 = "票号";
        public const string 操作员 = "操作员";
        public const string 经办人 = "经办人";
        public const string 数量 = "数量";
        public const string 单价 = "单价";
        public const string 金额 = "金额";
        public const string 批号 = "批号";
        public const string 备注 = "备注";
        public const string 票供应商ID = "票供应商ID";
    }
}
