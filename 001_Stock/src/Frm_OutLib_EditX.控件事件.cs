/*
 * Handles the controls of the outbound edit form. The recycle-bin button builds a popup from the
 * rows held in mod_销售明细._lst_回收项, and clicking an entry restores that row and recalculates totals.
 * Key handlers move focus from customer to salesperson to the grid. Mouse-enter and mouse-leave
 * handlers turn edit images on and off through SetBtnEditImage, except when the document is in
 * Enum_State.已审核. Combo boxes and the date picker copy their text into the matching display boxes,
 * and warehouse changes are checked against existing rows. A right-click on the grid picks the
 * clicked cell and opens the product menu, whose Opening handler decides whether to cancel and how
 * to show the price menu.
 */
using System;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System.Windows.Forms;
using Stock.OutLib;
using System.Linq;
using System.Drawing;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// 回收站
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // With an empty recycle list the click does nothing.
            if (mod_销售明细._lst_回收项.Count >= 1)
            {
                // The menu is rebuilt from the list on every click, so the old items are cleared
                // to avoid duplicates.
                contextMenuStrip_回收站.Items.Clear();

                // These indexes are read from dgv_Main's columns and then used on the stored rows'
                // Cells, so the stored rows must share dgv_Main's column order.
                int idIndex = dgv_Main.Columns["商品ID"].Index;
                int positionIndex = dgv_Main.Columns["品名"].Index;

                foreach (DataGridViewRow dr in mod_销售明细._lst_回收项)
                {
                    // For example, ID 12 and name "A" give the caption "12号A".
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(dr.Cells[idIndex].Value.ToString() + "号" + dr.Cells[positionIndex].Value.ToString());
                    toolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                    // The row itself goes in Tag so that the click handler restores exactly this
                    // row.
                    toolStripMenuItem.Tag = dr;

                    contextMenuStrip_回收站.Items.Add(toolStripMenuItem);
                }

                // The menu is anchored at the button's top-right corner (x = Width, y = 0) and
                // opens upward to the left.
                contextMenuStrip_回收站.Show(btn_回收站, new System.Drawing.Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
            }
        }
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolmenu = (ToolStripMenuItem)sender;

            if (toolmenu.Tag == null)
            {
                MessageBoxEx.Show("回复商品记录失败！！！", ("提示：错误！"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            DataGridViewRow dr = (DataGridViewRow)toolmenu.Tag;

            // mod_销售明细 does the restore, and totals are recomputed afterward because the grid
            // contents changed.
            mod_销售明细.do_从回收站恢复一行商品(dr);

            do_刷新合计();
        }

        /// <summary>
        /// 顾客 按键
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like clicking the customer button. Down shows the salesperson edit image
            // before focusing that combo.
            if (e.KeyCode == Keys.Return)
            {
                btn_顾客.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                SetBtnEditImage(cb_业务员, true);
                cb_业务员.Focus();
                return;
            }
        }

        /// <summary>
        /// 业务员 按键
        /// </summary>
        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            // Up goes back to the customer box, and both Enter and Down move into the grid.
            if (e.KeyCode == Keys.Up)
            {
                txt_顾客IME.Focus();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                dgv_Main.Focus();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                dgv_Main.Focus();
                return;
            }
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the top panel hides the customer edit image.
            SetBtnEditImage(btn_顾客, false);
        }
        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            // Edit images appear only while the document is not in Enum_State.已审核.
            if (this._state.State != Enum_State.已审核)
            {
                SetBtnEditImage(btn_顾客, true);
            }
        }



        /// <summary>
        /// 日期
        /// </summary>
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button is visible only while the mouse is over the picker.
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }

        /// <summary>
        /// 时间改变
        /// </summary>
        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            // "D" is the long date pattern of the current culture.
            txt_日期.Text = dtp_日期.Value.ToString("D");
        }
        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (this._state.State != Enum_State.已审核)
            {
                SetBtnEditImage(dtp_日期, true);
            }
        }


        /// <summary>
        /// 业务员
        /// </summary>
        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            if (this._state.State != Enum_State.已审核)
            {
                SetBtnEditImage(cb_业务员, true);
            }
        }
        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // The image stays while the combo has focus. In that case the Leave handler hides it
            // once focus moves away.
            if (!cb_业务员.ContainsFocus)
            {
                SetBtnEditImage(cb_业务员, false);
            }
        }
        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            // txt_业务员 is updated both on selection and on Leave, so typed text is copied too.
            txt_业务员.Text = cb_业务员.Text;
        }
        private void cb_业务员_Leave(object sender, EventArgs e)
        {
            SetBtnEditImage(cb_业务员, false);
            txt_业务员.Text = cb_业务员.Text;
        }


        /// <summary>
        /// 备注
        /// </summary>
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.ContainsFocus)
            {
                SetBtnEditImage(cb_备注, false);
                // This copy runs only when the combo is not focused. The TextChanged handler below
                // also copies every change.
                txt_备注.Text = cb_备注.Text;
            }
        }
        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            if (this._state.State != Enum_State.已审核)
            {
                SetBtnEditImage(cb_备注, true);
            }
        }
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            SetBtnEditImage(cb_备注, false);
        }



        /// <summary>
        /// 单据号
        /// </summary>
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            // This follows the same focus rule as the other combo boxes: while focused, the image
            // is removed by the Leave handler instead.
            if (!txt_单据号.ContainsFocus)
            {
                SetBtnEditImage(txt_单据号, false);
                System.Threading.Thread.Sleep(70);
            }
        }
        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (this._state.State != Enum_State.已审核)
            {
                SetBtnEditImage(txt_单据号, true);
            }
        }
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            SetBtnEditImage(txt_单据号, false);
        }
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the document number as it is typed.
            lb_单据号.Text = txt_单据号.Text;
        }


        #region 仓库
        /// <summary>
        /// 仓库 选择值 改变
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes are handled only while the combo has focus, so changes made from code when
            // it is unfocused are ignored.
            if (cb_仓库.ContainsFocus)
            {
                // When the grid has more than one row and the sale type is not 供公司使用, a different
                // warehouse is reverted to the last accepted value in txt_仓库 and the user is
                // warned.
                if (dgv_Main.Rows.Count > 1 && _type_销售方式 != "供公司使用")
                {
                    if (cb_仓库.Text != txt_仓库.Text)
                    {
                        cb_仓库.Text = txt_仓库.Text;

                        MessageBoxEx.Show("该销售方式只能选择无商品记录！！！\n若仓库选择错误， 请先清空记录");
                        return;
                    }
                }

                // For 供公司使用, the 售价 column is shown only when the warehouse text is "不存在".
                if (_type_销售方式 == "供公司使用")
                {
                    if (cb_仓库.Text == "不存在")
                    {
                        dgv_Main.Columns["售价"].Visible = true;
                    }
                    else dgv_Main.Columns["售价"].Visible = false;
                }

                // SelectedValue is converted to int and handed to Frame.CommonX.SaveReg with a
                // registry-style key path.
                int stockId = Convert.ToInt32(cb_仓库.SelectedValue);
                Frame.CommonX.SaveReg(@"Software\StockSystem\调整仓库ID", @"仓库ID", @"ID", stockId);

                // txt_仓库 is written last, so it holds the last accepted warehouse that the revert
                // above relies on.
                txt_仓库.Text = cb_仓库.Text;
            }
        }
        private void cb_仓库_Leave(object sender, EventArgs e)
        {
            SetBtnEditImage(cb_仓库, false);
            txt_仓库.Text = cb_仓库.Text;
        }
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            if (cb_仓库.ContainsFocus == false)
            {
                SetBtnEditImage(cb_仓库, false);
                txt_仓库.Text = cb_仓库.Text;
            }
        }
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_state.State != Enum_State.已审核)
            {
                SetBtnEditImage(cb_仓库, true);
            }

            // In chain mode with LimitLibID above 0, the image is turned back off, overriding the
            // step above, so the warehouse edit image is not left on.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)
            {
                SetBtnEditImage(cb_仓库, false);
            }
        }
        # endregion


        #region dgv_data

        /// <summary>
        /// 商品记录 右键菜单
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    try
                    {
                        // Only visible cells are made current, because setting CurrentCell to a
                        // hidden cell throws. Any exception is swallowed so the menu still opens.
                        if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        {
                            dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        }
                    }
                    catch (Exception) { }

                    // MousePosition is in screen coordinates, which matches this Show overload.
                    contextMenuStrip_商品菜单.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }
        private void contextMenuStrip_右键菜单_Opening(object sender, CancelEventArgs e)
        {
            // The menu is cancelled when there are no rows, no current row, or the current row is
            // the new-row placeholder.
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }

            // Rows with 商品ID below 1 and documents in 已审核 get no menu.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1 || _state.State == Enum_State.已审核)
            {
                e.Cancel = true;
                return;
            }

            // The menu still opens, but the price submenu is hidden unless the customer type name
            // is "公司" and isSelectSellPrice is set.
            if (_o数据层.oCustomerType.类型名称 != "公司" || !Frame.global_Set.isSelectSellPrice)
            {
                RefreshMenu_选择价格菜单(Type_显示状态.不显示);
                return;
            }

            Row_Data rowData = (Row_Data)dgv_Main.CurrentRow.Tag;

            // If the row has no Row_Data or has 赠品标记 equal to 1, the price menu is shown but
            // disabled.
            if (rowData == null || rowData.o系统标记.赠品标记 == 1)
            {
                RefreshMenu_选择价格菜单(Type_显示状态.显示不可用);
            }
            else
            {
                RefreshMenu_选择价格菜单(Type_显示状态.显示可用);
            }
        }
        #endregion
    }
}
