/*
 * Holds one record whose thirteen values are copied from a DataRow by column name, with a typed
 * property for each. The constructor sets neutral defaults, and Mapping then replaces only the
 * values whose columns are not DBNull. The collection class in os_Piao_In_Order builds one of
 * these per row and calls Mapping on it straight after construction, so null columns keep those
 * defaults.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class o_Piao_In_Order
    {
        /// <summary>
        /// Each field matches one column that Mapping reads by the same name, minus the leading
        /// underscore.
        /// </summary>
        private int _订单票ID;
        private string _票号;
        private int _供应商ID;
        private DateTime _交货日期;
        private DateTime _录入日期;
        private string _经办人;
        private int _品种数;
        private decimal _订单金额;
        private int _仓库ID;
        private string _操作员;
        private string _备注;
        private string _状态;
        private string _单据号;

        /// <summary>
        /// Each value starts at 0, an empty string or DateTime.MinValue, so a column that comes
        /// back as DBNull reads as one of these rather than null.
        /// </summary>
        public o_Piao_In_Order()
        {
            this._订单票ID = 0;
            this._票号 = "";
            this._供应商ID = 0;
            this._交货日期 = DateTime.MinValue;
            this._录入日期 = DateTime.MinValue;
            this._经办人 = "";
            this._品种数 = 0;
            this._订单金额 = 0M;
            this._仓库ID = 0;
            this._操作员 = "";
            this._备注 = "";
            this._状态 = "";
            this._单据号 = "";
        }

        /// <summary>
        /// Every column is read by name, so the row must contain all thirteen columns or the
        /// DataRow indexer throws, even for nullable ones. Numbers and dates are turned to text
        /// with ToString and parsed back, so both steps use the current culture. A DBNull column
        /// leaves its field alone, which on a reused object keeps the value from an earlier call.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["订单票ID"] != DBNull.Value)
            {
                // int.Parse accepts only whole-number text: a stored 5 gives "5" and parses, but
                // text such as "5.0" throws FormatException.
                this._订单票ID = int.Parse(dr["订单票ID"].ToString());
            }
            if (dr["票号"] != DBNull.Value)
            {
                this._票号 = dr["票号"].ToString();
            }
            if (dr["供应商ID"] != DBNull.Value)
            {
                this._供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
            if (dr["交货日期"] != DBNull.Value)
            {
                // A DateTime column is printed and re-parsed under the same culture, so it
                // round-trips. A text column has to hold a date that culture can read.
                this._交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            }
            if (dr["录入日期"] != DBNull.Value)
            {
                this._录入日期 = DateTime.Parse(dr["录入日期"].ToString());
            }
            if (dr["经办人"] != DBNull.Value)
            {
                this._经办人 = dr["经办人"].ToString();
            }
            if (dr["品种数"] != DBNull.Value)
            {
                this._品种数 = int.Parse(dr["品种数"].ToString());
            }
            if (dr["订单金额"] != DBNull.Value)
            {
                // decimal.Parse keeps the fraction, so 12.50 stored in the row reads back as
                // 12.50.
                this._订单金额 = decimal.Parse(dr["订单金额"].ToString());
            }
            if (dr["仓库ID"] != DBNull.Value)
            {
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
            if (dr["操作员"] != DBNull.Value)
            {
                this._操作员 = dr["操作员"].ToString();
            }
            if (dr["备注"] != DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
            if (dr["状态"] != DBNull.Value)
            {
                this._状态 = dr["状态"].ToString();
            }
            if (dr["单据号"] != DBNull.Value)
            {
                this._单据号 = dr["单据号"].ToString();
            }
        }

        /// <summary>
        /// The properties read and write their fields directly, with no checks, so a value set here
        /// is not validated the way Mapping's parsing is.
        /// </summary>
        public int 仓库ID
        {
            get
            {
                return this._仓库ID;
            }
            set
            {
                this._仓库ID = value;
            }
        }

        public string 单据号
        {
            get
            {
                return this._单据号;
            }
            set
            {
                this._单据号 = value;
            }
        }

        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }

        public DateTime 交货日期
        {
            get
            {
                return this._交货日期;
            }
            set
            {
                this._交货日期 = value;
            }
        }

        public string 经办人
        {
            get
            {
                return this._经办人;
            }
            set
            {
                this._经办人 = value;
            }
        }

        public DateTime 录入日期
        {
            get
            {
                return this._录入日期;
            }
            set
            {
                this._录入日期 = value;
            }
        }

        public decimal 订单金额
        {
            get
            {
                return this._订单金额;
            }
            set
            {
                this._订单金额 = value;
            }
        }

        public int 订单票ID
        {
            get
            {
                return this._订单票ID;
            }
            set
            {
                this._订单票ID = value;
            }
        }

        public int 供应商ID
        {
            get
            {
                return this._供应商ID;
            }
            set
            {
                this._供应商ID = value;
            }
        }

        public string 操作员
        {
            get
            {
                return this._操作员;
            }
            set
            {
                this._操作员 = value;
            }
        }

        public int 品种数
        {
            get
            {
                return this._品种数;
            }
            set
            {
                this._品种数 = value;
            }
        }

        public string 票号
        {
            get
            {
                return this._票号;
            }
            set
            {
                this._票号 = value;
            }
        }

        public string 状态
        {
            get
            {
                return this._状态;
            }
            set
            {
                this._状态 = value;
            }
        }
    }
}
