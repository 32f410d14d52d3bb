/*
 * Turns the rows of a DataSet's first table into an array of o_ComputerLogin objects.
 * os_ComputerLogin.Mapping checks that a table with at least one row exists, sets isValid, then
 * creates one o_ComputerLogin per row and calls its Mapping on that row. Each object's Mapping
 * copies only the columns that are not DBNull, parsing their ToString text, so DBNull columns keep
 * the constructor defaults.
 */
using System;
using System.Data;
using System.Linq;

namespace Parameters {
    public class o_ComputerLogin {
        #region Private members
        private int _本机号;
        private int _是否上线;
        private DateTime _登录时间;
        private DateTime _退出时间;
        private string _机器编号;

        #endregion

        #region Public properties
        public int 本机号 {
            get { return _本机号; }
            set { _本机号 = value; }
        }
        public int 是否上线 {
            get { return _是否上线; }
            set { _是否上线 = value; }
        }
        public DateTime 登录时间 {
            get { return _登录时间; }
            set { _登录时间 = value; }
        }
        public DateTime 退出时间 {
            get { return _退出时间; }
            set { _退出时间 = value; }
        }
        public string 机器编号 {
            get { return _机器编号; }
            set { _机器编号 = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// These defaults (0, DateTime.MinValue, empty string) stay in place for any column that
        /// holds DBNull when Mapping runs.
        /// </summary>
        public o_ComputerLogin() {
            _本机号 = 0;
            _是否上线 = 0;
            _登录时间 = DateTime.MinValue;
            _退出时间 = DateTime.MinValue;
            _机器编号 = "";
        }
        #endregion

        #region DataRow Mapping code
        /// <summary>
        /// Each of the five columns must exist in the row's table, or the indexer throws; text that
        /// does not parse as int or DateTime throws FormatException.
        /// </summary>
        public void Mapping(DataRow dr) {
            if(dr["本机号"] != DBNull.Value)
                _本机号 = int.Parse(dr["本机号"].ToString());
            if(dr["是否上线"] != DBNull.Value)
                _是否上线 = int.Parse(dr["是否上线"].ToString());
            if(dr["登录时间"] != DBNull.Value)
                _登录时间 = DateTime.Parse(dr["登录时间"].ToString());
            if(dr["退出时间"] != DBNull.Value)
                _退出时间 = DateTime.Parse(dr["退出时间"].ToString());
            if(dr["机器编号"] != DBNull.Value)
                _机器编号 = dr["机器编号"].ToString();
        }
        #endregion
    }
    public class os_ComputerLogin {
        /// <summary>
        /// Stays null until Mapping succeeds; it then holds one element per row, in row order.
        /// </summary>
        public o_ComputerLogin[] objs;
        public bool isValid;
        public os_ComputerLogin() {
            isValid = false;
        }
        /// <summary>
        /// Returns false without touching isValid or objs for a null DataSet, one with no tables,
        /// or an empty first table. Only Tables[0] is read, so a second table is ignored. A first
        /// table of 3 rows gives objs of length 3.
        /// </summary>
        public bool Mapping(DataSet ds) {
            if(ds == null)
                return false;
            if(ds.Tables.Count == 0)
                return false;
            if(ds.Tables[0].Rows.Count < 1)
                return false;
            // Set before the loop, so if a row's Mapping throws, isValid is already true and the
            // later elements of objs are still null.
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_ComputerLogin[dt.Rows.Count];
            for(int i = 0;i < dt.Rows.Count;i++) {
                objs[i] = new o_ComputerLogin();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
