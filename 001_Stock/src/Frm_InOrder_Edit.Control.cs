/*
 * Handles the item grid of a purchase-order edit form. It deletes rows through a button column and
 * keeps named rows in the recycle list lst_回收项, which a popup menu can restore. It also shows
 * supplier details in a balloon tip, copies form fields into the order header before saving, and
 * refreshes totals after edits. Deletion, the menu builder and the restore handler all share
 * lst_回收项, and the recycle button turns red while the list holds rows and black once it is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataQuery;
using Parameters;
using Common;
using Frame;
using Finance;

namespace Stock
{
    partial class Frm_InOrder_Edit
    {
        private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on header cells (index -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;

            // Commits any pending cell edit before the row is read and removed.
            dgv_Main.EndEdit();
            btn_Close.Focus();

            // Only rows with a product name are kept for restoring; blank rows are simply removed.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["品名"]) != "")
            {
                // The first row added to an empty list switches the button to its red state.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.TextColor = Color.FromName("Red");
                    btn_回收站.Tooltip = "点击还原已删除的行";
                }
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                balloonTip_供应商.SetBalloonText(btn_回收站, "删除选项"); balloonTip_供应商.ShowBalloon(btn_回收站);
            }

            // A row that already has a stored ledger ID has that ID queued in deleted_帐.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]) != "")
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]));

            // The row is removed only after its cells have been read, and the totals are then
            // recomputed.
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count < 1)
                return;
            contextMenuStrip_回收站.Items.Clear();
            // Column indexes are looked up once, and each menu item reads as merchant code plus
            // product name.
            int o = dgv_Main.Columns["商家编码"].Index;
            int p = dgv_Main.Columns["品名"].Index;
            foreach (var row in lst_回收项)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(Convert.ToString(row.Cells[o].Value) + " " + Convert.ToString(row.Cells[p].Value));
                toolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                // The Tag keeps the removed row object itself so the click handler can add it
                // back.
                toolStripMenuItem.Tag = row;
                contextMenuStrip_回收站.Items.Add(toolStripMenuItem);
            }
            // The menu opens above and to the left, anchored at the button's right edge.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            if (toolStripMenuItem.Tag == null)
            {
                MessageBox.Show("菜单项异常！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataGridViewRow row = (DataGridViewRow)toolStripMenuItem.Tag;
            balloonTip_供应商.SetBalloonText(btn_回收站, "已还原"); balloonTip_供应商.ShowBalloon(btn_回收站);
            dgv_Main.Rows.Add(row);
            // The ID is cleared after re-adding, so the restored row no longer carries the ID
            // already queued in deleted_帐.
            row.Cells["订单帐ID"].Value = "";
            set_刷新合计();
            lst_回收项.Remove(row);
            // Once the last row is restored, the button returns to black.
            if (lst_回收项.Count == 0)
            {
                btn_回收站.TextColor = Color.FromName("Black");
                btn_回收站.Tooltip = "回收站为空";
            }
        }

        private void SetSupplierInfo()
        {
            // Without a supplier or with an ID below 1, the balloon text is left unchanged.
            if (_oSupplier == null || _oSupplier.供应商ID < 1)
                return;
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            string showText = "";
            showText += "供应商：" + _oSupplier.名称 + "\r\n";
            showText += "负责人：" + _oSupplier.联系人 + "\r\n";
            showText += "电  话：" + _oSupplier.联系电话 + "\r\n";
            showText += "地  址：" + _oSupplier.地址 + "\r\n";
            showText += "账  号：" + _oSupplier.账号 + "\r\n";
            showText += "预付款：" + _oSupplier.预付款.ToString("0.00") + "\r\n";
                        showText += "应付货款：" + _oSupplier.应付额.ToString("0.00") + "\r\n";
            balloonTip_供应商.SetBalloonText(txt_供应商, showText);
        }

        private string SavePiaoSoldalixData()
        {
            string msg = "";

            // The supplier ID becomes 0 when no supplier is set or its text box is empty.
            _oPiaoInOrder.供应商ID = _oSupplier == null || txt_供应商.Text == "" ? 0 : _oSupplier.供应商ID;
            _oPiaoInOrder.录入日期 = dtp_日期.Value.Date;
            _oPiaoInOrder.交货日期 = dtp_交货日期.Value.Date;
            // The warehouse ID becomes 0 when nothing is selected or the text box still shows the
            // placeholder "仓库".
            _oPiaoInOrder.仓库ID = cb_仓库.SelectedValue == null || txt_仓库.Text == "仓库" ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoInOrder.经办人 = txt_经办人.Text;
            _oPiaoInOrder.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoInOrder.备注 = cb_备注.Text;
            // One is subtracted for the grid's trailing entry row.
            _oPiaoInOrder.品种数 = dgv_Main.RowCount - 1;
            _oPiaoInOrder.订单金额 = CommFun.GetSumFrom_Dgv(dgv_Main, "金额", "");
            _oPiaoInOrder.单据号 = txt_单据号.Text;

            // 单据数据
            msg = Save_PiaoSoldalix_采购订单(_oPiaoInOrder, _WindowState);
            // Only an empty message counts as success; the new ticket ID is then stored and the
            // display refreshed.
            if (msg == "")
            {
                _PiaoInOrderID = _oPiaoInOrder.订单票ID.ToString();
                refresh_票显示();
            }
            return msg;
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns with a non-empty Tag trigger a total refresh.
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == "")
                return;
            set_刷新合计();
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string value = dgv_Main.Columns[e.ColumnIndex].Name;
            if (value == "价格变动单" || value == "损益单" || value == "clm_单据类别")
                return;
            // Editing any other cell of a row whose 订单帐ID shows "合计" clears that label.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]) == "合计")
                dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"].Value = "";
        }
    }
}
