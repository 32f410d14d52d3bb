using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 模块使用信息(tb_UsedInfo): how often a module was used on a day.
    /// </summary>
    public class o_UsedInfo
    {
        private DateTime _日期;
        private string _模块名称;
        private int _频率;

        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }
        public string 模块名称 { get { return _模块名称; } set { _模块名称 = value; } }
        public int 频率 { get { return _频率; } set { _频率 = value; } }

        public o_UsedInfo()
        {
            _日期 = DateTime.MinValue;
            _模块名称 = "";
            _频率 = 0;
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["日期"] != DBNull.Value)
                _日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr["模块名称"] != DBNull.Value)
                _模块名称 = dr["模块名称"].ToString();
            if (dr["频率"] != DBNull.Value)
                _频率 = int.Parse(dr["频率"].ToString());
        }
    }

    public class os_UsedInfo
    {
        public o_UsedInfo[] objs;
        public bool isValid; // 当前是否包含数据

        public os_UsedInfo()
        {
            objs = new o_UsedInfo[0];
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
            objs = new o_UsedInfo[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_UsedInfo();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
