/*
 * Handles the order tabs of the inbound-order form: deleting draft inbound receipts under an
 * approved order, opening completed orders, and viewing the receipts linked to a completed order.
 * Each action handler first reads the selected ticket id. In large-icon layout it comes from a
 * ListView item's Tag object, and otherwise from a named grid column. The handler then re-reads
 * the record by that id, checks its status and asks the busy-state control whether the ticket is
 * in use, and only then deletes or opens it. Double-click and Enter on the lists go through the
 * buttons' PerformClick, so each action has a single code path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro.ColorTables;
using Frame;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// Screen point recorded whenever an open or view action starts, converted from
        /// _UserMousePostion relative to whichever list or grid supplied the selection.
        /// </summary>
        Point _ClosePoint = new Point();
        Point _UserMousePostion = new Point();
        /// <summary>
        /// Chooses where every handler reads the selection from: 大图标 uses the ListViews and their
        /// Tag objects, and any other value uses the DataGridViewX grids by column name. Starts in
        /// large-icon layout.
        /// </summary>
        enum_窗体样式_大图标或列表 _Global_窗体样式 = enum_窗体样式_大图标或列表.大图标;
        private DevComponents.DotNetBar.TabControl tab_订单;
        private DevComponents.DotNetBar.TabItem tab_草稿;
        private DevComponents.DotNetBar.TabItem tab_完成;
        private System.Windows.Forms.ListView lstv_入库单_审核订单;
        private System.Windows.Forms.ListView lstv_已完成;
        private DevComponents.DotNetBar.ButtonX btn_打开已完成;
        private System.Windows.Forms.ListView lstv_入库单_完成订单;
        private DevComponents.DotNetBar.ButtonX btn_查看入库单;
        public DevComponents.DotNetBar.TabItem tab_已审核;
        private DevComponents.DotNetBar.PanelEx btn_草稿;
        private DevComponents.DotNetBar.PanelEx btn_已完成;
        private DevComponents.DotNetBar.PanelEx btn_已审核;
        private DevComponents.DotNetBar.ButtonX btn_反完成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单完成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单对应的入库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单生成入库单;

        /// <summary>
        /// Deletes one draft inbound receipt under an approved order, after a fresh status check, a
        /// busy check and user confirmation. Nothing happens when the source list is empty or has
        /// no selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除草稿入库单_Click(object sender, EventArgs e)
        {
            string piaoid;
            Parameters.o_Piao_In _票 = null;
            int tI;
            piaoid = "";
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_入库单_审核订单.Items.Count < 1)
                {
                    return;
                }
                if (lstv_入库单_审核订单.SelectedItems.Count < 1)
                {
                    return;
                }
                _票 = (o_Piao_In)lstv_入库单_审核订单.SelectedItems[0].Tag;
                var vListViewItem = lstv_入库单_审核订单.SelectedItems[0];
                // An item without a Tag carries no receipt object, so the user gets an error
                // naming the item and nothing is deleted.
                if (vListViewItem.Tag == null)
                {
                    MessageBox.Show(msgC0197_F + vListViewItem.Text + msgC0213_F, msgC0055_T, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _票 = (o_Piao_In)vListViewItem.Tag;
                piaoid = _票.入库票ID.ToString();
            }
            else
            {
                if (dgv_订单生成入库单.RowCount < 1)
                {
                    return;
                }
                if (dgv_订单生成入库单.SelectedRows.Count < 1)
                {
                    return;
                }
                // In list layout the id comes from the "入库票ID" column, so the grid must keep a
                // column with that exact name.
                piaoid = dgv_订单生成入库单.SelectedRows[0].Cells["入库票ID"].Value.ToString();
            }

            // The receipt is re-read by id rather than trusting the object cached in the list, so
            // the checks below use current data. If it has vanished, the list is refreshed to drop
            // the stale entry.
            _票 = Parameters.biz_Piao_In.Query_oByID(piaoid);
            if (_票 == null)
            {
                MessageBox.Show(msgC0160_F + piaoid);
                ReFresh_list审核订单对应入库单();
                return;
            }

            // Only receipts still in 草稿 status may be deleted. Any other status is reported with
            // the ticket number and the list is refreshed.
            if (_票.票状态 != "草稿")
            {
                MessageBox.Show("入库单" + _票.票号 + _票.票状态 + "，不能删除！");
                ReFresh_list审核订单对应入库单();
                return;
            }

            string mar;
            tI = 0;
            // A false result means the receipt is not held elsewhere, so the user is asked to
            // confirm. When it reports busy, the value written into tI is shown in the message and
            // deletion is refused.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, _票.入库票ID, ref tI) == false)
            {
                if (MessageBox.Show(msgC0046_F, msgC0056_T, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return ;
                }  
            }
            else
            {
                MessageBox.Show(msgC0094_F + tI.ToString() + msgC0114_F);
                return;
            }

            // An empty returned string means the delete succeeded and the list is reloaded. Any
            // other text is shown as the error and the list is left as it was.
            mar = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(_票.入库票ID.ToString());
            if (mar == "")
            {
                ReFresh_list审核订单对应入库单();
            }
            else
            {
                MessageBox.Show(mar, msgC0055_T, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

      
        /// <summary>
        /// Opens the selected completed order read-only, after confirming it still exists, is still
        /// 已完成 and is not busy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            string piaoid;
            Parameters.o_Piao_In_Order _票 = null;
            int tI;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已完成.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已完成.SelectedItems.Count < 1)
                {
                    return;
                }
                _ClosePoint = lstv_已完成.PointToScreen(_UserMousePostion);
                _票 = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
                piaoid = _票.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单完成.RowCount < 1)
                {
                    return;
                }
                if (dgv_订单完成.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单完成.PointToScreen(_UserMousePostion);
                // The grid must keep a column named "订单票ID".
                piaoid = dgv_订单完成.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }

            // If the order is missing or its status has changed, all three tab lists are
            // refreshed, because the order may now belong on another tab.
            _票 = Parameters.biz_Piao_In_Order.Query_oByID(piaoid);
            if (_票 == null)
            {
                MessageBox.Show("订单不存在！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            if (_票.状态 != "已完成")
            {
                MessageBox.Show("订单状态已改变：" + _票.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            tI = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, _票.订单票ID, ref tI) == false)
            {
                // Focus returns to the completed list after the order window is opened, so
                // keyboard navigation continues there.
                Open_订单票(State_窗口票状态.只读, _票);
                lstv_已完成.Focus();
            }
            else
            {
                MessageBox.Show(msgC0094_F + tI.ToString() + msgC0114_F);
                return;
            }
        }

        
        /// <summary>
        /// Double-click reuses the button's handler, so the opening rules above apply unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开已完成.PerformClick();
        }

        
        /// <summary>
        /// Enter opens the selected completed order through the same button path as a click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开已完成.PerformClick();
            }
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is cleared, which is the case that
        /// passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstv_已完成.SelectedItems.Count >= 1)
            {
                do_选择改变_已完成订单(true);
            }
            else
            {
                do_选择改变_已完成订单(false);
            }
        }

        /// <summary>
        /// Both buttons are enabled first and then turned off when nothing is selected. The
        /// linked-receipt list is reloaded on every change, including a cleared selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_选择改变_已完成订单(bool is_选中票)
        {
            btn_打开已完成.Enabled = true;
            btn_反完成.Enabled = true;
            if (is_选中票 == false)
            {
                btn_打开已完成.Enabled = false;
                btn_反完成.Enabled = false;
            }
            Refresh_list完成订单对应入库单();
        }

        /// <summary>
        /// Re-runs the completed-order query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            refresh_List已完成();
        }

        /// <summary>
        /// Opens a receipt linked to a completed order. It opens for editing when the receipt is
        /// still a draft and read-only otherwise, once it is confirmed to exist and not be busy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            string piaoid;
            Parameters.o_Piao_In _票 = null;
            int tI;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_入库单_完成订单.Items.Count < 1)
                {
                    return;
                }
                if (lstv_入库单_完成订单.SelectedItems.Count < 1)
                {
                    return;
                }
                _ClosePoint = lstv_入库单_完成订单.PointToScreen(_UserMousePostion);
                _票 = (o_Piao_In)lstv_入库单_完成订单.SelectedItems[0].Tag;
                piaoid = _票.入库票ID.ToString();
            }
            else
            {
                if (dgv_订单对应的入库单.RowCount < 1)
                {
                    return;
                }
                if (dgv_订单对应的入库单.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单对应的入库单.PointToScreen(_UserMousePostion);
                piaoid = dgv_订单对应的入库单.SelectedRows[0].Cells["入库票ID"].Value.ToString();
            }

            // A receipt that no longer exists is reported, and the linked list is reloaded to
            // remove it.
            _票 = Parameters.biz_Piao_In.Query_oByID(piaoid);
            if (_票 == null)
            {
                MessageBox.Show("入库单不存在！");
                Refresh_list完成订单对应入库单();
                return;
            }

            tI = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, _票.入库票ID, ref tI) == false)
            {
                if (_票.票状态 == "草稿")
                {
                    // A draft may change while being edited, so the linked list is reloaded after
                    // the edit window; read-only viewing changes nothing and skips the reload.
                    Open_入库单(State_窗口票状态.修改, _票);
                    Refresh_list完成订单对应入库单();
                }
                else
                {
                    Open_入库单(State_窗口票状态.只读, _票);
                }
            }
            else
            {
                MessageBox.Show(msgC0094_F + tI.ToString() + msgC0114_F);
                return;
            }
        }

        /// <summary>
        /// Enter on the linked-receipt list behaves like the view button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查看入库单.PerformClick();
            }
        }

        /// <summary>
        /// Double-click on the linked-receipt list behaves like the view button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看入库单.PerformClick();
        }

        /// <summary>
        /// The panels act as tab headers. Each handler selects its tab page, gives its own panel
        /// the Tab_Selected image and gives the other two Tab_Normal, so adding a tab means
        /// updating all three handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_草稿_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_草稿;
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Selected"); //change color 
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Normal");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Normal");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_已审核_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_已审核;
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Selected"); //change color 
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Normal");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Normal");
        }

        /// <summary>
        /// This panel selects tab_完成, whose name differs from the panel's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_已完成_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_完成;
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Normal");
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Normal");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Tab_Selected"); //change color 
        }

    }

  
}
