/*
 * Holds one row of a data table as fourteen typed values and fills them from a DataRow. The
 * constructor sets defaults first, then Mapping overwrites only the columns whose value is not
 * DBNull, so a null column keeps its default. Each non-string value is converted by turning the
 * cell into text with ToString and parsing it back. os_Soldalix_In creates one instance per row
 * and calls Mapping on it right away. The public properties read and write the backing fields with
 * no checks.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 数据层生成 表账_入库   的数据对象(与数据表一一对应)
    /// </summary>
    public class o_Soldalix_In
    {
        /// <summary>
        /// Sets the defaults that Mapping leaves in place for DBNull columns: 0 for integers, 0.0M
        /// for decimals, an empty string for text and DateTime.MinValue for dates.
        /// </summary>
        public o_Soldalix_In()
        {
            _入库帐ID = 0;
            _入库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            // After Mapping, a DBNull 时间 column cannot be told apart from a stored value equal to
            // DateTime.MinValue.
            _时间 =System.DateTime.MinValue;
            _数量 =0.0M;
            _进价 =0.0M;
            _金额 =0.0M;
            _批号 ="";
            _副数量 =0.0M;
            _序列号 ="";
            _有效期 =System.DateTime.MinValue;
            _帐备注 ="";
            _帐供应商ID = 0;
        }
        /// <summary>
        ///  从类型返回的DataRow对象映射到数据对象
        /// </summary>
        /// <param name="dr">数据行</param>
        public void Mapping(System.Data.DataRow dr)
        {
            // Each column is looked up by name, and the DataRow indexer throws if the column does
            // not exist. So the row must contain all fourteen columns, even when their values are
            // null. Integer columns go through ToString and int.Parse, so a cell of 42 becomes
            // "42" and then 42. Text that is not a whole number, such as "3.5", makes int.Parse
            // throw.
            if (dr["入库帐ID"] != System.DBNull.Value)
            {
                _入库帐ID = int.Parse(dr["入库帐ID"].ToString());
            }
            if (dr["入库票ID"] != System.DBNull.Value)
            {
                _入库票ID = int.Parse(dr["入库票ID"].ToString());
            }
            if (dr["商品ID"] != System.DBNull.Value)
            {
                _商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr["序号"] != System.DBNull.Value)
            {
                _序号 = int.Parse(dr["序号"].ToString());
            }
            if (dr["时间"] != System.DBNull.Value)
            {
                // DateTime.ToString uses the current culture's general format, which drops
                // fractional seconds. A value of 10:15:30.750 comes back as 10:15:30. Parse uses
                // that same culture to read the text.
                _时间 = System.DateTime.Parse(dr["时间"].ToString());
            }
            if (dr["数量"] != System.DBNull.Value)
            {
                // The decimal round trip keeps the scale, so 12.50 becomes "12.50" and then 12.50.
                // The decimal separator follows the current culture for both the ToString and the
                // Parse call.
                _数量 = decimal.Parse(dr["数量"].ToString());
            }
            if (dr["进价"] != System.DBNull.Value)
            {
                _进价 = decimal.Parse(dr["进价"].ToString());
            }
            if (dr["金额"] != System.DBNull.Value)
            {
                _金额 = decimal.Parse(dr["金额"].ToString());
            }
            if (dr["批号"] != System.DBNull.Value)
            {
                // Text columns are copied as their ToString value with no parsing. A DBNull cell
                // leaves the empty string set by the constructor.
                _批号 = dr["批号"].ToString();
            }
            if (dr["副数量"] != System.DBNull.Value)
            {
                _副数量 = decimal.Parse(dr["副数量"].ToString());
            }
            if (dr["序列号"] != System.DBNull.Value)
            {
                _序列号 = dr["序列号"].ToString();
            }
            if (dr["有效期"] != System.DBNull.Value)
            {
                _有效期 = System.DateTime.Parse(dr["有效期"].ToString());
            }
            if (dr["帐备注"] != System.DBNull.Value)
            {
                _帐备注 = dr["帐备注"].ToString();
            }
            if (dr["帐供应商ID"] != System.DBNull.Value)
            {
                _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
            }
        }
        /// <summary>
        ///  对应字段  入库帐ID描述:
        /// </summary>
        private int _入库帐ID;
        /// <summary>
        /// Like every property below, it reads and writes the field directly with no validation.
        /// String properties can therefore be set to null, replacing the constructor's empty-string
        /// default.
        /// </summary>
        public int 入库帐ID
        {
            set { _入库帐ID = value; }
            get { return _入库帐ID; }
        }
        
        /// <summary>
        ///  对应字段  入库票ID描述:
        /// </summary>
        private int _入库票ID;
        public int 入库票ID
        {
            set { _入库票ID = value; }
            get { return _入库票ID; }
        }
        
        /// <summary>
        ///  对应字段  商品ID描述:
        /// </summary>
        private int _商品ID;
        public int 商品ID
        {
            set { _商品ID = value; }
            get { return _商品ID; }
        }
        
        /// <summary>
        ///  对应字段  序号描述:
        /// </summary>
        private int _序号;
        public int 序号
        {
            set { _序号 = value; }
            get { return _序号; }
        }
        
        /// <summary>
        ///  对应字段  时间描述:
        /// </summary>
        private System.DateTime _时间;
        public System.DateTime 时间
        {
            set { _时间 = value; }
            get { return _时间; }
        }
        
        /// <summary>
        ///  对应字段  数量描述:
        /// </summary>
        private decimal _数量;
        public decimal 数量
        {
            set { _数量 = value; }
            get { return _数量; }
        }
        
        /// <summary>
        ///  对应字段  进价描述:
        /// </summary>
        private decimal _进价;
        public decimal 进价
        {
            set { _进价 = value; }
            get { return _进价; }
        }
        
        /// <summary>
        ///  对应字段  金额描述:
        /// </summary>
        private decimal _金额;
        public decimal 金额
        {
            set { _金额 = value; }
            get { return _金额; }
        }
        
        /// <summary>
        ///  对应字段  批号描述:
        /// </summary>
        private string _批号;
        public string 批号
        {
            set { _批号 = value; }
            get { return _批号; }
        }
        
        /// <summary>
        ///  对应字段  副数量描述:
        /// </summary>
        private decimal _副数量;
        public decimal 副数量
        {
            set { _副数量 = value; }
            get { return _副数量; }
        }
        
        /// <summary>
        ///  对应字段  序列号描述:
        /// </summary>
        private string _序列号;
        public string 序列号
        {
            set { _序列号 = value; }
            get { return _序列号; }
        }
        
        /// <summary>
        ///  对应字段  有效期描述:
        /// </summary>
        private System.DateTime _有效期;
        public System.DateTime 有效期
        {
            set { _有效期 = value; }
            get { return _有效期; }
        }
        
        /// <summary>
        ///  对应字段  帐备注描述:
        /// </summary>
        private string _帐备注;
        public string 帐备注
        {
            set { _帐备注 = value; }
            get { return _帐备注; }
        }
        
        /// <summary>
        ///  对应字段  帐供应商ID描述:
        /// </summary>
        private int _帐供应商ID;
        public int 帐供应商ID
        {
            set { _帐供应商ID = value; }
            get { return _帐供应商ID; }
        }
        
    }
}
