/*
 * Holds one record of the fields below as plain properties and fills them from a DataRow. The
 * constructor sets every field to a neutral default (0, empty string, DateTime.MinValue). Mapping
 * then overwrites only the fields whose column exists in the row's table and holds a non-null
 * value, so a partial row leaves the other fields at their defaults. Numeric and date columns are
 * converted to text and then parsed, so a value whose text does not parse makes Mapping throw.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 操作员信息
    /// </summary>
    public class o_Operator
    {
        #region PrivateData

        private int _操作员ID;
        private int _科室ID;
        private string _输入码;
        private string _权限类别;
        private string _姓名;
        private string _性别;
        /// <summary>
        /// Stays DateTime.MinValue when the row lacks 有效日期 or holds DBNull there.
        /// </summary>
        private DateTime _有效日期;
        private string _联系方式;
        private string _密码;
        private string _是否停用;
        private decimal _销售优惠限额;
        private string _备注;
        /// <summary>
        /// Kept as the single string read from the row, with no splitting done here.
        /// </summary>
        private string _reportIDs;
        public int 操作员ID
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
        }
        public int 科室ID
        {
            get { return _科室ID; }
            set { _科室ID = value; }
        }
        public string 输入码
        {
            get { return _输入码; }
            set { _输入码 = value; }
        }
        public string 权限类别
        {
            get { return _权限类别; }
            set { _权限类别 = value; }
        }
        public string 姓名
        {
            get { return _姓名; }
            set { _姓名 = value; }
        }
        public string 性别
        {
            get { return _性别; }
            set { _性别 = value; }
        }
        public DateTime 有效日期
        {
            get { return _有效日期; }
            set { _有效日期 = value; }
        }
        public string 联系方式
        {
            get { return _联系方式; }
            set { _联系方式 = value; }
        }
        public string 密码
        {
            get { return _密码; }
            set { _密码 = value; }
        }
        public string 是否停用
        {
            get { return _是否停用; }
            set { _是否停用 = value; }
        }
        public decimal 销售优惠限额
        {
            get { return _销售优惠限额; }
            set { _销售优惠限额 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public string reportIDs
        {
            get { return _reportIDs; }
            set { _reportIDs = value; }
        }

        #endregion

        /// <summary>
        /// Strings start empty rather than null, so reading a property of an unmapped object gives
        /// "".
        /// </summary>
        public o_Operator() : base()
        {
            _操作员ID = 0;
            _科室ID = 0;
            _输入码 = "";
            _权限类别 = "";
            _姓名 = "";
            _性别 = "";
            _有效日期 = DateTime.MinValue;
            _联系方式 = "";
            _密码 = "";
            _是否停用 = "";
            _销售优惠限额 = 0;
            _备注 = "";
            _reportIDs = "";
        }
        /// <summary>
        /// Can be called again on a filled object: matched columns overwrite their fields, while
        /// unmatched ones keep their current values and are not reset to defaults.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int columnIndex;
            // IndexOf returns -1 for a missing column. The indexer, which throws for an unknown
            // column name, is reached only after that check passes, and DBNull is then skipped.
            if ((columnIndex = dr.Table.Columns.IndexOf("操作员ID")) >= 0 && dr["操作员ID"] != DBNull.Value)
            {
                // A stored 12 becomes "12" and then 12, but text such as "12.0" makes int.Parse
                // throw FormatException.
                _操作员ID = int.Parse(dr["操作员ID"].ToString());
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("科室ID")) >= 0 && dr["科室ID"] != DBNull.Value)
            {
                _科室ID = int.Parse(dr["科室ID"].ToString());
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("输入码")) >= 0 && dr["输入码"] != DBNull.Value)
            {
                _输入码 = dr["输入码"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("权限类别")) >= 0 && dr["权限类别"] != DBNull.Value)
            {
                _权限类别 = dr["权限类别"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("姓名")) >= 0 && dr["姓名"] != DBNull.Value)
            {
                _姓名 = dr["姓名"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("性别")) >= 0 && dr["性别"] != DBNull.Value)
            {
                _性别 = dr["性别"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("有效日期")) >= 0 && dr["有效日期"] != DBNull.Value)
            {
                // DateTime.Parse reads the text with the current culture, so text that culture
                // cannot read throws.
                _有效日期 = DateTime.Parse(dr["有效日期"].ToString());
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("联系方式")) >= 0 && dr["联系方式"] != DBNull.Value)
            {
                _联系方式 = dr["联系方式"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("密码")) >= 0 && dr["密码"] != DBNull.Value)
            {
                _密码 = dr["密码"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("是否停用")) >= 0 && dr["是否停用"] != DBNull.Value)
            {
                _是否停用 = dr["是否停用"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("销售优惠限额")) >= 0 && dr["销售优惠限额"] != DBNull.Value)
            {
                // ToString and decimal.Parse both use the current culture, so a value like 100.5
                // round-trips, while text in another format throws.
                _销售优惠限额 = decimal.Parse(dr["销售优惠限额"].ToString());
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("备注")) >= 0 && dr["备注"] != DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if ((columnIndex = dr.Table.Columns.IndexOf("reportIDs")) >= 0 && dr["reportIDs"] != DBNull.Value)
            {
                _reportIDs = dr["reportIDs"].ToString();
            }
        }
    }
}
