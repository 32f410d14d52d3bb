/*
 * Manages the end of an inbound-ticket editing session in the stock-in form, and handles the
 * copy-purchase-ticket and reverse-audit buttons. Hiding the editor's container panel triggers
 * Close_采购票. That method takes the ticket back from whichever edit form is open, refreshes the
 * draft and stocked lists according to the ticket's state, clears the shared fields (_oPiaoIn,
 * _state_窗口票状态 and both edit-form references) and moves the cursor to _ClosePoint. FormClosing
 * closes any open edit form first and cancels the form close while the panel stays visible. The
 * copy and reverse-audit handlers load tickets through Global.Load_Piao_In by id before opening or
 * processing them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using Parameters;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 关闭入库票
        /// </summary>
        private void Close_采购票()
        {
            // While another operation is running, the method returns at once and changes no
            // fields, button states or lists.
            if (!_myBusyState.Is空闲())
            {
                Program.ContentTip("当前操作尚未完成，请稍后再试!");
                return;
            }

            // After the edit form has directly started a new ticket, the session is treated as a
            // new ticket, so the modified-ticket draft update below is skipped.
            if (_FrmInLibEdit != null && _FrmInLibEdit._is_进行了直接开新单操作)
            {
                _state_窗口票状态 = State_窗口票状态.新增票;
            }

            if (_state_窗口票状态 == State_窗口票状态.修改票 && _oPiaoIn != null)
            {
                // The draft entry is updated using the id of the ticket held before _oPiaoIn is
                // replaced by the edit form's copy below.
                Update_List草稿(_oPiaoIn._iPiaoId);
            }

            //---------这部分用于取得编辑窗口中的票，防止没有保存数据就关闭。
            if (_state_窗口票状态 == State_窗口票状态.新增新商品入库票 || (_oPiaoIn != null && _oPiaoIn._iIsNewGoods == 1))
            {
                // New-goods tickets are read back from _FrmInLibEditNew and all others from
                // _FrmInLibEdit; if the matching form is null, _oPiaoIn keeps its current value.
                if (_FrmInLibEditNew != null)
                {
                    _oPiaoIn = _FrmInLibEditNew.Get新增的票();
                }
            }
            else if (_FrmInLibEdit != null)
            {
                _oPiaoIn = _FrmInLibEdit.Get退出之前的所编辑的票();
            }

            if (_oPiaoIn != null)
            {
                setPiaoDate(_oPiaoIn);

                // Drafts are refreshed here only for a ticket that was not opened for
                // modification, has a number and is not yet 正常.
                if (_state_窗口票状态 != State_窗口票状态.修改票
                    && _oPiaoIn._sPiaoState != Piao_State.正常
                    && _oPiaoIn._sPiaoNo != "")
                {
                    refresh_List草稿();
                }
            }

            // Buttons are re-enabled on every path that gets past the busy check.
            setButtonsEnabled(true);

            // A ticket with no state or no number is treated as unsaved, so the fields are reset,
            // drafts are refreshed and the cursor is not moved.
            if (_oPiaoIn == null || _oPiaoIn._sPiaoState == "" || _oPiaoIn._sPiaoNo == "")
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                refresh_List草稿();
                return;
            }

            // A 正常 editable ticket belongs in the stocked list, so the cursor target is the centre
            // of lstv_已入库 plus a 14,34 offset; a 400x300 list gives client point (214,184), which
            // is then converted to screen coordinates.
            if (_oPiaoIn._sPiaoState == Piao_State.正常 && _state_窗口票状态 != State_窗口票状态.只读票)
            {
                //存储当前位置
                _ClosePoint = new Point(14 + lstv_已入库.Size.Width / 2, 34 + lstv_已入库.Size.Height / 2);
                _ClosePoint = lstv_已入库.PointToScreen(_ClosePoint);
                refresh_List草稿();
                refresh_List已入库();
            }

            ClearAll_入库票窗口打开操作所使用的变量();
            // For other states, _ClosePoint keeps whatever value was last stored, for example the
            // draft-list point set by the copy button.
            Cursor.Position = _ClosePoint;
        }
        #region 界面效果
        /// <summary>
        /// trick a little:重载界面父容器控件的VisibleChanged事件，判断是否已经隐藏。
        /// 意思：为了把入库票窗口彻底销毁，只调用close父窗口就够了。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_入库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the container is the only trigger shown for Close_采购票, so closing the edit
            // form alone is enough to run the cleanup.
            if (panel_编辑窗口容器.Visible == false)
            {
                Close_采购票();
            }
        }
        #endregion

        #region  各个按钮的事件
        /// <summary>
        /// 关闭窗口时升起，防止窗口没有销毁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_InLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no editor shown, the form closes normally.
            if (panel_编辑窗口容器.Visible == false)
            {
                return;
            }

            if (_FrmInLibEdit != null)
            {
                // Closing the edit form should hide the panel; if it is still visible afterwards,
                // the main form's close is cancelled.
                _FrmInLibEdit.Close();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (_FrmInLibEditNew != null)
            {
                _FrmInLibEditNew.Close();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 清空所有打开入库票编辑窗口的设计变量。
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // Both exit paths of Close_采购票 that get past the busy check end here, which returns
            // the window to the 未设置 state.
            _oPiaoIn = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            _FrmInLibEdit = null;
            _FrmInLibEditNew = null;
        }

        /// <summary>
        /// 复制采购票按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制采购票_Click(object sender, EventArgs e)
        {
            o_Piao_In oPiaoIn;
            o_Piao_In toCopyPiao_In;
            FrmD_ChoosePiaoIn dialog;
            string err;
            int iNewPiaoId;

            dialog = new FrmD_ChoosePiaoIn();
            dialog._sPiaoType = Piao_Type.采购票;
            dialog._sPiaoState = Piao_State.正常;
            // Any dialog result other than Cancel is taken as a selection, but the chosen ticket
            // can still be null.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                toCopyPiao_In = dialog._oPiaoIn;
            }
            else
            {
                return;
            }

            if (toCopyPiao_In == null)
            {
                MessageBox.Show("没有选择要复制的采购票!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            oPiaoIn = new o_Piao_In();
            oPiaoIn._sSupplier = toCopyPiao_In._sSupplier;
            oPiaoIn._sStore = toCopyPiao_In._sStore;
            oPiaoIn._sOperator = Global._sUserName;
            oPiaoIn._sDepartment = toCopyPiao_In._sDepartment;
            // The ticket code is the current local time as 14 digits, to the second.
            oPiaoIn._sPiaoCode = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            oPiaoIn._sPiaoState = Piao_State.编制;
            oPiaoIn._sRemark = toCopyPiao_In._sRemark;
            oPiaoIn._sDateIn = System.DateTime.Now.Date;
            oPiaoIn._sPiaoType = Piao_Type.采购票;
            oPiaoIn._sHandler = toCopyPiao_In._sHandler;
            oPiaoIn._dCreateTime = DateTime.Now;
            oPiaoIn._sContact = toCopyPiao_In._sContact;

            // An empty string means success; _iPiaoId is read from oPiaoIn afterwards, so the copy
            // must assign the new id there.
            err = toCopyPiao_In.func_CopyTo(oPiaoIn);
            if (err != "")
            {
                MessageBox.Show(err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            iNewPiaoId = oPiaoIn._iPiaoId;
            // The ticket is reloaded by id so that the editor receives the stored record.
            oPiaoIn = Global.Load_Piao_In(iNewPiaoId.ToString());
            if (oPiaoIn == null)
            {
                MessageBox.Show("复制的采购票读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A copied ticket is a draft, so the cursor return point is the centre of the draft
            // list.
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            _oPiaoIn = oPiaoIn;
            _state_窗口票状态 = State_窗口票状态.复制采购票;
            Open_采购票(_state_窗口票状态);
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the mouse-up position in the list's client coordinates.
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }

        private void lstv_已入库_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }
        #endregion

        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            #region // check 
            int iPiaoId;
            string idStr;
            string err;
            o_Piao_In opin;
            result_反审核检查 result;

            idStr = "";
            // In big-icon mode the ticket object sits in the selected item's Tag; in grid mode
            // only the id is read, from the Dgv_已入库_iPiaoId cell.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已入库.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已入库.SelectedItems.Count < 1)
                {
                    return;
                }
                // On this path _oPiaoIn is overwritten even if the reload below fails.
                _oPiaoIn = (o_Piao_In)lstv_已入库.SelectedItems[0].Tag;
                iPiaoId = _oPiaoIn._iPiaoId;
                idStr = iPiaoId.ToString();
            }
            else
            {
                if (dgv_已入库.RowCount < 1)
                {
                    return;
                }
                if (dgv_已入库.SelectedRows.Count < 1)
                {
                    return;
                }
                idStr = dgv_已入库.SelectedRows[0].Cells["Dgv_已入库_iPiaoId"].Value.ToString();
            }

            // Both view modes reload the ticket from storage by id string before it is checked.
            opin = Global.Load_Piao_In(idStr);
            if (opin == null)
            {
                Program.ContentTip("您没有选择数据!");
                return;
            }
            _oPiaoIn = opin;

            result = fCheck_Piao_In_ReAudit(_oPiaoIn);

            // 未检查 exits silently; 检查失败 shows its message only when one is present.
            if (result.result == result_结果类型.未检查)
            {
                return;
            }
            if (result.result == result_结果类型.检查失败)
            {
                if (result.err != "")
                {
                    Program.ContentTip(result.err);
                }
                return;
            }
            #endregion

            err = "";
            // Purchase and new-goods tickets use ReAudit_Purchase_In and every other type uses
            // ReAudit_In; an empty error string means success.
            if (_oPiaoIn._sPiaoType == Piao_Type.采购票 || _oPiaoIn._sPiaoType == Piao_Type.新商品入库票)
            {
                iPiaoId = _oPiaoIn._iPiaoId;
                err = ManageBill.ReAudit_Purchase_In(iPiaoId.ToString());
            }
            else
            {
                iPiaoId = _oPiaoIn._iPiaoId;
                err = ManageBill.ReAudit_In(iPiaoId.ToString());
            }

            if (err != "")
            {
                Program.ContentTip(err + " 反审核失败!");
                return;
            }

            // Both lists are refreshed only after a successful reverse audit.
            refresh_List已入库();
            refresh_List草稿();
        }
    }
}
