/*
 * Holds one named piece of extra information tied to a customer ID. Its fields start at 0 and
 * empty strings and can be filled from a DataRow through Mapping.
 */
using System;
using System.Data;
using System.Windows.Forms;
//下一条命令为映射转换

namespace Parameters
{
    /// <summary>
    /// o_CustomerAppend。
    /// </summary>
    public class o_CustomerAppend
    {
        private int _信息ID;
        private int _顾客ID;
        private string _名称;
        private string _信息;
        /// <summary>
        /// 信息ID
        /// </summary>
        public int 信息ID
        {
            get { return this._信息ID; }
            set { this._信息ID = value; }
        }
        /// <summary>
        /// 顾客ID
        /// </summary>
        public int 顾客ID
        {
            get { return this._顾客ID; }
            set { this._顾客ID = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称
        {
            get { return this._名称; }
            set { this._名称 = value; }
        }
        /// <summary>
        /// 信息
        /// </summary>
        public string 信息
        {
            get { return this._信息; }
            set { this._信息 = value; }
        }
        /// <summary>
        /// 类型构造方法。
        /// </summary>
        public o_CustomerAppend()
        {
            _信息ID = 0;
            _顾客ID = 0;
            _名称 = "";
            _信息 = "";
        }
        /// <summary>
        /// 映射
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            // A DBNull column leaves the constructor default in place. Non-numeric text in an ID
            // column makes int.Parse throw, and a row lacking any of the four columns makes the
            // indexer throw.
            if (dr[@"信息ID"] != System.DBNull.Value) { _信息ID = int.Parse(dr[@"信息ID"].ToString()); }
            if (dr[@"顾客ID"] != System.DBNull.Value) { _顾客ID = int.Parse(dr[@"顾客ID"].ToString()); }
            if (dr[@"名称"] != System.DBNull.Value) { _名称 = dr[@"名称"].ToString(); }
            if (dr[@"信息"] != System.DBNull.Value) { _信息 = dr[@"信息"].ToString(); }
        }
    }
}
