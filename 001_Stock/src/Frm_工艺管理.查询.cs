/*
 * Handles the button and query events of the process-management form. It copies the selected
 * process template, refreshes the template list and runs the query when Enter is pressed. Whether
 * panel_down is visible decides which grid is the source and which gets refreshed. After sorting,
 * it repaints the processing-record grid.
 */
using System;
using System.Windows.Forms;
using DataQuery;
using Common;
using Frame;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        #region 按钮区
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // Records which grid supplied the source row, so the same grid is refreshed after the
            // dialog closes.
            bool b_主窗口 = true;
            string aa = "";
            // With the lower panel shown, the copy source is the secondary grid, whose key column
            // is "工艺ID_双窗口" rather than "工艺ID".
            if (panel_down.Visible)
            {
                b_主窗口 = false;
                if (dgv_双窗口.Rows.Count < 1) return;
                if (dgv_双窗口.CurrentRow == null) return;
                aa = dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString();
            }
            else
            {
                if (dgv_main.Rows.Count < 1) return;
                if (dgv_main.CurrentRow == null) return;
                aa = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            if (aa.Trim() == "") return;

            FrmD_工艺模板编辑 fff = new FrmD_工艺模板编辑();
            // The editor opens in add mode with the source template's ID, so it is seeded from
            // that row.
            fff._str_新增或修改 = "新增";
            fff._Int_工艺ID = Convert.ToInt32(aa);
            if (fff.ShowDialog() == DialogResult.OK)
            {
                if (b_主窗口)
                {
                    refreshDgv_工艺模板("");
                }
                else
                {
                    refreshDgv_工艺模板_双窗口("");
                }
            }
        }

        private void btn_模板查询_Click(object sender, EventArgs e)
        {
            if (panel_down.Visible)
            {
                refreshDgv_工艺模板_双窗口("");
            }
            else
            {
                refreshDgv_工艺模板("");
            }
        }

        #endregion
        #region 查询区
        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the query button's handler, so it follows the same panel
                // choice.
                btn_模板查询.PerformClick();
            }
        }
        private void chk_批量删除_CheckedChanged(object sender, EventArgs e)
        {
            // Button states are recalculated whenever batch-delete mode is toggled.
            Control_按钮();
        }

        #endregion
        private void dgv_加工记录_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders rows, so the row background colours are applied again.
            set_加工记录_背景色();
        }
    }
}
