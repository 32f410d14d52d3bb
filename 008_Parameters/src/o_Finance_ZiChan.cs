/*
 * Holds the seven values of one record and fills them from a DataRow, looking each column up by
 * name. Any column that is absent or DBNull leaves the constructor's default in place, so Mapping
 * only overwrites values the row actually has. The int and decimal fields are parsed from the
 * cell's string form, so non-numeric text there throws a FormatException.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Finance_ZiChan
    {
        private int _资产分类ID;
        private String _资产类别;
        private String _名称;
        private Decimal _金额;
        private String _图片编号;
        private String _备注;
        private int _停用;
        public int 资产分类ID { get { return _资产分类ID; } set { _资产分类ID = value; } }
        public String 资产类别 { get { return _资产类别; } set { _资产类别 = value; } }
        public String 名称 { get { return _名称; } set { _名称 = value; } }
        public Decimal 金额 { get { return _金额; } set { _金额 = value; } }
        public String 图片编号 { get { return _图片编号; } set { _图片编号 = value; } }
        public String 备注 { get { return _备注; } set { _备注 = value; } }
        public int 停用 { get { return _停用; } set { _停用 = value; } }
        /// <summary>
        /// Empty strings and zeros mean that fields skipped by Mapping never read as null.
        /// </summary>
        public o_Finance_ZiChan()
        {
            _资产分类ID = 0;
            _资产类别 = "";
            _名称 = "";
            _金额 = 0;
            _图片编号 = "";
            _备注 = "";
            _停用 = 0;
        }

        /// <summary>
        /// Each name is checked with IndexOf before indexing, because dr["name"] throws for a
        /// column the table does not have.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int index;
            index = dr.Table.Columns.IndexOf("资产分类ID");
            if (index >= 0 && dr["资产分类ID"] != System.DBNull.Value) {
                _资产分类ID = int.Parse(dr["资产分类ID"].ToString());
            }
            index = dr.Table.Columns.IndexOf("资产类别");
            if (index >= 0 && dr["资产类别"] != System.DBNull.Value) {
                _资产类别 = dr["资产类别"].ToString();
            }
            index = dr.Table.Columns.IndexOf("名称");
            if (index >= 0 && dr["名称"] != System.DBNull.Value) {
                _名称 = dr["名称"].ToString();
            }
            // _金额 is read from the column "增加金额"; a row that only has a column named 金额 leaves it
            // at 0.
            index = dr.Table.Columns.IndexOf("增加金额");
            if (index >= 0 && dr["增加金额"] != System.DBNull.Value) {
                _金额 = decimal.Parse(dr["增加金额"].ToString());
            }
            index = dr.Table.Columns.IndexOf("图片编号");
            if (index >= 0 && dr["图片编号"] != System.DBNull.Value) {
                _图片编号 = dr["图片编号"].ToString();
            }
            index = dr.Table.Columns.IndexOf("备注");
            if (index >= 0 && dr["备注"] != System.DBNull.Value) {
                _备注 = dr["备注"].ToString();
            }
            index = dr.Table.Columns.IndexOf("停用");
            if (index >= 0 && dr["停用"] != System.DBNull.Value) {
                _停用 = int.Parse(dr["停用"].ToString());
            }
        }
    }
}
