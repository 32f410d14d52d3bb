/*
 * Edit-form event handlers for an outbound stock document: they build a customer summary text,
 * move deleted grid rows into a recycle list and restore them, route arrow and Enter keys between
 * header fields, and swap editor controls in and out over their display labels. Deleted rows stay
 * in _lst_回收项 as the same DataGridViewRow objects, while their 渠道货号 values go into deleted_帐;
 * restoring a row undoes both. Editors copy their text into the display control's 表格文字, and each
 * MouseEnter handler refuses to show an editor once _state_PiaoOut is 已审核.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Stock;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 方法
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <returns></returns>
        private string GetCustomerInfo()
        {
            // Returns "" when no customer is set; otherwise each field is one "label:value" line
            // ending in CRLF, so a discount of 0.9 reads "折扣:0.90".
            string s_Cus;
            if (_oCustomer != null)
                s_Cus = "编号:" + _oCustomer.s_Number + "\r\n";
            else
                return "";

            s_Cus += "名称:" + _oCustomer.s_Name + "\r\n";

            if (_oCustomerType != null)
                s_Cus += "类型:" + _oCustomerType.s_Name + "\r\n";

            s_Cus += "折扣:" + _oCustomer.d_RatioDiscount.ToString("0.00") + "\r\n";

            s_Cus += "条码:" + _oCustomer.s_OtherNo + "\r\n";

            s_Cus += "微信:" + _oCustomer.s_MicTel + "\r\n";

            s_Cus += "电话:" + _oCustomer.s_Telephone + "\r\n";

            // The internal ID line is only added while a debugger is attached.
            if (System.Diagnostics.Debugger.IsAttached) s_Cus += "ID:" + _oCustomer.n_ObjectNum + "\r\n";

            if (_oCustomer.s_Remark != "")
                s_Cus += "备注:" + _oCustomer.s_Remark + "\r\n";

            return s_Cus;
        }
        #endregion

        #region 事件方法

        #region 单据编辑
        /// <summary>
        /// Deletion fires on mouse-up in the column named 删除; header cells (index -1) and the
        /// grid's new-row placeholder are ignored.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
            {
                return;
            }
            Write_用户操作("删除单据项");
            // Commits any pending cell edit and moves focus off the grid before the row is
            // removed.
            dgv_Main.EndEdit();
            ((FrmBaseFrame)this).btn_Close.Select();
            // Only rows with a non-blank 商品编号 are kept for restoring; blank rows are discarded for
            // good.
            if (Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["商品编号"].Value).Trim() != "")
            {
                // Count is checked before the Add, so the button turns red only when the first
                // item enters the list.
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.BackColor = System.Drawing.Color.Red;
                    btn_回收站.Tooltip = "回收单:点击回收单进行操作";
                }
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                ShowToolTip("已加入回收单", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0, 0);
            }
            // 渠道货号 is recorded whether or not the row was kept in the recycle list.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["渠道货号"]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["渠道货号"]));
            }
            // The removed row object is still referenced from _lst_回收项, which lets
            // toolStripMenuItem_Click add it back later.
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Select();
            ShowStatusText("已删除单据项", true);
        }
        /// <summary>
        /// The menu is rebuilt from _lst_回收项 on every click, labelling each entry with the row's
        /// first two cells joined by "-".
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (_lst_回收项.Count < 1)
            {
                return;
            }
            contextMenuStrip_回收站.Items.Clear();
            foreach (DataGridViewRow row in _lst_回收项)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(row.Cells[0].Value.ToString() + "-" + row.Cells[1].Value.ToString());
                item.Click += new EventHandler(toolStripMenuItem_Click);
                // The row itself is stored in Tag so the click handler can put that exact row
                // back.
                item.Tag = row;
                contextMenuStrip_回收站.Items.Add(item);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), System.Windows.Forms.ToolStripDropDownDirection.AboveLeft);
        }
        void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            if (menuItem.Tag == null)
            {
                MessageBox.Show("没有选择单据项", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewRow dgrow = (DataGridViewRow)menuItem.Tag;
            // Restoring reverses the deletion bookkeeping by dropping the row's 渠道货号 from
            // deleted_帐.
            string deleted = getCellText(dgrow.Cells["渠道货号"]);
            if (deleted != "")
                deleted_帐.Remove(deleted);
            // The row is appended at the end of the grid, not at its old position, and gift-row
            // colouring is reapplied to the whole grid.
            dgv_Main.Rows.Add(dgrow);
            setRedColorRow_赠品();
            _lst_回收项.Remove(dgrow);
            // Once the last item is restored, the button goes back to transparent with its
            // empty-list tooltip.
            if (_lst_回收项.Count == 0)
            {
                btn_回收站.BackColor = Color.Transparent;
                btn_回收站.Tooltip = "回收单为空";
            }
            ShowStatusText("已恢复回收项", true);
            Write_用户操作("选择回收单项");
            ShowToolTip("已作回收项", btn_回收站, dgv_Main, 0, 0, 0, 0);
            set_刷新合计();
        }
        #endregion

        #region 键盘事件
        /// <summary>
        /// Enter triggers the customer button, Up opens and focuses the salesperson combo, and Down
        /// jumps to the grid.
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_顾客.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                cb_业务员.Visible = true;
                cb_业务员.Focus();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                dgv_Main.Focus();
                return;
            }
        }
        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            // Any of Down, Enter or Up returns focus to the customer field, giving a loop with
            // txt_供应商IME_KeyDown.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
            {
                txt_顾客IME.Focus();
                return;
            }
        }
        #endregion

        #region 场景控制
        #region 顾客
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the top panel hides the customer button that txt_顾客IME_MouseEnter shows.
            btn_顾客.Visible = false;
        }
        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                btn_顾客.Visible = true;
        }
        #endregion

        #region 日期
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button is visible only while the pointer is over the picker.
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            // The display text is always formatted as yyyy-MM-dd, for example 2024-03-05.
            txt_日期.表格文字 = dtp_日期.Value.ToString("yyyy-MM-dd");
        }
        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                dtp_日期.Visible = true;
        }
        #endregion

        #region 业务员
        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                cb_业务员.Visible = true;
        }
        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // While the combo has focus it stays visible even after the pointer leaves.
            if (!cb_业务员.Focused)
                cb_业务员.Visible = false;
        }
        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_业务员.表格文字 = cb_业务员.Text;
        }
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // Text is copied into the label before the combo is hidden, as long as it is not
            // focused; TextChanged also copies it on every edit.
            if (!cb_备注.Focused)
            {
                txt_备注.表格文字 = cb_备注.Text;
                cb_备注.Visible = false;
            }
        }
        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                cb_备注.Visible = true;
        }
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.表格文字 = cb_备注.Text;
        }
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Losing focus hides the combo whether or not the pointer is still over it.
            cb_备注.Visible = false;
        }
        #endregion

        #region 单据号
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (!txt_单据号.Focused)
            {
                txt_单据号.Visible = false;
                // After hiding, the UI thread blocks for 70 ms.
                System.Threading.Thread.Sleep(70);
            }
        }
        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                txt_单据号.Visible = true;
        }
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Visible = false;
        }
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // Each edit is mirrored straight into the label's 表格文字.
            lb_单据号.表格文字 = txt_单据号.Text;
        }
        #endregion
        #endregion
        #endregion
    }
}
