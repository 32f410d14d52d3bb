/*
 * Builds o_HistoryPrice objects from the rows of a DataSet's first table. os_HistoryPrice.Mapping
 * rejects a null DataSet, a missing table or an empty table, and otherwise fills objs with one
 * object per row, each filled by o_HistoryPrice.Mapping. Columns that are not DBNull are parsed
 * from their ToString text into int, decimal or DateTime, while DBNull columns keep the
 * constructor defaults.
 */
using System;
using System.Data;
using System.Linq;

namespace Parameters {
    public class o_HistoryPrice {
        #region Private members
        private int _商品ID;
        private int _顾客ID;
        private decimal _购买价格;
        private DateTime _购买时间;

        #endregion

        #region Public properties
        public int 商品ID {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        public int 顾客ID {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        public decimal 购买价格 {
            get { return _购买价格; }
            set { _购买价格 = value; }
        }
        public DateTime 购买时间 {
            get { return _购买时间; }
            set { _购买时间 = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Defaults kept for any column that is DBNull at mapping time.
        /// </summary>
        public o_HistoryPrice() {
            _商品ID = 0;
            _顾客ID = 0;
            _购买价格 = 0m;
            _购买时间 = DateTime.MinValue;
        }
        #endregion

        #region DataRow Mapping code
        /// <summary>
        /// All four columns must be present in the row's table; the decimal and DateTime text is
        /// parsed with the current culture, the same one ToString used to produce it.
        /// </summary>
        public void Mapping(DataRow dr) {
            if(dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if(dr["顾客ID"] != DBNull.Value)
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            if(dr["购买价格"] != DBNull.Value)
                _购买价格 = decimal.Parse(dr["购买价格"].ToString());
            if(dr["购买时间"] != DBNull.Value)
                _购买时间 = DateTime.Parse(dr["购买时间"].ToString());
        }
        #endregion
    }
    public class os_HistoryPrice {
        /// <summary>
        /// Null until Mapping returns true; one entry per row of Tables[0], in row order.
        /// </summary>
        public o_HistoryPrice[] objs;
        public bool isValid;
        public os_HistoryPrice() {
            isValid = false;
        }
        /// <summary>
        /// For example, a first table with 2 rows sets isValid to true and gives objs two mapped
        /// entries; a first table with 0 rows returns false and leaves objs null.
        /// </summary>
        public bool Mapping(DataSet ds) {
            if(ds == null)
                return false;
            if(ds.Tables.Count == 0)
                return false;
            if(ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_HistoryPrice[dt.Rows.Count];
            for(int i = 0;i < dt.Rows.Count;i++) {
                objs[i] = new o_HistoryPrice();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
