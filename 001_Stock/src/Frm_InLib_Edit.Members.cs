/*
 * Loads a purchase receipt (o_Piao_In) and its lines into the editor, keeps line amounts and
 * totals in step as the grid is edited, and writes, audits or deletes the receipt. Load fetches or
 * creates the header and supplier, fills the grid through Read_Soldalix_To_Dgv, and locks the
 * controls for read-only or audited receipts. A failed load is only flagged, and Shown then closes
 * the form. Each grid row carries a 要保存吗 marker: "N." for a row that matches the database, "修改"
 * after an edit, and empty for a new row. Save_PiaoSoldalix_采购入库 writes the header, every row not
 * marked "N." and the deleted_帐 removals in one transaction, and auditing always saves first, then
 * calls Audit_入库票 and reloads the header.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.CaiGou;

namespace Stock
{
    /// <summary>
    /// Frm_InLib_Edit's load, lines, save and audit: no piece of the first commit holds them in this program's names
    /// (each piece that holds them is another rewrite of the form), so they are written after the purchase-order
    /// editor Frm_InOrder_Edit, whose handlers still carry Frm_InLib_Edit's names, on o_Piao_In / o_Soldalix_In and
    /// Parameters' 采购入库. Window states as Frm_InOrder hands them: 新增, 修改, 只读.
    /// </summary>
    public partial class Frm_InLib_Edit
    {
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // The busy-state kind is set before anything else, because FormClosed and
            // Save_PiaoSoldalix_采购入库 both pass _myBusyState to the busy controller.
            _myBusyState = Parameters.My_System.BusyState_功能.采购入库;
            if (_WindowState == "修改" || _WindowState == "只读")
            {
                // Edit and read-only windows fetch the stored receipt by _PiaoInID. A missing
                // receipt is reported and flagged, and the form closes in Frm_InLib_Edit_Shown.
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("不存在此票", "加载失败!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }
            // A new window, an unset window state and a receipt that failed to load all get a
            // fresh header in the 新增票 state, so the code below never meets a null _oPiaoIn, even
            // on the failure path.
            if (_WindowState == "新增" || _WindowState == "" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.票状态 = 采购入库.票状态_新增票;
                _oPiaoIn.入库方式 = _PiaoType;
            }
            // The supplier comes from the receipt's 供应商ID when it has one, otherwise from the
            // default supplier, and finally from an empty o_Supplier. _oSupplier is therefore
            // never null after this point, and Save_PiaoSoldalix_采购入库 and Audit_入库票 read it
            // without checks.
            if (_oPiaoIn.供应商ID > 0)
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            if (_oSupplier == null)
                _oSupplier = biz_Supplier.GetDefaultSupplier() ?? new o_Supplier();

            // The guards of the form's load (Frm_InLib_Edit.另一版本.外观.cs's ReLoad), on this grid's columns.
            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["序号"].ReadOnly = true;
                dgv_Main.Columns["数量"].ReadOnly = true;
            }
            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            txt_供应商.Text = _oSupplier.名称;
            dgv_Main.AutoGenerateColumns = false;
            // A failed line read flags the load as failed, just as a missing header does.
            if (!Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID))
            {
                MessageBox.Show("读取单据明细失败");
                _Is加载票时发生异常 = true;
            }
            // Totals are computed before saving is possible, because Save_PiaoSoldalix_采购入库 reads
            // the line count back from txt_品种.
            set_刷新合计();
            // A stored receipt shows its own header. A new one gets today's date and the number
            // SelectMaxNum returns for 采购入库 on that date.
            if (_oPiaoIn.入库票ID > 0)
                refresh_票显示();
            else
            {
                dtp_日期.Value = DateTime.Now;
                txt_票号.Text = Parameters.Biz_Common.SelectMaxNum("采购入库", DateTime.Now);
            }
            // An audited receipt is locked even when the window was opened for editing.
            if (_WindowState == "只读" || _oPiaoIn.票状态 == 采购入库.票状态_已审核)
                setControlsReadOnly();
            // This flag is set at the end of every load, including a failed one.
            _Is_InitOk = true;
        }

        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            // Load cannot close the form itself, so a failed load closes it once shown.
            if (_Is加载票时发生异常)
                Close();
        }

        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The busy mark is released only for a stored receipt. Save_PiaoSoldalix_采购入库 sets the
            // mark when a new receipt first gets its ID.
            if (_oPiaoIn != null && _oPiaoIn.入库票ID > 0)
                Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            // Hides the hosting panel with the form, so the list that opened it takes over again.
            if (Parent != null)
                Parent.Visible = false;
        }

        private void refresh_票显示()
        {
            // Copies the stored header into the controls. The purchaser and remark go into both
            // the combo box and its text box, and the date into both the picker and a yyyy-MM-dd
            // text.
            txt_票号.Text = _oPiaoIn.票号;
            dtp_日期.Value = _oPiaoIn.日期;
            txt_日期.Text = _oPiaoIn.日期.ToString("yyyy-MM-dd");
            txt_采购员.Text = cb_采购员.Text = _oPiaoIn.采购员;
            txt_单据号.Text = _oPiaoIn.单据号;
            txt_备注.Text = cb_备注.Text = _oPiaoIn.备注;
            if (_oPiaoIn.仓库ID > 0)
            {
                // The warehouse combo is matched by 仓库ID against its o_Lib items. The text box is
                // filled from a separate lookup and left empty when that lookup finds nothing.
                foreach (object item in cb_仓库.Items)
                    if (item is o_Lib && ((o_Lib)item).仓库ID == _oPiaoIn.仓库ID)
                        cb_仓库.SelectedItem = item;
                o_Lib oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
                txt_仓库.Text = oLib == null ? "" : oLib.仓库名称;
            }
        }

        private void setControlsReadOnly()
        {
            // Locks the grid, the buttons that change the receipt and the header inputs. This runs
            // both at load, for read-only or audited receipts, and after a successful audit.
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            btn_保存.Enabled = btn_审核入库.Enabled = btn_删除单据.Enabled = btn_供应商.Enabled = btn_从Excel导入.Enabled = false;
            dtp_日期.Enabled = cb_仓库.Enabled = cb_采购员.Enabled = txt_单据号.Enabled = false;
        }

        private bool Read_Soldalix_To_Dgv(int inPiaoID)
        {
            // Clearing first keeps a second call from adding the same lines twice.
            dgv_Main.Rows.Clear();
            // A receipt not yet saved has no lines: an empty grid is a success.
            if (inPiaoID < 1)
                return true;
            // A null result, or one with no tables, counts as a read failure, which the load
            // reports.
            DataSet ds = new db_Soldalix_In().SelectBy_InPiaoID(inPiaoID.ToString());
            if (ds == null || ds.Tables.Count < 1)
                return false;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each database row becomes a grid row. Only columns whose DataPropertyName names
                // a column of the result are filled, so unbound columns stay empty.
                int i = dgv_Main.Rows.Add();
                foreach (DataGridViewColumn col in dgv_Main.Columns)
                {
                    if (col.DataPropertyName != "" && row.Table.Columns.Contains(col.DataPropertyName))
                        dgv_Main.Rows[i].Cells[col.Index].Value = row[col.DataPropertyName];
                }
                // "N." marks a stored line, which save_all_soldalix skips until it is edited.
                dgv_Main.Rows[i].Cells["要保存吗"].Value = "N.";
            }
            return true;
        }

        private void set_刷新合计()
        {
            // Counts only real lines and leaves out the grid's new-row. Save_PiaoSoldalix_采购入库
            // converts this text back into 品种数, so this method must run whenever the lines change.
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
                if (!row.IsNewRow) n++;
            txt_品种.Text = n.ToString();
            // Quantity is shown with no decimals and amount with two.
            txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("n0");
            txt_金额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("n2");
        }

        /// <summary>A line's amount follows its quantity and price; an edited stored line is marked to be saved again.</summary>
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in the header row arrive with a negative row index and are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            string col = dgv_Main.Columns[e.ColumnIndex].Name;
            // Editing quantity or price recomputes the amount to two places, e.g. 3 × 1.25 gives
            // 3.75. Editing the amount instead derives the price to four places, e.g. 10 / 3 gives
            // 3.3333. That second case runs only when the quantity is not zero, so no division by
            // zero occurs.
            if (col == "数量" || col == "进价")
                row.Cells["金额"].Value = Math.Round(Frame.DataType.strToDecimal(getCellText(row.Cells["数量"])) * Frame.DataType.strToDecimal(getCellText(row.Cells["进价"])), 2);
            else if (col == "金额" && Frame.DataType.strToDecimal(getCellText(row.Cells["数量"])) != 0)
                row.Cells["进价"].Value = Math.Round(Frame.DataType.strToDecimal(getCellText(row.Cells["金额"])) / Frame.DataType.strToDecimal(getCellText(row.Cells["数量"])), 4);
            // An edited stored line switches from "N." to "修改" so the next save writes it. A new
            // line has an empty marker and is written anyway.
            if (getCellText(row.Cells["要保存吗"]) == "N.")
                row.Cells["要保存吗"].Value = "修改";
            set_刷新合计();
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event stops the grid from showing its own error dialog when a cell
            // value cannot be converted.
            e.Cancel = true;
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier f = new FrmD_ChooseSupplier();
            f.sPIM = txt_供应商IME.Text;
            // Cancelling the dialog keeps the current supplier. Choosing one sets the header's
            // 供应商ID at once, and the next save copies it to every written line as 帐供应商ID.
            if (f.ShowDialog() != DialogResult.OK)
                return;
            _oSupplier = f.oSupplier;
            txt_供应商.Text = _oSupplier.名称;
            _oPiaoIn.供应商ID = _oSupplier.供应商ID;
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            // Ends the pending edit, so the code typed into 商家编码 is committed before the dialog
            // opens with it.
            dgv_Main.EndEdit();
            FrmD_SelectGoodsX dlg = CommonBiz.GetWindows_SelectGoods();
            dlg._IniCode = getCellText(dgv_Main.CurrentRow.Cells["商家编码"]);
            dlg.set_窗口功能类型(enum_选择商品类型.商品入库, false);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            Add_一行商品(dlg._oGoods);
        }

        /// <summary>Fills the current line (a new one on the grid's new-row) with a goods item at its default purchase price.</summary>
        public void Add_一行商品(o_Goods oGoods)
        {
            if (oGoods == null || dgv_Main.CurrentRow == null)
                return;
            DataGridViewRow row = dgv_Main.CurrentRow;
            // On the grid's new-row, a real row is added and filled in its place, and the new-row
            // stays last.
            if (row.IsNewRow)
                row = dgv_Main.Rows[dgv_Main.Rows.Add()];
            row.Cells["商品ID"].Value = oGoods.商品ID;
            row.Cells["商家编码"].Value = oGoods.商家编码;
            row.Cells["品名"].Value = oGoods.品名;
            row.Cells["规格"].Value = oGoods.规格;
            row.Cells["单位"].Value = oGoods.单位;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["品牌"].Value = oGoods.品牌;
            row.Cells["进价"].Value = oGoods.默认进价;
            // The amount uses the line's existing quantity with the default price, e.g. quantity 4
            // at 2.50 gives 10.00.
            row.Cells["金额"].Value = Math.Round(Frame.DataType.strToDecimal(getCellText(row.Cells["数量"])) * oGoods.默认进价, 2);
            if (getCellText(row.Cells["要保存吗"]) == "N.")
                row.Cells["要保存吗"].Value = "修改";
            set_刷新合计();
        }

        private string getCellText(DataGridViewCell cell)
        {
            // Returns an empty string for a missing cell or an empty value, so the parsing calls
            // in this form never receive null.
            return cell == null || cell.Value == null ? "" : cell.Value.ToString();
        }

        // The grid's columns as Frm_InLib_Edit.回收站.cs names them.
        private const string dgvcn_Code = "商品ID";
        private const string dgvcn_进价 = "进价";
        private const string dgvcn_编号 = "序列号";

        /// <summary>"" when every line has goods and a quantity, else which line lacks what.</summary>
        private string check_SoldalixInfo()
        {
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // Rows are checked top to bottom, and the first problem is returned with a row
                // number counted from 1. For example, the row at index 2 missing its goods gives
                // 第3行没有商品！.
                if (Frame.DataType.strToDecimal(getCellText(row.Cells["商品ID"])) < 1)
                    return "第" + (row.Index + 1) + "行没有商品！";
                // Only a zero quantity is refused; negative quantities pass.
                if (Frame.DataType.strToDecimal(getCellText(row.Cells["数量"])) == 0)
                    return "第" + (row.Index + 1) + "行数量为0！";
                n++;
            }
            // A grid with no real lines fails even though no single row reported a problem.
            return n == 0 ? "您的采购商品为空！" : "";
        }

        /// <summary>Header first (Frm_InLib_Edit.回收站.cs's check_PiaoInfo), then the lines.</summary>
        private string check_保存()
        {
            string msg = check_PiaoInfo();
            // The line check runs only when the header check returned no message.
            return msg != "" ? msg : check_SoldalixInfo();
        }

        // The shown warehouse and remark follow their combo boxes (the view shows the boxes themselves).
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e) { txt_仓库.Text = cb_仓库.Text; }
        private void cb_备注_TextChanged(object sender, EventArgs e) { txt_备注.Text = cb_备注.Text; }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being typed in, so the checks and the save see its value.
            dgv_Main.EndEdit();
            string msg = check_保存();
            if (msg == "")
                msg = Save_PiaoSoldalix_采购入库();
            // Success shows nothing; any check or save message is shown as it is.
            if (msg != "")
                MessageBox.Show(msg);
        }

        /// <summary>Saves the receipt, then audits it into stock (采购入库.Auditing_采购入库_采购退货, unpaid: the whole amount owed).</summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            dgv_Main.EndEdit();
            // The receipt is always saved before it is audited, so the audit works on what the
            // grid shows. A check or save message stops the audit.
            string msg = check_保存();
            if (msg == "")
                msg = Save_PiaoSoldalix_采购入库();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            // Audits with 库存初始化方式B. If a message comes back, the form stays editable.
            msg = Audit_入库票(_oPiaoIn, _oSupplier, Enum_库存初始化方式.库存初始化方式B);
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            // Reloads the header to get its new status, keeping the in-memory copy if the reload
            // returns null.
            _oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString()) ?? _oPiaoIn;
            setControlsReadOnly();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Delete_入库票 returns false for an audited receipt, a refused confirmation or a failed
            // delete, and in each case the form stays open.
            if (!Delete_入库票(_oPiaoIn))
                return;
            _isDel = true;
            Close();
        }

        /// <summary>Audits a saved receipt into stock, unpaid (the whole amount owed to its supplier): "" when done, else the message.</summary>
        internal static string Audit_入库票(o_Piao_In oPiaoIn, o_Supplier oSupplier, Enum_库存初始化方式 mode)
        {
            // The payment parameters carry only the record type, the supplier, the current time
            // and the operator; no paid amount is set here.
            stru_付款参数集 pay = new stru_付款参数集();
            pay.财务记录类型 = enumFinanceRec.供应商_采购;
            pay.顾客或供应商ID = oSupplier.供应商ID;
            pay.顾客或供应商 = oSupplier.名称;
            pay.日期 = DateTime.Now;
            pay.付款人 = Frame.global_Set.sNowOperatorName;
            return 采购入库.Auditing_采购入库_采购退货(oPiaoIn.入库票ID.ToString(), pay, mode).strMsg;
        }

        /// <summary>Asks, then deletes a receipt that is not audited, with its lines if it is stored: true when it is gone.</summary>
        internal static bool Delete_入库票(o_Piao_In oPiaoIn)
        {
            // An audited receipt is refused without any message.
            if (oPiaoIn.票状态 == 采购入库.票状态_已审核)
                return false;
            if (MessageBox.Show("确定要删除此单据吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return false;
            // A receipt that was never saved has nothing in the database, so the confirmation
            // alone is enough to report it as gone.
            if (oPiaoIn.入库票ID > 0)
            {
                string msg = 采购入库.Delete_PiaoSoldalix_采购入库(oPiaoIn.入库票ID.ToString());
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes the header and the lines in one transaction: "" when done, else the message.</summary>
        public string Save_PiaoSoldalix_采购入库()
        {
            // The header is refreshed from the controls before writing: the supplier from
            // _oSupplier, the date without its time, the time as now, and the current operator.
            _oPiaoIn.供应商ID = _oSupplier.供应商ID;
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.时间 = DateTime.Now;
            _oPiaoIn.票号 = txt_票号.Text;
            _oPiaoIn.单据号 = txt_单据号.Text;
            _oPiaoIn.采购员 = cb_采购员.Text;
            _oPiaoIn.备注 = cb_备注.Text;
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            // The warehouse changes only when the combo holds an o_Lib; otherwise the existing
            // 仓库ID is kept.
            o_Lib lib = cb_仓库.SelectedItem as o_Lib;
            if (lib != null)
                _oPiaoIn.仓库ID = lib.仓库ID;
            // The line count comes from txt_品种, so set_刷新合计 must have run since the last change to
            // the grid.
            _oPiaoIn.品种数 = Convert.ToInt32(txt_品种.Text);
            _oPiaoIn.入库金额 = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额");
            // The amount owed is the receipt amount less payment and discount, e.g. 100 − 30 − 5 =
            // 65. Payment and discount are kept from the loaded header.
            _oPiaoIn.欠款额 = _oPiaoIn.入库金额 - _oPiaoIn.付款额 - _oPiaoIn.优惠额;
            // The header, every changed line and the deletions share one transaction. Any failure
            // throws, rolls back and returns its message.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // A header without an ID is inserted and takes the new ID, which the lines below
                // need. The busy mark is set at that point, and FormClosed releases it.
                if (_oPiaoIn.入库票ID < 1)
                {
                    int id = 0;
                    if (!biz_Piao_In.Add(_oPiaoIn, ref id))
                        throw new Exception("保存单头失败。");
                    _oPiaoIn.入库票ID = id;
                    Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, id);
                }
                else if (!biz_Piao_In.Modify(_oPiaoIn))
                    throw new Exception("保存单头失败。");
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    // Skips the new-row and any line still marked "N.", since those match the
                    // database. New lines and lines marked "修改" are written.
                    if (row.IsNewRow || getCellText(row.Cells["要保存吗"]) == "N.")
                        continue;
                    o_Soldalix_In o = new o_Soldalix_In();
                    // A line with no 入库帐ID is inserted; otherwise it is updated by that ID.
                    o.入库帐ID = (int)Frame.DataType.strToDecimal(getCellText(row.Cells["入库帐ID"]));
                    o.入库票ID = _oPiaoIn.入库票ID;
                    o.商品ID = (int)Frame.DataType.strToDecimal(getCellText(row.Cells["商品ID"]));
                    // 序号 follows the current grid order, counted from 1.
                    o.序号 = row.Index + 1;
                    o.时间 = DateTime.Now;
                    o.数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["数量"]));
                    o.进价 = Frame.DataType.strToDecimal(getCellText(row.Cells["进价"]));
                    o.金额 = Frame.DataType.strToDecimal(getCellText(row.Cells["金额"]));
                    o.批号 = getCellText(row.Cells["批号"]);
                    o.序列号 = getCellText(row.Cells["序列号"]);
                    o.帐备注 = getCellText(row.Cells["备注"]);
                    o.帐供应商ID = _oPiaoIn.供应商ID;
                    if (o.入库帐ID < 1)
                    {
                        int id = 0;
                        if (!new db_Soldalix_In().Insert(o, ref id))
                            throw new Exception("保存明细失败。");
                        // The new ID is written into the row, so the next save updates this line
                        // instead of inserting it again.
                        row.Cells["入库帐ID"].Value = id;
                    }
                    else if (!new db_Soldalix_In().Update(o))
                        throw new Exception("保存明细失败。");
                    row.Cells["入库票ID"].Value = _oPiaoIn.入库票ID;
                    // Once written, the row is marked "N." and is skipped until it is edited
                    // again.
                    row.Cells["要保存吗"].Value = "N.";
                }
                // Lines listed in deleted_帐 are deleted by ID inside the same transaction. The
                // list is cleared only after every delete has succeeded.
                foreach (object id in deleted_帐)
                    if (!new db_Soldalix_In().Delete((string)id))
                        throw new Exception("删除明细失败。");
                deleted_帐.Clear();
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Rollback receives the exception, and the caller gets its message, such as
                // 保存明细失败。.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
