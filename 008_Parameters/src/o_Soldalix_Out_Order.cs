/*
 * Holds one row of an order table as typed properties. The constructor sets every field to zero or
 * an empty string. Mapping then overwrites only the fields whose column exists in the row and is
 * not DBNull. A row that lacks some columns, or has nulls in them, therefore keeps the constructor
 * defaults for those fields. Numbers are read by turning each cell into text and parsing it back.
 */
using System;
using System.Data;

/*
 该类为“订单结账表” 的实体类。
 该结体类负责一个基本的职能：根据数据库的表或视图，创建与之关系相对应的对象；
 与此同时，内置几个转换操作。记住，这个类只与数据库的一个表或视图有关。
 表：订单结账表
*/

namespace Parameters
{
    public class o_Soldalix_Out_Order
    {
        #region "构造器"
        /// <summary>
        /// These defaults are what Mapping leaves in place for absent or DBNull columns; for
        /// example, a row without 折扣 yields 折扣 = 0.
        /// </summary>
        public o_Soldalix_Out_Order()
        {
            _订单帐ID = 0;
            _订单票ID = 0;
            _商品ID = 0;
            _数量 = 0;
            _售价 = 0;
            _帐备注 = "";
            _折扣 = 0;
        }
        #endregion
    
        #region "实现类对象与数据表字段的映射方法之一: DataRow ——> 对象"
        /// <summary>
        /// Fields are copied one column at a time, so the object can be filled from a query that
        /// selects only some columns.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int i;
            // IndexOf returns -1 for a missing column; checking first avoids the exception that
            // dr["订单帐ID"] would throw on a column the table does not have.
            i = dr.Table.Columns.IndexOf("订单帐ID"); 
            if (i >= 0 && dr["订单帐ID"] != System.DBNull.Value)
           		 _订单帐ID = int.Parse(dr["订单帐ID"].ToString());

            i = dr.Table.Columns.IndexOf("订单票ID"); 
            if (i >= 0 && dr["订单票ID"] != System.DBNull.Value)
           		 _订单票ID = int.Parse(dr["订单票ID"].ToString());

            i = dr.Table.Columns.IndexOf("商品ID"); 
            if (i >= 0 && dr["商品ID"] != System.DBNull.Value)
           		 _商品ID = int.Parse(dr["商品ID"].ToString());

            i = dr.Table.Columns.IndexOf("数量"); 
            // ToString and decimal.Parse both use the current culture, so a value like 12.5
            // round-trips as "12.5" to 12.5 within one culture.
            if (i >= 0 && dr["数量"] != System.DBNull.Value)
           		 _数量 = decimal.Parse(dr["数量"].ToString());

            i = dr.Table.Columns.IndexOf("售价"); 
            if (i >= 0 && dr["售价"] != System.DBNull.Value)
           		 _售价 = decimal.Parse(dr["售价"].ToString());

            i = dr.Table.Columns.IndexOf("帐备注"); 
            // Text is copied as is; DBNull leaves the empty string set by the constructor.
            if (i >= 0 && dr["帐备注"] != System.DBNull.Value)
           		 _帐备注 = dr["帐备注"].ToString();

            i = dr.Table.Columns.IndexOf("折扣"); 
            if (i >= 0 && dr["折扣"] != System.DBNull.Value)
           		 _折扣 = decimal.Parse(dr["折扣"].ToString());
        }
        #endregion
    
        #region "属性"
        /// <summary>
        /// The properties below are plain pass-throughs with no validation, so any value, including
        /// a negative 数量 or 售价, can be set.
        /// </summary>
        private int _订单帐ID;
        public int 订单帐ID
        {
            get 
            {
                return _订单帐ID;
            }
            set 
            {
                _订单帐ID = value;
            }
        }
        private int _订单票ID;
        public int 订单票ID
        {
            get 
            {
                return _订单票ID;
            }
            set 
            {
                _订单票ID = value;
            }
        }
        private int _商品ID;
        public int 商品ID
        {
            get 
            {
                return _商品ID;
            }
            set 
            {
                _商品ID = value;
            }
        }
        private decimal _数量;
        public decimal 数量
        {
            get 
            {
                return _数量;
            }
            set 
            {
                _数量 = value;
            }
        }
        private decimal _售价;
        public decimal 售价
        {
            get 
            {
                return _售价;
            }
            set 
            {
                _售价 = value;
            }
        }
        private string _帐备注;
        public string 帐备注
        {
            get 
            {
                return _帐备注;
            }
            set 
            {
                _帐备注 = value;
            }
        }
        private decimal _折扣;
        public decimal 折扣
        {
            get 
            {
                return _折扣;
            }
            set 
            {
                _折扣 = value;
            }
        }
        #endregion
    } // o_Soldalix_Out_Order 类末尾
} // namespace 的末尾
