/*
 * Handles the sales-outbound editing form's buttons, its keyboard and its grid checks. The
 * new-bill, retrieve-bill and print actions first save through do_save_data, and a return value of
 * "你选择终止操作。" ends them without a message. New-bill and retrieve-bill also manage a per-bill busy
 * lock through 忙状态控制, then rebuild the window from _state with do_初始化窗口. Delete releases the lock
 * and closes the form. Command keys map F7/F8/F9 onto the buttons and turn Enter and the arrow
 * keys into grid navigation.
 */
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Builds a one-column table (提示信息) of low-price warnings, one row per grid line that the
        /// price checker rejects; an empty table means there is nothing to warn about. Rows are
        /// skipped when they are the new-row placeholder, lack a product ID or sale price, or carry
        /// no Row_Data in Tag. The sale price comes from the grid cell, while cost and limit prices
        /// come from the Tag's oNowLib and oGoods.
        /// </summary>
        private System.Data.DataTable check_有低价销售权_检查是否低于进价()
        {
            string _message = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("提示信息");

            foreach (System.Windows.Forms.DataGridViewRow row_Grid in this.dgv_Main.Rows)
            {
                //复核数据行
                OutLib.Row_Data dr;
                decimal _本次销售价, _进价, _基准价, _零售价;
                Boolean _是赠品, _Pan;
                String _Name;
                DataRow _myrow;

                if (row_Grid.IsNewRow) continue;
                if (row_Grid == null) continue;
                if (row_Grid.Cells[OutLib.Row_Data.Str_商品_商品ID].Value == null) continue;
                if (row_Grid.Cells[OutLib.Row_Data.Str_商品_卖价].Value == null) continue;

                dr = (OutLib.Row_Data)row_Grid.Tag;
                if (dr == null) continue;
                _本次销售价 = Frame.DataType.decimal_from_obj(row_Grid.Cells[OutLib.Row_Data.Str_商品_卖价].Value);
                _进价 = dr.oNowLib.进价;
                Frame.DataType.decimal_from_obj(row_Grid.Cells[OutLib.Row_Data.Str_商品_商品ID].Value);
                _基准价 = dr.oGoods.普通限价;
                _零售价 = dr.oGoods.最低限价;
                _是赠品 = dr.o系统标记.赠品标记 == 1;
                _Pan = dr.oGoods.不计算库存 == 1;
                _Name = row_Grid.Cells[OutLib.Row_Data.Str_商品_品名].Value.ToString();

                // A non-blank 规格 appends a suffix (spec plus text) to the name handed to the
                // checker; a blank 规格 leaves the name unchanged.
                _Name += row_Grid.Cells[OutLib.Row_Data.Str_商品_规格].Value.ToString().Trim() != "" ? "商品限价版*" + row_Grid.Cells[OutLib.Row_Data.Str_商品_规格].Value.ToString() + "*售价低于限价\n" : "";

                // The sales mode is tested per row, so for any mode other than "对外销售" every row is
                // skipped and the returned table is empty.
                if (this._type_销售方式 != "对外销售") continue;
                _message = Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(_进价, _本次销售价, _基准价, _零售价, _是赠品, _Name, _Pan);
                // An empty message from the checker means this row's price passed.
                if (_message == "") continue;

                _myrow = dt.NewRow();
                _myrow[0] = _message;
                dt.Rows.Add(_myrow);
            }
            return dt;
        }
        /// <summary>
        /// Saves the current bill, then switches the form to a blank, unsaved bill. Selecting the
        /// button first takes focus off the grid, so a cell still being edited goes through
        /// validation before the save reads it.
        /// </summary>
        private void btn_新单_Click(object sender, EventArgs e)
        {
            string _Return;

            this.btn_新单.Select();
            _Return = this.do_save_data(true, "新单-");
            if (_Return != "")
            {
                if (_Return == "你选择终止操作。") return;
                MessageBoxEx.Show(_Return);
                return;
            }

            // The lock on the bill being left is released before PiaoID is reset to 0, because the
            // form will no longer hold any bill.
            Parameters.My_System.忙状态控制.CancelBusy_票(this._myBusyState);
            this._state.PiaoID = 0;
            this._state.State = Enum_State.未保存;

            do_初始化窗口(this._state);
            SetFirstFocus();
        }

        /// <summary>
        /// Saves the current bill, lets the user pick an unsaved bill of the same sales mode, locks
        /// it and loads it as 已保存. Each failure path returns before _state is changed, so the form
        /// keeps showing the old bill.
        /// </summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            string _Return;
            Int32 _PiaoID, _busyID;

            _Return = this.do_save_data(true, "调单-");
            if (_Return != "")
            {
                if (_Return == "你选择终止操作。") return;
                MessageBoxEx.Show(_Return);
                return;
            }

            Common.FrmD_ChoosePiaoOut _myFrmOut = new Common.FrmD_ChoosePiaoOut(false);
            _myFrmOut._strPiaoState = "未保存";
            _myFrmOut._strPiaoType = this._type_销售方式;

            if (_myFrmOut.ShowDialog() == DialogResult.Cancel) return;

            _PiaoID = Frame.DataType.int_from_obj(_myFrmOut._strPiaoID);
            // The chooser returns its ID as a string; anything converting below 1 is treated as no
            // selection.
            if (_PiaoID < 1)
            {
                OutLib.MyMessageBox.ShowBox("未选择单据", true);
                return;
            }

            _busyID = 0;
            // TestBusy_票 reports whether another operator holds the bill and fills _busyID with
            // that operator, which is shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, _PiaoID, ref _busyID))
            {
                MessageBoxEx.Show("该单据正被操作员" + _busyID + "使用，请稍后再试");
                return;
            }

            // The form's own lock is dropped before the new one is taken. If SetBusy_票 then fails,
            // the form holds no lock at all.
            Parameters.My_System.忙状态控制.CancelBusy_票(this._myBusyState);
            if (!Parameters.My_System.忙状态控制.SetBusy_票(this._myBusyState, _PiaoID))
            {
                OutLib.MyMessageBox.ShowBox("单据锁定失败，单据号：" + _PiaoID.ToString(), true);
                MessageBoxEx.Show("调单失败");
                return;
            }

            this._state.PiaoID = _PiaoID;
            this._state.State = Enum_State.已保存;
            do_初始化窗口(this._state);
        }
        /// <summary>
        /// Audited bills are refused. Otherwise, after confirmation, a stored bill (PiaoID not 0)
        /// has its lock released and is deleted through 销售出库; a delete error keeps the form open. A
        /// bill never stored (PiaoID 0) is simply discarded. Either way oPiao is cleared before the
        /// form closes.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string _Return;

            if (this._state.State == Enum_State.已审核)
            {
                MessageBoxEx.Show("已审核单据不能删除！", "删除出现异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBoxEx.Show("确认删除当前单据？", "询问：", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            if (this._state.PiaoID != 0)
            {
                Parameters.My_System.忙状态控制.CancelBusy_票(this._myBusyState);

                _Return = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(this._state.PiaoID.ToString());
                if (_Return != "")
                {
                    MessageBoxEx.Show(_Return, "删除出现异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Marks that a stored draft existed, after its deletion has succeeded.
                this._state.is_保存过草稿单 = true;
            }

            this._o数据层.oPiao = null;
            this.Close();
        }
        /// <summary>
        /// Audited bills print straight away. Other bills are blocked when the global setting
        /// demands an audit before printing, refused when the grid has at most one row, and
        /// otherwise saved first. A PiaoID below 1 after these steps means nothing was stored, so
        /// nothing is printed.
        /// </summary>
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            string _Return;

            if (this._state.State != Enum_State.已审核)
            {
                if (Frame.global_Set.isPrintMustCheck)
                {
                    MessageBoxEx.Show("当前不能打印销售单");
                    return;
                }

                if (this.dgv_Main.RowCount <= 1)
                {
                    MessageBox.Show("商品没有明细，请核对后重试！", this._o数据层.oPiao.票号);
                    this.dgv_Main.Focus();
                    return;
                }

                _Return = this.do_save_data(false, "打印销售单-");
                if (_Return != "")
                {
                    if (_Return == "你选择终止操作。") return;
                    MessageBoxEx.Show(_Return);
                    return;
                }
            }

            if (this._state.PiaoID < 1) return;

            Common.ToPrint.print_销售单(this._state.PiaoID, this._type_销售方式);
        }

        /// <summary>
        /// F8, F7 and F9 go through PerformClick, so they run exactly the same handlers as the
        /// buttons. Left and Right step one cell only while the grid or its editor has focus;
        /// otherwise they fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            Boolean _isNewRow;

            switch (keyData)
            {
                case Keys.F8:
                    this.btn_新单.PerformClick();
                    return true;
                case Keys.F7:
                    this.btn_保存.PerformClick();
                    return true;
                case Keys.F9:
                    this.btn_调单.PerformClick();
                    return true;
                //向左
                case Keys.Left:
                    if (this.dgv_Main.Focused == true || this.dgv_Main.ContainsFocus == true)
                    {
                        Common.CommonFunction.SetDgvCell(this.dgv_Main, -1, false);
                        return true;
                    }
                    break;
                //向右
                case Keys.Right:
                    if (this.dgv_Main.Focused == true || this.dgv_Main.ContainsFocus == true)
                    {
                        Common.CommonFunction.SetDgvCell(this.dgv_Main, 1, false);
                        return true;
                    }
                    break;
            }

            //ESC退出
            if (this.dgv_Main.Focused == true && keyData == Keys.Escape) return true;

            //回车
            if (keyData != Keys.Enter) return base.ProcessCmdKey(ref msg, keyData);
            // Enter with no current cell, or with focus outside the grid, returns false without
            // calling the base, so the form does not treat it as a command key.
            if (this.dgv_Main.CurrentCell == null) return false;
            if (this.dgv_Main.Focused == false && this.dgv_Main.ContainsFocus == false) return false;

            // Enter in the barcode column switches the global selection mode to 按编码 and opens
            // product selection for that row, passing whether it is the new-row placeholder; Enter
            // in any other column moves forward one cell.
            if (this.dgv_Main.CurrentCell.OwningColumn.Name == OutLib.Row_Data.Str_商品_条码)
            {
                Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码.ToString();
                _isNewRow = false;
                if (this.dgv_Main.CurrentRow.IsNewRow) _isNewRow = true;
                SelectGoods(this.dgv_Main.CurrentCell.RowIndex.ToString(), _isNewRow);
                return true;
            }

            Common.CommonFunction.SetDgvCell(this.dgv_Main, 1, true);
            return true;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Rewrites an edited cell whose text converts to 0 into the literal "0". For example,
        /// "0.00" gives _value 0 and is not "0", so it becomes "0"; "5" is left as typed. Audited
        /// bills, the new row, read-only columns and columns with a blank name are not touched.
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string _strOld; decimal _value;

            if (_state.State == Enum_State.已审核) return;
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            if (dgv_Main.EditingControl == null) return;
            if (dgv_Main.Columns[e.ColumnIndex].Name.Trim() == "") return;
            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly) return;

            /*  下面的数据处理*/
            _strOld = dgv_Main.EditingControl.Text;
            // Empty text is left empty rather than forced to "0".
            if (dgv_Main.EditingControl.Text == "") return;
            _value = Frame.DataType.decimal_from_obj(_strOld);

            if (_value != 0) return;
            if (_strOld == "0") return;
            dgv_Main.EditingControl.Text = "0";
        }

    }

}
