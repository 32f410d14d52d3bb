/*
 * Partial code of a form for process templates and their processing records. It shades record rows
 * by group, enables or disables toolbar buttons for the single-window or dual-window layout and
 * batch-delete mode, and reloads the matching grid when the layout, the disabled-process filter or
 * the selected tab changes. Detail text goes through the shared Array_明细 buffer: Clear_数组 empties
 * it, Set_赋值_数组 appends each data row, and Set_赋值_Dgv copies the result into a grid row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using DataQuery;
using Frame;
using Finance;
using RightManage;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        private void set_加工记录_背景色()
        {
            // An empty grid has nothing to shade, so the method stops here.
            if (dgv_加工记录.Rows.Count == 0) return;
            int Int_分组 = 0;
            Color Color_背景 = new Color();
            Color_背景 = lib_DataGridView.getDgv_ColorBackRow(1);
            foreach (DataGridViewRow r in dgv_加工记录.Rows)
            {
                // The background toggles each time the group column changes value. Starting from
                // 0, groups 1,1,2,3 get colours 0,0,1,0. If the first group value is 0, the first
                // rows keep colour 1.
                if (Convert.ToInt32(r.Cells[GetText(41448)].Value) != Int_分组)
                {
                    Int_分组 = Convert.ToInt32(r.Cells[GetText(41448)].Value);
                    Color_背景 = lib_DataGridView.getDgv_ColorBackRow(Color_背景 == lib_DataGridView.getDgv_ColorBackRow(1) ? 0 : 1);
                }
                r.DefaultCellStyle.BackColor = Color_背景;
            } 
        }

        #region  控制按钮
        private void Control_按钮()
        {
            // The check uses whichever grid is visible. The early return also keeps the CurrentRow
            // calls below from running on an empty grid.
            if ((!panel_down.Visible && dgv_main.Rows.Count < 1) || (panel_down.Visible && dgv_双窗口.Rows.Count < 1))
            {
                btn_修改模板.Enabled = btn_加工.Enabled = btn_删除模板.Enabled = btn_复制新增.Enabled = chk_批量删除.Enabled = false;
                return;
            }

            chk_批量删除.Enabled = btn_删除模板.Enabled = true;
            // In batch-delete mode only deletion stays available, and the visible grid allows
            // selecting several rows.
            btn_新增模板.Enabled = btn_加工.Enabled = btn_打印.Enabled = btn_修改模板.Enabled = btn_复制新增.Enabled = !chk_批量删除.Checked;
            dgv_main.MultiSelect = dgv_双窗口.MultiSelect = chk_批量删除.Checked;

            if (!panel_down.Visible)//单窗体显示
            { 
                dgv_main.CurrentRow.Selected = true;
            } 
            else//多窗体显示
            {
                dgv_双窗口.CurrentRow.Selected = true;
            }
        }
        #endregion

        #region 明细 工艺模板
        private void chk_显示停用工艺_CheckedChanged(object sender, EventArgs e)
        {
            // The refresh call is chosen by the current layout, so only the visible grid is
            // reloaded.
            if (!panel_down.Visible) refreshDgv_工艺模板("");
            else refreshDgv_工艺模板_双窗口("");
        }

        private void dgv_main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_修改模板.PerformClick();
        }
        #endregion

        #region 工艺模板加工记录
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Records are loaded on the first visit to the tab by pressing the search button, and
            // only while the grid is still empty.
            if (tabControl1.SelectedTab == tab_记录 && dgv_加工记录.Rows.Count < 1)
                btn_查找.PerformClick();
        }
        #endregion

        #region 数组变量 清空 赋值
        private void Clear_数组()
        {
            // The buffer is filled at indexes [0..1, 0..7]. The first index picks one of two sets
            // of target columns.
            for (int i = 0; i < 2; i++)
            {
                for (int j=0; j<8 ;j++) Array_明细[i, j] = ""; 
            }
        }

        private void Set_赋值_数组(int Int_一维, DataRow dr)
        {
            int i = 0; 
            // A non-empty slot 0 means an earlier row was already added. The separator is then
            // appended to all eight slots so each slot's entries stay aligned, giving "a",
            // separator, "b".
            if (Array_明细[Int_一维, 0] != "")
            {
                for (i = 0; i < 8; i++) Array_明细[Int_一维, i] += GetText(13416);
            }
            Array_明细[Int_一维, 1] += dr[GetText(2932)].ToString();
            Array_明细[Int_一维, 0] += dr[GetText(2896)].ToString();
            Array_明细[Int_一维, 6] += dr[GetText(16184)].ToString();
            Array_明细[Int_一维, 7] += dr[GetText(2988)].ToString();
            // Both amounts are converted to decimal and formatted with the same format text. A
            // value that can't be converted throws here.
            Array_明细[Int_一维, 3] += Convert.ToDecimal(dr[GetText(2968)]).ToString(GetText(4006));
            Array_明细[Int_一维, 4] += Convert.ToDecimal(dr[GetText(5260)]).ToString(GetText(4006));
            Array_明细[Int_一维, 2] += dr[GetText(2950)].ToString();
            Array_明细[Int_一维, 5] += dr[GetText(5846)].ToString();
        }
        
        /// <summary>
        /// Copies the accumulated strings into named cells, so it must run after the rows have been
        /// appended.
        /// </summary>
        private void Set_赋值_Dgv(DataGridViewRow dgvr)
        {
            dgvr.Cells[GetText(73922)].Value = Array_明细[0, 1];
            dgvr.Cells[GetText(74070)].Value = Array_明细[1, 1];
            dgvr.Cells[GetText(74160)].Value = Array_明细[1, 7];
            dgvr.Cells[GetText(74012)].Value = Array_明细[0, 7];
            dgvr.Cells[GetText(74124)].Value = Array_明细[1, 4];
            dgvr.Cells[GetText(73940)].Value = Array_明细[0, 2];
            dgvr.Cells[GetText(73904)].Value = Array_明细[0, 0];
            dgvr.Cells[GetText(74106)].Value = Array_明细[1, 3];
            dgvr.Cells[GetText(74022)].Value = Array_明细[0, 6];
            dgvr.Cells[GetText(74052)].Value = Array_明细[1, 0];
            dgvr.Cells[GetText(73976)].Value = Array_明细[0, 4];
            dgvr.Cells[GetText(73958)].Value = Array_明细[0, 3];
            dgvr.Cells[GetText(74142)].Value = Array_明细[1, 5];
            dgvr.Cells[GetText(74088)].Value = Array_明细[1, 2];
            dgvr.Cells[GetText(73994)].Value = Array_明细[0, 5]; 
        }

        #endregion

        #region 显示视窗切换
        private void radio_单窗口显示_CheckedChanged(object sender, EventArgs e)
        {
            // Shows one grid and its tool buttons and hides the other, then reloads the grid now
            // shown with an empty filter.
            if (radio_单窗口显示.Checked)
            {
                dgv_main.Visible = dgvToolButton_单窗口.Visible = true;
                dgvToolButton_双窗口.Visible = dgv_双窗口.Visible = false;
                panel_down.Visible = false;
                refreshDgv_工艺模板(""); 
            }
            else
            {
                dgv_main.Visible = dgvToolButton_单窗口.Visible = false;
                dgvToolButton_双窗口.Visible = dgv_双窗口.Visible = true;
                panel_down.Visible = true;

                refreshDgv_工艺模板_双窗口("");
            }
        }
        #endregion

        #region 双窗口视窗 
        private void dgv_双窗口_SelectionChanged(object sender, EventArgs e)
        {
            // In the dual layout, each selection change reloads the detail grid for the newly
            // selected template.
            refreshDgv_加工明细();
        }
        #endregion
    }
}
