/*
 * Fills a flat record of thirty fields of sales-ticket data from one ADO.NET DataRow, and exposes
 * each field through a plain read/write property. The constructor first gives every field a
 * neutral value: strings become "", dates become DateTime.MinValue, and numbers become 0. Mapping
 * then looks up each column by the constant of the same name in ColumnName. It overwrites a field
 * only when that column exists in the row's table and holds a non-DBNull value. Anything else
 * keeps whatever the field held before, so calling Mapping with several rows merges them.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters
{
    public class o_Piao_Out
    {
        /// <summary>
        /// Each field backs exactly one property below, and each one is set in the constructor, so
        /// adding a field means adding it in three places: here, the constructor and Mapping.
        /// </summary>
        private int _销售票ID;
        private int _顾客ID;
        private int _班组ID;
        private int _强制仓库ID;
        private string _销售方式;
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _业务员;
        private string _收款员;
        private int _品种数;
        private string _付款方式;
        private decimal _收银;
        private decimal _收款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private decimal _销售金额;
        private decimal _成本金额;
        private decimal _利润;
        private string _票状态;
        private string _备注;
        private string _单据号;
        private int _订单票ID;
        private string _付款说明;
        private string _评价;
        private int _退入仓库ID;
        private int _仓库ID;
        private decimal _本次积分;
        private int _打印次数;

        /// <summary>
        /// The properties only copy values in and out, with no range or null checks. A caller can
        /// store null in a string property even though the constructor and Mapping never do.
        /// </summary>
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }

        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }

        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }

        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }

        public string 销售方式
        {
            get { return _销售方式; }
            set { _销售方式 = value; }
        }

        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        public string 业务员
        {
            get { return _业务员; }
            set { _业务员 = value; }
        }

        public string 收款员
        {
            get { return _收款员; }
            set { _收款员 = value; }
        }

        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }

        public decimal 收银
        {
            get { return _收银; }
            set { _收银 = value; }
        }

        public decimal 收款额
        {
            get { return _收款额; }
            set { _收款额 = value; }
        }

        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }

        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }

        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }

        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }

        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }

        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }

        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }

        public string 付款说明
        {
            get { return _付款说明; }
            set { _付款说明 = value; }
        }

        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }

        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }

        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        public decimal 本次积分
        {
            get { return _本次积分; }
            set { _本次积分 = value; }
        }

        public int 打印次数
        {
            get { return _打印次数; }
            set { _打印次数 = value; }
        }

        /// <summary>
        /// NoInlining stops the JIT from inlining this constructor. Apart from that it only assigns
        /// defaults. Callers can compare a date field with DateTime.MinValue to tell whether
        /// Mapping ever set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_Piao_Out()
        {
            this._日期 = DateTime.MinValue;
            this._销售票ID = 0;
            this._销售方式 = "";
            this._顾客ID = 0;
            this._票号 = "";
            this._时间 = DateTime.MinValue;
            this._班组ID = 0;
            this._仓库ID = 0;
            this._操作员 = "";
            this._收银 = 0M;
            this._收款员 = "";
            this._收款额 = 0.0M;
            this._业务员 = "";
            this._品种数 = 0;
            this._欠款额 = 0.0M;
            this._付款方式 = "";
            this._优惠额 = 0.0M;
            this._销售金额 = 0.0M;
            this._退入仓库ID = 0;

            this._成本金额 = 0.0M;
            this._利润 = 0.0M;
            this._单据号 = "";
            this._票状态 = "";
            this._备注 = "";
            this._订单票ID = 0;
            this._付款说明 = "";
            this._评价 = "";
            this._强制仓库ID = 0;

            this._本次积分 = 0.0M;
            this._打印次数 = 0;

        }

        /// <summary>
        /// Copies the matching columns of dr into the fields in a fixed order. Column data types
        /// are never checked: each value goes through ToString and is then parsed into the field's
        /// type, so only the text form matters. A parse failure throws out of Mapping, and the
        /// fields assigned before the failing column keep their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Mapping(DataRow dr)
        {
            // Shared by every block below, and only its sign is tested: a negative value means the
            // row's table has no such column.
            int index;

            // The IndexOf test must come first in the condition, because DataRow's string indexer
            // throws ArgumentException for an unknown column. The && short-circuit keeps that
            // indexer from being reached.
            index = dr.Table.Columns.IndexOf(ColumnName.销售票ID);
            if (index >= 0 && dr[ColumnName.销售票ID] != DBNull.Value)
            {
                // A column holding the int 42 becomes the text "42" and parses back to 42. Text
                // that is not a plain integer, such as "3.5", throws FormatException. A number
                // beyond the int range throws OverflowException.
                this._销售票ID = int.Parse(dr[ColumnName.销售票ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.顾客ID);
            if (index >= 0 && dr[ColumnName.顾客ID] != DBNull.Value)
            {
                this._顾客ID = int.Parse(dr[ColumnName.顾客ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.班组ID);
            if (index >= 0 && dr[ColumnName.班组ID] != DBNull.Value)
            {
                this._班组ID = int.Parse(dr[ColumnName.班组ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.强制仓库ID);
            if (index >= 0 && dr[ColumnName.强制仓库ID] != DBNull.Value)
            {
                // This integer field goes through the same path as the first block: it is skipped
                // when the column is absent or DBNull, and parsed from its text otherwise.
                this._强制仓库ID = int.Parse(dr[ColumnName.强制仓库ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.销售方式);
            if (index >= 0 && dr[ColumnName.销售方式] != DBNull.Value)
            {
                // String columns are copied as their ToString text. An empty column value replaces
                // the field with "", while DBNull leaves the previous value in place.
                this._销售方式 = dr[ColumnName.销售方式].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.日期);
            if (index >= 0 && dr[ColumnName.日期] != DBNull.Value)
            {
                // DateTime.Parse reads the text that ToString produced, and both use the current
                // culture. A date value therefore converts to text and back under the same culture
                // settings.
                this._日期 = DateTime.Parse(dr[ColumnName.日期].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.票号);
            if (index >= 0 && dr[ColumnName.票号] != DBNull.Value)
            {
                this._票号 = dr[ColumnName.票号].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.时间);
            if (index >= 0 && dr[ColumnName.时间] != DBNull.Value)
            {
                // The time is parsed separately from the date, by the same text round trip, so the
                // two fields are filled independently and one can stay DateTime.MinValue while the
                // other is set.
                this._时间 = DateTime.Parse(dr[ColumnName.时间].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.操作员);
            if (index >= 0 && dr[ColumnName.操作员] != DBNull.Value)
            {
                this._操作员 = dr[ColumnName.操作员].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.业务员);
            if (index >= 0 && dr[ColumnName.业务员] != DBNull.Value)
            {
                this._业务员 = dr[ColumnName.业务员].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.收款员);
            if (index >= 0 && dr[ColumnName.收款员] != DBNull.Value)
            {
                this._收款员 = dr[ColumnName.收款员].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.品种数);
            if (index >= 0 && dr[ColumnName.品种数] != DBNull.Value)
            {
                // An int field, so the column text must be a whole number. A value such as "3.00"
                // from a decimal column throws FormatException here.
                this._品种数 = int.Parse(dr[ColumnName.品种数].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.付款方式);
            if (index >= 0 && dr[ColumnName.付款方式] != DBNull.Value)
            {
                this._付款方式 = dr[ColumnName.付款方式].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.收银);
            if (index >= 0 && dr[ColumnName.收银] != DBNull.Value)
            {
                // decimal.Parse keeps the scale of the text. The value 12.50 becomes "12.50" and
                // is stored as 12.50M, so later formatting still shows two places.
                this._收银 = decimal.Parse(dr[ColumnName.收银].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.收款额);
            if (index >= 0 && dr[ColumnName.收款额] != DBNull.Value)
            {
                this._收款额 = decimal.Parse(dr[ColumnName.收款额].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.欠款额);
            if (index >= 0 && dr[ColumnName.欠款额] != DBNull.Value)
            {
                // The stored amounts are copied one by one with no cross-check. This field is not
                // recomputed from the amount columns around it, so it holds exactly what the row
                // holds.
                this._欠款额 = decimal.Parse(dr[ColumnName.欠款额].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.优惠额);
            if (index >= 0 && dr[ColumnName.优惠额] != DBNull.Value)
            {
                this._优惠额 = decimal.Parse(dr[ColumnName.优惠额].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.销售金额);
            if (index >= 0 && dr[ColumnName.销售金额] != DBNull.Value)
            {
                this._销售金额 = decimal.Parse(dr[ColumnName.销售金额].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.成本金额);
            if (index >= 0 && dr[ColumnName.成本金额] != DBNull.Value)
            {
                this._成本金额 = decimal.Parse(dr[ColumnName.成本金额].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.利润);
            if (index >= 0 && dr[ColumnName.利润] != DBNull.Value)
            {
                // This value is read as given and not derived from the sales and cost amounts. For
                // example, 100.00 and 60.00 would not produce 40.00 here unless the row itself
                // contains 40.00.
                this._利润 = decimal.Parse(dr[ColumnName.利润].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.票状态);
            if (index >= 0 && dr[ColumnName.票状态] != DBNull.Value)
            {
                this._票状态 = dr[ColumnName.票状态].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.备注);
            if (index >= 0 && dr[ColumnName.备注] != DBNull.Value)
            {
                this._备注 = dr[ColumnName.备注].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.单据号);
            if (index >= 0 && dr[ColumnName.单据号] != DBNull.Value)
            {
                this._单据号 = dr[ColumnName.单据号].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.订单票ID);
            if (index >= 0 && dr[ColumnName.订单票ID] != DBNull.Value)
            {
                // Goes through the same int path as the other ID columns. A missing or DBNull
                // column leaves the constructor default of 0.
                this._订单票ID = int.Parse(dr[ColumnName.订单票ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.付款说明);
            if (index >= 0 && dr[ColumnName.付款说明] != DBNull.Value)
            {
                this._付款说明 = dr[ColumnName.付款说明].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.评价);
            if (index >= 0 && dr[ColumnName.评价] != DBNull.Value)
            {
                this._评价 = dr[ColumnName.评价].ToString();
            }

            index = dr.Table.Columns.IndexOf(ColumnName.退入仓库ID);
            if (index >= 0 && dr[ColumnName.退入仓库ID] != DBNull.Value)
            {
                this._退入仓库ID = int.Parse(dr[ColumnName.退入仓库ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.仓库ID);
            if (index >= 0 && dr[ColumnName.仓库ID] != DBNull.Value)
            {
                // Both warehouse ID fields, this one and 退入仓库ID above, come from separate columns,
                // and neither is filled from the other when its own column is missing.
                this._仓库ID = int.Parse(dr[ColumnName.仓库ID].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.本次积分);
            if (index >= 0 && dr[ColumnName.本次积分] != DBNull.Value)
            {
                // Parsed as decimal, so fractional values such as "0.5" are accepted here, unlike
                // the int fields.
                this._本次积分 = decimal.Parse(dr[ColumnName.本次积分].ToString());
            }

            index = dr.Table.Columns.IndexOf(ColumnName.打印次数);
            if (index >= 0 && dr[ColumnName.打印次数] != DBNull.Value)
            {
                // The last column copied. If every earlier parse succeeded, the object now
                // reflects all present, non-null columns of dr, and absent ones keep their prior
                // values.
                this._打印次数 = int.Parse(dr[ColumnName.打印次数].ToString());
            }
        }

        /// <summary>
        /// Column names Mapping reads, as the sales ticket query returns them.
        /// </summary>
        public static class ColumnName
        {
            /// <summary>
            /// Each constant's value is identical to its identifier, which is also the property
            /// name. Mapping finds columns only through these values, so changing one changes which
            /// DataTable column feeds that field.
            /// </summary>
            public const string 销售票ID = "销售票ID";
            public const string 顾客ID = "顾客ID";
            public const string 班组ID = "班组ID";
            public const string 强制仓库ID = "强制仓库ID";
            public const string 销售方式 = "销售方式";
            public const string 日期 = "日期";
            public const string 票号 = "票号";
            public const string 时间 = "时间";
            public const string 操作员 = "操作员";
            public const string 业务员 = "业务员";
            public const string 收款员 = "收款员";
            public const string 品种数 = "品种数";
            public const string 付款方式 = "付款方式";
            public const string 收银 = "收银";
            public const string 收款额 = "收款额";
            public const string 欠款额 = "欠款额";
            public const string 优惠额 = "优惠额";
            public const string 销售金额 = "销售金额";
            public const string 成本金额 = "成本金额";
            public const string 利润 = "利润";
            public const string 票状态 = "票状态";
            public const string 备注 = "备注";
            public const string 单据号 = "单据号";
            public const string 订单票ID = "订单票ID";
            public const string 付款说明 = "付款说明";
            public const string 评价 = "评价";
            public const string 退入仓库ID = "退入仓库ID";
            public const string 仓库ID = "仓库ID";
            public const string 本次积分 = "本次积分";
            public const string 打印次数 = "打印次数";
        }
    }
}
