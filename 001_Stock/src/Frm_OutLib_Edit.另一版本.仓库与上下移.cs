/*
 * Handles part of an outbound stock document form: choosing the warehouse, moving grid lines up or
 * down, numbering new lines, picking a salesperson and highlighting lines that appear in order
 * records. The warehouse is shown as a label (txt_仓库) that swaps to a combo (cb_仓库) while the
 * mouse hovers, and the label's text holds the last accepted warehouse, which the change handler
 * uses to undo a refused change. _state_PiaoOut.State gates editing throughout: when it is 已审核,
 * the combo is not offered for non-restricted users, the stored warehouse is not restored and new
 * lines are not numbered.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        private System.Windows.Forms.DataGridView dgv_Main;
        private Common.MyComboBox cb_业务员;
        private Common.MyComboBox cb_仓库;
        private Frame.MyControls.LableLine txt_仓库;

        public string _strOutLibType = "";//出库类型
        public State_PiaoOut _state_PiaoOut;
        //单据状态
        private o_Piao_Out _oPiaoOut;


        /// <summary>
        /// Adds extra combo items for two outbound types, then picks the selection. A restricted
        /// user with a default ID above 0 gets that default. Otherwise the selection is the locally
        /// stored KfID, or 0 for an approved document. A restricted user whose default is 0 falls
        /// through to the stored value.
        /// </summary>
        private void refresh_仓库显示()
        {
            if (_strOutLibType == "往来帐")
            {
                MyComboBoxAddItem(cb_仓库, "所有（显示真实数据）");
            }
            if (_strOutLibType == obj_一字符串_出库类型2)
            {
                MyComboBoxAddItem(cb_仓库, "仔裤(星河)仓库");
            }
            if (Is_用户限定仓库() && Get_用户默认仓库ID() > 0)
            {
                cb_仓库.SelectedValue = Get_用户默认仓库ID();
            }
            else
            {
                int kufangid = 0;
                if (_state_PiaoOut.State != Enum_State.已审核)
                {
                    kufangid = Read_本地配置("KfID", "KfName", obj_一字符串_仓库配置, 0);
                }
                cb_仓库.SelectedValue = kufangid;
            }
            // Syncing the label here gives cb_仓库_SelectedIndexChanged a baseline to compare
            // against and revert to.
            txt_仓库.Text = cb_仓库.Text;
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the combo lacks focus, including the SelectedValue assignments in
            // refresh_仓库显示, are not saved or logged.
            if (!cb_仓库.Focused)
            {
                return;
            }
            // Once the grid holds at least one row besides a possible new-row placeholder, the
            // warehouse is locked for every type except 往来帐. The combo text is restored from the
            // label and nothing is written.
            if (dgv_Main.RowCount > 1 && _strOutLibType != "往来帐" && cb_仓库.Text != txt_仓库.Text)
            {
                cb_仓库.Text = txt_仓库.Text;
                MessageBox.Show(obj_一字符串_所有真实数据);
                return;
            }
            // A null SelectedValue converts to 0, so 0 is stored as the warehouse ID.
            int kfId = Convert.ToInt32(cb_仓库.SelectedValue);
            Write_本地配置("KfID", "KfName", obj_一字符串_仓库配置, kfId);
            Write_用户操作("切换仓库仓库后 仓库id:" + kfId);
            txt_仓库.Text = cb_仓库.Text;
        }
        /// <summary>
        /// 鼠标离开仓库下拉框时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            // While the combo still has focus, for example with its list open, it stays visible;
            // it is hidden and its text copied to the label only after focus is gone.
            if (cb_仓库.Focused)
            {
                return;
            }
            cb_仓库.Visible = false;
            txt_仓库.Text = cb_仓库.Text;

        }
        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                //显示可选择项 
                cb_仓库.Visible = true;
                //名字是怪，和按钮事件相反，进入显示，离开隐藏
            }
            // This check runs after the first, so a restricted user with a nonzero default never
            // sees the combo, even on an unapproved document.
            if (Get_用户默认仓库ID() != 0 && Is_用户限定仓库())
            {
                cb_仓库.Visible = false;
            }
        }
        /// <summary>
        /// dgv整行交换 序号不换 ：上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_上移_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Swaps the current row with the one above, for example current index 3 swaps rows 2
            // and 3. On the first row index_上 is -1, and the helper rejects it.
            int index_上 = dgv_Main.CurrentRow.Index - 1;
            int index_下 = dgv_Main.CurrentRow.Index;
            do_上下行整行交换_只有序号不换(index_上, index_下, obj_一字符串_UP);

        }
        /// <summary>
        /// dgv整行交换 序号不换 ：下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_下移_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // On the last data row, index_下 is the new-row placeholder, so the helper's IsNewRow
            // check refuses the move.
            int index_上 = dgv_Main.CurrentRow.Index;
            int index_下 = dgv_Main.CurrentRow.Index + 1;
            //在dgv中交换上下两行数据，序号除外
            do_上下行整行交换_只有序号不换(index_上, index_下, obj_一字符串_DOWN);
        }
        /// <summary>
        /// dgv整行交换 序号不换 上移 or 下移的时候 方法
        /// </summary>
        /// <param name="index_上"></param>
        /// <param name="index_下"></param>
        /// <param name="str_上移or下移"></param>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            if (index_上 < 0 || index_下 >= dgv_Main.Rows.Count)
            {
                return;
            }
            if (dgv_Main.Rows[index_上].IsNewRow || dgv_Main.Rows[index_下].IsNewRow)
            {
                return;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            Write_用户操作(str_上移or下移);
            // Remembered so the focus can return to the same column after the rows move.
            int columnIndex = dgv_Main.CurrentCell.ColumnIndex;
            // The 货号 values are read by position before the move, so they can be written back to
            // the same positions afterwards.
            int orderNo_上 = Convert.ToInt32(dgv_Main.Rows[index_上].Cells[obj_一字符串_货号].Value);
            int orderNo_下 = Convert.ToInt32(dgv_Main.Rows[index_下].Cells[obj_一字符串_货号].Value);
            // Removing the lower row and inserting it at the upper index swaps the two adjacent
            // rows. For rows A at 2 (货号 2) and B at 3 (货号 3), B ends at 2 and A at 3.
            System.Windows.Forms.DataGridViewRow rowtmp = dgv_Main.Rows[index_下];
            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, rowtmp);
            //仿照 word 上下移动 交换用户插入的序号
            dgv_Main.Rows[index_上].Cells[obj_一字符串_货号].Value = orderNo_上;
            dgv_Main.Rows[index_下].Cells[obj_一字符串_货号].Value = orderNo_下;
            // Both branches put focus on the row that was current before the move, which now sits
            // at index_上 after an up move or at index_下 after a down move.
            if (str_上移or下移 == obj_一字符串_UP)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[columnIndex];//使当前行焦点移动到移动数行
            }
            if (str_上移or下移 == obj_一字符串_DOWN)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[columnIndex];//使当前行焦点移动到移动数行
            }
        }
        /// <summary>
        /// 行添加的时候自动生成序号（方便操作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            set_新增dgv行的序号(e.RowIndex);//在 dgv_Main 添加删除  会引起这个数据的变化
        }

        /// <summary>
        /// 设置新增行的序号
        /// </summary>
        /// <param name="rowIndex"></param>
        private void set_新增dgv行的序号(int rowIndex)
        {
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return;
            }
            // This is the last data row, assuming a trailing new-row placeholder. For example, a
            // Count of 4 gives index 2.
            int index_最后行 = dgv_Main.Rows.Count - 2;
            if (index_最后行 < 0)
            {
                return;
            }
            // Numbering only happens when the added row is the last data row or the placeholder
            // just after it. Rows inserted in the middle, such as by the move helper, keep their
            // values.
            if (index_最后行 != rowIndex && index_最后行 != rowIndex - 1)
            {
                return;
            }
            if (index_最后行 == 0)
            {
                //table中的第一个行
                dgv_Main.Rows[index_最后行].Cells[obj_一字符串_货号].Value = 1;
                return;
            }
            // The previous row's value plus one, for example 7 becomes 8. A null cell converts to
            // 0 and gives 1, while a non-numeric value throws.
            int row_序号 = Convert.ToInt32(dgv_Main.Rows[index_最后行 - 1].Cells[obj_一字符串_货号].Value);
            dgv_Main.Rows[index_最后行].Cells[obj_一字符串_货号].Value = row_序号 + 1;
        }
        /// <summary>
        /// 业务员选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseEmployee frm = new Common.FrmD_ChooseEmployee();
            frm.str_员工类型 = obj_一字符串_业务员;
            // Only the chosen employee's name is copied to the combo; cancelling leaves it
            // unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Parameters.o_Employee oEmployee = frm.chooseEmployee;
                cb_业务员.Text = oEmployee.Name;
            }
        }
        /// <summary>
        /// 打印标签的订单未完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_标签订单未完成_Click(object sender, EventArgs e)
        {
            string strParameters = "";
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            if (_oPiaoOut == null)
            {
                return;
            }
            if (_oPiaoOut.ID == 0)
            {
                return;
            }
            // Commits the cell being edited so its value is included in the save.
            dgv_Main.EndEdit();
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                // A non-empty return is treated as an error message, shown with the document
                // number as the caption, and it stops the highlighting.
                strParameters = SavePiaoSoldalixData();
                if (strParameters != "")
                {
                    MessageBox.Show(strParameters, _oPiaoOut.PiaoHao);
                    dgv_Main.Focus();
                    return;
                }
            }
            foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
            {
                dgvRow.DefaultCellStyle.BackColor = Color.White;
            }
            Parameters.db_Soldalix_Out_Order order = new db_Soldalix_Out_Order();
            DataSet dsNewOrder = order.GetDataSetByParID(_oPiaoOut.ID.ToString(), "Total_Price desc,Price desc");
            if (dsNewOrder == null)
            {
                return;
            }
            // Each order record's Pihao is compared as a string with every data row, and every
            // matching row turns yellow. Grid cells whose Pihao is null compare as empty strings.
            foreach (DataRow row in dsNewOrder.Tables[0].Rows)
            {
                string pihao = row["Pihao"].ToString();
                foreach (DataGridViewRow rowGf in dgv_Main.Rows)
                {
                    if (rowGf.IsNewRow)
                    {
                        continue;
                    }
                    if (Convert.ToString(rowGf.Cells["Pihao"].Value) == pihao)
                    {
                        rowGf.DefaultCellStyle.BackColor = Color.Yellow;
                        rowGf.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    }
                }
            }
        }

    }
}
