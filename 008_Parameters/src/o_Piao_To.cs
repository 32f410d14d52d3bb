/*
 * Maps stock transfer tickets from query results. o_Piao_To copies one row's eleven columns into
 * typed fields, and os_Piao_To fills an array of these objects from the first table of a DataSet.
 * Callers construct os_Piao_To, call Mapping and read objs after a true result. Each row goes
 * through o_Piao_To.Mapping, which reads every column by name, so the row's table needs all eleven
 * columns.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 调库票(tb_boPiaoDiao): one stock transfer ticket between two stores.
    /// </summary>
    public class o_Piao_To
    {
        private int _调库票ID;
        private string _票号;
        private DateTime _日期;
        /// <summary>
        /// 日期 and 时间 are separate DateTime fields filled from separate columns, and nothing here
        /// combines them.
        /// </summary>
        private DateTime _时间;
        /// <summary>
        /// 从仓库ID and 到仓库ID are stored exactly as read, and each keeps 0 when its column is DBNull.
        /// </summary>
        private int _从仓库ID;
        private int _到仓库ID;
        private int _品种数;
        private decimal _调库金额;
        private string _操作员;
        private string _票状态;
        private string _备注;

        public int 调库票ID { get { return _调库票ID; } set { _调库票ID = value; } }
        public string 票号 { get { return _票号; } set { _票号 = value; } }
        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }
        public DateTime 时间 { get { return _时间; } set { _时间 = value; } }
        public int 从仓库ID { get { return _从仓库ID; } set { _从仓库ID = value; } }
        public int 到仓库ID { get { return _到仓库ID; } set { _到仓库ID = value; } }
        public int 品种数 { get { return _品种数; } set { _品种数 = value; } }
        public decimal 调库金额 { get { return _调库金额; } set { _调库金额 = value; } }
        public string 操作员 { get { return _操作员; } set { _操作员 = value; } }
        public string 票状态 { get { return _票状态; } set { _票状态 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }

        /// <summary>
        /// Unset dates default to DateTime.MinValue, ids and counts to 0, and text to "", which is
        /// what a DBNull column leaves in Mapping.
        /// </summary>
        public o_Piao_To()
        {
            _调库票ID = 0;
            _票号 = "";
            _日期 = DateTime.MinValue;
            _时间 = DateTime.MinValue;
            _从仓库ID = 0;
            _到仓库ID = 0;
            _品种数 = 0;
            _调库金额 = 0;
            _操作员 = "";
            _票状态 = "";
            _备注 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["调库票ID"] != DBNull.Value)
                _调库票ID = int.Parse(dr["调库票ID"].ToString());
            if (dr["票号"] != DBNull.Value)
                _票号 = dr["票号"].ToString();
            if (dr["日期"] != DBNull.Value)
                _日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr["时间"] != DBNull.Value)
                _时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr["从仓库ID"] != DBNull.Value)
                _从仓库ID = int.Parse(dr["从仓库ID"].ToString());
            if (dr["到仓库ID"] != DBNull.Value)
                _到仓库ID = int.Parse(dr["到仓库ID"].ToString());
            if (dr["品种数"] != DBNull.Value)
                _品种数 = int.Parse(dr["品种数"].ToString());
            // The amount is parsed from its text, so a stored 350.00 comes back as 350.00. Text
            // that is not a number throws FormatException.
            if (dr["调库金额"] != DBNull.Value)
                _调库金额 = decimal.Parse(dr["调库金额"].ToString());
            if (dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            if (dr["票状态"] != DBNull.Value)
                _票状态 = dr["票状态"].ToString();
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }

    public class os_Piao_To
    {
        public o_Piao_To[] objs;
        public bool isValid; // 当前是否包含数据

        public os_Piao_To()
        {
            objs = new o_Piao_To[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // A null set, no table or no row returns false and leaves objs and isValid as they
            // were.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_Piao_To[dt.Rows.Count];
            // The array holds one object per row in table order, so a two-row table gives objs[0]
            // and objs[1].
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Piao_To();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
