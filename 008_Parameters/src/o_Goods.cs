/*
 * Holds one product record as a plain entity and fills it from an ADO.NET DataRow. The constructor
 * gives every string field an empty string and every numeric field zero. Mapping then copies each
 * column that exists in the row's table and is not DBNull into the private field of the same name,
 * converting numbers through the value's text with int.Parse or decimal.Parse. A column that is
 * absent or null leaves its field untouched. The object therefore ends up with the constructor
 * defaults, or values from an earlier Mapping call, overlaid with whatever the row supplies.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品表
    /// </summary>
    public class o_Goods
    {
        /// <summary>
        /// Each of the thirty fields gets a starting value here. The zeros match what the language
        /// would give anyway. The empty strings are what keep the text properties from returning
        /// null when Mapping finds no usable column for them.
        /// </summary>
        public o_Goods()
        {
            _商品ID = 0;
            _分类1ID = 0;
            _分类2ID = 0;
            _拼音码 = "";
            _条码 = "";
            _品名 = "";
            _规格 = "";
            _单位 = "";
            _零售价 = 0;
            _最低限价 = 0;
            _默认进价 = 0;
            _参考售价 = 0;
            _是否特价商品 = 0;
            _特价 = 0;
            _副单位 = "";
            _副单位比率=0;
            _预警下限 = 0;
            _品牌 = "";
            _已停用 = 0;
            _商品备注 = "";
            _分类编号 = "";
            _普通限价 = 0;
            _商品折扣 = 0;
            _参考价2 =0;
            _参考价3 = 0;
            _库存总金额 = 0;
            _不计算库存 = 0;
            _积分金额 = 0;
            _商家编码 = "";
            _启用序列号 = 0;
        }

        #region Model
        /// <summary>
        /// Backing store for the properties below; each field is its property's name with a leading
        /// underscore. Mapping writes these fields directly rather than through the setters. The
        /// flag-like members 是否特价商品, 已停用, 不计算库存 and 启用序列号 are plain int, so nothing here limits
        /// them to 0 or 1.
        /// </summary>
        private int _商品ID;
        private int _分类1ID;
        private int _分类2ID;
        private string _拼音码;
        private string _条码;
        private string _品名;
        private string _规格;
        private string _单位;
        private decimal _零售价;
        private decimal _参考售价;
        private int _是否特价商品;
        private decimal _特价;
        private decimal _预警下限;
        private string _品牌;
        private int _已停用;
        private string _商品备注;
        private string _分类编号;
        private string _副单位;
        private decimal _副单位比率;
        private decimal _普通限价;
        private decimal _最低限价;
        private decimal _默认进价;
        private decimal _商品折扣;
        private decimal _参考价2;
        private decimal _参考价3;
        private decimal _库存总金额;
        private int _不计算库存;
        private decimal _积分金额;
        private string _商家编码;
        private int _启用序列号;
        /// <summary>
        /// 自动增量+1产生的id
        /// </summary>
        public int 商品ID
        {
            // Like every property in this class, the setter stores the value as given with no
            // range or sign check.
            set { _商品ID = value; }
            get { return _商品ID; }
        }
        /// <summary>
        /// 分类编号1的id
        /// </summary>
        public int 分类1ID
        {
            set { _分类1ID = value; }
            get { return _分类1ID; }
        }
        /// <summary>
        /// 分类编号2的id
        /// </summary>
        public int 分类2ID
        {
            set { _分类2ID = value; }
            get { return _分类2ID; }
        }
        /// <summary>
        /// 方便查找商品的参考名称
        /// </summary>
        public string 拼音码
        {
            // Assigning null through this setter is accepted and replaces the "" default. Only the
            // constructor and Mapping keep text fields non-null.
            set { _拼音码 = value; }
            get { return _拼音码; }
        }
        /// <summary>
        /// 录入商品摸棱设备时的条码
        /// </summary>
        public string 条码
        {
            set { _条码 = value; }
            get { return _条码; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string 品名
        {
            set { _品名 = value; }
            get { return _品名; }
        }
        /// <summary>
        /// 商品规格描述
        /// </summary>
        public string 规格
        {
            set { _规格 = value; }
            get { return _规格; }
        }
        /// <summary>
        /// 商品销售单位
        /// </summary>
        public string 单位
        {
            set { _单位 = value; }
            get { return _单位; }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal 零售价
        {
            // The price fields are decimal, so a value such as 12.50 keeps its exact digits
            // instead of a binary approximation.
            set { _零售价 = value; }
            get { return _零售价; }
        }
        /// <summary>
        /// 参考售价
        /// </summary>
        public decimal 参考售价
        {
            set { _参考售价 = value; }
            get { return _参考售价; }
        }
        /// <summary>
        /// 是否特价商品
        /// </summary>
        public int 是否特价商品
        {
            set { _是否特价商品 = value; }
            get { return _是否特价商品; }
        }
        /// <summary>
        /// 特价
        /// </summary>
        public decimal 特价
        {
            set { _特价 = value; }
            get { return _特价; }
        }
        /// <summary>
        /// 预警库存下限
        /// </summary>
        public decimal 预警下限
        {
            set { _预警下限 = value; }
            get { return _预警下限; }
        }
        /// <summary>
        /// 服装品牌串名
        /// </summary>
        public string 品牌
        {
            set { _品牌 = value; }
            get { return _品牌; }
        }
        /// <summary>
        /// 已停用
        /// </summary>
        public int 已停用
        {
            set { _已停用 = value; }
            get { return _已停用; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string 商品备注
        {
            set { _商品备注 = value; }
            get { return _商品备注; }
        }
        /// <summary>
        /// 分类号，这个分类号，不是商品分类编号Id，可能是分类1或者分类2
        /// </summary>
        public string 分类编号
        {
            set { _分类编号 = value; }
            get { return _分类编号; }
        }
        /// <summary>
        /// 副单位
        /// </summary>
        public string 副单位
        {
            set { _副单位 = value; }
            get { return _副单位; }
        }
        /// <summary>
        /// 副单位比率
        /// </summary>
        public decimal 副单位比率
        {
            // Stays 0 unless set here or mapped from a non-null 副单位比率 column.
            set { _副单位比率 = value; }
            get { return _副单位比率; }
        }
        /// <summary>
        /// 普通限价
        /// </summary>
        public decimal 普通限价
        {
            set { _普通限价 = value; }
            get { return _普通限价; }
        }
        /// <summary>
        /// 最低售价
        /// </summary>
        public decimal 最低限价
        {
            set { _最低限价 = value; }
            get { return _最低限价; }
        }
        /// <summary>
        /// 默认进价
        /// </summary>
        public decimal 默认进价
        {
            set { _默认进价 = value; }
            get { return _默认进价; }
        }
        /// <summary>
        /// 商品折扣
        /// </summary>
        public decimal 商品折扣
        {
            set { _商品折扣 = value; }
            get { return _商品折扣; }
        }
        /// <summary>
        /// 备用字段
        /// </summary>
        public decimal 参考价2
        {
            set { _参考价2 = value; }
            get { return _参考价2; }
        }
        /// <summary>
        /// 备用字段
        /// </summary>
        public decimal 参考价3
        {
            set { _参考价3 = value; }
            get { return _参考价3; }
        }
        /// <summary>
        /// 库存总金额
        /// </summary>
        public decimal  库存总金额
        {
            set { _库存总金额 = value; }
            get { return _库存总金额; }
        }
        /// <summary>
        /// 不计算库存
        /// </summary>
        public int 不计算库存
        {
            set { _不计算库存 = value; }
            get { return _不计算库存; }
        }
        /// <summary>
        /// 参于积分的金额
        /// </summary>
        public decimal 积分金额
        {
            set { _积分金额 = value; }
            get { return _积分金额; }
        }
        /// <summary>
        ///商家编码 分销和渠道商用的货号
        /// </summary>
        public string 商家编码
        {
            set { _商家编码 = value; }
            get { return _商家编码; }
        }
         /// <summary>
        ///启用序列号
        /// </summary>
        public int  启用序列号
        {
            set { _启用序列号 = value; }
            get { return _启用序列号; }
        }
        #endregion Model

        #region Mapping

        /// <summary>
        /// 把数据行中的值映射到实体对象
        /// </summary>
        /// <param name="dr">数据行对象</param>
        public void Mapping(DataRow dr)
        {
            // iSign only carries the column position for the existence test. Each value is then
            // read by column name, not by this index.
            int iSign;
            // DataColumnCollection.IndexOf returns -1 when the table has no column of that name.
            // This lets a row from a query that selects only some columns be mapped without error,
            // because reading dr["name"] for a missing column would throw.
            iSign = dr.Table.Columns.IndexOf("商品ID");
            // Here both tests share one condition, while later blocks nest them; the effect is the
            // same. The && short-circuit keeps dr["商品ID"] from being read when the column is
            // missing.
            if ((iSign >= 0) && (dr["商品ID"] != System.DBNull.Value))
            {
                // The value is turned into text and parsed back, so any column whose ToString
                // gives integer text works; an int 1024 and a string "1024" both yield 1024. Text
                // such as "12.0" or "True" makes int.Parse throw FormatException, which stops
                // Mapping at this block.
                _商品ID = int.Parse(dr["商品ID"].ToString());
            }


            // Every block below follows the same pattern: skip if the column is absent, skip if it
            // is DBNull, otherwise overwrite the field. The blocks are independent, so their order
            // does not change a successful result. A parse exception in one block leaves earlier
            // fields already overwritten and later ones unchanged.
            iSign = dr.Table.Columns.IndexOf("分类1ID");
            if (iSign >= 0)
            {
                if (dr["分类1ID"] != System.DBNull.Value)
                {
                    _分类1ID = int.Parse(dr["分类1ID"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("分类2ID");
            if (iSign >= 0)
            {
                if (dr["分类2ID"] != System.DBNull.Value)
                {
                    _分类2ID = int.Parse(dr["分类2ID"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("拼音码");
            if (iSign >= 0)
            {
                if (dr["拼音码"] != System.DBNull.Value)
                {
                    // Text columns are copied through ToString without parsing, so any non-null
                    // value succeeds. An empty string in the row replaces the field just as a
                    // non-empty one would.
                    _拼音码 = dr["拼音码"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("条码");
            if (iSign >= 0)
            {
                if (dr["条码"] != System.DBNull.Value)
                {
                    _条码 = dr["条码"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("品名");
            if (iSign >= 0)
            {
                if (dr["品名"] != System.DBNull.Value)
                {
                    _品名 = dr["品名"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("规格");
            if (iSign >= 0)
            {
                if (dr["规格"] != System.DBNull.Value)
                {
                    _规格 = dr["规格"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("单位");
            if (iSign >= 0)
            {
                if (dr["单位"] != System.DBNull.Value)
                {
                    _单位 = dr["单位"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("零售价");
            if (iSign >= 0)
            {
                if (dr["零售价"] != System.DBNull.Value)
                {
                    // ToString and decimal.Parse both use the current culture, so a numeric column
                    // round-trips: a decimal 12.50 becomes "12.50" and maps back to 12.50. A text
                    // column whose contents do not match the culture's number format throws
                    // FormatException.
                    _零售价 = decimal.Parse(dr["零售价"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("默认进价");
            if (iSign >= 0)
            {
                if (dr["默认进价"] != System.DBNull.Value)
                {
                    _默认进价 = decimal.Parse(dr["默认进价"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("最低限价");
            if (iSign >= 0)
            {
                if (dr["最低限价"] != System.DBNull.Value)
                {
                    _最低限价 = decimal.Parse(dr["最低限价"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("参考售价");
            if (iSign >= 0)
            {
                if (dr["参考售价"] != System.DBNull.Value)
                {
                    _参考售价 = decimal.Parse(dr["参考售价"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("是否特价商品");
            if (iSign >= 0)
            {
                if (dr["是否特价商品"] != System.DBNull.Value)
                {
                    // Flag columns go through the same integer parse as the IDs. A boolean column
                    // renders as "True" or "False" and cannot be parsed here, so the row must hold
                    // these flags as integers.
                    _是否特价商品 = int.Parse(dr["是否特价商品"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("特价");
            if (iSign >= 0)
            {
                if (dr["特价"] != System.DBNull.Value)
                {
                    _特价 = decimal.Parse(dr["特价"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("副单位");
            if (iSign >= 0)
            {
                if (dr["副单位"] != System.DBNull.Value)
                {
                    _副单位 = dr["副单位"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("副单位比率");
            if (iSign >= 0)
            {
                if (dr["副单位比率"] != System.DBNull.Value)
                {
                    // A null 副单位比率 in the row leaves the previous ratio in place rather than
                    // resetting it to 0.
                    _副单位比率 = decimal.Parse(dr["副单位比率"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("预警下限");
            if (iSign >= 0)
            {
                if (dr["预警下限"] != System.DBNull.Value)
                {
                    _预警下限 = decimal.Parse(dr["预警下限"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("品牌");
            if (iSign >= 0)
            {
                if (dr["品牌"] != System.DBNull.Value)
                {
                    _品牌 = dr["品牌"].ToString();
                }
            }


            // If the query omits 已停用, the field keeps whatever it held, which for a fresh object
            // is 0.
            iSign = dr.Table.Columns.IndexOf("已停用");
            if (iSign >= 0)
            {
                if (dr["已停用"] != System.DBNull.Value)
                {
                    _已停用 = int.Parse(dr["已停用"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("商品备注");
            if (iSign >= 0)
            {
                if (dr["商品备注"] != System.DBNull.Value)
                {
                    _商品备注 = dr["商品备注"].ToString();
                }
            }


            iSign = dr.Table.Columns.IndexOf("分类编号");
            if (iSign >= 0)
            {
                if (dr["分类编号"] != System.DBNull.Value)
                {
                    // 分类编号 is stored as text and is never parsed. This block does not relate it to
                    // 分类1ID or 分类2ID.
                    _分类编号 = dr["分类编号"].ToString();
                }
            }

            iSign = dr.Table.Columns.IndexOf("库存总金额");
            if (iSign >= 0)
            {
                if (dr["库存总金额"] != System.DBNull.Value)
                {
                    // 库存总金额 is only taken from the row; nothing in this class derives it from
                    // quantities or prices.
                    _库存总金额 = decimal.Parse(dr["库存总金额"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("不计算库存");
            if (iSign >= 0)
            {
                if (dr["不计算库存"] != System.DBNull.Value)
                {
                    _不计算库存 = int.Parse(dr["不计算库存"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("积分金额");
            if (iSign >= 0)
            {
                if (dr["积分金额"] != System.DBNull.Value)
                {
                    _积分金额 = decimal.Parse(dr["积分金额"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("商家编码");
            if (iSign >= 0)
            {
                if (dr["商家编码"] != System.DBNull.Value)
                {
                    _商家编码 = dr["商家编码"].ToString();
                }
            }

            iSign = dr.Table.Columns.IndexOf("启用序列号");
            if (iSign >= 0)
            {
                if (dr["启用序列号"] != System.DBNull.Value)
                {
                    // Same integer parse as the other flags. Text such as "1" maps to 1, and a
                    // null column keeps the prior value.
                    _启用序列号 = int.Parse(dr["启用序列号"].ToString());
                }
            }
            
            

            // 参考价2 and 参考价3 are mapped after the other columns. Because each block writes only its
            // own field, their place in the sequence carries no meaning.
            iSign = dr.Table.Columns.IndexOf("参考价2");
            if (iSign >= 0)
            {
                if (dr["参考价2"] != System.DBNull.Value)
                {
                    _参考价2 = decimal.Parse(dr["参考价2"].ToString());
                }
            }


            iSign = dr.Table.Columns.IndexOf("参考价3");
            if (iSign >= 0)
            {
                if (dr["参考价3"] != System.DBNull.Value)
                {
                    _参考价3 = decimal.Parse(dr["参考价3"].ToString());
                }
            }
            iSign = dr.Table.Columns.IndexOf("普通限价");
            if (iSign >= 0)
            {
                if (dr["普通限价"] != System.DBNull.Value)
                {
                    // 普通限价 is read independently of 最低限价. Mapping does not check that one is above
                    // the other, so the row's values are kept as they come.
                    _普通限价 = decimal.Parse(dr["普通限价"].ToString());
                }
            }

            iSign = dr.Table.Columns.IndexOf("商品折扣");
            if (iSign >= 0)
            {
                if (dr["商品折扣"] != System.DBNull.Value)
                {
                    // Last block. Mapping returns nothing and reports no missing columns, so a
                    // caller cannot tell from the object which fields came from this row and which
                    // kept earlier values.
                    _商品折扣 = decimal.Parse(dr["商品折扣"].ToString());
                }
            }
        }

        #endregion
 
    }
}
