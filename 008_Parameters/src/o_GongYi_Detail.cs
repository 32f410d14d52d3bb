/*
 * Holds one row's six column values as typed fields, which start as zeros and an empty string and
 * are filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// 主要用于属性的字段赋值
	/// </summary>
	public class o_GongYi_Detail
	{
        private int _工艺明细ID;
        private int _工艺ID;
        private int _商品ID;
        private decimal _数量;
        private string _原料或产品;
        private int _仓库ID;

        public int 工艺明细ID
        {
            get { return _工艺明细ID; }
            set { _工艺明细ID = value; }
        }

        public int 工艺ID
        {
            get { return _工艺ID; }
            set { _工艺ID = value; }
        }

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }

        public string 原料或产品
        {
            get { return _原料或产品; }
            set { _原料或产品 = value; }
        }

        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        /// <summary>
        /// 原料或产品 starts as an empty string rather than null, so it stays empty after Mapping when
        /// that column is DBNull.
        /// </summary>
        public o_GongYi_Detail()
		{
					_工艺明细ID = 0;
					_工艺ID = 0;
					_商品ID = 0;
					_数量= new decimal(0);
					_原料或产品 = @"";
					_仓库ID = 0;
		}

        /// <summary>
        /// All six columns are read by name, so the row must contain each of them. A DBNull value
        /// skips its assignment and keeps the field's current value, such as the constructor's 0.
        /// Values go through ToString and Parse, so an int column holding 3.5 throws a
        /// FormatException.
        /// </summary>
        public void Mapping(DataRow dr)
        {        
             if (dr["工艺明细ID"] != DBNull.Value) { this._工艺明细ID = int.Parse(dr["工艺明细ID"].ToString()); } 
        
             if (dr["工艺ID"] != DBNull.Value) { this._工艺ID = int.Parse(dr["工艺ID"].ToString()); } 
        
             if (dr["商品ID"] != DBNull.Value) { this._商品ID = int.Parse(dr["商品ID"].ToString()); } 
        
             if (dr["数量"] != DBNull.Value) { this._数量 = decimal.Parse(dr["数量"].ToString()); } 
        
             if (dr["原料或产品"] != DBNull.Value) { this._原料或产品 = dr["原料或产品"].ToString(); } 
        
             if (dr["仓库ID"] != DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); } 
        
        }
	}
}
