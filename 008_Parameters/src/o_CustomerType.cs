using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客类型(CustomerType): a customer category with its discount.
    /// </summary>
    public class o_CustomerType
    {
        private int _顾客类型ID;
        private string _类型名称;
        private decimal _折扣;
        private string _备注;

        public int 顾客类型ID { get { return _顾客类型ID; } set { _顾客类型ID = value; } }
        public string 类型名称 { get { return _类型名称; } set { _类型名称 = value; } }
        public decimal 折扣 { get { return _折扣; } set { _折扣 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }

        public o_CustomerType()
        {
            _顾客类型ID = 0;
            _类型名称 = "";
            _折扣 = 0;
            _备注 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["顾客类型ID"] != DBNull.Value)
                _顾客类型ID = int.Parse(dr["顾客类型ID"].ToString());
            if (dr["类型名称"] != DBNull.Value)
                _类型名称 = dr["类型名称"].ToString();
            if (dr["折扣"] != DBNull.Value)
                _折扣 = decimal.Parse(dr["折扣"].ToString());
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }

    public class os_CustomerType
    {
        public o_CustomerType[] objs;
        public bool isValid; // 当前是否包含数据

        public os_CustomerType()
        {
            objs = new o_CustomerType[0];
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
            objs = new o_CustomerType[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_CustomerType();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
