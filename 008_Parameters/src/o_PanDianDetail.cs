/*
 * Holds one row of values copied from a DataRow, starting from zero, false and non-null string
 * defaults. Mapping walks a fixed list of column names and overwrites a field only when the row's
 * table has a column with that exact name and the cell is not DBNull, so absent columns or null
 * cells keep the earlier value. Numeric fields are parsed from the cell's string form, so the
 * column type matters only through how it prints.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_PanDianDetail
    {
        private int _盘点明细ID;
        public int 盘点明细ID
        {
            get { return _盘点明细ID; }
            set { _盘点明细ID = value; }
        }
        private int _盘点批ID;
        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }
        private int _商品ID;
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private string _批号;
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        private decimal _库存数量;
        public decimal 库存数量
        {
            get { return _库存数量; }
            set { _库存数量 = value; }
        }
        private decimal _盘点数量;
        public decimal 盘点数量
        {
            get { return _盘点数量; }
            set { _盘点数量 = value; }
        }
        private decimal _差异数量;
        public decimal 差异数量
        {
            get { return _差异数量; }
            set { _差异数量 = value; }
        }
        private string _操作员;
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        private int _供应商ID;
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

        /// <summary>
        /// String fields get a non-null starting value here, so callers can read them even when
        /// Mapping skips their columns.
        /// </summary>
        public o_PanDianDetail()
        {
            _盘点明细ID = 0;
            _盘点批ID = 0;
            _商品ID = 0;
            _批号 = "";
            _库存数量 = 0;
            _盘点数量 = 0;
            _差异数量 = 0;
            _操作员 = "";
            _供应商ID = 0;
        }

        public void Mapping(DataRow dr)
        {
            int i;
            // IndexOf returns -1 for a missing column, so a result set with only some of these
            // columns is accepted and the rest are left alone.
            i = dr.Table.Columns.IndexOf("盘点明细ID");
            if (i >= 0)
            {
                // The value goes through ToString and int.Parse: an integer cell 12 becomes "12"
                // and then 12, but a cell holding 12.5 or text throws, which stops Mapping with
                // the fields before it already overwritten.
                if (dr["盘点明细ID"] != DBNull.Value)
                    _盘点明细ID = int.Parse(dr["盘点明细ID"].ToString());
            }

            i = dr.Table.Columns.IndexOf("盘点批ID");
            if (i >= 0)
            {
                if (dr["盘点批ID"] != DBNull.Value)
                    _盘点批ID = int.Parse(dr["盘点批ID"].ToString());
            }
            i = dr.Table.Columns.IndexOf("商品ID");
            if (i >= 0)
            {
                if (dr["商品ID"] != DBNull.Value)
                    _商品ID = int.Parse(dr["商品ID"].ToString());
            }
            i = dr.Table.Columns.IndexOf("批号");
            if (i >= 0)
            {
                if (dr["批号"] != DBNull.Value)
                    _批号 = dr["批号"].ToString();
            }

            i = dr.Table.Columns.IndexOf("库存数量");
            if (i >= 0)
            {
                // decimal.Parse and ToString both use the current culture, so a decimal cell such
                // as 3.75 reads back as 3.75.
                if (dr["库存数量"] != DBNull.Value)
                    _库存数量 = decimal.Parse(dr["库存数量"].ToString());
            }

            i = dr.Table.Columns.IndexOf("盘点数量");
            if (i >= 0)
            {
                if (dr["盘点数量"] != DBNull.Value)
                    _盘点数量 = decimal.Parse(dr["盘点数量"].ToString());
            }

            i = dr.Table.Columns.IndexOf("差异数量");
            if (i >= 0)
            {
                // 差异数量 is copied from the row as given and is not computed from 库存数量 and 盘点数量.
                if (dr["差异数量"] != DBNull.Value)
                    _差异数量 = decimal.Parse(dr["差异数量"].ToString());
            }

            i = dr.Table.Columns.IndexOf("操作员");
            if (i >= 0)
            {
                if (dr["操作员"] != DBNull.Value)
                    _操作员 = dr["操作员"].ToString();
            }

            i = dr.Table.Columns.IndexOf("供应商ID");
            if (i >= 0)
            {
                if (dr["供应商ID"] != DBNull.Value)
                    _供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
        }

        /// <summary>
        /// Neither the constructor nor Mapping sets this flag, so it stays false until a caller
        /// assigns it.
        /// </summary>
        private bool _是否清空;
        public bool 是否清空
        {
            get { return _是否清空; }
            set { _是否清空 = value; }
        }
    }
}
