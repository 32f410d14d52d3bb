/*
 * Keeps the outbound-order form's toolbar buttons in step with the selected tab and the selected
 * list or grid items, and handles the salesperson menu, form closing and the converted-orders
 * dialog. Each SelectedIndexChanged handler reduces the selection to a bool and passes it to a do_
 * helper that sets the buttons. The salesperson menu stores an employee object in each item's Tag.
 * The clicked item copies that object to btn_业务员.Tag, which the converted-orders dialog later
 * reads, and the approved list is then refreshed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;

using Parameters;
using RightManage;
using Common;
using Finance;



namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        #region  订单选择项改变
        /// <summary>
        /// Each branch disables the actions of the other two tabs and enables its own action only
        /// while that tab's list has a selection, then returns; a tab matching no branch leaves the
        /// buttons unchanged.
        /// </summary>
        private void tab_订单_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {

            #region  草稿
            if (tab_订单.SelectedTab == tab_草稿)
            {
                btn_反完成.Enabled = false;
                btn_完成.Enabled = false;

                if (this.lstv_草稿.SelectedItems.Count > 0)
                    btn_审核.Enabled = true;
                else
                    btn_审核.Enabled = false;

                // The floating ticket-info window is hidden on the draft and completed tabs, but
                // the approved tab leaves it as it is.
                if (_FrmD_浮窗显示票账信息 == null) return;
                if (_FrmD_浮窗显示票账信息.Visible == false) return;

                _FrmD_浮窗显示票账信息.Visible = false;
                return;
            }
            #endregion

            #region  已审核
            if (tab_订单.SelectedTab == tab_已审核)
            {
                btn_审核.Enabled = false;
                btn_反完成.Enabled = false;

                if (this.lstv_已审核.SelectedItems.Count > 0)
                    btn_完成.Enabled = true;
                else
                    btn_完成.Enabled = false;

                return;
            }
            #endregion

            #region  已完成
            if (tab_订单.SelectedTab == tab_完成)
            {
                btn_审核.Enabled = false;
                btn_完成.Enabled = false;

                if (this.lstv_已完成.SelectedItems.Count > 0)
                    btn_反完成.Enabled = true;
                else
                    btn_反完成.Enabled = false;

                // Same hide as on the draft tab, without the extra visibility check, since setting
                // Visible to false again has no further effect.
                if (_FrmD_浮窗显示票账信息 != null)
                    _FrmD_浮窗显示票账信息.Visible = false;

                return;
            }

            #endregion
        }
        #endregion
        #region  订单记录--选择改变
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(lstv_草稿.SelectedItems.Count > 0)
            {
                do_订单草稿_选择(true);
                return;
            }
            do_订单草稿_选择(false);
        }
        /// <summary>
        /// Sets delete, open and approve together, so a draft selection also sets 审核 after the tab
        /// handler has set it.
        /// </summary>
        private void do_订单草稿_选择(bool is_选中票)
        {
            if (is_选中票)
            {
                btn_删除草稿.Enabled = true;
                btn_打开草稿.Enabled = true;
                btn_审核.Enabled = true;
                return;
            }
            btn_删除草稿.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_审核.Enabled = false;
        }
        #endregion
        #region  生成销售单--订单审核--选择改变
        //订单审核记录 - 选择改变
        private void lstv_出库单_审核订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstv_出库单_审核订单.Items.Count > 0 && this.lstv_出库单_审核订单.SelectedItems.Count > 0)
            {
                do_选择改变_出库单_审核订单(true);
                return;
            }
            do_选择改变_出库单_审核订单(false);
        }
        //出库单_审核订单_转换状态
        private void do_选择改变_出库单_审核订单(bool is_选中)
        {
            #region  判断是否可以删除出库单
            // With nothing selected, both open and delete are turned off.
            if ( is_选中 == false)
            {
                btn_删除草稿销售单.Enabled = false;

                btn_打开入库单.Enabled = false;
                return;
            }
            btn_打开入库单.Enabled = true;
            // Delete starts disabled, and only the checks below can turn it back on.
            btn_删除草稿销售单.Enabled = false;

            //判断是否可以删除
            if (_Global_窗体样式 != enum_窗体样式_大图标或列表.大图标)
            {
                // Outside large-icon mode the grid decides: a row must exist, a cell must be
                // selected, and the operator column of the first selected cell's row must read
                // "admin". For example, a selected row whose operator is "admin" enables delete,
                // while any other operator disables it.
                if (dgv_订单生成销售单.Rows.Count <= 0)
                {
                    btn_删除草稿销售单.Enabled = false;
                    return;
                }
                if (dgv_订单生成销售单.SelectedCells.Count <= 0)
                {
                    btn_删除草稿销售单.Enabled = false;
                    return;
                }
                if (dgv_订单生成销售单.SelectedCells[0].OwningRow.Cells["订单生成销售单_操作员"].Value.ToString() != "admin")
                {
                    btn_删除草稿销售单.Enabled = false;
                    return;
                }
                btn_删除草稿销售单.Enabled = true;
                return;
            }
            else
            {
                if (this.lstv_出库单_审核订单.Items.Count <= 0)
                {
                    btn_删除草稿销售单.Enabled = false;
                    return;
                }
                if (this.lstv_出库单_审核订单.SelectedItems.Count <= 0)
                {
                    btn_删除草稿销售单.Enabled = false;
                    return;
                }

                // In large-icon mode the flag turns true when the item at the first selected index
                // is found among the selected items; an exception during the loop is ignored and
                // leaves delete disabled.
                bool old_can_delete = false;

                try
                {
                    foreach (ListViewItem lvi in this.lstv_出库单_审核订单.SelectedItems)
                    {
                        if (lvi.Index != this.lstv_出库单_审核订单.SelectedIndices[0]) continue;

                        old_can_delete = true;
                    }
                }
                catch (Exception)
                {

                }
                btn_删除草稿销售单.Enabled = old_can_delete;
            }
            #endregion
        }
        #endregion
        #region  生成入库单--已完成--选择改变
        private void lstv_出库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstv_出库单_完成订单.SelectedItems.Count > 0)
            {
                do_选择改变_出库单_完成订单(true);
                return;
            }
            do_选择改变_出库单_完成订单(false);
        }
        //出库单_完成订单_转换状态
        private void do_选择改变_出库单_完成订单(bool is_选中)
        {
            // The view button is enabled exactly while a completed order is selected.
            if (is_选中 == false)
            {
                btn_查看入库单.Enabled = false;
                return;
            }

            btn_查看入库单.Enabled = true;
        }
        #endregion

        #region  业务员
        //业务员
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            // The filter uses the local salesperson ID only when it is non-empty and resolves to
            // an employee; otherwise the query runs with no where clause. For example, ID 5 gives
            // " where 员工ID=5".
            string str_条件 = "";
            if (global_Set.str_本机业务员ID != "" && biz_Employee.Query_oByID(global_Set.str_本机业务员ID) != null)
            {
                str_条件 = str_条件 + "" + global_Set.str_本机业务员ID + "";
            }

            Parameters.os_Employee o_Employee = biz_Employee.Query_osByCond(str_条件 == "" ? "" : " where 员工ID=" + str_条件);

            this.Menu_业务员.Items.Clear();

            ToolStripMenuItem tsmi;
            // With no employees returned, the menu holds only the clear item.
            if (o_Employee == null)
            {
                tsmi = new ToolStripMenuItem();
                tsmi.Text = "清空选择";
                tsmi.Click += new EventHandler(toolStripMenuItem_Click);

                this.Menu_业务员.Items.AddRange(new ToolStripMenuItem[] { tsmi });
            }
            else
            {
                // The array has one extra slot, because index 0 is kept for the clear item and
                // employees start at index 1.
                ToolStripMenuItem[] menu = new ToolStripMenuItem[o_Employee.objs.Length + 1];

                for (int i = 0; i < o_Employee.objs.Length; i++)
                {
                    tsmi = new ToolStripMenuItem();

                    tsmi.Text = o_Employee.objs[i].姓名;
                    tsmi.Tag = o_Employee.objs[i];

                    tsmi.Click += new EventHandler(toolStripMenuItem_Click);

                    menu[i + 1] = tsmi;
                }

                // The clear item gets no Tag, so clicking it passes null to the click handler.
                tsmi = new ToolStripMenuItem();
                tsmi.Text = "清空选择";
                menu[0] = tsmi;     //第一个
                menu[0].Click += new EventHandler(toolStripMenuItem_Click);

                this.Menu_业务员.Items.AddRange(menu);
            }

            this.Menu_业务员.Show(this.btn_业务员, this.Menu_业务员.Width - this.btn_业务员.Width, this.Menu_业务员.Height);
            // The second Show call places the menu at x=1 and one button height down, just under
            // the button's left edge.
            this.Menu_业务员.Show(this.btn_业务员, 1, this.btn_业务员.Height);
        }
        //业务员ID,Menu--点击
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tmp_ToolStripMenuItem;
            Parameters.o_Employee o_Employee;

            tmp_ToolStripMenuItem = (ToolStripMenuItem)sender;
            // For the clear item the Tag is null, so the button keeps the text "清空选择" and stores
            // null.
            o_Employee = (Parameters.o_Employee)tmp_ToolStripMenuItem.Tag;

            btn_业务员.Tag = o_Employee;
            btn_业务员.Text = "清空选择";

            if (o_Employee != null)
                btn_业务员.Text = o_Employee.姓名;

            // Reloads the approved list after the salesperson choice changes.
            refresh_List已审核();
        }
        #endregion
        #region  退出
        //退出
        private void Frm_OutOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is only intercepted while the embedded edit panel is shown.
            if (this.panel_编辑窗口容器.Visible == false) return;

            if (this._FrmOutLibEdit != null)
            {
                // After the edit form is disposed, the close is cancelled if the panel is still
                // visible; the same check follows for the order editor below.
                this._FrmOutLibEdit.Dispose();

                if (this.panel_编辑窗口容器.Visible == true)
                {
                    e.Cancel = true;return;
                }
            }
            if (this._FrmOutOrderEdit != null) 
            {
                this._FrmOutOrderEdit.Dispose(); 

                if (this.panel_编辑窗口容器.Visible == true)
                {
                    e.Cancel = true;return;
                }
            }
        }
        #endregion
        #region  查看已转化的订单
        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的销售订单 FrmD = new FrmD_已全部转化的销售订单();
            
            // The customer and salesperson are passed only when their text is non-empty. The
            // button reads "清空选择" after a clear, so a null Tag can still be passed.
            if (this.txt_顾客.Text != "") FrmD._oCustomer = (Parameters.o_Customer)this.txt_顾客.Tag;
            if (this.btn_业务员.Text != "") FrmD._oEmployee = (Parameters.o_Employee)this.btn_业务员.Tag;

            // Show is modeless, so the refresh below runs at once without waiting for the dialog
            // to close.
            FrmD.Show();

            refresh_List已审核();
        }
        #endregion 
    }
}
