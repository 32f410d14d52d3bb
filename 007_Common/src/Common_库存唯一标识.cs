/*
 * Checks goods lines against warehouse stock before a bill goes ahead. Every check uses the same
 * stock key: goods ID, warehouse ID and batch number, plus purchase price when cost accounting is
 * 先进先出法, plus supplier ID when Is_启用库存区分供应商 is set. The grid helpers compare DataGridView rows by
 * that key, either to report duplicates or to find a matching row. The quantity check sums
 * tb_WareHouseLib rows matching the key. The two bill checks load a DataSet through the Parameters
 * layer and show it in FrmD_整单提示, returning whether the bill may proceed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
using Parameters;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Common
{
    public static class Common_库存唯一标识
    {
        /// <summary>
        /// Compares each pair of rows (i, j) with j after i once and returns an empty string when
        /// no two rows share a stock key. For example, if row 1 matches rows 3 and 5, the result is
        /// "第1,3,1,5行数据重复;". Row 3 is reported again if it also matches a later row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_HasSameLibs(DataGridView dgv)
        {
            string str = "";
            // The grid's uncommitted new row is skipped on both sides of the pair.
            for (int i = 0; i < dgv.RowCount; i++)
            {
                if (dgv.Rows[i].IsNewRow)
                {
                    continue;
                }
                string str行号 = "";
                for (int j = i + 1; j < dgv.RowCount; j++)
                {
                    if (dgv.Rows[j].IsNewRow)
                    {
                        continue;
                    }
                    // Each key part acts as a filter, so any difference moves on to the next j
                    // without recording the pair.
                    if (Frame.DataType.int_from_obj(dgv.Rows[i].Cells["商品ID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[j].Cells["商品ID"].Value))
                    {
                        continue;
                    }
                    // A grid without a 仓库ID column holds the lines of one bill, which share its
                    // warehouse.
                    if (dgv.Columns.Contains("仓库ID")
                        && Frame.DataType.int_from_obj(dgv.Rows[i].Cells["仓库ID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[j].Cells["仓库ID"].Value))
                    {
                        continue;
                    }
                    // Purchase price only splits stock under 先进先出法, so it is ignored under other
                    // costing settings.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString()
                        && Frame.DataType.decimal_from_obj(dgv.Rows[i].Cells["进价"].Value) != Frame.DataType.decimal_from_obj(dgv.Rows[j].Cells["进价"].Value))
                    {
                        continue;
                    }
                    if (Frame.DataType.string_from_obj(dgv.Rows[i].Cells["批号"].Value) != Frame.DataType.string_from_obj(dgv.Rows[j].Cells["批号"].Value))
                    {
                        continue;
                    }
                    if (Frame.global_Set.Is_启用库存区分供应商
                        && Frame.DataType.int_from_obj(dgv.Rows[i].Cells["供应商ID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[j].Cells["供应商ID"].Value))
                    {
                        continue;
                    }
                    // Both 1-based row numbers are appended with a leading comma, which
                    // Substring(1) below removes.
                    str行号 = str行号 + "," + (i + 1) + "," + (j + 1);
                }
                if (str行号 != "")
                {
                    str = str + "第" + str行号.Substring(1) + "行数据重复;";
                }
            }
            return str;
        }

        /// <summary>
        /// Returns an empty string when stock covers d填写数量 or the goods are excluded from stock.
        /// Otherwise it returns a message. For example, a stock sum of 3 against a request of 5
        /// gives "...需求数量：5.0000 最大数量可供使用：3.0000 库存不足".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_检查超库存数量ok(string strGoodsID, string strLibID, string str批号, string str_供应商ID, decimal decPrice, decimal d填写数量)
        {
            string strResult = "";
            if (strGoodsID == "" || strLibID == "")
            {
                return "商品或仓库信息不完整";
            }

            o_Goods Goods = biz_Goods.Query_oByID(strGoodsID);
            if (Goods == null)
            {
                return "商品或仓库信息不完整";
            }
            #region 单独处理 商品不计算库存
            // Goods marked 不计算库存 = 1 pass without any stock query.
            if (Goods.不计算库存 == 1)
            {
                return "";
            }
            #endregion

            // A blank supplier becomes "0" so the parse below succeeds.
            if (str_供应商ID.Trim().Length < 1)
            {
                str_供应商ID = "0";
            }

            int int_商品ID;
            int int_仓库ID;
            if (!int.TryParse(strGoodsID.Trim(), out int_商品ID) || !int.TryParse(strLibID.Trim(), out int_仓库ID))
            {
                return "商品或仓库信息不完整";
            }

            int int_供应商ID = 0;
            // The supplier ID is parsed and used only when the supplier split is enabled;
            // otherwise it stays 0 and is left out of the query.
            if (Frame.global_Set.Is_启用库存区分供应商 && !int.TryParse(str_供应商ID.Trim(), out int_供应商ID))
            {
                return "商品或仓库信息不完整";
            }

            // The query sums every stock row for the goods and warehouse, narrowed by the optional
            // key parts added below.
            string sql = "SELECT SUM(数量)	FROM tb_WareHouseLib WHERE 商品ID =" + int_商品ID.ToString() + "	 AND 仓库ID=" + int_仓库ID.ToString();

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
            {
                sql = sql + " AND 进价=" + decPrice.ToString();
            }

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                sql = sql + " AND 供应商ID=" + int_供应商ID.ToString();
            }

            // An empty batch matches rows whose 批号 is NULL or empty. Single quotes are doubled
            // inside the literal.
            if (!string.IsNullOrEmpty(str批号))
            {
                sql = sql + " AND 批号='" + str批号.Replace("'", "''") + "'";
            }
            else
            {
                sql = sql + " AND ISNULL(批号,'')=''";
            }

            decimal ShuLiang = Parameters.biz_NowLib.QueryShuLiang_ByCond(sql);
            // An exact match of stock and requested quantity passes.
            if (ShuLiang < d填写数量)
            {
                string[] str =
                {
                  Goods.品名,
                  " 规格型号：",
                  Goods.规格,
                  " 需求数量：",
                  d填写数量.ToString("f4"),
                  " 最大数量可供使用：",
                  ShuLiang.ToString("f4"),
                  " 库存不足"
                };
                strResult = string.Concat(str);
            }
            return strResult;
        }

        /// <summary>
        /// Returns the Index of the first grid row with the same stock key, or -1 when none
        /// matches. The cell's batch value is trimmed before comparison but str_批号 is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public int Get_存在相同批次的行号(DataGridView dgv, int int_商品ID, int int_仓库ID, int int_供应商ID, decimal deci_进价, string str_批号)
        {
            int i_行号 = -1;
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                // Price is compared only under 先进先出法, and supplier only when the supplier split is
                // on; otherwise those terms are true.
                if (Frame.DataType.strToInt(dgvr.Cells["商品ID"].Value.ToString()) == int_商品ID
                    && Frame.DataType.int_from_obj(dgvr.Cells["仓库ID"].Value) == int_仓库ID
                    && dgvr.Cells["批号"].Value.ToString().Trim() == str_批号
                    && (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.先进先出法.ToString()
                        || Frame.DataType.strToDecimal(dgvr.Cells["进价"].Value.ToString()) == deci_进价)
                    && (!Frame.global_Set.Is_启用库存区分供应商
                        || Frame.DataType.strToInt(dgvr.Cells["供应商ID"].Value.ToString()) == int_供应商ID)
                    )
                {
                    i_行号 = dgvr.Index;
                    break;
                }
            }
            return i_行号;
        }

        /// <summary>
        /// Returns true without a dialog when no DataSet comes back. It returns false whenever
        /// negative stock is disallowed, whenever some row would go negative, or whenever the user
        /// cancels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check销售票_数量超过库存(string piaoID)
        {
            Parameters.db_Piao_Out db_Piao_Out = new Parameters.db_Piao_Out();
            DataSet ds = db_Piao_Out.Select负库存商品(piaoID);
            if (ds == null)
            {
                return true;
            }

            // With the supplier split off, the 供应商 column is dropped so the dialog doesn't show
            // it.
            if (!Frame.global_Set.Is_启用库存区分供应商 && ds.Tables[0].Columns.Contains("供应商"))
            {
                ds.Tables[0].Columns.Remove("供应商");
            }

            FrmD_整单提示 frm = new FrmD_整单提示();
            // The dialog gets a copy taken before the row filter below is set on the original
            // table's DefaultView, so it lists all rows.
            frm._dt = ds.Tables[0].Copy();
            bool is存在负库存 = false;
            DataView dv = ds.Tables[0].DefaultView;
            // For example, 库存数量 2 and 出库数量 5 give -3, so that row counts as negative stock.
            dv.RowFilter = "(库存数量-出库数量< 0 )";
            DataTable dt负库存 = dv.ToTable();
            if (dt负库存 != null && dt负库存.Rows.Count > 0)
            {
                is存在负库存 = true;
            }

            // This branch ends with false after the dialog even when no row is negative.
            if (!Frame.global_Set.Allow产生负库存)
            {
                frm._str_提示 = "系统设置不允许出现负库存,请检查入库仓库的库存数量或者调整该单据商品数量";
                frm._is_询问 = false;
                frm.ShowDialog();
                return false;
            }

            if (is存在负库存)
            {
                frm._str_提示 = "系统检测发现如下商品库存不足,请检查入库仓库的库存数量或者调整该单据商品数量";
                frm._is_询问 = false;
            }
            else
            {
                // Only with no negative rows does the dialog ask, letting the user continue unless
                // they cancel.
                frm._str_提示 = "系统检测发现如下商品库存数量不足,是否继续?";
                frm._is_询问 = true;
            }

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            // With negative rows, closing the dialog without Cancel still returns false.
            return !is存在负库存;
        }

        /// <summary>
        /// Any non-null DataSet, even one with an empty table, shows the dialog with str_操作 in the
        /// message and returns false. A null DataSet returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_操作)
        {
            DataSet ds = new Parameters.db_Piao_In().Select负库存商品(str_入库票ID, str_仓库ID);

            if (ds != null)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._str_提示 = "以下商品超出库存,不能" + str_操作;

                frm._is_询问 = false;
                frm._dt = ds.Tables[0];
                {
                    frm.ShowDialog();
                    return false;
                }
            }
            return true;
        }
    }
}
