/*
 * Saves, validates and closes a ticket edited in a grid, and keeps quantity and amount totals in
 * text boxes in step with the grid. do_save_data checks the ticket, then either deletes an empty
 * stored ticket after confirmation or strips blank rows. It then copies the form into _o数据层,
 * raises ev_保存数据, and marks rows and _state as saved. The save button and window closing both go
 * through do_save_data. An empty return string means success; "你选择终止操作。" means the user cancelled,
 * and any other text is an error to show.
 */
using Frame;
using System;
using System.Windows.Forms;
using Common;

namespace Stock
{
	public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
	{
        /// <summary>
        /// 重新计算合计值
        /// </summary>
        public void do_刷新合计()
        {
            //如果只有一行，
            if (dgv_Main.Rows.Count <= 1)
            {
                // The variety count below subtracts one for the trailing grid row, so one row or
                // none means nothing has been entered and all totals are blanked.
                txt_数量.Text = "";
                txt_品种.Text = "";
                txt_销售金额.Text = "";
                return;
            }

            //品种、数量
            txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
            // Quantity and amount are the sums of the named columns over all rows.
            txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量", "").ToString("0");

            //零售金额
            decimal dec_总金额 = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, OutLib.Row_Data.Str_商品_销售额, "");
            // Two decimals are always shown, e.g. 12.5 becomes "12.50".
            txt_销售金额.Text = dec_总金额.ToString ("F2");
        }

        /// <summary>
        /// 根本ID 返回仓库名称
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <returns></returns>
        public  string get_仓库名称byID(int int_仓库ID)
        {
            try
            {
                // Linear scan of the combo items. An item that is not an o_Lib throws on the cast,
                // which the empty catch swallows.
                for (int K = 0; K < this.cb_仓库.Items.Count; K++)
                {
                    Parameters.o_Lib lib = (Parameters.o_Lib)this.cb_仓库.Items[K];
                    if (lib.仓库ID == int_仓库ID)
                        return lib.仓库名称;
                }
            }
            catch
            {
            }
            // Reached when no warehouse matches or the scan threw.
            return "";
        }

        /// <summary>
        /// A null cell and a cell with a null value both yield an empty string, so callers can
        /// compare text without null checks.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            else
                if (cell.Value == null)
                    return "";
                else return cell.Value.ToString();

        }

        /// <summary>
        /// 检查并保存当前票
        /// </summary>
        /// <param name="is_空表格将删除"></param>
        /// <param name="str_挂单原因"></param>
        /// <returns></returns>
        public  string do_save_data(bool is_空表格将删除, string str_挂单原因)
        {
            // An approved ticket is never re-saved; the empty string reports success to callers.
            if (this._state.State == Enum_State.已审核)
                return "";

            #region 检查数据合法性,并删除空行

            // Only the markers "空票" and "有空行" are branched on here; any other returned text
            // continues into the save below.
            string str_ErrMsg = check_SoldalixInfo();

            if (str_ErrMsg == "空票")
            {
                // A never-saved empty ticket has no stored record, so there is nothing to delete.
                if (this._state.State == Enum_State.未保存)
                    return "";

                // The save button passes false, so an empty ticket gives this message instead of
                // the delete prompt.
                if (!is_空表格将删除)
                    return "当前票没有任何商品。";

                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = "如果您想" + str_挂单原因 + "，该票将被保存为 “草稿单”，您可以再调出该票继续编辑。";
                frm._btnOk_text = str_挂单原因;
                frm._str详细信息 = "";
                if (frm.ShowDialog() != DialogResult.OK)
                    return "你选择终止操作。";

                // A failed delete is only logged; the method still returns success and flags the
                // draft as saved.
                string str_删除结果 = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(this._state.PiaoID.ToString());
                if (str_删除结果 != "")
                    Frame.SaveLog.Write_App(str_删除结果, true);

                this._state.is_保存过草稿单 = true; //标记已保存过草稿单
                return "";
            }

            if (str_ErrMsg == "有空行")
            {
                FrmD_提示选择 frm2 = new FrmD_提示选择();
                frm2._strInfo = "您已成功将当前票保存为 “草稿单”，您可以点击 “" + str_挂单原因 + "” 按钮调出该票继续编辑。";
                frm2._btnOk_text = str_挂单原因;
                frm2._str详细信息 = "";
                // This exact cancel text is compared by callers to skip showing a message box.
                if (frm2.ShowDialog() != DialogResult.OK)
                    return "你选择终止操作。";

                //检查是否是空行，如果是空行，则删除
                for (int K = dgv_Main.Rows.Count - 1; K >= 0; K--)
                {
                    if (Frame.DataType.decimal_from_obj(dgv_Main.Rows[K].Cells["数量"].Value) > 0)
                        continue;

                    if (dgv_Main.Rows[K].IsNewRow)
                        continue;

                    this.dgv_Main.Rows.RemoveAt(K);
                }
            }
            #endregion

            #region 将当前编辑除的数据保存下来

            // The form's values must be in the data layer before the save event is raised.
            this.mod_销售票.do_从界面读数据_对数据层的Piao赋值(this);

            string str = do_Save_触发所有模块的保存("");
            if (str != "")
                return str;

            // Shows the ticket number held in the data layer after the save handlers ran.
            txt_票号.Text = _o数据层.oPiao.票号;

            // Rows not yet marked "要" receive the account ID from their 销售帐ID cell and the saved
            // ticket ID, then get marked. Rows already marked are left alone.
            for (int K = 0; K < dgv_Main.Rows.Count; K++)
            {
                if (dgv_Main.Rows[K].IsNewRow)
                    continue;

                Stock.OutLib.Row_Data row2 = (Stock.OutLib.Row_Data)dgv_Main.Rows[K].Tag;
                if (row2.o系统标记.要保存吗 == "要")
                    continue;

                row2.oZhang信息.销售帐ID = Frame.DataType.int_from_obj( dgv_Main.Rows[K].Cells["销售帐ID"].Value );  //好象有用
                row2.oZhang信息.销售票ID = _o数据层.oPiao.销售票ID;
                row2.o系统标记.要保存吗 = "要";
            }

            this._state.is_保存过草稿单 = true; //标记已保存过草稿单
            this._state.State = Enum_State.已保存;
            // Later deletes of this ticket use this ID.
            this._state.PiaoID = _o数据层.oPiao.销售票ID;
            #endregion

            return "";
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private string do_Save_触发所有模块的保存(string e)
        {
            // Snapshot taken before the handlers run. If any handler throws, the snapshot replaces
            // _o数据层 and the exception message is returned. With no subscribers, the save succeeds
            // trivially.
            Stock.OutLib.o_数据层 obj = this._o数据层.DeepCopy();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.ev_保存数据?.Invoke(this, e);

                Cursor.Current = Cursors.Default;
                return "";
            }
            catch (System.Exception ex)
            {
                this._o数据层 = obj;
                Cursor.Current = Cursors.Default;
                return ex.Message;
            }

        }

        /// <summary>
        /// 窗口右上角的X(关闭窗口)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If loading failed at startup, the window closes without trying to save.
            if (this._Is窗口初始化时读数据错误)
            {
                return;
            }
            if (Do_结束当前票_进入初始化状态("关闭窗口") == false )
                e.Cancel = true;
        }


        /// <summary>
        /// 结束当前票据，并进入初始化状态   ,如果 结束当前票被取消了，将返回：False
        /// </summary>
        private bool Do_结束当前票_进入初始化状态(string str_挂单原因)
        {
            // A pending cell edit is committed first, and focus leaves the grid, so the typed
            // value reaches the save.
            if (this._state.State != Enum_State.已审核 && this._o数据层.oPiao != null)
            {
                if (this.dgv_Main.IsCurrentCellInEditMode)
                {
                    this.dgv_Main.EndEdit();
                    this.btn_Close.Focus();
                }

                // Passing true lets an empty ticket go through the delete-as-draft prompt rather
                // than blocking the close.
                string str = do_save_data(true, "返回上一级");
                if (str != "") //将当前票进行保存的处理。
                {
                    if (str != "你选择终止操作。")
                        MessageBox.Show(str);
                    return false;
                }
            }

            // Both paths return true; the log entry is written only when TestBusy_票 returns false.
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, this._state.PiaoID))
                return true;

            Frame.SaveLog.Write_App("本票已结束", true);
            return true;
        }

        /// <summary>
        /// Form窗口关闭(dispose)时发生。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_EditX_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Column widths are stored, and any parent container is hidden along with the form.
            this.dgvToolButton_用户自定义列宽.SaveSetting_用户自定义列宽度();
            Control frm_Owner = this.Parent;
            if (frm_Owner != null)
                frm_Owner.Visible = false;
        }

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseEmployee dlg = new Common.FrmD_ChooseEmployee();

            dlg.str_标题 = "请选择 业务员";
            dlg.str_员工类型 = "业务员";
            dlg.is允许管理本机默认业务员 = true;
            // Cancelling the dialog leaves the current salesperson unchanged.
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            Parameters.o_Employee emp = dlg.chooseEmployee;
            this.cb_业务员.Text = emp.姓名;
        }

        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            mod_顾客.ShowBalloon_顾客信息_();
        }

        private void dgv_Main_CurrentCellChanged_1(object sender, EventArgs e)
        {
            // The picture is refreshed only while its window is open and visible.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_图片();
            }
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            // With no entered rows there is nothing to save, so focus returns to the grid.
            if (dgv_Main.RowCount <= 1)
            {
                this.dgv_Main.Focus();
                return;
            }

            string str = do_save_data(false, "本票结束" );
            if (str != "")
            {
                if (str != "你选择终止操作。")
                    MessageBox.Show(str);
                return;
            }
        }

    }
}
