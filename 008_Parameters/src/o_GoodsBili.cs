using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品拆分比例(GoodsBili): how many lower goods one upper goods splits into.
    /// </summary>
    public class o_GoodsBili
    {
        private int _上级ID;
        private int _下级ID;
        private decimal _拆分比例;

        public int 上级ID { get { return _上级ID; } set { _上级ID = value; } }
        public int 下级ID { get { return _下级ID; } set { _下级ID = value; } }
        public decimal 拆分比例 { get { return _拆分比例; } set { _拆分比例 = value; } }

        public o_GoodsBili()
        {
            _上级ID = 0;
            _下级ID = 0;
            _拆分比例 = 0;
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["上级ID"] != DBNull.Value)
                _上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr["下级ID"] != DBNull.Value)
                _下级ID = int.Parse(dr["下级ID"].ToString());
            if (dr["拆分比例"] != DBNull.Value)
                _拆分比例 = decimal.Parse(dr["拆分比例"].ToString());
        }
    }

    public class os_GoodsBili
    {
        public o_GoodsBili[] objs;
        public bool isValid; // 当前是否包含数据

        public os_GoodsBili()
        {
            objs = new o_GoodsBili[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_GoodsBili[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_GoodsBili();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
