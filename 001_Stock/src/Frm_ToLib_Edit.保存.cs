/*
 * Part of the stock-transfer edit form: it restores rows from the recycle list into the grid,
 * recomputes the totals boxes, sorts grid rows by completeness, saves the current transfer slip
 * and locks the form as read-only. The methods share dgv_Main, lst_回收项, _oPiaoTo, _WindowState and
 * _PiaoToID. SaveNowPiao must fill _oPiaoTo from the controls before calling Save_PiaoSoldalix_调库,
 * and it reloads the form with InitPiaoState only when that call returns an empty string.
 * Right-click, item-menu and serial-number handlers all act on dgv_Main.CurrentRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using DataQuery;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region 回收站

        /// <summary>
        /// 从回收站恢复一行到表格
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the removed grid row; without it there is nothing to
            // restore.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Tag == null)
            {
                MessageBox.Show("未找到要恢复的商品行，请重新打开回收站后再试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewRow dgvr = (DataGridViewRow)tsmi.Tag;
            // The stored row object itself goes back into the grid, then its delete-mark cell is
            // cleared.
            dgv_Main.Rows.Add(dgvr);
            dgvr.Cells[Df_DelMark].Value = "";
            // Totals are recomputed after the row is back, so the restored row is counted.
            set_刷新合计();
            // Once the list is empty, the button gets a blank image and plain text again.
            lst_回收项.Remove(dgvr);
            if (lst_回收项.Count == 0)
            {
                btn_回收站.Image = new System.Drawing.Bitmap(16, 16);
                btn_回收站.Text = "回收站";
            }
        }
        private void set_刷新合计()
        {
            // The count subtracts one for the new-row placeholder, so 4 rows give 3 kinds; with
            // only the placeholder, all three boxes show "0".
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = 
                    (dgv_Main.Rows.Count - 1).ToString();
                // Quantity keeps up to four decimals ("0.####" turns 2.5000 into "2.5"), while
                // money always shows two.
                txt_数量.Text =
                    Frame.CommFun.GetSumFrom_Dgv(dgv_Main, Df_FromNum, "")
                        .ToString("0.####");
                this.txt_调库金额.Text =
                    Frame.CommFun.GetSumFrom_Dgv(dgv_Main, Df_ToMoney, "")
                        .ToString("0.00"); 
            }
            else
            {
                txt_品种.Text =
                    txt_数量.Text =
                    txt_调库金额.Text = "0";
            }
        }
       /// <summary>
       /// 检查表格中的品种是否都已填写完整（商品、数量、单价、序列号）
       /// </summary>
       /// <returns></returns>
        private string check_SoldalixInfo()
        {
            // A row counts as complete only when item ID, quantity and price are all non-empty.
            int id = 0, shu = 0;//id为未填写完整的品种个数，shu为填写完整的品种个数
            // The new-row placeholder is skipped so it never counts as an incomplete row.
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                    continue;
                if (getCellText(dr.Cells[Df_ID]) == ""
                    || getCellText(dr.Cells[Df_FromNum]) == ""
                    || getCellText(dr.Cells[Df_Price]) == "")
                    id++;
                else
                    shu++;
            }
            // For example, 2 complete rows and 1 incomplete row give shu=2 and id=1, so "提示保存" is
            // returned. An empty grid, or one with no complete rows, returns "删除".
            if (id == 0 && shu > 0) return "保存";

            if (shu != 0) return "提示保存";

            return "删除";
        }
        /// <summary>
        /// 返回帐的品种数
        /// </summary>
        /// <returns></returns>
        private int get_帐品种数()
        {
            int id = 0;
            // Unlike set_刷新合计, this tests IsNewRow on each row and does not subtract one, so it is
            // also correct when the grid allows no new row.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (!dgv_Main.Rows[i].IsNewRow)
                    id++;
            }
            return id;
        }
        /// <summary>
        /// 保存当前调库单
        /// </summary>
        /// <returns></returns>
        private string SaveNowPiao()
        {
            // Only the date part is kept; the operator, time, kind count and money total are set
            // just before saving.
            _oPiaoTo.日期 = dtp_日期.Value.Date;
            _oPiaoTo.票号 = txt_票号.Text;
            _oPiaoTo.备注 = cb_备注.Text;
            _oPiaoTo.从仓库ID = _oLibFrom.仓库ID;
            _oPiaoTo.到仓库ID = _oLibTo.仓库ID;
            _oPiaoTo.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoTo.时间 = DateTime.Now;
            _oPiaoTo.品种数 = get_帐品种数();
            _oPiaoTo.调库金额 = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, Df_ToMoney, "");
            // A non-empty result is an error message. It is returned unchanged, and the ID and
            // window state are not updated.
            string strRe = Save_PiaoSoldalix_调库(_oPiaoTo, _WindowState);
            if (strRe != "")
                return strRe;
            // The ID is read back from _oPiaoTo after saving. A New slip becomes Edit, so later
            // saves pass "Edit" and the form is reloaded for that ID.
            _PiaoToID = _oPiaoTo.调库票ID.ToString();
            if (_WindowState == "New")
                _WindowState = "Edit";
            InitPiaoState(_WindowState, _PiaoToID);
            return "";
        }

        #endregion

        #region 根据状态 设置界面可用

        /// <summary>
        /// 设置单据为只读状态
        /// </summary>
        private void setPiaoReadOnly()
        {
            // The buttons for picking items and the delete column are hidden, and the grid no
            // longer accepts edits or new rows.
            btn_选择商品.Visible = btn_小资料.Visible = dgv_Main.Columns[Df_Delete].Visible = false;
            btn_删除单据.Enabled = btn_审核.Enabled = false;
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            // The remark and date are copied into static controls before their editors are hidden.
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
            lb_日期.Text = dtp_日期.Text;
            dtp_日期.Visible = false;
            splitC_Main.Panel2Collapsed = true;
            // The recycle list is cleared and its button disabled, so no row can be restored into
            // a locked slip.
            lst_回收项.Clear();
            btn_回收站.Enabled = false;
            btn_回收站.Image = new System.Drawing.Bitmap(16, 16); // the recycle-bin picture is not in the first commit: a blank one
        }
        #endregion

        #region 点表格 右击事件
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 确保操作是右击
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                try
                {
                    // Only a cell that is already selected becomes current. A click on the row
                    // header gives column index -1, and the catch ignores the exception this
                    // throws.
                    if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

        #region 菜单弹出事件***************
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The menu opens only for a real row while the form is not in View state and the slip
            // status is not "已调入".
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            if (_WindowState == "View")
                return;
            if (_oPiaoTo.票状态.Equals("已调入"))
                return;
            // The negative offsets put the menu above the button with right edges aligned: with a
            // menu 120 wide and a button 40 wide, x is -80.
            contextMenuStrip_商品菜单.Show(btn_商品菜单,-(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height);
        }
        #endregion

        #region 菜单弹出事件02***************

        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opening is cancelled unless the current row is real and has a positive item ID.
            if (dgv_Main.RowCount < 1)
            {
                e.Cancel = true;
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                e.Cancel = true;
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells[Df_ID].Value) < 1)
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion
        #region 指定序列号菜单的 实际功能
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            // The cells are read before the ID check. An empty ID cell converts to 0, and the
            // method then returns.
            int id = Convert.ToInt32(dgv_Main.CurrentRow.Cells[Df_ID].Value);
            decimal num = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[Df_FromNum].Value);
            decimal deci单价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[Df_Price].Value);
            string str序列号s = Convert.ToString(dgv_Main.CurrentRow.Cells[Df_SerialCode].Value);

            if (id < 1)
                return;

            // The item must exist and have serial tracking switched on before the dialog opens.
            o_Goods og = biz_Goods.Query_oByID(id.ToString());
            if (og == null)
            {
                MessageBox.Show("商品(ID:" + id + ")不存在！");
                return;
            }
            if (og.启用序列号 == 0)
            {
                MessageBox.Show("该商品未启用序列号管理！");
                return;
            }

            // The dialog gets the item, quantity, current serials, source warehouse and unit
            // price. Only on OK are its serials written back to the row.
            FrmD_SelectSerial frm = new FrmD_SelectSerial();
            frm._int_商品ID = id;
            frm._deci_商品数量 = num;
            frm._str_序列号s = str序列号s;
            frm._int_仓库ID = _oLibFrom.仓库ID;
            frm._deci_进价 = deci单价;//账面成本(以单价为准)
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgv_Main.CurrentRow.Cells[Df_SerialCode].Value = frm._str_序列号s;
            }
        }
        #endregion

       
       
    }
}
