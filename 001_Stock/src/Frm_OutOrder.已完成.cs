/*
 * Deletes draft outbound sales slips and opens finished sales orders. Each action reads its
 * selection from the icon list view or from the grid, depending on _Global_窗体样式. Each action then
 * reloads the record by ID, rechecks its status and asks 忙状态控制.TestBusy_票 whether it is busy
 * before acting. A deletion ends by refreshing the outbound slips of the reviewed orders. The
 * summary menu items each open their own modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Parameters.My_System;
using Frame;

namespace Stock {
	public partial class Frm_OutOrder : FrmBaseFrame {
		/// <summary>
		/// In list-view mode a missing name, unknown ID or status other than "草稿" stops the scan,
		/// and the whole deletion is cancelled with the collected message. A busy slip is only
		/// reported and skipped. Grid mode handles a single slip.
		/// </summary>
		private void btn_删除草稿销售单_Click(object sender, EventArgs e) {
			string rec = "";
            List<o_Piao_Out> list;
            int ID;
            int busyID;
            o_Piao_Out p;
            string mess = "你选中的草稿单、刚签审的部分出库单正在被修改。\r\n"
                        + "在列表中，这些单，背景显示为特殊颜色/你确定要删除其余的单吗？";
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标) 
            {
                if (this.lstv_出库单_审核订单.Items.Count < 1)
                    return;
                if (this.lstv_出库单_审核订单.SelectedItems.Count < 1)
                    return;

                list = new List<o_Piao_Out>();
                foreach (ListViewItem i in this.lstv_出库单_审核订单.SelectedItems) 
                {
                    if (i.Name == null) 
                    {
                        rec = rec + "\r\n列表项“" + i.Text + "”无效。";
                        // break ends the loop with rec non-empty, so the check below returns and
                        // nothing is deleted, even if earlier items were valid.
                        break;
                    }
                    ID = Frame.DataType.strToInt(i.Name);
                    p = biz_Piao_Out.Query_oByID(ID.ToString());

                    if (p == null) 
                    {
                        rec = rec + "\r\n找不到单据，ID：" + ID;
                        break;
                    }

                    if (p.票状态 != "草稿") 
                    {
                        rec = rec + "\r\n单据" + p.票号 + p.票状态 + "，不能删除。";
                        break;
                    }

                    busyID = 0;
                    // When the slip is reported busy, busyID receives the operator shown in the
                    // message. The slip stays out of list, and the loop moves on.
                    if (忙状态控制.TestBusy_票(BusyState_功能.销售出库, p.销售票ID, ref busyID)) 
                    {
                        MessageBox.Show(p.票号 + "正在被操作员" + busyID + "使用。");
                        continue;
                    }
                    list.Add(p);
                }

                if (rec != "") 
                {
                    MessageBox.Show(rec);
                    return;
                }

                // Reached when every selected slip was skipped as busy.
                if (list.Count == 0) 
                {
                    MessageBox.Show("没有可删除的草稿单。");
                    return;
                }

                if (MessageBox.Show(mess, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                    return;

                foreach (o_Piao_Out p2 in list) 
                {
                    // An empty return means success. Any other text is shown as an error, and the
                    // user chooses whether to go on with the remaining slips. Breaking out still
                    // reaches the refresh at the end.
                    rec = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(p2.销售票ID.ToString());
                    if (rec == "")
                        continue;

                    if (MessageBox.Show(rec + "\r\n是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
                        break;
                }
            } else 
            {
                if (this.dgv_订单生成销售单.Rows.Count < 1)
                    return;
                if (this.dgv_订单生成销售单.SelectedRows.Count < 1)
                    return;

                // Only SelectedRows[0] is read, so a multi-row selection deletes one slip.
                ID = Frame.DataType.strToInt(this.dgv_订单生成销售单.SelectedRows[0].Cells["订单生成销售单_销售票ID"].Value.ToString());
                p = biz_Piao_Out.Query_oByID(ID.ToString());

                if (p == null) 
                {
                    rec = rec + "\r\n找不到单据，ID：" + ID;
                    MessageBox.Show(rec);
                    return;
                }

                if (p.票状态 != "草稿") 
                {
                    rec = rec + "\r\n单据" + p.票号 + p.票状态 + "，不能删除。";
                    MessageBox.Show(rec);
                    return;
                }

                busyID = 0;
                if (忙状态控制.TestBusy_票(BusyState_功能.销售出库, p.销售票ID, ref busyID)) 
                {
                    MessageBox.Show(p.票号 + "正在被操作员" + busyID + "使用。");
                    return;
                }

                if (MessageBox.Show(mess, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                    return;

                rec = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(p.销售票ID.ToString());
                if (rec != "")
                    MessageBox.Show(rec, "提示");
            }
			
			// Reached after either branch unless it returned early, so cancelled or rejected
			// deletions skip the refresh.
			ReFresh_list审核订单对应出库单();
		}

		private void btn_汇总_Click(object sender, EventArgs e) {
			// new Point() is (0,0), so the menu anchors at the button's top-left corner and opens
			// upward to the right.
			this.menu_汇总.Show(this.btn_汇总, new Point(), ToolStripDropDownDirection.AboveRight);
		}

        private void 按顾客汇总ToolStripMenuItem_Click(object sender, EventArgs e) {
            Stock.FrmD_订单缺货汇总 d = new FrmD_订单缺货汇总();
            // Tag carries the chosen o_Customer. When it is unset, the dialog is opened without a
            // customer.
            if (this.txt_顾客.Tag != null)
                d._oCustomer = (Parameters.o_Customer)this.txt_顾客.Tag;
            d.ShowDialog();
        }
        private void 按商品汇总ToolStripMenuItem_Click(object sender, EventArgs e) {
            Query.FrmQ_销售订单按商品汇总 d = new Query.FrmQ_销售订单按商品汇总();
            d.ShowDialog();
        }
        private void 缺货汇总ToolStripMenuItem_Click(object sender, EventArgs e) {
            Query.FrmQ_销售订单缺货汇总 d = new Query.FrmQ_销售订单缺货汇总();
            d.ShowDialog();
        }
  
		private void btn_打开已完成_Click(object sender, EventArgs e) {
			if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标) {
				if (this.lstv_已完成.Items.Count < 1)
					return;
				if (this.lstv_已完成.SelectedItems.Count < 1)
					return;
				// The last mouse position is converted from the control's client coordinates to
				// screen coordinates. It is stored before the order is validated, so it is set
				// even when the open is refused.
				this._ClosePoint = this.lstv_已完成.PointToScreen(this._UserMousePostion);
			} else {
				if (this.dgv_订单完成.Rows.Count < 1)
					return;
				if (this.dgv_订单完成.SelectedRows.Count < 1)
					return;
				this._ClosePoint = this.dgv_订单完成.PointToScreen(this._UserMousePostion);
			}

            o_Piao_Out_Order o;
            int ID;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                o = biz_Piao_Out_Order.Query_oByID(Frame.DataType.strToInt(this.lstv_已完成.SelectedItems[0].Name).ToString());
            else
                o = biz_Piao_Out_Order.Query_oByID(Frame.DataType.strToInt(this.dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString()).ToString());

            // The order may have been removed or changed since the lists were loaded, so all three
            // lists are reloaded to match stored data.
            if (o == null) {
                MessageBox.Show("该订单不存在。");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            if (o.状态 != "已完成") {
                MessageBox.Show("该订单的状态为：" + o.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            ID = 0;
            // ID is reused here to receive the busy operator.
            if (忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, o.订单票ID, ref ID)) {
                MessageBox.Show("该单正在被操作员" + ID + "使用。");
                return;
            }

			Open_订单票(State_窗口票状态.只读, o);
			// Focus returns to lstv_已完成 even when the grid view is in use.
			this.lstv_已完成.Focus();
		}

        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e) {
            this.btn_打开已完成.PerformClick();
        }
        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e) {
            // KeyData includes modifier keys, so only a plain Return opens the order.
            if (e.KeyData == (System.Windows.Forms.Keys.Return))
                this.btn_打开已完成.PerformClick();
        }
        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.lstv_已完成.SelectedItems.Count < 1)
                this.do_选择改变_已完成订单(false);
            else
                this.do_选择改变_已完成订单(true);
        }
		/// <summary>
		/// Both buttons are enabled or disabled together. The list of outbound slips for the
		/// finished order is reloaded on every selection change, including when the selection is
		/// cleared.
		/// </summary>
		private void do_选择改变_已完成订单(bool is_选中票) {
            if (is_选中票)
            {
                this.btn_反完成.Enabled = true;
                this.btn_打开已完成.Enabled = true;
            }
            else
            {
                this.btn_反完成.Enabled = false;
                this.btn_打开已完成.Enabled = false;
            }
            
            Refresh_list完成订单对应出库单();
		}
	}
}
