/*
 * Holds one record's values in private fields behind plain get/set properties, and fills them from
 * a DataRow whose column names match the property names. The constructor gives each field a
 * default of zero, an empty string or DateTime.MinValue. Mapping overwrites only the fields whose
 * column is not DBNull, so a null column keeps that default or any value set earlier.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 盘点批实体类
    /// </summary>
    public class o_PanDianPi
    {
        public o_PanDianPi()
        {
            // These defaults are what Mapping leaves in place for any column that holds DBNull, so
            // a null 盘点进度 reads back as 0 and a null 备注 as "".
            _盘点批ID = 0;
            _盘点ID = 0;
            _仓库ID = 0;
            _批名称 = "";
            _开始时间 = DateTime.MinValue;
            _盘点人员 = "";
            _商品条件 = "";
            _盘点进度 = 0;
            _备注 = "";
        }

        #region Model


        private int _盘点批ID;

        private int _盘点ID;

        private int _仓库ID;

        private string _批名称;

        private DateTime _开始时间;

        private string _盘点人员;

        private string _商品条件;

        private int _盘点进度;

        private string _备注;
        public int 盘点批ID
        {
            set { _盘点批ID = value; }
            get { return _盘点批ID; }
        }
        public int 盘点ID
        {
            set { _盘点ID = value; }
            get { return _盘点ID; }
        }
        public int 仓库ID
        {
            set { _仓库ID = value; }
            get { return _仓库ID; }
        }
        public string 批名称
        {
            set { _批名称 = value; }
            get { return _批名称; }
        }
        public DateTime 开始时间
        {
            set { _开始时间 = value; }
            get { return _开始时间; }
        }
        public string 盘点人员
        {
            set { _盘点人员 = value; }
            get { return _盘点人员; }
        }
        public string 商品条件
        {
            set { _商品条件 = value; }
            get { return _商品条件; }
        }
        public int 盘点进度
        {
            set { _盘点进度 = value; }
            get { return _盘点进度; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        #endregion Model
        /// <summary>
        /// 对当前实体类初始化的方法
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is looked up by name, so a row that lacks any of these nine columns
            // throws instead of skipping it. Integer fields go through ToString and int.Parse, so
            // the column may hold a number or numeric text; text such as "abc" or a value with a
            // fraction such as 3.5 throws FormatException.
            if (dr["盘点批ID"] != DBNull.Value)
                _盘点批ID = int.Parse(dr["盘点批ID"].ToString());
            if (dr["盘点ID"] != DBNull.Value)
                _盘点ID = int.Parse(dr["盘点ID"].ToString());
            if (dr["仓库ID"] != DBNull.Value)
                _仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr["批名称"] != DBNull.Value)
                _批名称 = dr["批名称"].ToString();
            // The date is turned into text and parsed back with the current culture's format; a
            // null column leaves 开始时间 at DateTime.MinValue.
            if (dr["开始时间"] != DBNull.Value)
                _开始时间 = DateTime.Parse(dr["开始时间"].ToString());
            if (dr["盘点人员"] != DBNull.Value)
                _盘点人员 = dr["盘点人员"].ToString();
            if (dr["商品条件"] != DBNull.Value)
                _商品条件 = dr["商品条件"].ToString();
            if (dr["盘点进度"] != DBNull.Value)
                _盘点进度 = int.Parse(dr["盘点进度"].ToString());
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
