/*
 * Button handlers of the stock-in receipt editing form: start a new receipt, load a pending one,
 * save, print price labels and import lines from Excel. Starting or loading first deals with a
 * non-empty grid: it is validated, and if it fails the check it is handed to Do_挂单. A busy lock is
 * then taken through 忙状态控制. Only after that are _WindowState, _PiaoInID, _oPiaoIn and _oSupplier
 * reset and ReLoad called. Saving writes the grid, then reads the stored receipt back into
 * _oPiaoIn.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Finance;
using Frame;
using DataQuery;
using RightManage;



namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        # region (二)点触发按钮

        private void btn_新单_Click(object sender, EventArgs e)
        {
            string ss = "";

            // A grid whose row 0 is still the placeholder new row, with nothing in deleted_帐,
            // counts as empty, so the checks are skipped and the handler goes straight to the new
            // receipt.
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                // Commits the cell being edited so check_SoldalixInfo sees its value.
                dgv_Main.EndEdit();
                ss = "当前单据";

                // Only SoldalixInfo_OK means the rows meet the receipt conditions. Any other
                // result sends the receipt to Do_挂单, and SoldalixInfo_ErrorRows also means the bad
                // rows are deleted first.
                string strTest = check_SoldalixInfo();
                if (strTest == SoldalixInfo_OK)//若符合入库条件
                {
                    // ID 0 means the receipt is not stored yet, so Check_PiaoIn runs only for an
                    // existing one. Any non-empty text from it aborts before any state changes.
                    if (_oPiaoIn.ID != 0)
                    {
                        // 非新的单据：检查是否可以继续
                        string errInfo = Check_PiaoIn(_oPiaoIn.ID.ToString());
                        if (errInfo != "")
                        {
                            MessageBox.Show(errInfo);
                            return;
                        }
                    }
                }
                else
                {
                    ss = "当前单据不符合入库条件";
                    if (strTest == SoldalixInfo_ErrorRows)
                    {
                        // 最后删除操作中被添加进的异常行　在此处被删除
                        DeleteDgvErrorRows();
                        ss = "当前单据删除了异常行";
                    }

                    // If Do_挂单 fails, the handler stops and the current receipt stays on screen.
                    if (!Do_挂单())
                    {
                        MessageBox.Show("单据转入挂单失败!");
                        return;
                    }
                }
                ss += " 已转入挂单";
            }
            Show状态信息(ss + " 开新单");

            // The status bar has already been updated, but nothing is reset unless SetBusy_新票
            // succeeds.
            if (!Parameters.My_System.忙状态控制.SetBusy_新票(_myBusyState))
            {
                MessageBox.Show("当前不能开新单!");
                return;
            }

            setControlsEdit();

            _is_进行了直接开新单操作 = true;
            _WindowState = My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_New_Mode;
            _PiaoInID = "";
            // With _PiaoInID, _oPiaoIn and _oSupplier cleared, ReLoad builds an empty form in new
            // mode.
            _oPiaoIn = null;
            _oSupplier = null;

            // 清除
            ReLoad();

            ReSet_btn_选择商品_position();
            SetFirstFocus();

            // The cursor lands on the 入库日期 cell of row 0 so the first line can be typed at once.
            dgv_Main.Rows[0].Selected = true;
            dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells["入库日期"];
        }

        /// <summary>
        /// Loads a pending receipt chosen in a dialog. The warehouse change handler is detached so
        /// ReLoad does not fire it while filling the form. Every exit attaches it again.
        /// </summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            cb_仓库.SelectedIndexChanged -= new System.EventHandler(cb_仓库_SelectedIndexChanged);

            FrmD_ChoosePiaoIn frmD = new FrmD_ChoosePiaoIn();

            // The dialog offers only receipts of this form's _PiaoType in the 单据状态_待审 state, with
            // _bl_含新商品入库 set to false.
            frmD._sPiaoType = _PiaoType;//调单　通过此参数　告诉子窗口调哪种单据
            frmD._sPiaoState = My_System.Piao_State_Str[(int)Piao_State.单据状态_待审];
            frmD._bl_含新商品入库 = false;

            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            string ss = "";

            // The current grid is handled only after a receipt has been picked, so cancelling the
            // dialog leaves the form as it was.
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                ss = "当前单据";

                string strTest = check_SoldalixInfo();
                if (strTest == SoldalixInfo_OK)//若符合入库条件
                {
                    string errInfo = Check_PiaoIn(_oPiaoIn.ID.ToString());
                    if (errInfo != "")
                    {
                        MessageBox.Show(errInfo);
                        cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                        return;
                    }
                }
                else
                {
                    ss = "当前单据不符合入库条件";
                    if (strTest == SoldalixInfo_ErrorRows)
                    {
                        // 最后删除操作中被添加进的异常行　在此处被删除
                        DeleteDgvErrorRows();
                        ss = "当前单据删除了异常行";
                    }

                    if (!Do_挂单())
                    {
                        MessageBox.Show("单据转入挂单失败!");
                        cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                        return;
                    }

                    // A receipt that was in new mode is locked under _PiaoInID and moved to edit
                    // mode. If another user holds that lock, the handler returns without a
                    // message.
                    if (_WindowState == My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_New_Mode)
                    {
                        int i_user = 0;
                        if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, Convert.ToInt32(_PiaoInID), ref i_user))
                        {
                            if (i_user != Parameters.My_System._user._UserID)
                            {
                                cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                                return;
                            }
                        }

                        if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, Convert.ToInt32(_PiaoInID)))
                        {
                            MessageBox.Show("单据正在被编辑,本次操作不可用!");
                            cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                            return;
                        }
                        _WindowState = My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_Edit_Mode;
                    }
                }
                ss += " 已转入挂单";
            }
            Show状态信息(ss + " 调入单据");

            //接取　调入的单据
            Parameters.o_Piao_In oT = frmD._oPiaoIn;

            // At this point the current receipt may already have gone through Do_挂单, so an empty
            // selection does not restore it.
            if (oT == null)//调入一个空单
            {
                MessageBox.Show("没有调入单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            // 查看被调单据是否正在被他人编辑
            int i_tt = 0;
            // TestBusy_票 writes the lock holder into i_tt. A lock held by this user goes on to
            // SetBusy_票, while a lock held by anyone else ends the handler silently.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oT.ID, ref i_tt))
            {
                if (i_tt != Parameters.My_System._user._UserID)
                {
                    cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                    return;
                }
            }

            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oT.ID))
            {
                MessageBox.Show("单据正在被编辑,本次操作不可用!");
                cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            setControlsEdit();

            _is_进行了直接开新单操作 = true;
            _WindowState = My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_Edit_Mode;
            _PiaoInID = oT.ID.ToString();
            _oPiaoIn = oT;
            // The supplier is looked up from the loaded receipt's SupplierID so that _oSupplier
            // matches it before ReLoad.
            _oSupplier = (Parameters.o_Supplier)GetSupplier(_oPiaoIn.SupplierID.ToString());

            // 刷新界面数据
            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();

            cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {

            if (_WindowState == My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_Browser_Mode)
            {
                return;//若当前窗口处于浏览模式下则单据不可被保存 此处理等同于btn_保存控件处于不可用
            }

            // An empty grid has nothing to save and returns without a message.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            // SavePiaoSoldalixData signals success with an empty string. Any other text is shown,
            // and the mode and _oPiaoIn stay unchanged.
            string errStrInfo = SavePiaoSoldalixData();
            if (errStrInfo != "")
            {
                MessageBox.Show(errStrInfo);
                return;
            }

            // The stored receipt is fetched under the key UrlPrefixBusyState plus _oPiaoIn.ID and
            // cast to o_Piao_In.
            Parameters.o_Piao_In oT = (Parameters.o_Piao_In)Parameters.Systems.System_BLL.GetObject(Parameters.My_System.策略规则模块.UrlPrefixBusyState + _oPiaoIn.ID.ToString());

            if (oT == null)
            {
                MessageBox.Show("单据保存后重新读取失败!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // After the first successful save, a new receipt is treated as existing, so new mode
            // becomes edit mode. Any other mode is kept.
            if (_WindowState == My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_New_Mode)
            {
                this._WindowState = My_System.My_DataQuery.chaxun_Operation.DropExpandedControl.StrState_Edit_Mode;
            }

            _oPiaoIn = oT;
        }//函数 btn_保存_Click(object sender, EventArgs e) 结束

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            Print_价签(dgv_Main, false);
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            // The import is refused until cb_仓库 has a selected value.
            if (cb_仓库.SelectedValue == null)
            {
                MessageBox.Show("请先选择仓库!");
                return;
            }

            Frm_LoadExcel_采购入库商品导入 frmD = new Frm_LoadExcel_采购入库商品导入();
            frmD._PiaoType = _PiaoType;
            frmD.ShowDialog();

            // A null or empty result from the dialog ends the import without touching the grid or
            // showing progress.
            if (frmD._oSoldalixIns == null)
                return;

            if (frmD._oSoldalixIns.Length <= 0)
                return;

            Frame.Frm_进度条 frm = null;
            frm = new Frame.Frm_进度条();
            frm.Show();
            frm.Refresh();

            int counNowSoldalixShouldAdd = 0;// 记数器 用于导入信息提示 一共加载了多少账目条目
            Parameters.o_Soldalix_In[] oSoldalixIns = frmD._oSoldalixIns;
            for (int i = 0; i < oSoldalixIns.Length; i++)
            {
                Parameters.o_Soldalix_In oT = oSoldalixIns[i];
                Add_一行商品(oT);

                // A fresh row is added after every item except the last, so the grid does not end
                // with an extra blank row. For 3 items, rows are added after the first and second
                // only.
                if (counNowSoldalixShouldAdd != frmD._oSoldalixIns.Length - 1)//若未加载到最后一个帐条目
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["入库日期"];//通过调用_EditingCellFormattedValueChanged事件而统计合并相同项
                }

                counNowSoldalixShouldAdd++;
                if (frm != null)
                {
                    // SetCount receives the total and the number done, e.g. 3 with 1, then 2, then
                    // 3.
                    frm.SetCount(frmD._oSoldalixIns.Length, counNowSoldalixShouldAdd);
                }
            }// for each 加载　账目条目

            if (frm != null)
            {
                frm.drop();
                frm = null;
            }
            // Totals are recomputed once, after all rows are in.
            set_刷新合计();
        }//btn_从Excel导入_Click
        #endregion
    }
}
