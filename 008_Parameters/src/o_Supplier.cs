/*
 * Holds one supplier-style record as private fields behind plain read/write properties, with
 * Mapping filling them from a DataRow. The constructor first sets every string field to "" and
 * every numeric field to 0. Mapping then copies each value whose column exists in the row's table
 * and is not DBNull, so columns that are missing or null keep whatever the object already held.
 * Numeric columns are turned into text with ToString and then parsed back with int.Parse or
 * decimal.Parse in the current culture, so a value that does not parse throws FormatException.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Supplier
    {
        /// <summary>
        /// Each backing field is read and written only through its matching property. Mapping also
        /// writes the fields directly, so setting a value through it runs no property code.
        /// </summary>
        int _供应商ID;//供应商ID
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int 供应商ID
        {
            get { return _供应商ID; }
            // The setters have no checks, so callers can store negative amounts, a null string or
            // any integer code; only the constructor and Mapping apply the "" and 0 defaults.
            set { _供应商ID = value; }
        }
        string _供应商分类;//供应商分类
        /// <summary>
        /// 供应商分类
        /// </summary>
        public string 供应商分类
        {
            get { return _供应商分类; }
            set { _供应商分类 = value; }
        }
        string _拼音码;//拼音码
        /// <summary>
        /// 拼音码
        /// </summary>
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }
        string _名称;//名称
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        string _地址;//地址
        /// <summary>
        /// 地址
        /// </summary>
        public string 地址
        {
            get { return _地址; }
            set { _地址 = value; }
        }
        string _联系人;//联系人
        /// <summary>
        /// 联系人
        /// </summary>
        public string 联系人
        {
            get { return _联系人; }
            set { _联系人 = value; }
        }
        /// <summary>
        /// 联系电话 and 联系电话2 are separate fields that are filled and defaulted independently, and
        /// nothing ties one to the other.
        /// </summary>
        string _联系电话;//联系电话
        /// <summary>
        /// 联系电话
        /// </summary>
        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }
        decimal _期初应付额;//期初应付额
        /// <summary>
        /// 期初应付额
        /// </summary>
        public decimal 期初应付额
        {
            get { return _期初应付额; }
            set { _期初应付额 = value; }
        }
        decimal _期初已付额;//期初已付额
        /// <summary>
        /// 期初已付额
        /// </summary>
        public decimal 期初已付额
        {
            get { return _期初已付额; }
            set { _期初已付额 = value; }
        }
        decimal _期初欠款额;//期初欠款额
        /// <summary>
        /// 期初欠款额
        /// </summary>
        public decimal 期初欠款额
        {
            get { return _期初欠款额; }
            set { _期初欠款额 = value; }
        }
        decimal _期初优惠额;//期初优惠额
        /// <summary>
        /// 期初优惠额
        /// </summary>
        public decimal 期初优惠额
        {
            get { return _期初优惠额; }
            set { _期初优惠额 = value; }
        }
        decimal _应付额;//应付额
        /// <summary>
        /// 应付额
        /// </summary>
        public decimal 应付额
        {
            get { return _应付额; }
            set { _应付额 = value; }
        }
        /// <summary>
        /// 已停用 and 默认供应商 are stored as int, not bool, so Mapping needs their column text to be an
        /// integer string such as "0" or "1"; a value like "True" makes int.Parse throw.
        /// </summary>
        int _已停用;//已停用
        /// <summary>
        /// 已停用
        /// </summary>
        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }
        
        int _默认供应商;//默认供应商
        /// <summary>
        /// 默认供应商
        /// </summary>
        public int 默认供应商
        {
            get { return _默认供应商; }
            set { _默认供应商 = value; }
        }
        string _供应商备注;//供应商备注
        /// <summary>
        /// 供应商备注
        /// </summary>
        public string 供应商备注
        {
            get { return _供应商备注; }
            set { _供应商备注 = value; }
        }
        string _账号;//账号
        /// <summary>
        /// 账号
        /// </summary>
        public string 账号
        {
            get { return _账号; }
            set { _账号 = value; }
        }
        string _税号;//税号
        /// <summary>
        /// 税号
        /// </summary>
        public string 税号
        {
            get { return _税号; }
            set { _税号 = value; }
        }
        decimal _预付款;//预付款
        /// <summary>
        /// 预付款
        /// </summary>
        public decimal 预付款
        {
            get { return _预付款; }
            set { _预付款 = value; }
        }
        decimal _期初预付额;//期初预付额
        /// <summary>
        /// 期初预付额
        /// </summary>
        public decimal 期初预付额
        {
            get { return _期初预付额; }
            set { _期初预付额 = value; }
        }
        int _默认资产分类ID;//默认资产分类ID
        /// <summary>
        /// 默认资产分类ID
        /// </summary>
        public int 默认资产分类ID
        {
            get { return _默认资产分类ID; }
            set { _默认资产分类ID = value; }
        }
        string _联系电话2;//联系电话2
        /// <summary>
        /// 联系电话2
        /// </summary>
        public string 联系电话2
        {
            get { return _联系电话2; }
            set { _联系电话2 = value; }
        }
        decimal _采购折扣;//采购折扣
        /// <summary>
        /// 采购折扣
        /// </summary>
        public decimal 采购折扣
        {
            get { return _采购折扣; }
            set { _采购折扣 = value; }
        }
        /// <summary>
        /// Strings start as "" rather than null, so string properties on a new object, or on one
        /// mapped from a row lacking those columns, can be used without null checks.
        /// </summary>
        public o_Supplier()
        {
            _供应商ID = 0;
            _供应商分类 = "";
            _拼音码 = "";
            _名称 = "";
            _地址 = "";
            _联系人 = "";
            _联系电话 = "";
            _期初应付额 = 0;
            _期初已付额 = 0;
            _期初欠款额 = 0;
            _期初优惠额 = 0;
            _应付额 = 0;
            _已停用 = 0;
            _默认供应商 = 0;
            _供应商备注= "";
            _账号= "";
            _税号= "";
            _预付款= 0;
            _期初预付额 = 0;
            _默认资产分类ID = 0;
            _联系电话2 = "";
            _采购折扣 = 0;
        }
        /// <summary>
        /// 把DataRow映射到Supplier对象
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is handled on its own: IndexOf returns -1 when the table has no column
            // of that name, and the DBNull check skips null cells. For example, a row from a table
            // with only 名称 and 应付额 columns, where 名称 is "A" and 应付额 is 12.50, changes just those
            // two fields and leaves the other twenty at their current values. Calling Mapping
            // again on the same object overlays the new row onto earlier results instead of
            // resetting them.
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0)
                if (dr["供应商ID"] != DBNull.Value)
                    _供应商ID = int.Parse(dr["供应商ID"].ToString());
            if (dr.Table.Columns.IndexOf("供应商分类") >= 0)
                if (dr["供应商分类"] != DBNull.Value)
                    _供应商分类 = dr["供应商分类"].ToString();
            if (dr.Table.Columns.IndexOf("拼音码") >= 0)
                if (dr["拼音码"] != DBNull.Value)
                    _拼音码 = dr["拼音码"].ToString();
            if (dr.Table.Columns.IndexOf("名称") >= 0)
                if (dr["名称"] != DBNull.Value)
                    _名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("地址") >= 0)
                if (dr["地址"] != DBNull.Value)
                {
                    _地址 = dr["地址"].ToString();
                }
            if (dr.Table.Columns.IndexOf("联系人") >= 0)
                if (dr["联系人"] != DBNull.Value)
                    _联系人 = dr["联系人"].ToString();
            if (dr.Table.Columns.IndexOf("联系电话") >= 0)
                if (dr["联系电话"] != DBNull.Value)
                    _联系电话 = dr["联系电话"].ToString();
            if (dr.Table.Columns.IndexOf("期初应付额") >= 0)
                if (dr["期初应付额"] != DBNull.Value)
                    _期初应付额 = decimal.Parse(dr["期初应付额"].ToString());
            if (dr.Table.Columns.IndexOf("期初已付额") >= 0)
                if (dr["期初已付额"] != DBNull.Value)
                    _期初已付额 = decimal.Parse(dr["期初已付额"].ToString());
            if (dr.Table.Columns.IndexOf("期初欠款额") >= 0)
                if (dr["期初欠款额"] != DBNull.Value)
                    _期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());
            if (dr.Table.Columns.IndexOf("期初优惠额") >= 0)
            {
                if (dr["期初优惠额"] != DBNull.Value)
                {
                    _期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("应付额") >= 0)
                if (dr["应付额"] != DBNull.Value)
                    _应付额 = decimal.Parse(dr["应付额"].ToString());
            if (dr.Table.Columns.IndexOf("已停用") >= 0)
                if (dr["已停用"] != DBNull.Value)
                    _已停用 = int.Parse(dr["已停用"].ToString());
            if (dr.Table.Columns.IndexOf("默认供应商") >= 0)
            {
                if (dr["默认供应商"] != DBNull.Value)
                {
                    _默认供应商 = int.Parse(dr["默认供应商"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("供应商备注") >= 0)
            {
                if (dr["供应商备注"] != DBNull.Value)
                {
                    _供应商备注 = dr["供应商备注"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("账号") >= 0)
            {
                if (dr["账号"] != DBNull.Value)
                {
                    _账号 = dr["账号"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("税号") >= 0)
            {
                if (dr["税号"] != DBNull.Value)
                {
                    _税号 = dr["税号"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("预付款") >= 0)
            {
                if (dr["预付款"] != DBNull.Value)
                {
                    _预付款 = decimal.Parse(dr["预付款"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("期初预付额") >= 0)
            {
                // The DBNull test has no braces and guards only the single assignment below it,
                // which still sits inside the IndexOf block.
                if(dr["期初预付额"]!=DBNull.Value)
                _期初预付额 = decimal.Parse(dr["期初预付额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("默认资产分类ID") >= 0)
            {
                if (dr["默认资产分类ID"] != DBNull.Value)
                {
                    _默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("联系电话2") >= 0)
            {
                if (dr["联系电话2"] != DBNull.Value)
                {
                    _联系电话2 = dr["联系电话2"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("采购折扣") >= 0)
            {
                if (dr["采购折扣"] != DBNull.Value)
                {
                    // 采购折扣 is copied as it is stored; Mapping neither scales it nor checks its
                    // range, so a row value of 0.95 or of 95 is kept unchanged.
                    _采购折扣 = decimal.Parse(dr["采购折扣"].ToString());
                }
            }
        }
    }
}
