/*
 * Holds one record of twelve typed values and fills it from a DataRow, converting each non-null
 * column by name. The constructor sets every field to a non-null default first. Mapping then
 * overwrites only the columns that are not DBNull, so a null column keeps whatever the field
 * already held. Propertys is a separate per-instance dictionary that AddPropertys merges entries
 * into; nothing else here reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Parameters
{
    public class o_Soldalix_To
    {
        private int _调库帐ID;
        private int _调库票ID;
        private int _商品ID;
        private int _序号;
        private DateTime _时间;
        private decimal _数量;
        private decimal _进价;
        private decimal _金额;
        private string _批号;
        private decimal _副数量;
        private string _序列号;
        private int _帐供应商ID;
        public int 调库帐ID
        {
            set { _调库帐ID = value; }
            get { return _调库帐ID; }
        }
        public int 调库票ID
        {
            set { _调库票ID = value; }
            get { return _调库票ID; }
        }
        public int 商品ID
        {
            set { _商品ID = value; }
            get { return _商品ID; }
        }
        public int 序号
        {
            set { _序号 = value; }
            get { return _序号; }
        }
        public DateTime 时间
        {
            set { _时间 = value; }
            get { return _时间; }
        }
        public decimal 数量
        {
            set { _数量 = value; }
            get { return _数量; }
        }
        public decimal 进价
        {
            set { _进价 = value; }
            get { return _进价; }
        }
        public decimal 金额
        {
            set { _金额 = value; }
            get { return _金额; }
        }
        public string 批号
        {
            set { _批号 = value; }
            get { return _批号; }
        }
        public decimal 副数量
        {
            set { _副数量 = value; }
            get { return _副数量; }
        }
        public string 序列号
        {
            set { _序列号 = value; }
            get { return _序列号; }
        }
        public int 帐供应商ID
        {
            set { _帐供应商ID = value; }
            get { return _帐供应商ID; }
        }
        /// <summary>
        /// Defaults are zero, DateTime.MinValue and empty strings, so a column that is DBNull in
        /// Mapping leaves these values instead of null.
        /// </summary>
        public o_Soldalix_To()
        {
            _调库帐ID = 0;
            _调库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0;
            _金额 = 0;
            _批号 = "";
            _副数量 = 0;
            _序列号 = "";
            _帐供应商ID = 0;
        }
        /// <summary>
        /// Every one of the twelve column names must exist in the row's table, or the DataRow
        /// indexer throws before any later column is read. Each value goes to text with ToString
        /// and is then parsed, so a value that does not parse throws FormatException and leaves the
        /// earlier fields already assigned. If one instance is mapped twice, a column that is
        /// DBNull in the second row keeps the value from the first.
        /// </summary>
        public void Mapping(DataRow dr)
        {

            if (dr["调库帐ID"] != System.DBNull.Value)
            {
                _调库帐ID = int.Parse(dr["调库帐ID"].ToString());
            }
            if (dr["调库票ID"] != System.DBNull.Value)
            {
                _调库票ID = int.Parse(dr["调库票ID"].ToString());
            }
            if (dr["商品ID"] != System.DBNull.Value)
            {
                _商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr["序号"] != System.DBNull.Value)
            {
                _序号 = int.Parse(dr["序号"].ToString());
            }
            // Both ToString and DateTime.Parse use the current culture here, so the text written
            // is the text read back.
            if (dr["时间"] != System.DBNull.Value)
            {
                _时间 = DateTime.Parse(dr["时间"].ToString());
            }
            if (dr["数量"] != System.DBNull.Value)
            {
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
            // String columns are copied as their text, with no parsing.
            if (dr["批号"] != System.DBNull.Value)
            {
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
            if (dr["帐供应商ID"] != System.DBNull.Value)
            {
                _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
            }
        }

        /// <summary>
        /// Starts empty for each instance and is filled only through AddPropertys.
        /// </summary>
        internal Dictionary<string, ObjectProperty> Propertys = new Dictionary<string, ObjectProperty>();

        /// <summary>
        /// Takes the named column mapping of db_Soldalix_To.
        /// </summary>
        internal void AddPropertys(Dictionary<string, ObjectProperty> propertys)
        {
            // The indexer assignment replaces an existing key instead of throwing the way Add
            // would, so a repeated key keeps the value from the last call.
            foreach (KeyValuePair<string, ObjectProperty> p in propertys)
                Propertys[p.Key] = p.Value;
        }
    }
}
