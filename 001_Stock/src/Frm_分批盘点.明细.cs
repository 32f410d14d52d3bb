/*
 * Turns edited rows of the dgv_Main grid into o_PanDianDetail objects and handles a few grid and
 * form events for Frm_分批盘点. Editing a 盘点数量 cell recomputes that row's 差异数量 and changes a 修改标志 of
 * "光敏微卡" to "修改". GetPiDetails_通过盘点表获取 later collects only rows flagged "修改". It reads the shared
 * _oPanDianPi field and returns null instead of a list when there is no batch, the grid has no
 * rows, or 盘点进度 is 1 or 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Parameters;
using DataQuery;
namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        private List<o_PanDianDetail> GetPiDetails_通过盘点表获取()
        {
            if (_oPanDianPi == null)
            {
                return null;
            }

            if (dgv_Main.Rows.Count < 1)
            {
                return null;
            }
            // A null result here means nothing to save, while an empty list means the batch is
            // open but no row was flagged.
            if (_oPanDianPi.盘点进度 == 4 || _oPanDianPi.盘点进度 == 1)
            {
                return null;
            }
            
            // Refresh repaints the label at once, because the loop below runs on the UI thread and
            // would otherwise hold back the repaint.
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在处理批库存";
            lb_保存提示.Refresh();
            List<o_PanDianDetail> list = new List<o_PanDianDetail>();
            o_PanDianDetail 盘点详细信息;
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // Only rows whose 修改标志 is "修改" are collected, so rows still marked "光敏微卡" or
                // anything else are skipped.
                if (DataType.string_from_obj(dr.Cells["修改标志"].Value) == "修改")
                {
                    盘点详细信息 = new o_PanDianDetail();//从表格里面取出信息
                    // When the cell is null, 盘点明细ID keeps its default value.
                    if (dr.Cells["盘点明细ID"].Value != null)
                        盘点详细信息.盘点明细ID = int.Parse(dr.Cells["盘点明细ID"].Value.ToString());

                    盘点详细信息.盘点批ID = _oPanDianPi.盘点批ID;

                    // 商品ID and 批号 must hold values, because int.Parse and ToString throw on null.
                    盘点详细信息.商品ID = int.Parse(dr.Cells["商品ID"].Value.ToString());
                    盘点详细信息.供应商ID = DataType.int_from_obj(dr.Cells["供应商ID"].Value);
                    盘点详细信息.批号 = dr.Cells["批号"].Value.ToString();

                    盘点详细信息.库存数量 = DataType.decimal_from_obj(dr.Cells["库存数量"].Value);
                    盘点详细信息.盘点数量 = DataType.decimal_from_obj(dr.Cells["盘点数量"].Value);
                    盘点详细信息.差异数量 = DataType.decimal_from_obj(dr.Cells["差异数量"].Value);
                    if (dr.Cells["操作员"].Value != null)
                        盘点详细信息.操作员 = dr.Cells["操作员"].Value.ToString();

                    list.Add(盘点详细信息);
                }
            }
            lb_保存提示.Visible = false;
            return list;
        }
        private void Frm_CheckLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The ShowWindowMsg delegate is called with false only if it has been assigned.
            if (ShowWindowMsg != null)
            {
                ShowWindowMsg(false);
            }
        }
        /// <summary>
        /// dgv修改盘点数量后计算差异数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the column header changed, which has no row to update.
            if (e.RowIndex < 0)
            {
                return;
            }
            string str_列名_temp = dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_列名_temp != "盘点数量")
            {
                return;
            }
            update_差异数量(e.RowIndex);
            // Rows with any flag other than "光敏微卡" keep their flag, even after 差异数量 is recomputed.
            if (DataType.string_from_obj(dgv_Main.Rows[e.RowIndex].Cells["修改标志"].Value) == "光敏微卡")
            {
                dgv_Main.Rows[e.RowIndex].Cells["修改标志"].Value = "修改";
            }
        }
        private void btn_打印盘点表_MouseEnter(object sender, EventArgs e)
        {
            this.balloonTipBase.SetBalloonCaption(this.btn_打印盘点表, "打印盘点表");
            this.balloonTipBase.SetBalloonText(this.btn_打印盘点表, "打印盘点表(XMessageBoxHelper1.Enable=false)");
            this.balloonTipBase.AutoCloseTimeOut = 3;
            this.balloonTipBase.ShowBalloon(this.btn_打印盘点表);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
