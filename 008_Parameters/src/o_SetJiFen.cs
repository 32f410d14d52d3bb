/*
 * Carries one settings record read from a DataRow, with numeric fields starting at 0 and string
 * fields at an empty string until Mapping overwrites them. Mapping sets only the fields whose
 * columns hold a value other than DBNull, and it gets each column name by number through
 * GetColumnName.
 */
using System;
using System.Data;
using System;

namespace Parameters
{
    public class o_SetJiFen
    {

        private int _设置ID;
        private decimal _消耗积分;
        private string _兑现商品;
        private int _兑现商品ID;
        private string _备注;
        public int 设置ID
        {
            get{ return _设置ID; }
            set{ _设置ID=value;  }
        }
        public decimal 消耗积分
        {
            get{ return _消耗积分; }
            set{ _消耗积分=value;  }
        }
        public string 兑现商品
        {
            get{ return _兑现商品; }
            set{ _兑现商品=value;  }
        }
        public int 兑现商品ID
        {
            get{ return _兑现商品ID; }
            set{ _兑现商品ID=value;  }
        }
        public string 备注
        {
            get{ return _备注; }
            set{ _备注=value;  }
        }
        /// <summary>
        /// These defaults stay in place for any column that Mapping finds to be DBNull, so a null
        /// cell yields 0 or an empty string instead of a null reference.
        /// </summary>
        public o_SetJiFen()
        {
            _设置ID =0;
            _消耗积分 =0;
            _兑现商品 ="";
            _兑现商品ID =0;
            _备注 ="";
        }
        /// <summary>
        /// Numeric cells are converted to text and then parsed, so a cell whose text is not a
        /// number throws FormatException. A column name that is absent from the row's table throws
        /// ArgumentException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr[GetColumnName(87372)] != System.DBNull.Value)
            {
                _设置ID = int.Parse(dr[GetColumnName(87372)].ToString());
            }

            if (dr[GetColumnName(87332)] != System.DBNull.Value)
            {
                _消耗积分 = decimal.Parse(dr[GetColumnName(87332)].ToString());
            }

            if (dr[GetColumnName(87344)] != System.DBNull.Value)
            {
                _兑现商品 = dr[GetColumnName(87344)].ToString();
            }

            if (dr[GetColumnName(87356)] != System.DBNull.Value)
            {
                _兑现商品ID = int.Parse(dr[GetColumnName(87356)].ToString());
            }

            if (dr[GetColumnName(102)] != System.DBNull.Value)
            {
                _备注= dr[GetColumnName(102)].ToString();
            }
        }

        internal static string GetColumnName(int id)
        {
            // The result is cast rather than converted, so a value that is not a string throws
            // InvalidCastException.
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
