/*
 * Holds one price-change row taken from a DataRow. The constructor gives every field a neutral
 * value: 0, DateTime.MinValue or an empty string. Mapping then overwrites each field whose column
 * is not DBNull. Columns are read by name, so the row must carry all ten columns, because the
 * DataRow indexer throws on an unknown name. Values pass through ToString and then Parse, so they
 * follow the current culture's number and date formats.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 调价记录: one change of a goods' purchase price.
    /// </summary>
    public class o_PriceChange
    {
        private int _调价记录ID;
        private int _商品ID;
        private DateTime _日期;
        private DateTime _时间;
        private decimal _调前进价;
        private decimal _调后进价;
        private decimal _当时数量;
        private decimal _当时金额;
        private string _操作员;
        private string _备注;

        public int 调价记录ID { get { return _调价记录ID; } set { _调价记录ID = value; } }
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }
        public DateTime 时间 { get { return _时间; } set { _时间 = value; } }
        public decimal 调前进价 { get { return _调前进价; } set { _调前进价 = value; } }
        public decimal 调后进价 { get { return _调后进价; } set { _调后进价 = value; } }
        public decimal 当时数量 { get { return _当时数量; } set { _当时数量 = value; } }
        public decimal 当时金额 { get { return _当时金额; } set { _当时金额 = value; } }
        public string 操作员 { get { return _操作员; } set { _操作员 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }

        /// <summary>
        /// Neutral defaults mean an unmapped object, or a row that is all DBNull, yields zeros,
        /// DateTime.MinValue or empty strings, never null strings.
        /// </summary>
        public o_PriceChange()
        {
            _调价记录ID = 0;
            _商品ID = 0;
            _日期 = DateTime.MinValue;
            _时间 = DateTime.MinValue;
            _调前进价 = 0;
            _调后进价 = 0;
            _当时数量 = 0;
            _当时金额 = 0;
            _操作员 = "";
            _备注 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is tested against DBNull before parsing, so a null column keeps its
            // default. A value that Parse rejects throws FormatException out of Mapping, and the
            // fields already assigned above it stay set.
            if (dr["调价记录ID"] != DBNull.Value)
                _调价记录ID = int.Parse(dr["调价记录ID"].ToString());
            if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            // The date travels through ToString and DateTime.Parse, both under the current
            // culture, so this round trip only works while the culture stays the same between the
            // two calls.
            if (dr["日期"] != DBNull.Value)
                _日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr["时间"] != DBNull.Value)
                _时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr["调前进价"] != DBNull.Value)
                _调前进价 = decimal.Parse(dr["调前进价"].ToString());
            if (dr["调后进价"] != DBNull.Value)
                _调后进价 = decimal.Parse(dr["调后进价"].ToString());
            if (dr["当时数量"] != DBNull.Value)
                _当时数量 = decimal.Parse(dr["当时数量"].ToString());
            if (dr["当时金额"] != DBNull.Value)
                _当时金额 = decimal.Parse(dr["当时金额"].ToString());
            // Text columns are copied as their ToString result, with no trimming.
            if (dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
