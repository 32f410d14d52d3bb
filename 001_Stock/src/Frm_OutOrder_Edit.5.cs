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
        /// <summary>
        /// Saves the order on close unless it is void, only being browsed, already deleted, or
        /// failed to load. A failed save or a declined prompt sets e.Cancel so the form stays open.
        /// </summary>
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_oPiaoOutOrder == null)
                return;
            if (_Is加载票时发生异常)  //如果加载票时发生异常就不保存票了
                return;
            if (_oPiaoOutOrder.state == "已作废")
                return;
            if (_WindowState == "浏览")
                return;
            if (_isDel)  //已经执行删除操作
                return;
            // Commits a cell still being edited and moves focus off the grid so its value is part
            // of the check and save below.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }
            // Empty rows are dropped before checking so they are not counted as error lines.
            DeleteNullRows();
            string str_check = check_SoldalixInfo();

            // check_SoldalixInfo answers "ok" to save, "sure" when some lines are faulty, and
            // "delete" when the order has nothing to keep.
            if (str_check == "ok")
            {
                string str_save = SavePiaoSoldalixData();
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
                f.Init();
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
                // An order opened for changing is never deleted here; the form just closes without
                // saving.
                if (_WindowState == "修改")
                    return;
                FrmD_提示选择 f2 = new FrmD_提示选择();
                f2._strInfo = "是否删除此票？";
                f2.Init();
                if (f2.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                int id = _oPiaoOutOrder.id;
                string str_del = GlobalMethod.DeletePiao(id.ToString());
                if (str_del != "")
                    MessageBox.Show(str_del);
                // Clearing the order makes any later closing pass return at the first check.
                _oPiaoOutOrder = null;
            }
        }

        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.Close();
            // The menu entry is only found when the form was opened from it; is_modal is cleared
            // so the entry can open the form again.
            if (GlobalMethod.GetMenuByText(this.Text, false) != null)//为了保证正常进入到此界面
            {
                System.Diagnostics.Debug.Assert(GlobalMethod.GetMenuByText(this.Text, false).is_modal);//必须为模式窗体
                GlobalMethod.GetMenuByText(this.Text, false).is_modal = false;
            }
        }


        //删除货物编码、门幅长度或显示数量为空的行
        private void DeleteDgvErrorRows()
        {
            // Walks from the last row down so removing a row does not shift the indexes still to
            // be visited; the uncommitted new row is skipped because it cannot be removed.
            for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow dgv_r = dgv_Main.Rows[i];
                if (dgv_r.IsNewRow)
                    continue;
                if (Convert.ToString(dgv_r.Cells["货物编码"].Value) == "")
                {
                    dgv_Main.Rows.Remove(dgv_r);
                    continue;
                }
                if (Convert.ToString(dgv_r.Cells["门幅长度"].Value) == "")
                {
                    dgv_Main.Rows.Remove(dgv_r);
                    continue;
                }
                if (Convert.ToString(dgv_r.Cells["显示数量"].Value) == "")
                    dgv_Main.Rows.Remove(dgv_r);
            }
        }

        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "浏览")
                btn_顾客.Enabled = true;
            // Customer details are shown only for a stored customer, one whose id is 1 or more.
            if (_oCustomer.id < 1)
                return;
            balloonTip_顾客.SetBalloonCaption(txt_顾客, "顾客信息");
            balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
            balloonTip_顾客.ShowBalloon(txt_顾客);
        }

        private string GetCustomerInfo()
        {
            string str = "";
            // A null customer gives an empty tooltip text.
            if (_oCustomer == null)
                return str;
            str += "客户编码:" + _oCustomer._code + "\r\n";
            if (_oCustomerType != null)
                str += "价格属性:" + _oCustomerType._text + "\r\n";
            else
                str += "价格属性:无\r\n";
            str += "累计开单数量:" + _oCustomer.amount.ToString() + "\r\n";
            str += "累计禁用次数:" + _oCustomer.times.ToString() + "\r\n";
            str += "累计开单次数:" + _oCustomer.frequency.ToString("0.##") + "\r\n";
            str += "客户简称:" + _oCustomer.sn + "\r\n";
            str += "累计欠款:" + _oCustomer.arrears.ToString("0.00") + "\r\n";
            str += "首次开单时间:" + _oCustomer.first_time + "\r\n";
            str += "最后开单时间:" + _oCustomer.last_time + "\r\n";
            str += "客户全称:" + _oCustomer._name + "\r\n";
            str += "备注:" + _oCustomer.remark + "\r\n";
            return str;
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;
            // Ends editing before removing so an uncommitted cell edit is not left on the removed
            // row.
            dgv_Main.EndEdit();
            btn_Close.Focus();
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["货物编码"]) != "")
            {
                // The first item put in the bin switches the button image to the one for a filled
                // bin.
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.Image = GlobalMethod.GetImage("回收站_有");
                    btn_回收站.Tooltip = "回收站";
                }
                // Only rows with a goods code are kept for the bin; the row object itself is kept
                // and still holds its cell values after leaving the grid.
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                GlobalMethod.ShowContextMenuStrip("菜单:选择当前主数据表表头", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0d, 0d);
            }
            // Rows with a num value are recorded in deleted_帐 as well.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["num"]) != "")
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["num"]));
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
            GlobalMethod.ShowStatus("已移入回收站", true);
        }

        private void btn_回收站_Click(object sender, EventArgs e)// 回收站，列出已删除的行
        {
            // An empty bin shows no menu.
            if (_lst_回收项.Count < 1)
                return;
            contextMenuStrip_回收站.Items.Clear();
            int index_名称 = dgv_Main.Columns["货物名称"].Index;
            int index_颜色 = dgv_Main.Columns["颜色"].Index;
            foreach (DataGridViewRow r in _lst_回收项)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(Convert.ToString(r.Cells[index_名称].Value) + ", " + Convert.ToString(r.Cells[index_颜色].Value));
                tsmi.Click += new EventHandler(toolStripMenuItem_Click);
                // Each menu item carries its removed row in Tag so the click handler can get it
                // back.
                tsmi.Tag = r;//利用tag属性记录节点表格信息
                contextMenuStrip_回收站.Items.Add(tsmi);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
    }
}
