/*
 * Handles closing of the outbound order edit form, plus row deletion, a recycle list and a
 * customer tooltip. On closing, check_SoldalixInfo's verdict decides whether the order is saved,
 * saved after pruning faulty rows, or deleted. The close is cancelled whenever the user declines a
 * prompt or saving returns an error message. Deleting a row through its button column puts the row
 * into _lst_回收项 and its 订单帐ID into deleted_帐. The recycle button then lists those rows in a
 * context menu, and after closing the user's column widths are saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Common;
using System.Diagnostics;
using Parameters;

namespace Stock
{
    public partial  class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each early return lets the form close with no check or prompt: when there is no
            // order, loading failed, the order is voided, the window is read-only, or it was
            // already deleted.
            if (_oPiaoOutOrder == null)
                return;
            if (_Is加载票时发生异常)  //如果加载票时发生异常就不保存票了
                return;
            if (_oPiaoOutOrder.状态 == "已作废")
                return;
            if (_WindowState == "只读")
                return;
            if (_isDel)  //已经执行删除操作
                return;
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                // Ending the cell edit commits the typed value before validation, so an unfinished
                // entry still counts; focusing the close button moves focus off the grid.
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }
            DeleteNullRows();
            string str_check = check_SoldalixInfo();

            // check_SoldalixInfo answers "ok" to save, "sure" when some lines are faulty, and
            // "delete" when the order has nothing to keep.
            if (str_check == "ok")
            {
                string str_save = SavePiaoSoldalixData();
                // SavePiaoSoldalixData returns an empty string on success; any other text is shown
                // and cancels the close so the user can correct the data.
                if (str_save != "")
                {
                    MessageBox.Show(str_save);
                    e.Cancel = true;
                }
            }
            else if (str_check == "sure")
            {
                FrmD_提示选择 f = new FrmD_提示选择();
                f._strInfo = "存在错误行，是否删除错误行后保存？";
                // Declining keeps the form open instead of closing without saving.
                if (f.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    DeleteDgvErrorRows();
                    string str_save = SavePiaoSoldalixData();
                    if (str_save != "")
                    {
                        MessageBox.Show(str_save);
                        e.Cancel = true;
                    }
                }
            }
            else if (str_check == "delete")
            {
                // In edit mode an order with nothing to keep is left as it is and the form closes
                // without asking.
                if (_WindowState == "修改")
                    return;
                FrmD_提示选择 f2 = new FrmD_提示选择();
                f2._strInfo = "是否删除此票？";
                if (f2.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                int id = _oPiaoOutOrder.订单票ID;
                string str_del = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(id.ToString());
                if (str_del != "")
                    MessageBox.Show(str_del);
                // The reference is cleared even when the delete call returned a message.
                _oPiaoOutOrder = null;
            }
        }

        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
        }


        //删除货物编码、门幅长度或显示数量为空的行
        private void DeleteDgvErrorRows()
        {
            // Walking backwards keeps removals from shifting rows not yet visited: with rows 0 to
            // 3, removing row 3 leaves rows 0 to 2 unchanged for the next steps.
            for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow dgv_r = dgv_Main.Rows[i];
                if (dgv_r.IsNewRow)
                    continue;
                // A row goes when 商品ID, 数量 or 售价 is empty; continue stops a removed row from being
                // checked again.
                if (Convert.ToString(dgv_r.Cells["商品ID"].Value) == "")
                {
                    dgv_Main.Rows.Remove(dgv_r);
                    continue;
                }
                if (Convert.ToString(dgv_r.Cells["数量"].Value) == "")
                {
                    dgv_Main.Rows.Remove(dgv_r);
                    continue;
                }
                if (Convert.ToString(dgv_r.Cells["售价"].Value) == "")
                    dgv_Main.Rows.Remove(dgv_r);
            }
        }

        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                btn_顾客.Enabled = true;
            // Balloon text is shown only for a customer with an ID of 1 or more.
            if (_oCustomer.顾客ID < 1)
                return;
            balloonTip_顾客.SetBalloonCaption(txt_顾客, "顾客信息");
            balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
            balloonTip_顾客.ShowBalloon(txt_顾客);
        }

        private string GetCustomerInfo()
        {
            string str = "";
            if (_oCustomer == null)
                return str;
            // Each line pairs a label with one customer field and ends in a line break so the
            // balloon shows one item per line.
            str += "客户编码:" + _oCustomer.拼音码 + "\r\n";
            if (_oCustomerType != null)
                str += "价格属性:" + _oCustomerType.类型名称 + "\r\n";
            else
                str += "价格属性:无\r\n";
            str += "累计开单数量:" + _oCustomer.累计消费金额.ToString() + "\r\n";
            str += "累计禁用次数:" + _oCustomer.积分.ToString() + "\r\n";
            str += "累计开单次数:" + _oCustomer.累计积分.ToString("0.##") + "\r\n";
            str += "客户简称:" + _oCustomer.联系电话 + "\r\n";
            str += "累计欠款:" + _oCustomer.应收额.ToString("0.00") + "\r\n";
            str += "首次开单时间:" + _oCustomer.开户日期 + "\r\n";
            str += "最后开单时间:" + _oCustomer.所属区域 + "\r\n";
            str += "客户全称:" + _oCustomer.顾客地址 + "\r\n";
            str += "备注:" + _oCustomer.顾客备注 + "\r\n";
            return str;
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            // Only the 删除行 button column acts, and the grid's uncommitted new row is ignored.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;
            dgv_Main.EndEdit();
            btn_Close.Focus();
            // Only rows holding a product are kept for the recycle menu; the tooltip is set when
            // the first one arrives.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["商品ID"]) != "")
            {
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.Tooltip = "回收站";
                }
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
            }
            // A row with an 订单帐ID has its ID collected in deleted_帐 before the row leaves the
            // grid.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]) != "")
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]));
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            // Totals and the product picker button position are refreshed because the row count
            // changed.
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }

        private void btn_回收站_Click(object sender, EventArgs e)// 回收站，列出已删除的行
        {
            if (_lst_回收项.Count < 1)
                return;
            contextMenuStrip_回收站.Items.Clear();
            // Column indices are looked up once and reused, giving menu text such as "name, spec"
            // for each recycled row.
            int index_名称 = dgv_Main.Columns["品名"].Index;
            int index_颜色 = dgv_Main.Columns["规格"].Index;
            foreach (DataGridViewRow r in _lst_回收项)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(Convert.ToString(r.Cells[index_名称].Value) + ", " + Convert.ToString(r.Cells[index_颜色].Value));
                tsmi.Click += new EventHandler(toolStripMenuItem_Click);
                // The Tag holds the row itself, so the click handler can reach the deleted row's
                // cells.
                tsmi.Tag = r;//利用tag属性记录节点表格信息
                contextMenuStrip_回收站.Items.Add(tsmi);
            }
            // The menu opens above and to the left of the button's right edge.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
    }
}
