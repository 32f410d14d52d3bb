/*
 * Holds one flat record of integer IDs, decimal quantities and prices, text fields and two
 * DateTime values, and fills it from an ADO.NET DataRow. The constructor first sets every property
 * to a neutral value. Mapping then overwrites only the properties whose same-named column exists
 * in the row's table and holds a non-null value, so rows from queries with any subset of these
 * columns can be loaded. Each cell value is turned into text and parsed back into the property's
 * type.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Parameters;


namespace Parameters
{
    /// <summary>
    /// Plain mutable holder with public auto-properties. Mapping relies on the constructor's
    /// defaults for every column it skips.
    /// </summary>
    public class o_Soldalix_InNew
    {
        /// <summary>
        /// 入库账ID
        /// </summary>
        public int 入库帐ID { get; set; }
        /// <summary>
        /// 入库票ID
        /// </summary>
        public int 入库票ID { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int 序号 { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime 时间 { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal 数量 { get; set; }
        /// <summary>
        /// 副数量
        /// </summary>
        public decimal 副数量 { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        public decimal 进价 { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal 金额 { get; set; }

        /// <summary>
        /// 品名
        /// </summary>
        public string 品名 { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string 规格 { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string 单位 { get; set; }
        /// <summary>
        /// 副单位
        /// </summary>
        public string 副单位 { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal 零售价 { get; set; }

        /// <summary>
        /// 分类编号
        /// </summary>
        public string 分类编号 { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string 条码 { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string 批号 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string 备注 { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string 品牌 { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string 序列号 { get; set; }
        /// <summary>
        /// 帐备注
        /// </summary>
        public string 帐备注 { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime 有效期 { get; set; }
        /// <summary>
        /// 商家编码
        /// </summary>
        public string 商家编码 { get; set; }
        /// <summary>
        /// 预警下限
        /// </summary>
        public decimal 预警下限 { get; set; }
        /// <summary>
        /// 默认进价
        /// </summary>
        public decimal 默认进价 { get; set; }

        /// <summary>
        /// 参考售价1
        /// </summary>
        public decimal 参考售价1 { get; set; }
        /// <summary>
        /// 参考售价2
        /// </summary>
        public decimal 参考售价2 { get; set; }
        /// <summary>
        /// 参考售价3
        /// </summary>
        public decimal 参考售价3 { get; set; }
        /// <summary>
        /// 最低限价
        /// </summary>
        public decimal 最低限价 { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public o_Soldalix_InNew()
        {
            // Every numeric property starts at zero. On a fresh object, a property whose column is
            // missing or DBNull still reads 0 after Mapping. If one object is mapped twice,
            // columns the second row lacks keep the first row's values.
            this.入库帐ID = 0;
            this.入库票ID = 0;
            this.商品ID = 0;
            this.序号 = 0;
            // Both date properties default to DateTime.MinValue. After Mapping this value remains
            // only when the column is absent or DBNull, so comparing against it detects a date
            // that was not loaded.
            this.时间 = DateTime.MinValue;
            this.数量 = 0;
            this.副数量 = 0;
            this.进价 = 0;
            this.金额 = 0;
            // String properties start as empty text rather than null. Mapping only assigns them
            // the ToString results of non-DBNull cells, so they stay non-null.
            this.品名 = "";
            this.规格 = "";
            this.单位 = "";
            this.副单位 = "";
            this.零售价 = 0;
            this.分类编号 = "";
            this.条码 = "";
            this.批号 = "";
            this.备注 = "";
            this.品牌 = "";
            this.序列号 = "";
            this.帐备注 = "";
            this.有效期 = DateTime.MinValue;
            this.商家编码 = "";
            this.预警下限 = 0;
            this.默认进价 = 0;
            this.参考售价1 = 0;
            this.参考售价2 = 0;
            this.参考售价3 = 0;
            this.最低限价 = 0;
        }
        //映射
        public void Mapping(DataRow dr)
        {

            // Holds the column index for the current lookup. It is reused for every column, so
            // each test must read it right after its own IndexOf.
            int i;

            // IndexOf returns -1 when the table has no column by that name, so the i >= 0 test
            // skips absent columns and the DBNull test skips empty cells. In both cases the
            // property keeps its current value. The order of these blocks only matters when a
            // parse throws.
            i = dr.Table.Columns.IndexOf("入库票ID");
            // Integer columns are read through their text form: a cell holding 42 becomes "42" and
            // parses to 42. A cell whose text is "42.0" makes int.Parse throw FormatException. The
            // properties assigned before the throw stay changed, and the later ones keep their old
            // values.
            if (i >= 0 && dr[i] != DBNull.Value) this.入库票ID = int.Parse(dr[i].ToString()); //入库票ID
            i = dr.Table.Columns.IndexOf("入库帐ID");
            if (i >= 0 && dr[i] != DBNull.Value) this.入库帐ID = int.Parse(dr[i].ToString());  //入库账ID
            i = dr.Table.Columns.IndexOf("条码");
            if (i >= 0 && dr[i] != DBNull.Value) this.条码 = dr[i].ToString();  //条码
            i = dr.Table.Columns.IndexOf("分类编号");
            if (i >= 0 && dr[i] != DBNull.Value) this.分类编号 = dr[i].ToString();  //分类编号
            i = dr.Table.Columns.IndexOf("商品ID");
            if (i >= 0 && dr[i] != DBNull.Value) this.商品ID = int.Parse(dr[i].ToString());  //商品ID
            i = dr.Table.Columns.IndexOf("品名");
            if (i >= 0 && dr[i] != DBNull.Value) this.品名 = dr[i].ToString();  //品名
            i = dr.Table.Columns.IndexOf("规格");
            if (i >= 0 && dr[i] != DBNull.Value) this.规格 = dr[i].ToString();  //规格
            i = dr.Table.Columns.IndexOf("品牌");
            if (i >= 0 && dr[i] != DBNull.Value) this.品牌 = dr[i].ToString();  //品牌
            i = dr.Table.Columns.IndexOf("单位");
            if (i >= 0 && dr[i] != DBNull.Value) this.单位 = dr[i].ToString();  //单位
            i = dr.Table.Columns.IndexOf("副单位");
            if (i >= 0 && dr[i] != DBNull.Value) this.副单位 = dr[i].ToString();  //副单位
            i = dr.Table.Columns.IndexOf("数量");
            // decimal.Parse uses the current culture, so a decimal cell 3.5 turns into that
            // culture's text and parses back to 3.5 on the same machine. A text column holding
            // "3,50" gives a different result depending on the culture's decimal separator.
            if (i >= 0 && dr[i] != DBNull.Value) this.数量 = decimal.Parse(dr[i].ToString());  //数量
            i = dr.Table.Columns.IndexOf("副数量");
            if (i >= 0 && dr[i] != DBNull.Value) this.副数量 = decimal.Parse(dr[i].ToString());  //副数量
            i = dr.Table.Columns.IndexOf("进价");
            if (i >= 0 && dr[i] != DBNull.Value) this.进价 = decimal.Parse(dr[i].ToString());  //进价
            i = dr.Table.Columns.IndexOf("零售价");
            if (i >= 0 && dr[i] != DBNull.Value) this.零售价 = decimal.Parse(dr[i].ToString());  //零售价
            i = dr.Table.Columns.IndexOf("金额");
            if (i >= 0 && dr[i] != DBNull.Value) this.金额 = decimal.Parse(dr[i].ToString());  //金额
            i = dr.Table.Columns.IndexOf("批号");
            if (i >= 0 && dr[i] != DBNull.Value) this.批号 = dr[i].ToString();  //批号
            i = dr.Table.Columns.IndexOf("商家编码");
            if (i >= 0 && dr[i] != DBNull.Value) this.商家编码 = dr[i].ToString();  //商家编码
            i = dr.Table.Columns.IndexOf("最低限价");
            if (i >= 0 && dr[i] != DBNull.Value) this.最低限价 = decimal.Parse(dr[i].ToString());  //最低限价
            i = dr.Table.Columns.IndexOf("备注");
            if (i >= 0 && dr[i] != DBNull.Value) this.备注 = dr[i].ToString();  //备注
            i = dr.Table.Columns.IndexOf("预警下限");
            if (i >= 0 && dr[i] != DBNull.Value) this.预警下限 = decimal.Parse(dr[i].ToString());  //预警下限
            i = dr.Table.Columns.IndexOf("默认进价");
            if (i >= 0 && dr[i] != DBNull.Value) this.默认进价 = decimal.Parse(dr[i].ToString());  //默认进价
            i = dr.Table.Columns.IndexOf("参考售价1");
            if (i >= 0 && dr[i] != DBNull.Value) this.参考售价1 = decimal.Parse(dr[i].ToString());  //参考售价1
            i = dr.Table.Columns.IndexOf("参考售价2");
            if (i >= 0 && dr[i] != DBNull.Value) this.参考售价2 = decimal.Parse(dr[i].ToString());  //参考售价2
            i = dr.Table.Columns.IndexOf("参考售价3");
            if (i >= 0 && dr[i] != DBNull.Value) this.参考售价3 = decimal.Parse(dr[i].ToString());  //参考售价3
            i = dr.Table.Columns.IndexOf("时间");
            // DateTime.Parse reads the cell's ToString output, which is formatted in the current
            // culture, so a DateTime cell round-trips under one culture. A text column written in
            // another date order may parse to a different day or throw.
            if (i >= 0 && dr[i] != DBNull.Value) this.时间 = DateTime.Parse(dr[i].ToString());  //时间
            i = dr.Table.Columns.IndexOf("帐备注");
            if (i >= 0 && dr[i] != DBNull.Value) this.帐备注 = dr[i].ToString();  //帐备注
            i = dr.Table.Columns.IndexOf("有效期");
            if (i >= 0 && dr[i] != DBNull.Value) this.有效期 = DateTime.Parse(dr[i].ToString());  //有效期
            i = dr.Table.Columns.IndexOf("序列号");
            if (i >= 0 && dr[i] != DBNull.Value) this.序列号 = dr[i].ToString();  //序列号
            i = dr.Table.Columns.IndexOf("序号");
            // This is the last lookup. A row lacking every listed column leaves the object exactly
            // as the constructor set it.
            if (i >= 0 && dr[i] != DBNull.Value) this.序号 = int.Parse(dr[i].ToString());  //序号
        }

    }
    
}
