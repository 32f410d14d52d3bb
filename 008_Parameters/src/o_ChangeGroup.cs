/*
 * Carries shift hand-over rows. o_ChangeGroup holds one row's seven columns as typed fields, and
 * os_ChangeGroup maps the first table of a DataSet into an array of them. The order of use is:
 * construct os_ChangeGroup, call its Mapping, then read objs. Each row goes through
 * o_ChangeGroup.Mapping, which reads every column by name and throws if the table lacks one.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 交接班记录(ChangeGroup): one shift hand-over.
    /// </summary>
    public class o_ChangeGroup
    {
        private int _班组ID;
        private string _交班操作员;
        private DateTime _交班时间;
        private decimal _交班金额;
        private decimal _收款金额;
        private string _接班操作员;
        private string _备注;

        public int 班组ID { get { return _班组ID; } set { _班组ID = value; } }
        public string 交班操作员 { get { return _交班操作员; } set { _交班操作员 = value; } }
        public DateTime 交班时间 { get { return _交班时间; } set { _交班时间 = value; } }
        public decimal 交班金额 { get { return _交班金额; } set { _交班金额 = value; } }
        public decimal 收款金额 { get { return _收款金额; } set { _收款金额 = value; } }
        public string 接班操作员 { get { return _接班操作员; } set { _接班操作员 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }

        public o_ChangeGroup()
        {
            _班组ID = 0;
            _交班操作员 = "";
            // DateTime.MinValue stands for a 交班时间 that was DBNull in the row, since a DateTime
            // field here cannot hold null.
            _交班时间 = DateTime.MinValue;
            _交班金额 = 0;
            _收款金额 = 0;
            _接班操作员 = "";
            _备注 = "";
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["班组ID"] != DBNull.Value)
                _班组ID = int.Parse(dr["班组ID"].ToString());
            if (dr["交班操作员"] != DBNull.Value)
                _交班操作员 = dr["交班操作员"].ToString();
            // The time is turned into text and parsed back with the current culture. The default
            // text form carries whole seconds, so any sub-second part is lost.
            if (dr["交班时间"] != DBNull.Value)
                _交班时间 = DateTime.Parse(dr["交班时间"].ToString());
            // Amounts are parsed from their text, so a stored 120.50 comes back as 120.50 with its
            // scale kept.
            if (dr["交班金额"] != DBNull.Value)
                _交班金额 = decimal.Parse(dr["交班金额"].ToString());
            if (dr["收款金额"] != DBNull.Value)
                _收款金额 = decimal.Parse(dr["收款金额"].ToString());
            if (dr["接班操作员"] != DBNull.Value)
                _接班操作员 = dr["接班操作员"].ToString();
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }

    public class os_ChangeGroup
    {
        public o_ChangeGroup[] objs;
        public bool isValid; // 当前是否包含数据

        public os_ChangeGroup()
        {
            objs = new o_ChangeGroup[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // A null set, a set with no table or an empty first table returns false before isValid
            // or objs is touched.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_ChangeGroup[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_ChangeGroup();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
