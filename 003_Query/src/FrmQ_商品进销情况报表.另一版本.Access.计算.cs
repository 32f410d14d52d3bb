/*
 * Fills running stock balances into the rows of the working table _dt_临时数据. It loads the month's
 * opening figures from v_商品进销历史统计, narrowed by the chosen category and, in product mode, by the
 * selected product. It then walks the rows in order and restarts each balance from that product's
 * opening values whenever 商品编号 changes. Quantity balances are always filled, cost balances only
 * with the profit-view permission, and amount balances only in the retail edition.
 */
using System;
using System.Data;
using Common;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 商品进销情况报表。
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// When Is_计算全部行 is false, only rows 0 through 50 (51 rows) are calculated. Rows must be
        /// grouped by 商品编号, because a product split into two runs would restart from its opening
        /// balance twice.
        /// </summary>
        private void do_计算结余数据(bool Is_计算全部行)
        {
            string myCommandText;
            string strLast商品编号;
            string strPicName;
            decimal dec_本期结存数量;
            decimal dec_本期结存金额;
            decimal dec_进价结存金额;
            DataTable dt;
            int myRow;
            System.Data.DataView dv;
            decimal dec_本期入库数量;
            decimal dec_本期出库数量;
            decimal dec_进价入库金额;
            decimal dec_进价出库金额;
            decimal dec_本期入库金额;
            decimal dec_本期出库金额;

            // Cleared first so that an empty grid leaves no opening figures from an earlier run.
            _dsGoods_历史进销数据统计 = null;
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }

            //-------------------------
            //具体商品的编号，为空则查所有商品
            _oGoods = null;
            // The query is limited to one product only in product mode with a row selected;
            // otherwise the whole category, or every product, is loaded.
            if (rb_商品统计.Checked && dgv_商品列表.CurrentRow != null)
            {
                _oGoods = Parameters.o_Goods.GetGoods(dgv_商品列表.CurrentRow.Cells["商品ID"].Value.ToString());
            }

            //先期初统计的
            myCommandText = "select * from v_商品进销历史统计 where 统计年月='" + dtp_日期.StartDate.ToString("yyyy-MM") + "'";

            if (_oGoodsType != null)
            {
                myCommandText += " and 类别编号='" + _oGoodsType.ToString() + "'";
            }
            if (_oGoods != null)
            {
                myCommandText += " and 商品ID=" + _oGoods.商品ID.ToString();
            }
            _dsGoods_历史进销数据统计 = new Parameters.db_Goods().GetDataSet(myCommandText);

            // These columns are added without a type, and the balances below are stored in them as
            // two-decimal strings.
            if (!_dt_临时数据.Columns.Contains("本期结存数量"))
            {
                _dt_临时数据.Columns.Add("本期结存数量");
            }
            if (!_dt_临时数据.Columns.Contains("本期结存金额"))
            {
                _dt_临时数据.Columns.Add("本期结存金额");
            }

            _dtStart_开始循环 = DateTime.Now;
            strLast商品编号 = "";
            dec_本期结存数量 = 0;
            dec_本期结存金额 = 0;
            dec_进价结存金额 = 0;
            dt = null;

            // Example for a product with opening quantity 10: a row with 5 in and 3 out gives
            // 12.00, and the next row with 0 in and 4 out gives 8.00.
            for (myRow = 0; myRow < _dt_临时数据.Rows.Count; myRow++)
            {
                //不是计算全部行时，只计算前面的行
                if (Is_计算全部行 == false && myRow > 50)
                {
                    return;
                }

                strPicName = _dt_临时数据.Rows[myRow]["商品编号"].ToString();

                //换了商品，结余从该商品的期初开始重新累计
                if (strLast商品编号 != strPicName)
                {
                    strLast商品编号 = strPicName;
                    dec_本期结存数量 = 0;
                    dec_本期结存金额 = 0;
                    dec_进价结存金额 = 0;

                    if (_dsGoods_历史进销数据统计 != null)
                    {
                        dv = new System.Data.DataView(_dsGoods_历史进销数据统计.Tables[0]);
                        // The filter quotes 商品编号, so the DataView compares it as text.
                        dv.RowFilter = "商品编号='" + strPicName.Replace("'", "''") + "'";
                        dt = (System.Data.DataTable)dv.ToTable();
                        //如果返回记录是0行的情况下遍历会报错！所以不做遍历！
                        if (dt.Rows.Count != 0)
                        {
                            // Opening values are read by column position 1, 2 and 3, not by name.
                            // If no history row matches, all three stay 0.
                            dec_本期结存数量 = Convert.ToDecimal(dt.Rows[0][1]);
                            dec_本期结存金额 = Convert.ToDecimal(dt.Rows[0][2]);
                            dec_进价结存金额 = Convert.ToDecimal(dt.Rows[0][3]);
                            dv = null;
                        }
                    }
                }

                // decimal.Parse throws if a cell is empty or not numeric, so every row needs both
                // quantity columns filled.
                dec_本期入库数量 = decimal.Parse(_dt_临时数据.Rows[myRow]["本期入库数量"].ToString());
                dec_本期出库数量 = decimal.Parse(_dt_临时数据.Rows[myRow]["本期出库数量"].ToString());
                dec_本期结存数量 = dec_本期结存数量 + dec_本期入库数量 - dec_本期出库数量;
                _dt_临时数据.Rows[myRow]["本期结存数量"] = dec_本期结存数量.ToString("F2");
                _dt_临时数据.Rows[myRow]["本期累计"] = dec_本期结存数量.ToString("F2");

                //有进价利润查看权才计算进价结存
                if (_IsHave_进价利润查看权 == true)
                {
                    dec_进价入库金额 = Convert.ToDecimal(_dt_临时数据.Rows[myRow]["进价入库金额"]);
                    dec_进价出库金额 = Convert.ToDecimal(_dt_临时数据.Rows[myRow]["进价出库金额"]);
                    dec_进价结存金额 = dec_进价结存金额 + dec_进价入库金额 - dec_进价出库金额;
                    _dt_临时数据.Rows[myRow]["进价结存金额"] = dec_进价结存金额.ToString("F2");
                }

                // Outside the retail edition, 本期结存金额 is left unset for these rows.
                if (Common.ClassGlobal.Get系统类型() == "零售版")
                {
                    dec_本期入库金额 = decimal.Parse(_dt_临时数据.Rows[myRow]["本期入库金额"].ToString());
                    dec_本期出库金额 = decimal.Parse(_dt_临时数据.Rows[myRow]["本期出库金额"].ToString());
                    dec_本期结存金额 = dec_本期结存金额 + dec_本期入库金额 - dec_本期出库金额;
                    _dt_临时数据.Rows[myRow]["本期结存金额"] = dec_本期结存金额.ToString("F2");
                    _dt_临时数据.Rows[myRow]["本期累计金额"] = dec_本期结存金额.ToString("F2");
                }

                // The reported progress value counts the rows done so far, starting at 1.
                backWork_计算结余数据.ReportProgress(myRow + 1, "循环计算【" + (myRow + 1).ToString() + "】");
            }
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, and the base form is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
