/*
 * Event handlers for the outbound order form. They generate a purchase order from an approved
 * sales order, copy a sales order into a new draft, switch between large-icon list views and
 * detail grids, and pass grid menu clicks on to toolbar buttons. Which control supplies the
 * selected order depends on _Global_窗体样式, which the style switch saves and sets before it reloads
 * the lists. The business calls here report errors as non-empty return strings, and the handlers
 * stop at the first one.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;
using System;
using Finance;
using Parameters;
using RightManage;
namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Resolves one order ID from the current view. It confirms that the order still exists and
        /// is not busy, asks the user, then hands the ID to the purchase-order generator.
        /// </summary>
        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            string tipMessage = "";
            string resultMessage;
            ListViewItem selectItem;
            int orderId;

            int iBusyState_ID;

            o_Piao_Out_Order oPiaoOutOrder;

            orderId = -1;
            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    // With nothing selected the handler returns silently. Only the first selected
                    // item is used.
                    if (lstv_已审核.SelectedItems.Count < 1) return;
                    selectItem = lstv_已审核.SelectedItems[0];
                    if (selectItem.Tag == null)
                    {
                        MessageBoxEx.Show("第" + selectItem.Index + "项没有单据ID", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The ListViewItem Tag holds the order ID as text. int.Parse throws if that
                    // text is not an integer.
                    orderId = int.Parse(selectItem.Tag.ToString());
                    break;
                default:
                    if (dgv_订单审核.RowCount < 1) return;
                    if (dgv_订单审核.SelectedRows.Count < 1) return;
                    // In grid mode the ID is read from the 订单审核_订单票ID cell of the first selected
                    // row. Both guards above return without a message.
                    orderId = int.Parse(dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
                    break;
            }

            // If the order is gone, all three lists are reloaded so the missing order's entry
            // disappears before returning.
            oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(orderId.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBoxEx.Show("找不到该订单");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            iBusyState_ID = 0;
            // TestBusy_票 returns true when the order is in use and fills iBusyState_ID with the
            // blocking state's ID, which is shown to the user. Only a false result leads to the
            // confirmation prompt.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, orderId, ref iBusyState_ID) == false)
            {
                if (MessageBoxEx.Show("确定要生成采购订单吗？",
                        "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                        == DialogResult.Cancel) return;
            }
            else
            {
                MessageBoxEx.Show("该订单正在被使用，忙状态ID：" + iBusyState_ID);
                return;
            }

            resultMessage = "";
            // The return value carries an error message and resultMessage receives the success
            // summary. An empty error string means success. The summary is shown only when it is
            // non-empty.
            tipMessage = Parameters.XiaoShou.销售订单.Create_PiaoSoldalix_采购订单(orderId.ToString(), ref resultMessage);

            if (tipMessage != "")
            {
                MessageBoxEx.Show(tipMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (resultMessage != "")
                MessageBoxEx.Show("生成采购订单：" + resultMessage + "。");
        }

        private void btn_已审核查询_Click(object sender, EventArgs e)
        {
            this.refresh_List已审核();
        }

        #region 复制外库单

        /// <summary>
        /// Lets the user pick an existing sales order in any state, builds a fresh draft header
        /// from it, copies it through the business layer, and opens the draft for editing.
        /// </summary>
        private void btn_复制销售订单_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChoosePiaoOutOrder frm;
            o_Piao_Out_Order po;
            o_Piao_Out_Order tempPO;
            string tipMessage;

            frm = new Common.FrmD_ChoosePiaoOutOrder(true);
            // An empty state filter and the type 销售订单 restrict the picker to sales orders of any
            // state.
            frm._strPiaoState = "";
            frm._strPiaoType = "销售订单";
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            // A null ID after OK means the dialog closed without a choice.
            if (frm._strPiaoID == null)
            {
                MessageBoxEx.Show("请选择要复制的订单", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            po = biz_Piao_Out_Order.Query_oByID(frm._strPiaoID);
            if (po == null)
            {
                MessageBoxEx.Show("找不到要复制的订单", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            tempPO = new o_Piao_Out_Order();

            // Only header fields are set here. The new order starts as a draft, dated now.
            tempPO.状态 = "草稿";
            tempPO.顾客ID = po.顾客ID;
            tempPO.录入日期 = DateTime.Now;
            // The ticket number is "No:" followed by the current time as yyyyMMddHHmmss, a
            // 14-digit timestamp with one-second resolution.
            tempPO.票号 = string.Format("No:{0:yyyyMMddHHmmss}", DateTime.Now);
            tempPO.经办人 = po.经办人;
            // The operator is the currently logged-in user, not the source order's operator. The
            // handler (经办人) is kept from the source.
            tempPO.操作员 = Frame.global_Set.sNowOperatorName;
            tempPO.强制仓库ID = po.强制仓库ID;
            tempPO.备注 = po.备注;

            // Trans_复制销售订单 returns "" on success. On any other text the draft is not opened.
            tipMessage = Parameters.XiaoShou.销售订单.Trans_复制销售订单(po, tempPO);
            if (tipMessage != "")
            {
                MessageBoxEx.Show(tipMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Opens the copied draft in modify state so the user can edit it immediately.
            Open_订单票(State_窗口票状态.修改, tempPO);
        }
        #endregion

        #region 样式

        /// <summary>
        /// Pops the style menu anchored at the button's top-left corner, opening upward and to the
        /// right.
        /// </summary>
        private void btn_样式_Click(object sender, EventArgs e)
        {
            contextMenuStrip_样式.Show(this.btn_样式, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.AboveRight);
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
        /// Shared by both style menu items. It persists the choice under this form type's full
        /// name, updates the style field, swaps the visible controls, then reloads every list in
        /// the new style.
        /// </summary>
        private void do_切换大图标与详细信息列表(ToolStripMenuItem item)
        {
            Frame.IniSetting.SaveGlobalSet(this.GetType().FullName, "Global_窗体样式", item.Name);

            //切换样式
            _Global_窗体样式 = (item.Name == enum_窗体样式_大图标或列表.大图标.ToString() ? enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.列表);

            显示隐藏控件_样式();

            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            ReFresh_list审核订单对应出库单();
        }


        /// <summary>
        /// 大图标与详细信息列表样式都可能有其他控件，
        /// 若以后多列出来其他控件设置可见性
        /// </summary>
        private void 显示隐藏控件_样式()
        {
            // Grids and list views are all docked Fill in the same area, so visibility alone
            // decides which set is seen.
            dgv_订单对应的销售单.Dock = dgv_订单完成.Dock = dgv_订单生成销售单.Dock = dgv_订单审核.Dock = dgv_订单草稿.Dock =
                System.Windows.Forms.DockStyle.Fill;

            lstv_出库单_完成订单.Dock = lstv_已完成.Dock = lstv_出库单_审核订单.Dock = lstv_已审核.Dock = lstv_草稿.Dock =
                System.Windows.Forms.DockStyle.Fill;

            // The style text is compared with the menu item names. Large icons show the list views
            // and hide grids, grid menus and tool buttons. Detail mode does the reverse, but shows
            // tool buttons only when _isHave_表格工具使用权 is true. If neither name matches, only
            // docking changes. Both branches hide the floating info window.
            if (_Global_窗体样式.ToString() == MenuItem_大图标.Name)
            {
                //dgv隐藏
                dgv_订单对应的销售单.Visible = dgv_订单完成.Visible = dgv_订单生成销售单.Visible = dgv_订单审核.Visible = dgv_订单草稿.Visible =
                    false;

                //列表显示
                lstv_出库单_完成订单.Visible = lstv_已完成.Visible = lstv_出库单_审核订单.Visible = lstv_已审核.Visible =
                        lstv_草稿.Visible = true;

                //开关隐藏
                this.MenuItem_订单对应的销售单.Visible = this.MenuItem_订单完成.Visible = this.MenuItem_订单生成销售单.Visible = this.MenuItem_订单审核.Visible =
                    MenuItem_订单草稿.Visible = false;

                //开关隐藏
                this.dgvToolButton_订单对应的销售单.Visible = this.dgvToolButton_订单完成.Visible = this.dgvToolButton_订单生成销售单.Visible = dgvToolButton_订单审核.Visible =
                    dgvToolButton_订单草稿.Visible = false;

                //鹰眼隐藏
                _FrmD_浮窗显示票账信息.Visible = false;
            }
            else if (_Global_窗体样式.ToString() == MenuItem_详细信息.Name)
            {
                //dgv显示
                dgv_订单对应的销售单.Visible = dgv_订单完成.Visible = dgv_订单生成销售单.Visible = dgv_订单审核.Visible = dgv_订单草稿.Visible =
                        true;

                //列表隐藏
                lstv_出库单_完成订单.Visible = lstv_已完成.Visible = lstv_出库单_审核订单.Visible = lstv_已审核.Visible =
                        lstv_草稿.Visible = false;

                //开关显示
                this.MenuItem_订单对应的销售单.Visible = this.MenuItem_订单完成.Visible = this.MenuItem_订单生成销售单.Visible = this.MenuItem_订单审核.Visible =
                        this.MenuItem_订单草稿.Visible = true;

                //开关按表格工具权限显示
                this.dgvToolButton_订单对应的销售单.Visible = this.dgvToolButton_订单完成.Visible = this.dgvToolButton_订单生成销售单.Visible = dgvToolButton_订单审核.Visible =
                    dgvToolButton_订单草稿.Visible = _isHave_表格工具使用权;

                //鹰眼隐藏
                _FrmD_浮窗显示票账信息.Visible = false;
            }
        }


        #endregion

        #region dgv

        /// <summary>
        /// Each grid menu item forwards to the matching toolbar button's hide-columns or
        /// save-layout entry through PerformClick, so that logic lives in the toolbar.
        /// </summary>
        private void MenuItem_订单草稿_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单草稿.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单草稿_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单草稿.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单审核_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单审核.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单审核_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单审核.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单生成销售单_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单生成销售单.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单生成销售单_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单生成销售单.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单完成_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单完成.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单完成_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单完成.MenuItem_Save.PerformClick();
        }

        private void MenuItem_订单对应的销售单_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单对应的销售单.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单对应的销售单_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单对应的销售单.MenuItem_Save.PerformClick();
        }

        /// <summary>
        /// Double-clicking a draft row reuses the open-draft button's handler.
        /// </summary>
        private void dgv_订单草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_打开草稿.PerformClick();
        }

        /// <summary>
        /// Double-clicking an approved row reuses the view-approved button's handler.
        /// </summary>
        private void dgv_订单审核_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_查看已审核.PerformClick();
        }
        #endregion


    }
}
