/*
 * Saves the edited counts of a stock-check batch and prints its count sheet. Printing calls the
 * save first, so pending edits reach the database before the sheet is built. The save sends only
 * grid rows flagged as changed, then reloads the check's difference totals and writes them back to
 * the check record. It does nothing unless the grid has rows, a batch is selected and IsNeedSave
 * is set, and it clears that flag only after a successful save.
 */
using System;
using System.Data;
using Frame;
using Parameters;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DataQuery;
using RightManage;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        #region 未整理

        #region 打印结果
        void btn_打印_Click(object sender, EventArgs e)
        {
            // Pending edits are written first so the printed sheet uses the counts just entered; a
            // failed save shows its error but does not stop the steps below.
            Save_盘点商品列表(null);
            // Nothing is printed unless a batch is selected and its ID is not negative.
            if (_oCurrentPanDianPi == null || _oCurrentPanDianPi.盘点批ID < 0) return;
            string sPanDianType = "当前";
            if (IsAllowToPrint(_oCurrentPanDianPi.盘点批ID, sPanDianType))
            {
                ToPrint.print_盘点单(_oCurrentPanDianPi.盘点批ID, _oCurrentPanDianPi.仓库ID, sPanDianType, getCond_报表打印());
            }
        }
        #endregion

        /// <summary>
        /// 根据查询条件判断有无打印数据
        /// </summary>
        /// <param name="PanDianPiID">盘点批ID</param>
        /// <param name="PanDianType">盘点类型</param>
        /// <returns></returns>
        bool IsAllowToPrint(int PanDianPiID, string PanDianType)
        {
            db_PanDianDetail bll = new db_PanDianDetail();
            // Printing is allowed only when the batch has at least one detail row whose count is
            // not null; a null DataSet or zero rows both give false.
            DataSet ds = Parameters.ParamSql.GetDataSet("select * from PanDianDetail where 盘点批ID=? and 盘点数量 is not null", PanDianPiID);
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 修改盘点信息表
        /// </summary>
        private void ModifyPanDianInf()
        {
            // The totals are read from the first row returned for this check's ID; if the query
            // yields no DataSet, the check record is left unchanged.
            DataSet ds = Parameters.KuCun.盘点.Select_差异合计(_oCurrentPanDian.盘点ID);
            if (ds == null)
            {
                return;
            }

            // The check's difference totals are reloaded from the saved lines and stored on the
            // check, so the list shows what the save wrote.
            _oCurrentPanDian.差异数量 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["差异数量"].ToString());
            _oCurrentPanDian.差异金额 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["差异金额"].ToString());
            // A failed update only shows a message; the calling save still goes on and clears its
            // save flag.
            if (!Parameters.KuCun.盘点.PanDian_Update(_oCurrentPanDian))
            {
                MessageBox.Show("保存盘点信息时出错");
            }
        }
        #region 公用方法
        /// <summary>
        /// 保存数据函数
        /// </summary>
        private void Save_盘点商品列表(Frm_进度条 _frm_进度条)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (_oCurrentPanDianPi == null)
            {
                return;
            }

            if (IsNeedSave == false)
            {
                return;
            }
            // Refresh makes the hint paint now, before the synchronous save call below keeps the
            // form busy.
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在保存，请稍候...";
            lb_保存提示.Refresh();
            // The current cell is remembered so it can be selected again after the save. If the
            // grid then has fewer rows, the last row is chosen instead: row 10 with 8 rows left
            // selects row 7 in the same column.
            int iRow = dgv_Main.CurrentCell.RowIndex;
            int iColumn = dgv_Main.CurrentCell.ColumnIndex;
            // SavePanDian_Pi returns an empty string on success and error text otherwise. The
            // progress form may be null, as it is on the print path.
            string result = Parameters.KuCun.盘点.SavePanDian_Pi(_oCurrentPanDianPi,
               Get_当前准备保存商品(),
               "库存查询窗口商品高价格查询方法，临时给出", _frm_进度条);

            // On error the method returns before ModifyPanDianInf runs and before IsNeedSave is
            // cleared, so the edits stay marked for the next save.
            if (result != "")
            {
                lb_保存提示.Visible = false;
                MessageBox.Show(result, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ModifyPanDianInf();
            if (iRow >= dgv_Main.RowCount)
            {
                if (dgv_Main.RowCount > 0)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells[iColumn];
                }
            }
            else if (dgv_Main.RowCount > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[iRow].Cells[iColumn];
            }
            lb_保存提示.Visible = false;
            IsNeedSave = false;
        }

        /// <summary>
        /// 由查询得到盘点商品信息
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        List<o_PanDianDetail> Get_当前库存商品表(string cond)
        {
            // An empty condition returns null, while a query with no matching rows returns an
            // empty list, so callers must handle both.
            if (cond == "")
            {
                return null;
            }
            List<o_PanDianDetail> _Olist = new List<o_PanDianDetail>();
            db_NowLib bll = new db_NowLib();
            DataSet ds = bll.SelectSumInfByCond(cond);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    o_PanDianDetail _o = new o_PanDianDetail();
                    // Only the product ID, lot number and stock quantity are filled; the other
                    // fields keep their defaults.
                    _o.商品ID = DataType.int_from_obj(dr["商品ID"]);
                    _o.批号 = dr["批号"].ToString();
                    _o.库存数量 = DataType.decimal_from_obj(dr["库存数量"]);
                    _Olist.Add(_o);
                }
            }
            return _Olist;
        }


        /// <summary>
        /// 当前要保存的盘点商品表
        /// </summary>
        /// <returns></returns>
        List<o_PanDianDetail> Get_当前准备保存商品()
        {
            if (_oCurrentPanDianPi == null) return null;
            if (dgv_Main.Rows.Count < 1) return null;
            // Batches whose stock has been corrected (盘点进度 4) return null, so no rows are sent for
            // saving.
            if (_oCurrentPanDianPi.盘点进度 == 4) return null;

            List<o_PanDianDetail> _Olist = new List<o_PanDianDetail>();
            foreach (DataGridViewRow dgr in dgv_Main.Rows)
            {
                // Only rows whose 修改标志 cell is 修改 (set when their count changes) are
                // collected.
                if (DataType.string_from_obj(dgr.Cells["修改标志"].Value) == "修改")
                {
                    o_PanDianDetail _o = new o_PanDianDetail();
                    if (dgr.Cells["盘点明细ID"].Value != null)
                    {
                        // Rows without a detail ID leave 盘点明细ID at its default.
                        _o.盘点明细ID = int.Parse(dgr.Cells["盘点明细ID"].Value.ToString());
                    }
                    _o.盘点批ID = _oCurrentPanDianPi.盘点批ID;
                    _o.商品ID = int.Parse(dgr.Cells["商品ID"].Value.ToString());
                    _o.批号 = dgr.Cells["批号"].Value.ToString();
                    _o.供应商ID = DataType.int_from_obj(dgr.Cells["供应商ID"].Value);
                    _o.库存数量 = DataType.decimal_from_obj(dgr.Cells["库存数量"].Value);
                    _o.盘点数量 = DataType.decimal_from_obj(dgr.Cells["盘点数量"].Value);
                    // The difference is counted minus stock, so a count of 8 against a stock of 10
                    // gives -2.
                    _o.差异数量 = _o.盘点数量 - _o.库存数量;
                    _o.操作员 = global_Set.sNowOperatorName;
                    // A null or empty count cell also sets 是否清空, which is sent along with whatever
                    // value decimal_from_obj produced for 盘点数量.
                    if (dgr.Cells["盘点数量"].Value == null || dgr.Cells["盘点数量"].Value.ToString() == "")
                    {

                        _o.是否清空 = true;
                    }
                    _Olist.Add(_o);
                }
            }
            return _Olist;
        }
        #endregion

        #endregion
    }
}
