using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.CaiGou;

namespace Stock
{
    /// <summary>
    /// Frm_InLib_Edit's buttons 新单, 调单, 打印, 打印价签, 更多功能 (反审核当前单据) and 从Excel导入, with the goods menu's 上移/下移:
    /// the pieces that hold them (Frm_InLib_Edit.另一版本.打印.cs, .按钮.cs, .上下移.cs) are another rewrite of the form, so they are written after this
    /// program's siblings (Frm_OutLib_EditX's 新单/调单/更多功能, Frm_InLib_INI_B's print and price tags, Frm_OutOrder_Edit's
    /// Excel import, Frm_InLib's 反审核), on the load, lines and save of Frm_InLib_Edit.Members.cs.
    /// </summary>
    public partial class Frm_InLib_Edit
    {
        /// <summary>
        /// Before the editor leaves the current receipt (新单, 调单, 打印): "" when it may, because it is read-only or
        /// audited, holds nothing, or has been saved (a draft, as Frm_OutLib_EditX's do_save_data keeps it); else why not.
        /// </summary>
        private string Save_当前单据()
        {
            if (_WindowState == "只读" || _oPiaoIn == null || _oPiaoIn.票状态 == 采购入库.票状态_已审核)
                return "";
            dgv_Main.EndEdit();
            bool hasLines = false;
            foreach (DataGridViewRow row in dgv_Main.Rows)
                hasLines |= !row.IsNewRow;
            if (!hasLines && deleted_帐.Count == 0)
                return "";
            string msg = check_保存();
            return msg != "" ? msg : Save_PiaoSoldalix_采购入库();
        }

        /// <summary>The inverse of setControlsReadOnly (Members), for a receipt that can be edited again.</summary>
        private void setControlsEdit()
        {
            dgv_Main.ReadOnly = false;
            dgv_Main.AllowUserToAddRows = true;
            btn_保存.Enabled = btn_审核入库.Enabled = btn_删除单据.Enabled = btn_供应商.Enabled = btn_从Excel导入.Enabled = true;
            dtp_日期.Enabled = cb_仓库.Enabled = cb_采购员.Enabled = txt_单据号.Enabled = true;
        }

        /// <summary>
        /// Puts another receipt in the editor (a new one for 新增, a stored one for 修改) through the editor's own load,
        /// from a cleared form: no lines, no recycle bin, no document number or remark.
        /// </summary>
        private void Load_单据(string windowState, string piaoInID)
        {
            _is_进行了直接开新单操作 = true;
            _WindowState = windowState;
            _PiaoInID = piaoInID;
            _oPiaoIn = null;
            _oSupplier = null;
            _Is_InitOk = false;
            deleted_帐.Clear();
            lst_回收项.Clear();
            setControlsEdit();
            txt_单据号.Text = txt_备注.Text = cb_备注.Text = "";
            Frm_InLib_Edit_Load(this, EventArgs.Empty);
        }

        private void btn_新单_Click(object sender, EventArgs e)
        {
            btn_新单.Select();
            string msg = Save_当前单据();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            // The current receipt's lock is released before the form turns to an unsaved receipt (ID 0).
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            Load_单据("新增", "");
        }

        private void btn_调单_Click(object sender, EventArgs e)
        {
            string msg = Save_当前单据();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            FrmD_ChoosePiaoIn frmD = new FrmD_ChoosePiaoIn();
            frmD._sPiaoType = _PiaoType;
            frmD._sPiaoState = 采购入库.票状态_新增票;
            frmD._bl_含新商品入库 = false;
            if (frmD.ShowDialog() == DialogResult.Cancel)
                return;
            o_Piao_In oT = frmD._oPiaoIn;
            if (oT == null)
            {
                MessageBox.Show("没有调入单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A receipt held by another station is not opened; this station's own hold lets it through.
            int busyID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oT.入库票ID, ref busyID) && busyID != Frame.global_Set.ComputerNum)
            {
                MessageBox.Show("该单据正被操作员" + busyID + "使用，请稍后再试");
                return;
            }
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oT.入库票ID))
            {
                MessageBox.Show("调单失败");
                return;
            }
            Load_单据("修改", oT.入库票ID.ToString());
        }

        /// <summary>Prints the receipt (preview, then print); one being edited is saved first and read back, as Frm_InLib_INI_B prints.</summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            bool editable = _WindowState != "只读" && _oPiaoIn.票状态 != 采购入库.票状态_已审核;
            string msg = Save_当前单据();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            // Nothing stored, nothing to print.
            if (_oPiaoIn.入库票ID < 1)
                return;
            if (editable)
            {
                o_Piao_In oPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (oPiao == null)
                {
                    MessageBox.Show("保存失败", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (_WindowState == "新增")
                    _WindowState = "修改";
                _oPiaoIn = oPiao;
                _PiaoInID = oPiao.入库票ID.ToString();
            }
            ToPrint.print_入库单(_oPiaoIn.入库票ID, _PiaoType, printType.prType_预览_打印);
        }

        /// <summary>
        /// Price tags for the lines, through the shared CommonFunction.print_价签 (as the siblings call it, prices read from
        /// the goods): it reads its own column names, so the lines are handed over in those, one tag per unit received.
        /// </summary>
        private void btn_打印价签_Click(object sender, EventArgs e) => print_价签(dgv_Main, false, row => new[] { row.Cells["商品ID"].Value, row.Cells["品名"].Value,
            row.Cells["规格"].Value, txt_供应商.Text, "", "", row.Cells["数量"].Value, "", row.Cells["有效期"].Value });

        /// <summary>
        /// Price tags for an editor's lines (this one's, Frm_InLib_EditNew's and Frm_InLib_INI_B's): each line is handed to
        /// CommonFunction.print_价签 under the names it reads, its values as the editor maps them in the order below (the
        /// last four, the prices, are read from the lines only when is_新品入库).
        /// </summary>
        internal static void print_价签(DataGridView dgv_Main, bool is_新品入库, Func<DataGridViewRow, object[]> values)
        {
            dgv_Main.EndEdit();
            using (DataGridView dgv = new DataGridView())
            {
                dgv.AllowUserToAddRows = false;
                foreach (string name in new[] { "Goods_ID", "Goods_Name", "规格型号", "供应商", "生产商", "gg_ColorSize", "次品数量", "生产日期", "有效日期", "零售价", "参考售价", "参考价2", "参考价3" })
                    dgv.Columns.Add(name, name);
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (!row.IsNewRow)
                        dgv.Rows.Add(values(row));
                }
                CommonFunction.print_价签(dgv, is_新品入库);
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            // Its items act on the current receipt's lines, so the menu opens only over a grid with a current row.
            if (dgv_Main.Rows.Count < 1) { return; }
            if (dgv_Main.CurrentRow == null) { return; }
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
        }

        /// <summary>Takes the audited receipt back to draft (Frm_InLib's checks and 采购入库.UnAuditing_采购入库_采购退货), then edits it.</summary>
        private void btnI_反审核当前单据_Click(object sender, EventArgs e)
        {
            Frm_InLib.result_反审核检查 result = Frm_InLib.do_检查是否允许执行反审核(_oPiaoIn);
            if (result.result != Frm_InLib.result_结果类型.通过检查)
            {
                if (result.err != "")
                    MessageBox.Show(result.err);
                return;
            }
            int id = _oPiaoIn.入库票ID;
            string err = 采购入库.UnAuditing_采购入库_采购退货(id.ToString());
            if (err != "")
            {
                MessageBox.Show(err + " 反审核失败!");
                return;
            }
            int busyID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, id, ref busyID) && busyID != Frame.global_Set.ComputerNum)
            {
                MessageBox.Show("编码为:" + busyID + "的单据正在编辑修改，这时不能反审核本单！");
                return;
            }
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, id))
            {
                MessageBox.Show("单据正在被使用,不能反审核本单！");
                return;
            }
            Load_单据("修改", id.ToString());
        }

        /// <summary>
        /// Adds the lines of a spreadsheet (Frm_LoadExcel_采购入库商品导入's _oSoldalixIns) to the grid, one per line, into the
        /// chosen warehouse, then the totals once.
        /// </summary>
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            if (txt_仓库.Text == "")
            {
                MessageBox.Show("请先选择仓库!");
                return;
            }
            Frm_LoadExcel_采购入库商品导入 frmD = new Frm_LoadExcel_采购入库商品导入();
            frmD._PiaoType = _PiaoType;
            frmD.ShowDialog();
            // Closing the dialog or importing nothing leaves the grid unchanged.
            if (frmD._oSoldalixIns == null || frmD._oSoldalixIns.Length < 1)
                return;
            dgv_Main.EndEdit();
            Frame.Frm_进度条 frm = new Frame.Frm_进度条();
            frm.Show();
            frm.Refresh();
            int j = 0;
            foreach (o_Soldalix_In oSoldalix in frmD._oSoldalixIns)
            {
                Add_一行商品(biz_Goods.Query_oByID(oSoldalix.商品ID.ToString()), oSoldalix);
                frm.AddValue(frmD._oSoldalixIns.Length, ++j);
            }
            frm.Close();
            set_刷新合计();
        }

        /// <summary>
        /// One line for an imported line: its goods as Add_一行商品 fills a line, then the imported quantity, price, amount,
        /// batch, serial number, expiry and remark. A line whose goods are not found adds nothing.
        /// </summary>
        private void Add_一行商品(o_Goods oGoods, o_Soldalix_In oSoldalix)
        {
            if (oGoods == null)
                return;
            int i = dgv_Main.Rows.Add();
            dgv_Main.CurrentCell = dgv_Main.Rows[i].Cells["商家编码"];
            Add_一行商品(oGoods);
            DataGridViewRow row = dgv_Main.Rows[i];
            row.Cells["数量"].Value = oSoldalix.数量;
            row.Cells["进价"].Value = oSoldalix.进价;
            row.Cells["金额"].Value = oSoldalix.金额;
            row.Cells["批号"].Value = oSoldalix.批号;
            row.Cells["序列号"].Value = oSoldalix.序列号;
            row.Cells["备注"].Value = oSoldalix.帐备注;
            // DateTime.MinValue means no expiry was given, and the cell stays empty.
            if (oSoldalix.有效期 != DateTime.MinValue)
                row.Cells["有效期"].Value = oSoldalix.有效期;
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) { return; }
            if (dgv_Main.CurrentRow.IsNewRow) { return; }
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
            // The first and last rows do not move past the ends, and the grid's new row never moves.
            if (index_上 < 0) { return; }
            if (index_下 >= dgv_Main.Rows.Count) { return; }
            if (dgv_Main.Rows[index_上].IsNewRow) { return; }
            if (dgv_Main.Rows[index_下].IsNewRow) { return; }
            if (dgv_Main.CurrentCell == null) { return; }
            int index_列 = dgv_Main.CurrentCell.ColumnIndex;

            // Taking out the lower row and putting it at the upper index swaps the two rows either way; the
            // current cell follows the moved row in the same column.
            DataGridViewRow dgvr = dgv_Main.Rows[index_下];
            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, dgvr);
            if (str_上移or下移 == "上移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[index_列];
            }
            else if (str_上移or下移 == "下移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[index_列];
            }
        }
    }
}
