/*
 * When the embedded edit panel is hidden, the close sequence releases the 调库 busy flag, re-enables
 * the buttons and takes the resulting ticket from the edit form. It then decides which ticket
 * lists to reload and where the closing animation shrinks to. Refresh_窗口票列表 and UpDate_动画关闭位置
 * branch the same way, on the window state, chain mode with a limited warehouse, and the ticket
 * state. ClearAll resets _oPiaoTo, the window state and the edit form reference, so it has to run
 * after the steps that read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Parameters;

namespace Stock
{
    public partial class Frm_ToLib : Frame.FrmBaseFrame
    {
        //---------------特殊事件处理部分----------------

        #region 特殊事件处理部分

        #region 窗口列表刷新

        /// <summary>
        /// 窗口票列表刷新
        /// </summary>
        /// <param name="oPiaoTo"></param>
        private void Refresh_窗口票列表(o_Piao_To oPiaoTo)
        {
            // 没有相应票
            if (oPiaoTo == null)
            {
                MessageBox.Show("调库票不存在");
                return;
            }

            // 新增票是草稿 只刷新草稿列表
            if (_state_窗口票状态 == Type_票状态.新增票 && oPiaoTo.票状态 == "草稿")
            {
                // A new ticket saved as a draft only affects the draft list, so the other list is
                // not reloaded.
                refresh_List草稿();
                return;
            }

            // 合作模式下进行的刷新
            if (Frame.global_Set._LimitLibID > 0 && Frame.global_Set.is_连锁模式)
            {
                // In chain mode with a limited warehouse (_LimitLibID > 0), an audited ticket sent
                // from this warehouse reloads both lists.
                if ((_state_窗口票状态 == Type_票状态.新增票 || _state_窗口票状态 == Type_票状态.修改票)
                    && oPiaoTo.票状态 == "已审核"
                    && oPiaoTo.从仓库ID == Frame.global_Set._LimitLibID)
                {
                    refresh_List草稿();
                    refresh_List已入库();
                    return;
                }

                // An edited ticket that is now 已入库 into this warehouse also reloads both lists.
                // Any other chain-mode case reloads nothing.
                if (_state_窗口票状态 == Type_票状态.修改票
                    && oPiaoTo.票状态 == "已入库"
                    && oPiaoTo.到仓库ID == Frame.global_Set._LimitLibID)
                {
                    refresh_List草稿();
                    refresh_List已入库();
                }
                return;
            }

            // Outside chain mode a read-only window reloads nothing, whatever the ticket state.
            if (_state_窗口票状态 == Type_票状态.只读票)
            {
                return;
            }

            // 当票是已入库票 进行的刷新
            if (oPiaoTo.票状态 == "已入库")
            {
                refresh_List草稿();
                refresh_List已入库();
            }
        }
        #endregion

        #region 调库动画

        /// <summary>
        /// 更新动画窗口关闭时的位置
        /// </summary>
        /// <param name="oPiaoTo"></param>
        private void UpDate_动画关闭位置(o_Piao_To oPiaoTo)
        {
            if (oPiaoTo == null)
            {
                MessageBox.Show("调库票不存在");
                return;
            }

            // 合作模式
            if (Frame.global_Set._LimitLibID > 0 && Frame.global_Set.is_连锁模式)
            {
                if ((_state_窗口票状态 == Type_票状态.新增票 || _state_窗口票状态 == Type_票状态.修改票)
                    && oPiaoTo.票状态 == "已审核"
                    && oPiaoTo.从仓库ID == Frame.global_Set._LimitLibID)
                {
                    // The target is offset by (14, 34) from the list's client origin plus half its
                    // size, then converted to screen coordinates. For example, a 200x100 list
                    // gives the client point (114, 84).
                    _ClosePoint = new Point(14 + this.lstv_已调库.Width / 2, 34 + this.lstv_已调库.Height / 2);
                    _ClosePoint = this.lstv_已调库.PointToScreen(_ClosePoint);
                    return;
                }

                // 移动到指定票
                if (_state_窗口票状态 == Type_票状态.修改票
                    && oPiaoTo.票状态 == "已入库"
                    && oPiaoTo.到仓库ID == Frame.global_Set._LimitLibID
                    && this.lstv_已调库.Groups[1].Items.Count > 0)
                {
                    // The Count check guards only an empty group, so group index 1 must exist. Its
                    // first item is scrolled into view and selected, and the animation targets
                    // that item's position.
                    ListViewItem item = this.lstv_已调库.Groups[1].Items[0];
                    item.EnsureVisible();
                    item.Selected = true;
                    _ClosePoint = item.Position;
                    _ClosePoint = this.lstv_已调库.PointToScreen(_ClosePoint);
                }
                return;
            }

            // This reads the field _oPiaoTo, not the parameter. Close_销售票 passes that same field,
            // so on that path the two are equal.
            if (_oPiaoTo.票状态 == "已入库" && _state_窗口票状态 != Type_票状态.只读票)
            {
                _ClosePoint = new Point(14 + this.lstv_已调库.Width / 2, 34 + this.lstv_已调库.Height / 2);
                _ClosePoint = this.lstv_已调库.PointToScreen(_ClosePoint);
            }
        }

        #endregion

        #region 调库票 对应的参数相关的方法

        #region 调库票 关闭

        /// <summary>
        /// 关闭调库票编辑窗口时的处理
        /// </summary>
        private void Close_销售票()
        {
            // If the 调库 busy state cannot be cancelled, closing stops here and nothing is cleared
            // or reloaded.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.调库))
            {
                MessageBox.Show("调库票窗口状态异常");
                return;
            }

            setButtonsEnabled(true);

            if (_FrmToLibEdit != null)
            {
                // The edit form's _oPiaoToA replaces the ticket the window was opened with.
                _oPiaoTo = _FrmToLibEdit._oPiaoToA;
            }

            // 如果接收的票有非法数据 则不更新窗口票列表
            if (_oPiaoTo == null || _oPiaoTo.票状态 == "" || _oPiaoTo.票号 == "")
            {
                // When the result is null or has an empty state or number, an edit session still
                // reloads the draft list. No animation runs on this path.
                if (_state_窗口票状态 == Type_票状态.修改票)
                {
                    refresh_List草稿();
                }
                ClearAll_出库票窗口打开操作所使用的变量();
                return;
            }

            setPiaoDate(_oPiaoTo);
            if (_state_窗口票状态 == Type_票状态.修改票)
            {
                // Only edits update the existing draft entry in place, looked up by its 调库票ID.
                UpDate_指定的草稿票内容(_oPiaoTo.调库票ID);
            }
            Refresh_窗口票列表(_oPiaoTo);
            UpDate_动画关闭位置(_oPiaoTo);
            ClearAll_出库票窗口打开操作所使用的变量();
            // The animation runs last. _ClosePoint is never reset, so if no branch set it, the
            // point from an earlier close is used.
            Common.CommonFunction.Animation_ChangeSmallTo(_ClosePoint);
        }

        #endregion

        #endregion

        #endregion

        #region 开窗口时用到的公共方法

        /// <summary>
        /// 清楚开窗口时用到的公共方法
        /// </summary>
        void ClearAll_出库票窗口打开操作所使用的变量()
        {
            _oPiaoTo = null;
            _state_窗口票状态 = Type_票状态.未设置;
            _FrmToLibEdit = null;
        }
        #endregion

        /// <summary>
        /// Hiding the edit panel is what starts the close sequence.
        /// </summary>
        private void panel_调库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            if (!panel_编辑窗口容器.Visible)
            {
                Close_销售票();
            }
        }

        private void setDate(o_Piao_To oPiaoTo)
        {
            DateTime dtpDate = oPiaoTo.日期;

            // The handlers are detached while the radio buttons and date picker are set, so
            // showing the ticket's date does not fire them. They are reattached afterwards.
            rb_今天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged -= rb_日期_CheckedChanged;
            dtp_日期.ValueChanged -= dtp_日期_ValueChanged;

            // Only the date parts are compared. A ticket dated yesterday at 23:00 selects 昨天, and
            // any other date enables the picker and loads it there.
            if (dtpDate.Date == DateTime.Now.Date)
            {
                rb_今天.Checked = true;
            }
            else if (dtpDate.Date == DateTime.Now.AddDays(-1).Date)
            {
                rb_昨天.Checked = true;
            }
            else
            {
                rb_指定日期.Checked = dtp_日期.Enabled = true;
                dtp_日期.Value = oPiaoTo.日期;
            }

            rb_今天.CheckedChanged += rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged += rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged += rb_日期_CheckedChanged;
            dtp_日期.ValueChanged += dtp_日期_ValueChanged;

        }

        private void btn_详细查询_Click(object sender, EventArgs e)
        {
            Query.FrmQ_调库查询 frm = null;


            // The query window opens only if the operator has the 调库查询 menu right.
            if (biz_Right.os_NowOperatorRights.HaveRight("菜单项", "调库查询"))
            {
                frm = new Query.FrmQ_调库查询();
            }
            else
            {
                MessageBox.Show("没有对应的调库票查询权限");
                return;
            }
            frm.Show();
        }

        private void btn_连锁调库说明_Click(object sender, EventArgs e)
        {
            string str = "调库说明:\t" + "\r\n\t\t首先检查对方仓库是否有对应的库存。" + "\r\n\t\t然后检查自己的可用库存起始位置是否正确。";
            MessageBox.Show(str);
        }

        #region Dispose 方法


        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isFrmCreate = _FrmToLibEdit != null;
            if (panel_编辑窗口容器.Visible && isFrmCreate)
            {
                _FrmToLibEdit.Close();
                // If the panel is still visible after the edit form was asked to close, closing
                // this form is cancelled.
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion
    }
}
