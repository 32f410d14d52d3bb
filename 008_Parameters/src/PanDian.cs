/*
 * Builds an array of o_PanDian records from the rows of the first table in a DataSet.
 * os_PanDian.Mapping checks the DataSet, sizes objs to that table's row count, and hands each
 * DataRow to o_PanDian.Mapping. o_PanDian.Mapping copies only the columns that exist and are not
 * DBNull, parsing each value from its string form. Any field not copied keeps its constructor
 * default. objs and isValid are assigned only when the first table has at least one row.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// 盘点
    /// </summary>
    public class o_PanDian
    {
        private int _盘点ID;
        private DateTime _开始日期;
        private DateTime _完成日期;
        private decimal _差异数量;
        private decimal _差异金额;
        private int _盘点结束;
        private string _备注;
        private int _区分批号;
        private int _区分供应商;


        public int 盘点ID
        {
            get { return _盘点ID; }
            set { _盘点ID = value; }
        }
        public DateTime 开始日期
        {
            get { return _开始日期; }
            set { _开始日期 = value; }
        }
        public DateTime 完成日期
        {
            get { return _完成日期; }
            set { _完成日期 = value; }
        }
        public decimal 差异数量
        {
            get { return _差异数量; }
            set { _差异数量 = value; }
        }
        public decimal 差异金额
        {
            get { return _差异金额; }
            set { _差异金额 = value; }
        }
        public int 盘点结束
        {
            get { return _盘点结束; }
            set { _盘点结束 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public int 区分批号
        {
            get { return _区分批号; }
            set { _区分批号 = value; }
        }
        public int 区分供应商
        {
            get { return _区分供应商; }
            set { _区分供应商 = value; }
        }


        /// <summary>
        /// These defaults stay in place when a column is absent or DBNull, so a missing 差异数量 and a
        /// stored zero both read as 0.
        /// </summary>
        public o_PanDian()
        {

            _盘点ID = 0;
            _开始日期 = DateTime.MinValue;
            _完成日期 = DateTime.MinValue;
            _差异数量 = 0;
            _差异金额 = 0;
            _盘点结束 = 0;
            _备注 = "";
            _区分批号 = 0;
            _区分供应商 = 0;
        }


        /// <summary>
        /// Each value goes through ToString and then Parse, so dates and decimals are read with the
        /// current culture. A value that does not parse throws FormatException, and any fields
        /// mapped before it keep their new values.
        /// </summary>
        public void Mapping(DataRow dr)
        {

            // IndexOf returns -1 for an absent column; this test keeps the row indexer from
            // throwing on tables that lack the column.
            if (dr.Table.Columns.IndexOf("盘点ID") >= 0 && dr["盘点ID"] != DBNull.Value)
            { _盘点ID = int.Parse(dr["盘点ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("开始日期") >= 0 && dr["开始日期"] != DBNull.Value)
            { _开始日期 = DateTime.Parse(dr["开始日期"].ToString()); }
            if (dr.Table.Columns.IndexOf("完成日期") >= 0 && dr["完成日期"] != DBNull.Value)
            { _完成日期 = DateTime.Parse(dr["完成日期"].ToString()); }
            if (dr.Table.Columns.IndexOf("差异数量") >= 0 && dr["差异数量"] != DBNull.Value)
            { _差异数量 = decimal.Parse(dr["差异数量"].ToString()); }
            if (dr.Table.Columns.IndexOf("差异金额") >= 0 && dr["差异金额"] != DBNull.Value)
            { _差异金额 = decimal.Parse(dr["差异金额"].ToString()); }
            if (dr.Table.Columns.IndexOf("盘点结束") >= 0 && dr["盘点结束"] != DBNull.Value)
            { _盘点结束 = int.Parse(dr["盘点结束"].ToString()); }
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value)
            { _备注 = dr["备注"].ToString(); }
            if (dr.Table.Columns.IndexOf("区分批号") >= 0 && dr["区分批号"] != DBNull.Value)
            { _区分批号 = int.Parse(dr["区分批号"].ToString()); }
            if (dr.Table.Columns.IndexOf("区分供应商") >= 0 && dr["区分供应商"] != DBNull.Value)
            { _区分供应商 = int.Parse(dr["区分供应商"].ToString()); }

        }


    }

    /// <summary>
    /// 盘点列表
    /// </summary>
    public class os_PanDian
    {
        /// <summary>
        /// 盘点
        /// </summary>
        public o_PanDian[] objs;

        /// <summary>
        /// 数据是否有效
        /// </summary>
        public bool isValid;


        public os_PanDian()
        {

            isValid = false;

        }


        /// <summary>
        /// Returns false without touching objs or isValid when ds is null, has no tables, or its
        /// first table is empty. Only Tables[0] is read.
        /// </summary>
        public bool Mapping(DataSet ds)
        {


            if (ds == null) return false;

            if (ds.Tables.Count == 0) return false;

            if (ds.Tables[0].Rows.Count < 1) return false;

            isValid = true;

            DataTable dt = ds.Tables[0];

            // One slot per row. For example, 3 rows give indices 0 to 2, each filled by the loop
            // in row order.
            objs = new o_PanDian[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDian();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }

    }
}
