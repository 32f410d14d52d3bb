/*
 * Validates, edits and saves an inbound stock bill whose detail lines live in dgv_Main. The two
 * check methods return an empty string when they pass and a message otherwise, and
 * SavePiaoSoldalixData reports failures the same way. The menu and row-move handlers change grid
 * cells and rows directly, and the price handler then calls set_刷新合计 so the summary boxes match
 * the grid. Saving copies the header controls into _oPiaoIn and passes it with _WindowState to
 * Save_PiaoSoldalix_采购入库; only on success does it update _PiaoInID and redraw the bill. The
 * picture window is created on first use and then refreshed on every cell change while it is
 * visible.
 */
using System;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Common;
using Finance;
using Frame;
using DevComponents.DotNetBar.Controls;


namespace Stock
{
	public partial class Frm_InLib_INI_B
	{
        /// <summary>
        /// Counts data rows whose 数量 or 进价 reads as zero and skips the grid's new-entry row. It
        /// returns "" when no row fails; with two failing rows, the message carries the count 2.
        /// </summary>
        private string check_SoldalixInfo(){
        #region //检查明细的数量和单价是否都已填写
            int err = 0;
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                { continue; }
                // Convert.ToString turns a null cell value into "" before ToDecimal reads it.
                if (
                    ToDecimal(Convert.ToString(dgvr.Cells["数量"].Value)) == 0
                    ||
                    ToDecimal(Convert.ToString(dgvr.Cells["进价"].Value)) == 0
                    )
                {
                    err += 1;
                }
            }

            if (err >= 1)
            {
                return "明细总有 " + err + " 行的数量或者单价 未填，请修改后再次提交！";
            }
        #endregion
		
            return "";
        }
        private string check_PiaoInfo()
        {
            string str_Error = "";
            {
                str_Error = "";
                // Only the 仓库 text box is checked. An empty box produces the message, and any
                // other value returns "".
                if (txt_仓库.Text == "")
                {
                    str_Error += "仓库未选择！";
                }
            }
            return str_Error;
        }
		
        //按金额计算价格
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            // No current row or a zero 数量 ends the handler before the dialog opens, which also
            // keeps the later division from dividing by zero.
            if (dgv_Main.CurrentRow == null) { return; }
            decimal d_数量 = ToDecimal(Convert.ToString(dgv_Main.CurrentRow.Cells["数量"].Value));
            if (d_数量 == 0) { return; }

            decimal jine = 0;
            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "请输入总金额:";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                jine = ToDecimal(Convert.ToString(frm.returnText));
            }
            else { return; }

            // A cancelled dialog has already returned, so this branch covers only an entered
            // amount that reads as zero.
            if (jine == 0)
            {
                MessageBox.Show("总金额不能为0！");
                return;
            }
            // The unit price is amount over quantity: 100 over 8 gives 12.5. The entered amount
            // goes unchanged into 金额.
            decimal danjia = jine / d_数量;
            dgv_Main.CurrentRow.Cells["进价"].Value = danjia;
            dgv_Main.CurrentRow.Cells["金额"].Value = jine;
            this.set_刷新合计();
        }
        
        //显示图片
        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }
        private void Show_图片()
        {
            // The picture form is built once, tagged with this form's type name and owned by this
            // form. Later calls reuse it.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
 
            ShowGoodsImage(_FrmD_商品图片, dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells["商品ID"]));
            // Activate returns focus to this form after the picture window is updated.
            this.Activate();
        }
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {

            // The picture only follows cell changes while its window exists and is visible, so
            // moving between cells never opens it.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_图片();
            }
        }
        #region 播放动画
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            PlayAction(PiaoType);
        }
        #endregion 
        
        #region//保存单据

        private string SavePiaoSoldalixData()
        {
            // A read-only window refuses to save. In edit state the stored bill is reloaded, and
            // it must still exist and still have the new-bill status; otherwise its current status
            // is reported.
            if (_WindowState == "只读状态")
            {
                return "查看状态下不能保存单据！";
            }
            if (_WindowState == "修改状态")
            {
                int piaoID = _oPiaoIn.入库票ID;
                o_Piao_In oldPiao = biz_Piao_In.Query_oByID(piaoID.ToString());
                if (oldPiao == null)
                {
                    return "单据 " + _oPiaoIn.入库票ID.ToString() + " 不存在！";
                }
                if (oldPiao.票状态 != Parameters.CaiGou.采购入库.票状态_新增票)
                {
                    return "该单据已" + oldPiao.票状态 + "，不能修改！";
                }
            }

            _oPiaoIn.日期 = dtp_日期.Value.Date;
            SetRemark(_oPiaoIn, cb_备注.Text);
            // 仓库ID falls back to 0 when the combo has no selected value or the text box is empty.
            _oPiaoIn.仓库ID = (cb_仓库.SelectedValue == null || txt_仓库.Text == "") ? 0 : Convert.ToInt32(cb_仓库.SelectedValue.ToString());
            SetOperator(_oPiaoIn, GetOperatorName());
            SetTime(_oPiaoIn, DateTime.Now);
            // Subtracting one leaves out the grid's trailing new-entry row, the same count
            // set_刷新合计 shows.
            _oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
            SetInboundAmount(_oPiaoIn, SumColumn(dgv_Main, "金额", ""));
            SetInboundMode(_oPiaoIn, _PiaoType);
            SetBillNo(_oPiaoIn, this.txt_单据号.Text);

            string str_Result = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
            // A non-empty result is returned to the caller as is and leaves _PiaoInID unchanged.
            if (str_Result != "")
            {
                return str_Result;
            }

            this._PiaoInID = _oPiaoIn.入库票ID.ToString();
            refresh_票显示();

            return "";
        }
        #endregion
        
        #region//设置合计
        private void set_刷新合计()
        {
            // More than one row means at least one data row besides the new-entry row. Sums are
            // shown with two decimals, so 3 and 4.5 display as "7.50". Otherwise all three boxes
            // are cleared.
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                txt_数量.Text = SumColumn(dgv_Main, "数量", "").ToString("f2");
                txt_金额.Text = SumColumn(dgv_Main, "金额", "").ToString("f2");
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "";
            }
        }
        #endregion
        
        #region /*价签条码格式处理*/
        //打印价格条码
        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            // For each row, the lambda builds a nine-element array from 商品ID, 品名, 规格 and 数量 and
            // fills the other slots with empty strings.
            Frm_InLib_Edit.print_价签(this.dgv_Main, false, row => new[] { row.Cells["商品ID"].Value, row.Cells["品名"].Value, row.Cells["规格"].Value, "", "", "", row.Cells["数量"].Value, "", "" });
        }
        #endregion
		
        #region //设置上下行
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) { return; }
            if (dgv_Main.CurrentRow.IsNewRow) { return; }
            // Both directions pass the upper index first. Moving up pairs the current row with the
            // one above it, and moving down pairs it with the one below.
            int index_上 = dgv_Main.CurrentRow.Index - 1;
            int index_下 = dgv_Main.CurrentRow.Index;

            do_上下行整行交换_只有序号不换(index_上, index_下, "上移");
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) { return; }
            if (dgv_Main.CurrentRow.IsNewRow) { return; }
            int index_上 = dgv_Main.CurrentRow.Index;
            int index_下 = dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(index_上, index_下, "下移");
        }
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            // These guards stop a move past the first row or onto the new-entry row, and any move
            // when no cell is current.
            if (index_上 < 0) { return; }
            if (index_下 >= dgv_Main.Rows.Count) { return; }
            if (dgv_Main.Rows[index_上].IsNewRow)
            { return; }
            if (dgv_Main.Rows[index_下].IsNewRow)
            { return; }
            if (dgv_Main.CurrentCell == null) { return; }
            int i_列 = dgv_Main.CurrentCell.ColumnIndex;
            int temp1, temp2;
            // The 序号 values are read before the swap and written back by position, so the rows
            // trade content but the numbering stays in place: 3 stays above 4.
            temp1 = ToInt(Convert.ToString(dgv_Main.Rows[index_上].Cells["序号"].Value));
            temp2 = ToInt(Convert.ToString(dgv_Main.Rows[index_下].Cells["序号"].Value));
            DataGridViewRow temp_dr = dgv_Main.Rows[index_下];
            // The rows are adjacent, so removing the lower one and inserting it at the upper index
            // swaps the pair.
            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, temp_dr);
            dgv_Main.Rows[index_上].Cells["序号"].Value = temp1;
            dgv_Main.Rows[index_下].Cells["序号"].Value = temp2;
            // Both moved rows get "修改单据" in 要保存吗.
            dgv_Main.Rows[index_上].Cells["要保存吗"].Value = "修改单据";
            dgv_Main.Rows[index_下].Cells["要保存吗"].Value = "修改单据";
            // The current cell follows the moved row in the same column, at the upper index after
            // 上移 and the lower index after 下移.
            if (str_上移or下移 == "上移")
            { dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[i_列]; }
            if (str_上移or下移 == "下移")
            { dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[i_列]; }
        }
        #endregion
    }

}
