/*
 * Holds one record copied from a DataRow. The constructor gives every field a default (0, "" or
 * DateTime.MinValue), so any column that holds DBNull keeps that default after Mapping. Mapping
 * reads thirteen columns by name and converts each one through its string form with int.Parse,
 * DateTime.Parse or decimal.Parse. The properties are plain get/set wrappers over the fields, with
 * no checks.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Piao_Out_Order
    {
        /// <summary>
        /// Strings start as "" rather than null, so a record that was never mapped, or a DBNull
        /// string column, reads as empty text.
        /// </summary>
        public  o_Piao_Out_Order()
        {
            this._订单票ID = 0;
            this._顾客ID =0;
            this._票号 = "";
            this._交货日期 = DateTime.MinValue;
            this._录入日期 = DateTime.MinValue;
            this._经办人 = "";
            this._强制仓库ID = 0;
            this._品种数 = 0;
            this._订单金额 = 0;
            this._操作员 = "";
            this._备注 = "";
            this._状态 = "";
            this._单据号 = "";
        }

        /// <summary>
        /// Each column is looked up by name, so the row must contain all thirteen; a missing column
        /// makes the indexer throw. Non-null values are parsed from ToString text in the current
        /// culture, and a value that fails to parse throws partway through, leaving the earlier
        /// fields already overwritten.
        /// </summary>
        public  void Mapping(DataRow dr)
        {
            if (dr["订单票ID"] != System.DBNull.Value)
            {
                // int.Parse accepts only whole-number text, so "12" gives 12, while "12.0" from a
                // non-integer column throws FormatException.
                this._订单票ID=int.Parse(dr["订单票ID"].ToString());
            }
            if (dr["顾客ID"] != System.DBNull.Value)
            {
                this._顾客ID = int.Parse(dr["顾客ID"].ToString());
            }
            if (dr["票号"] != System.DBNull.Value)
            {
                this._票号 = dr["票号"].ToString();
            }
            if (dr["交货日期"] != System.DBNull.Value)
            {
                // If the column holds a DateTime, the round trip through the culture's default
                // text drops any fractional seconds.
                this._交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            }
            if (dr["录入日期"] != System.DBNull.Value)
            {
                this._录入日期=DateTime.Parse(dr["录入日期"].ToString());
            }
            if (dr["经办人"] != System.DBNull.Value)
            {
                this._经办人 = dr["经办人"].ToString();
            }
            if (dr["强制仓库ID"]!=System.DBNull.Value)
            {
                this._强制仓库ID = int.Parse(dr["强制仓库ID"].ToString());
            }
            if (dr["品种数"] != System.DBNull.Value)
            {
                this._品种数 = int.Parse(dr["品种数"].ToString());
            }
            if (dr["订单金额"] != System.DBNull.Value)
            {
                // Parsing the text keeps the stored scale, so "128.50" becomes 128.50 with its
                // trailing zero.
                this._订单金额 = decimal.Parse(dr["订单金额"].ToString());
            }
            if (dr["操作员"] != System.DBNull.Value)
            {
                this._操作员=dr["操作员"].ToString(); 
            }
            if (dr["备注"] != System.DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
            if (dr["状态"] != System.DBNull.Value)
            {
                this._状态 = dr["状态"].ToString();
            }
            if (dr["单据号"] != System.DBNull.Value)
            {
                this._单据号 = dr["单据号"].ToString();
            }
        }
        /// <summary>
        /// Mapping and the constructor write these fields directly, so logic added to a setter
        /// would not run for mapped values.
        /// </summary>
        private int _订单票ID ;
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }


        private int _顾客ID;
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }

        private string _票号 ;
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

        private DateTime _交货日期 ;
        public DateTime 交货日期
        {
            get { return _交货日期; }
            set { _交货日期 = value; }
        }

        private DateTime _录入日期 ;
        public DateTime 录入日期
        {
            get { return _录入日期; }
            set { _录入日期 = value; }
        }


        private string _经办人 ;
        public string 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }

        private int _强制仓库ID ;
        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }

        private int _品种数 ;
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

        private decimal _订单金额 ;
        public decimal 订单金额
        {
            get { return _订单金额; }
            set { _订单金额 = value; }
        }

        private string _操作员 ;
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }


        private string _备注 ;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        private string _状态 ;
        public string 状态
        {
            get { return _状态; }
            set { _状态 = value; }
        }

        private string _单据号 ;
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }
    }
}
