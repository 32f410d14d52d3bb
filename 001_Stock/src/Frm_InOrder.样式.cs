/*
 * Handles closing, display-style switching and row-selection wiring for the purchase-order form. A
 * context menu picks between two sets of controls, the large-icon list views and the DataGridView
 * tables; the choice is stored in _Global_窗体样式, the matching set is shown and every order list is
 * reloaded. Grid SelectionChanged handlers turn "a row is selected" into enable or disable calls
 * on per-list helpers. Menu items forward their clicks to the grid tool buttons' hide-column and
 * save-layout items. Closing the form is refused while the embedded edit panel is still visible.
 */
using System;
using System.Windows.Forms;
using Finance;
using DataQuery;
using System.Drawing;
using RightManage;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 窗体基础方法
        /// <summary>
        /// 窗体关闭之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_InOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is only intercepted while the embedded edit panel is shown; otherwise the
            // form closes normally.
            if (this.panel_编辑窗口容器.Visible)
            {
                if (_FrmInLibEdit != null)
                {
                    _FrmInLibEdit.Close();

                    // If the panel is still visible after the child edit form's Close call, the
                    // parent close is cancelled and the user stays in the editor.
                    if (this.panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                        // Returning here means the second edit form is not touched once the close
                        // has already been cancelled.
                        return;
                    }
                }

                if (_FrmInOrderEdit != null)
                {
                    _FrmInOrderEdit.Close();

                    // The same check is repeated for the order edit form.
                    if (this.panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        #region 已完成订单

        /// <summary>
        /// Only the view-inbound-order button follows this selection state.
        /// </summary>
        void do_选择改变_完成订单_入库票(Boolean is_选中)
        {
            if (is_选中)
            {
                this.btn_查看入库单.Enabled = true;
            }
            else
            {
                this.btn_查看入库单.Enabled = false;
            }
        }
        #endregion

        #region [已审核订单/查询订单]
        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的采购订单 frm = new FrmD_已全部转化的采购订单();

            // The supplier filter is passed only when the supplier box has text; the Tag must then
            // hold an o_Supplier, since a Tag of any other type makes the cast throw
            // InvalidCastException.
            if (this.txt_供应商.Text != "")
            {
                frm._oSupplier = (Parameters.o_Supplier)this.txt_供应商.Tag;
            }

            // ShowDialog blocks until the dialog closes, so the three refreshes below run after
            // any changes made in it.
            frm.ShowDialog();

            refresh_List草稿();//刷新草稿订单列表
            refresh_List已审核();//刷新已审核订单列表
            refresh_List已完成();//刷新已完成订单列表
        }

        private void btn_已审核订单查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();//刷新审核订单列表
        }

        #endregion

        #region 编辑采购订单(订单模式选中状态下)
        /// <summary>
        /// 大图标列表形式的切换
        /// </summary>
        private void btn_样式_Click(object sender, EventArgs e)
        {
            // The style menu opens at the button's top-left corner and extends up and to the
            // right.
            contextMenuStrip_样式.Show(btn_样式, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            do_切换大图标与详细信息列表(item);
        }

        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(item);
        }

        /// <summary>
        /// Any item text other than the 大图标 enum name falls back to 详细信息. For example, if the item
        /// text is 详细信息, the comparison is false and the detail style is chosen. The controls are
        /// swapped before the lists are reloaded.
        /// </summary>
        private void do_切换大图标与详细信息列表(ToolStripMenuItem item)
        {
            //根据菜单文本判断开启哪种窗口形式
            this._Global_窗体样式 = (item.Text == enum_窗体样式_大图标或列表.大图标.ToString()) ? enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;

            显示隐藏控件_样式();

            // All five lists, including the two inbound-order lists, are reloaded after the
            // controls are swapped.
            refresh_List草稿();
            refresh_List已审核();
            this.ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            this.Refresh_list完成订单对应入库单();
        }

        /// <summary>
        /// The mode is matched by comparing the enum name with the menu item texts, so those texts
        /// must equal the enum member names. If neither text matches, only Dock is set and
        /// visibility is left as it was.
        /// </summary>
        private void 显示隐藏控件_样式()
        {
            // Each grid and list view fills the same area; the Visible flags below decide which
            // set is seen.
            this.dgv_订单对应的入库单.Dock = DockStyle.Fill;
            this.dgv_订单完成.Dock = DockStyle.Fill;
            this.dgv_订单生成入库单.Dock = DockStyle.Fill;
            this.dgv_订单审核.Dock = DockStyle.Fill;
            this.dgv_订单草稿.Dock = DockStyle.Fill;

            this.lstv_入库单_完成订单.Dock = DockStyle.Fill;
            this.lstv_已完成.Dock = DockStyle.Fill;
            this.lstv_入库单_审核订单.Dock = DockStyle.Fill;
            this.lstv_已审核.Dock = DockStyle.Fill;
            this.lstv_草稿.Dock = DockStyle.Fill;

            if (this._Global_窗体样式.ToString() == MenuItem_大图标.Text)
            {
                this.dgv_订单草稿.Visible = this.dgv_订单审核.Visible = this.dgv_订单生成入库单.Visible = this.dgv_订单完成.Visible = this.dgv_订单对应的入库单.Visible = false;

                this.lstv_草稿.Visible = this.lstv_已审核.Visible = this.lstv_入库单_审核订单.Visible = this.lstv_已完成.Visible = this.lstv_入库单_完成订单.Visible = true;

                this.MenuItem_订单草稿.Visible = this.MenuItem_订单审核.Visible = this.MenuItem_订单生成销售单.Visible = this.MenuItem_订单完成.Visible = this.MenuItem_订单对应的销售单.Visible = false;

                // In large-icon mode the grid tool buttons are always disabled.
                this.dgvToolButton_订单草稿.Enabled = this.dgvToolButton_订单审核.Enabled = this.dgvToolButton_订单生成销售单.Enabled = this.dgvToolButton_订单完成.Enabled = this.dgvToolButton_订单对应的销售单.Enabled = false;

                // The floating ticket window is hidden in both modes and is not reopened by the
                // switch.
                _FrmD_浮窗显示票账信息.Visible = false;
            }
            else if (this._Global_窗体样式.ToString() == MenuItem_详细信息.Text)
            {
                this.dgv_订单草稿.Visible = this.dgv_订单审核.Visible = this.dgv_订单生成入库单.Visible = this.dgv_订单完成.Visible = this.dgv_订单对应的入库单.Visible = true;

                this.lstv_草稿.Visible = this.lstv_已审核.Visible = this.lstv_入库单_审核订单.Visible = this.lstv_已完成.Visible = this.lstv_入库单_完成订单.Visible = false;

                this.MenuItem_订单草稿.Visible = this.MenuItem_订单审核.Visible = this.MenuItem_订单生成销售单.Visible = this.MenuItem_订单完成.Visible = this.MenuItem_订单对应的销售单.Visible = true;

                // In detail mode the tool buttons are enabled only when _isHave_表格工具使用权 is true.
                this.dgvToolButton_订单草稿.Enabled = this.dgvToolButton_订单审核.Enabled = this.dgvToolButton_订单生成销售单.Enabled = this.dgvToolButton_订单完成.Enabled = this.dgvToolButton_订单对应的销售单.Enabled = this._isHave_表格工具使用权;

                _FrmD_浮窗显示票账信息.Visible = false;
            }
        }

        #region 表格通用方法

        /// <summary>
        /// Each handler in this region forwards its menu click to the matching tool button's
        /// hide-column or save-layout item through PerformClick, so the context menu runs the same
        /// logic as the button.
        /// </summary>
        private void MenuItem_订单草稿_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单草稿.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单草稿_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单草稿.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单审核_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单审核.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单审核_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单审核.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单生成销售单_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单生成销售单.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单生成销售单_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单生成销售单.MenuItem_Save.PerformClick();
        }


        private void MenuItem_订单完成_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单完成.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单完成_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单完成.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单对应的销售单_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单对应的销售单.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单对应的销售单_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单对应的销售单.MenuItem_Save.PerformClick();
        }


        #endregion

        #region DataGridView方法

        private void dgv_订单草稿_SelectionChanged(object sender, EventArgs e)
        {
            // Both counts are checked: an empty grid, or a grid with rows but no selected row,
            // reports false.
            if (this.dgv_订单草稿.Rows.Count >= 1 && this.dgv_订单草稿.SelectedRows.Count >= 1)
            {
                this.do_订单草稿_选择(true);
            }
            else
            {
                this.do_订单草稿_选择(false);
            }
        }

        private void dgv_订单草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opening goes through the open-draft button's click handler, so a double-click
            // follows the same path and checks as the button.
            this.btn_打开草稿.PerformClick();
        }

        #endregion

        #region DataGridView已审核订单方法
        private void dgv_订单审核_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单审核.Rows.Count >= 1 && this.dgv_订单审核.SelectedRows.Count >= 1)
            {
                this.do_选中已审核票(true);
            }
            else
            {
                this.do_选中已审核票(false);
            }

            // The floating window is refreshed only while it is already shown, so it keeps
            // following the selected approved order.
            if (_FrmD_浮窗显示票账信息.Visible)
            {
                this.do_浮窗显示票账信息();
            }
        }
        #endregion

        #region DataGridView入库单_审核订单方法
        private void dgv_订单生成销售单_SelectionChanged(object sender, EventArgs e)
        {
            // The same both-counts rule applies: only a selected row in dgv_订单生成入库单 enables the
            // dependent actions.
            if (this.dgv_订单生成入库单.Rows.Count >= 1 && this.dgv_订单生成入库单.SelectedRows.Count >= 1)
            {
                this.do_选择改变_审核订单_入库票(true);
            }
            else
            {
                do_选择改变_审核订单_入库票(false);
            }
        }
        #endregion
        #region DataGridView已完成订单方法
        private void dgv_订单完成_SelectionChanged(object sender, EventArgs e)
        {
            // A selected row in dgv_订单完成 enables the completed-order actions; an empty grid or no
            // selection disables them.
            if (this.dgv_订单完成.Rows.Count >= 1 && this.dgv_订单完成.SelectedRows.Count >= 1)
            {
                this.do_选择改变_已完成订单(true);
            }
            else
            {
                this.do_选择改变_已完成订单(false);
            }
        }
        #endregion
        #region DataGridView入库单_完成订单方法
        private void dgv_订单对应的销售单_SelectionChanged(object sender, EventArgs e)
        {
            // A selected row in dgv_订单对应的入库单 drives do_选择改变_完成订单_入库票, which toggles btn_查看入库单.
            if (this.dgv_订单对应的入库单.Rows.Count >= 1 && this.dgv_订单对应的入库单.SelectedRows.Count >= 1)
            {
                this.do_选择改变_完成订单_入库票(true);
            }
            else
            {
                do_选择改变_完成订单_入库票(false);
            }
        }
        #endregion
        #endregion
    }
}
