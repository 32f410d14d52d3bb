/*
 * Holds a per-product commission setting and maps it from database rows. o_TiCheng_Setting reads
 * one DataRow, and os_TiCheng_Setting turns the first table of a DataSet into an array of them.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_TiCheng_Setting
    {
        private int _商品ID;
        private decimal _百分比提成;
        private decimal _单品提成;
        private string _备注;
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public decimal 百分比提成 { get { return _百分比提成; } set { _百分比提成 = value; } }
        public decimal 单品提成{ get { return _单品提成; } set { _单品提成 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        /// <summary>
        /// These defaults remain for any column that is DBNull, because Mapping skips such columns.
        /// </summary>
        public o_TiCheng_Setting()
        {
            _商品ID = 0;
            _百分比提成 = 0;
            _单品提成 = 0;
            _备注 = "";
        }
        /// <summary>
        /// Numeric columns are parsed from their string form, so text that Int32.Parse or
        /// decimal.Parse rejects throws instead of being skipped.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["商品ID"] != System.DBNull.Value)
            {
                _商品ID = Int32.Parse(dr["商品ID"].ToString());
            }
            if (dr["百分比提成"] != System.DBNull.Value)
            {
                _百分比提成 =  decimal.Parse(dr["百分比提成"].ToString());
            }
            if (dr["单品提成"] != System.DBNull.Value)
            {
                _单品提成 =  decimal.Parse(dr["单品提成"].ToString());
            }
            if (dr["备注"] != System.DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
        }
    }

    public class os_TiCheng_Setting
    {
        public o_TiCheng_Setting[] objs;
        public bool isValid;
        public os_TiCheng_Setting()
        {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// A null DataSet, no tables, or an empty first table returns false and leaves objs null
        /// and isValid false. Tables after the first are ignored. For example, three rows give objs
        /// of length 3 and isValid true.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            DataTable dt = ds.Tables[0];
            objs = new o_TiCheng_Setting[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_TiCheng_Setting();
                objs[i].Mapping(dt.Rows[i]);
            }
            isValid = true;
            return true;
        }
    }
}
