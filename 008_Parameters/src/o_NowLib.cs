/*
 * Holds one stock record from a DataRow in typed properties. The constructor first fills every
 * property with a default: 0 for numbers, an empty string for text and DateTime.MinValue for
 * dates. Mapping then overwrites only the properties whose column is not DBNull. A null column
 * therefore keeps the constructor default, or an earlier value if Mapping runs twice on the same
 * object.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Web;

/// <summary>
/// o_NowLib是一个和数据库中表相对应的内存实体类
/// 主要包括表中的所有字段，每个字段都是一个属性
/// 主要包括一个映射函数，把数据表中的数据映射到内
/// 存实体类中
/// </summary>
namespace Parameters
{
    public class o_NowLib
    {
        #region 构造方法
        /// <summary>
        /// These defaults are what callers see for any column that comes back as DBNull, so a date
        /// equal to DateTime.MinValue means no value was stored.
        /// </summary>
        public o_NowLib()
        {
            库存ID = 0;
            商品ID = 0;
            仓库ID = 0;
            批号 = "";
            进价 = 0;
            数量 = 0;
            入库日期 = System.DateTime.MinValue;
            销完日期 = System.DateTime.MinValue;
            备注 = "";
            副数量 = 0;
            序列号 = "";
            有效期 = System.DateTime.MinValue;
            供应商ID = 0;
        }
        #endregion

        // 私有变量，用来保存和数据中的字段对应的值
        private int _库存ID; private int _商品ID; private int _仓库ID; private string _批号; private decimal _进价; private decimal _数量; private System.DateTime _入库日期; private System.DateTime _销完日期; private string _备注; private decimal _副数量; private string _序列号; private System.DateTime _有效期; private int _供应商ID;
        #region 属性操作
        public int 库存ID { get { return _库存ID; } set { _库存ID = value; } }
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public int 仓库ID { get { return _仓库ID; } set { _仓库ID = value; } }
        public string 批号 { get { return _批号; } set { _批号 = value; } }
        public decimal 进价 { get { return _进价; } set { _进价 = value; } }
        public decimal 数量 { get { return _数量; } set { _数量 = value; } }
        public System.DateTime 入库日期 { get { return _入库日期; } set { _入库日期 = value; } }
        public System.DateTime 销完日期 { get { return _销完日期; } set { _销完日期 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        public decimal 副数量 { get { return _副数量; } set { _副数量 = value; } }
        public string 序列号 { get { return _序列号; } set { _序列号 = value; } }
        public System.DateTime 有效期 { get { return _有效期; } set { _有效期 = value; } }
        public int 供应商ID { get { return _供应商ID; } set { _供应商ID = value; } }
        #endregion

        #region 映射函数
        // 映射函数，也就是把DataRow里面的数据映射到内存实体类里面
        public void Mapping(DataRow dr)
        {
            // Each column is read by name, so the row's table must contain all thirteen columns
            // listed here; a missing column makes the indexer throw before any later property is
            // set.
            if (dr["PK_CS_Stock"] != System.DBNull.Value) this.库存ID = int.Parse(dr["PK_CS_Stock"].ToString());
            if (dr["FK_CS_Goods"] != System.DBNull.Value) this.商品ID = int.Parse(dr["FK_CS_Goods"].ToString());
            if (dr["FK_CS_StorageID"] != System.DBNull.Value) this.仓库ID = int.Parse(dr["FK_CS_StorageID"].ToString());
            if (dr["FK_CS_Provider"] != System.DBNull.Value) this.供应商ID = int.Parse(dr["FK_CS_Provider"].ToString());
            if (dr["PH_CS_Lot"] != System.DBNull.Value) this.批号 = dr["PH_CS_Lot"].ToString();
            // The value goes through its text form and decimal.Parse, which follows the current
            // culture. For example, "12.50" parses to 12.50 only where the period is the decimal
            // separator.
            if (dr["JJ_CS_Price"] != System.DBNull.Value) this.进价 = decimal.Parse(dr["JJ_CS_Price"].ToString());
            if (dr["SL_CS_Number"] != System.DBNull.Value) this.数量 = decimal.Parse(dr["SL_CS_Number"].ToString());
            if (dr["SL2_CS_Number"] != System.DBNull.Value) this.副数量 = decimal.Parse(dr["SL2_CS_Number"].ToString());
            if (dr["SN_CS_Number"] != System.DBNull.Value) this.序列号 = dr["SN_CS_Number"].ToString();

            // DateTime.Parse also reads the text form under the current culture. If the text is
            // malformed it throws FormatException, and the properties assigned on the lines above
            // keep their new values.
            if (dr["YXQ_CS_Validity"] != System.DBNull.Value) this.有效期 = System.DateTime.Parse(dr["YXQ_CS_Validity"].ToString());
            if (dr["RK_CS_Date"] != System.DBNull.Value) this.入库日期 = System.DateTime.Parse(dr["RK_CS_Date"].ToString());
            if (dr["XWRQ_CS_Date"] != System.DBNull.Value) this.销完日期 = System.DateTime.Parse(dr["XWRQ_CS_Date"].ToString());
            if (dr["TYJE_CS_Memo"] != System.DBNull.Value) this.备注 = dr["TYJE_CS_Memo"].ToString();
        }
        #endregion
    }
}
