using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 供应商附加信息(SupplierAppend): one named extra item of a supplier.
    /// </summary>
    public class o_SupplierAppend
    {
        private int _信息ID;
        private int _供应商ID;
        private string _名称;
        private string _信息;

        public int 信息ID { get { return _信息ID; } set { _信息ID = value; } }
        public int 供应商ID { get { return _供应商ID; } set { _供应商ID = value; } }
        public string 名称 { get { return _名称; } set { _名称 = value; } }
        public string 信息 { get { return _信息; } set { _信息 = value; } }

        public o_SupplierAppend()
        {
            _信息ID = 0;
            _供应商ID = 0;
            _名称 = "";
            _信息 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["信息ID"] != DBNull.Value)
                _信息ID = int.Parse(dr["信息ID"].ToString());
            if (dr["供应商ID"] != DBNull.Value)
                _供应商ID = int.Parse(dr["供应商ID"].ToString());
            if (dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr["信息"] != DBNull.Value)
                _信息 = dr["信息"].ToString();
        }
    }

    public class os_SupplierAppend
    {
        public o_SupplierAppend[] objs;
        public bool isValid; // 当前是否包含数据

        public os_SupplierAppend()
        {
            objs = new o_SupplierAppend[0];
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
            objs = new o_SupplierAppend[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_SupplierAppend();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
