/*
 * Holds one row of busy-state data. o_BusyState copies a DataRow's columns into typed fields, and
 * os_BusyState turns the first table of a DataSet into an array of these objects. Callers
 * construct os_BusyState, call Mapping, then read objs once the call returns true. Each row goes
 * through o_BusyState.Mapping, which reads every column by name, so the row's table must carry all
 * nine columns or the lookup throws.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 服务器忙状态(BusyState): one workstation's open ticket per function.
    /// </summary>
    public class o_BusyState
    {
        private string _功能;
        private int _本机号;
        private string _电脑名称;
        private int _用户ID;
        private string _用户名;
        private int _打开票ID;
        private string _打开票类型;
        private int _工作站ID;
        private int _工作时段ID;

        public string 功能 { get { return _功能; } set { _功能 = value; } }
        public int 本机号 { get { return _本机号; } set { _本机号 = value; } }
        public string 电脑名称 { get { return _电脑名称; } set { _电脑名称 = value; } }
        public int 用户ID { get { return _用户ID; } set { _用户ID = value; } }
        public string 用户名 { get { return _用户名; } set { _用户名 = value; } }
        public int 打开票ID { get { return _打开票ID; } set { _打开票ID = value; } }
        public string 打开票类型 { get { return _打开票类型; } set { _打开票类型 = value; } }
        public int 工作站ID { get { return _工作站ID; } set { _工作站ID = value; } }
        public int 工作时段ID { get { return _工作时段ID; } set { _工作时段ID = value; } }

        /// <summary>
        /// Strings start empty and ints start at zero, so a field whose column is DBNull in Mapping
        /// reads as "" or 0, never null.
        /// </summary>
        public o_BusyState()
        {
            _功能 = "";
            _本机号 = 0;
            _电脑名称 = "";
            _用户ID = 0;
            _用户名 = "";
            _打开票ID = 0;
            _打开票类型 = "";
            _工作站ID = 0;
            _工作时段ID = 0;
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["功能"] != DBNull.Value)
                _功能 = dr["功能"].ToString();
            if (dr["本机号"] != DBNull.Value)
                _本机号 = int.Parse(dr["本机号"].ToString());
            if (dr["电脑名称"] != DBNull.Value)
                _电脑名称 = dr["电脑名称"].ToString();
            if (dr["用户ID"] != DBNull.Value)
                _用户ID = int.Parse(dr["用户ID"].ToString());
            if (dr["用户名"] != DBNull.Value)
                _用户名 = dr["用户名"].ToString();
            if (dr["打开票ID"] != DBNull.Value)
                _打开票ID = int.Parse(dr["打开票ID"].ToString());
            if (dr["打开票类型"] != DBNull.Value)
                _打开票类型 = dr["打开票类型"].ToString();
            if (dr["工作站ID"] != DBNull.Value)
                _工作站ID = int.Parse(dr["工作站ID"].ToString());
            if (dr["工作时段ID"] != DBNull.Value)
                _工作时段ID = int.Parse(dr["工作时段ID"].ToString());
        }
    }

    public class os_BusyState
    {
        public o_BusyState[] objs;
        public bool isValid; // 当前是否包含数据

        /// <summary>
        /// The empty array lets callers loop over objs before any Mapping without a null check.
        /// </summary>
        public os_BusyState()
        {
            objs = new o_BusyState[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // On false nothing is assigned, so objs and isValid keep their earlier values, which
            // after construction are an empty array and false.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            // The array is sized to the row count, with one object per row in table order: three
            // rows fill objs[0] to objs[2].
            objs = new o_BusyState[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_BusyState();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
