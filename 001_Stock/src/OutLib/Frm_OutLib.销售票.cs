/*
 * Decides whether a sales ticket may be un-approved, hosts the ticket editor inside a panel on
 * this list form, and refreshes the lists and plays a shrink animation when the editor closes.
 * do_检查是否允许执行反审核 runs its checks in order and returns a result_反审核检查 carrying an error text, a
 * cancel or a pass. Open_销售票 embeds a Frm_OutLib_EditX and disables the list buttons. Hiding the
 * panel raises VisibleChanged, which hands the editor's _state to Close_销售票, and that re-enables
 * the buttons. The date and query handlers end in refresh_List已入库.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Finance;
using DevComponents.DotNetBar;
using Query;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {

        #region 反审核操作,如果允许反审核，则返回该对象。
        /// <summary>
        /// The first failing check returns at once, and only the final path sets result to 通过检查.
        /// Error results set only err. A missing ticket also sets is_需刷新票列表 so the caller can
        /// reload the list. Because paid tickets ask for confirmation here, this static method
        /// shows UI.
        /// </summary>
        public static result_反审核检查 do_检查是否允许执行反审核(int int_销售票ID)
        {

            result_反审核检查 _result_反审核检查;

            Parameters.o_Piao_Out _oPiao_Out = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (_oPiao_Out == null)
            {
                _result_反审核检查 = new result_反审核检查();
                _result_反审核检查.err = "错误，要反审核的销售票不存在！";
                _result_反审核检查.is_需刷新票列表 = true;
                return _result_反审核检查;
            }
            // Only the ticket's maker may un-approve it.
            if (_oPiao_Out.操作员 != Frame.global_Set.sNowOperatorName)
            {
                result_反审核检查 _result_反审核检查2 = new result_反审核检查();
                _result_反审核检查2.err = "错误，你不是该票的制单人！";
                return _result_反审核检查2;
            }
            // A ticket paid by mobile payment is refused before any change is made.
            if (new Parameters.db_YingSF_rec().is_移动支付销售票(_oPiao_Out.销售票ID))
            {
                result_反审核检查 _result_反审核检查3 = new result_反审核检查();
                _result_反审核检查3.err = "错误，该销售票缺少凭证字号，请与财务人员联系。";
                return _result_反审核检查3;
            }
            // The points-redemption record is fetched for every ticket but is consulted only when
            // nothing was received.
            Parameters.o_JiFen_DuiXian _oJiFen_DuiXian = Parameters.biz_JiFen_DuiXian.Query_oByCond("where int_销售票id=" + _oPiao_Out.销售票ID);
            // Example: 收款额 0 with a redemption row gives error 4. A nonzero 收款额 shows a confirm
            // box instead, and Cancel returns 取消检查 with no err.
            if (_oPiao_Out.收款额 == 0)
            {
                if (_oJiFen_DuiXian != null)
                {
                    result_反审核检查 _result_反审核检查4 = new result_反审核检查();
                    _result_反审核检查4.err = "该类型单据存在积分对象，无法反审核，请联系管理员。";
                    return _result_反审核检查4;
                }
            }
            else if (MessageBox.Show("该票的关联收款票将被反审核，且该票将被转流到出库单中。", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                _result_反审核检查 = new result_反审核检查();
                _result_反审核检查.result = result_反审核检查结果.取消检查;
                return _result_反审核检查;
            }


            string sTitle = "";
            // Only sales returns (销售方式 "销售退货") get the prefix "冲单_"; every other sales method
            // keeps "".
            if (_oPiao_Out.销售方式 == "销售退货") sTitle = "冲单_";

            // The helper returns "" when the receipt-side checks pass, and any other string
            // becomes the result's error.
            string sErr = 反审核_创建假单(_oPiao_Out, sTitle);
            if (sErr != "")
            {
                result_反审核检查 _result_反审核检查5 = new result_反审核检查();
                _result_反审核检查5.err = sErr;
                return _result_反审核检查5;
            }

            _result_反审核检查 = new result_反审核检查();
            _result_反审核检查.result = result_反审核检查结果.通过检查;
            return _result_反审核检查;

        }

        /// <summary>
        /// Returns "" to let the un-approve go on, or an error text that the caller copies into
        /// err.
        /// </summary>
        private static string 反审核_创建假单(Parameters.o_Piao_Out _oPiao_要反审核, string sTitle)
        {
            Parameters.o_Piao_Out _oPiao_Out = _oPiao_要反审核;
            // Only paid tickets (收款额 not 0) have a linked receipt. For the others this returns "".
            if (_oPiao_Out.收款额 != 0)
            {//如果有关联收款票
                Parameters.db_YingSF_rec _deYSF = new Parameters.db_YingSF_rec();
                // Reads the stored operator info of the receipt record tied to this ticket (it went to
                // do_Revoke, whose class PayAfterLogic no file holds). The receipt of the ticket is revoked
                // by the un-approve itself (销售出库.Auditing_Trans_销售反审核); it cannot be once a
                // receivables receipt also holds the ticket.
                object o = _deYSF.getOneValue("last_opeator_info", "where int_必要票ID=" + _oPiao_要反审核.销售票ID +
                    " and int_票类型=" + Enum_YingSFType.FinanceReceipt);

                // True when the ticket ID already appears in a receivables receipt, which refuses
                // the un-approve.
                bool is_已在应收应付收款 = Parameters.biz_YingSF_rec.Check_票已经在应收应付收收款(_oPiao_要反审核.销售票ID.ToString());

                String sErr = is_已在应收应付收款 ? "该单已在应收应付收款中" : "";
                // Any non-empty message aborts the un-approve and is prefixed for the user.
                if (!sErr.Equals(""))
                {
                    return "错误,该单所关联的收款单无法反审核由于：" + sErr;
                }

            }

            return "";
        }


        #endregion






        /// <summary>
        /// The editor opens on myState.PiaoID in myState.State and receives this form's
        /// FunctionName as its _type_销售方式. The list buttons and panel_Top stay off until Close_销售票
        /// runs.
        /// </summary>
        private void Open_销售票(State_PiaoOut myState)
        {

            this.Cursor = Cursors.WaitCursor;

            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Width = 1;
            // Mono lays the 1x1 container out around the docked editor without end, so its layout
            // waits until it is docked to Fill again.
            panel_编辑窗口容器.SuspendLayout();
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // TopLevel must be false before a Form can be added to a panel's Controls.
            _FrmOutLibEdit = new Frm_OutLib_EditX(myState.PiaoID, myState.State);
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._type_销售方式 = this.FunctionName;
            _FrmOutLibEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;

            this.setButtonsEnabled(false);

            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.ResumeLayout();
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Focus();

        }

        
        /// <summary>
        /// The ticket is reloaded only for its date. An approved ticket jumps the list to that
        /// date, a saved draft refreshes the draft list, and any other outcome refreshes the
        /// approved list. oPiao is dereferenced only in the approved branch.
        /// </summary>
        private void Close_销售票(State_Piao myState)
        {

            Parameters.o_Piao_Out oPiao = Parameters.biz_Piao_Out.Query_oByID(myState.PiaoID.ToString());

            if (myState.is_审核过单据)
            {
                setPiaoDate(oPiao.日期);
            }
            else if (myState.is_保存过草稿单)
            {
                refresh_List草稿();
            }
            else
            {
                refresh_List已入库();
            }



            this.do_显示方块缩小的动画(myState);



            // Cleared after the animation has used the state, so the closing check and a later
            // Open_销售票 see no stale editor.
            _FrmOutLibEdit = null;


            // Focus moves to panel_Main while the panel is undocked, then the panel is docked to
            // Fill again.
            panel_编辑窗口容器.Dock = DockStyle.None;
            this.ActiveControl = panel_Main;
            panel_编辑窗口容器.Dock = DockStyle.Fill;

            this.setButtonsEnabled(true);

        }

        /// <summary>
        /// 显示缩小的动画
        /// 当完成了制单，审核，收款都会触发动画
        /// </summary>
        private void do_显示方块缩小的动画(State_Piao myState)
        {
            // If the ticket is not found in its list, _item stays null and _ClosePoint, a field,
            // keeps its earlier value for drafts.
            ListViewItem _item = null;

            // No animation in the detail-view list style.
            if (str_样式.Equals(详细信息ToolStripMenuItem.Text))
            {
                return;
            }

            if (myState.State == Enum_State.未保存)
            {
                return;
            }
            else if (myState.State == Enum_State.已保存)
            {
                _item = return_草稿项(myState.PiaoID);
                if (_item != null)
                {
                    _item.EnsureVisible();
                    _item.Selected = true;
                    _item.Focused = true;
                    _ClosePoint = new Point(_item.Position.X + lstv_草稿.TileSize.Width / 2, _item.Position.Y + lstv_草稿.TileSize.Height / 2);
                    _ClosePoint = this.lstv_草稿.PointToScreen(_ClosePoint);
                }
            }
            else if (myState.State == Enum_State.已审核)//审核，
            {
                // Fallback target for approved tickets is the centre of the first tile. Example:
                // TileSize 200x60 gives client point (114, 64), converted to screen coordinates. A
                // found item replaces it below.
                _ClosePoint = new Point(14 + lstv_已收款.TileSize.Width / 2, 34 + lstv_已收款.TileSize.Height / 2);
                _ClosePoint = this.lstv_已收款.PointToScreen(_ClosePoint);

                _item = return_已审核项(myState.PiaoID);
                if (_item != null)
                {
                    _item.EnsureVisible();
                    _item.Selected = true;
                    _item.Focused = true;
                    _ClosePoint = new Point(_item.Position.X + lstv_已收款.TileSize.Width / 2, _item.Position.Y + lstv_已收款.TileSize.Height / 2);
                    _ClosePoint = this.lstv_已收款.PointToScreen(_ClosePoint);
                }
            }

            Common.CommonFunction.Animation_ChangeSmallTo(_ClosePoint);

        }



        /// <summary>
        /// Asks the embedded editor to close. If the panel is still visible afterwards, the editor
        /// stayed open, so the whole form's close is cancelled.
        /// </summary>
        void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (panel_编辑窗口容器.Visible && _FrmOutLibEdit != null)
            {
                _FrmOutLibEdit.Close();

                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Acts only on the hide transition. It reads _FrmOutLibEdit._state before Close_銷售票 nulls
        /// the field.
        /// </summary>
        void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            if (!panel_编辑窗口容器.Visible)
            {
                Close_销售票(_FrmOutLibEdit._state);
            }
        }

        /// <summary>
        /// Double-click or Enter on a draft goes through the Open button, so a disabled button also
        /// blocks these.
        /// </summary>
        void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        /// <summary>
        /// Approved tickets open read-only through the View button.
        /// </summary>
        void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开.PerformClick();
            }
        }



        #region 日期相关
        /// <summary>
        /// Date stepping works only while the specific-date picker is shown. The picker's
        /// ValueChanged then refreshes the list.
        /// </summary>
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Visible)
            {
                dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            }
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Visible)
            {
                dtp_日期.Value = dtp_日期.Value.AddDays(1);
            }
        }

        /// <summary>
        /// Shared by the date radio buttons. Both the unchecked and the checked button raise this
        /// event, so acting only on Checked refreshes once per switch.
        /// </summary>
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;


            if (rb.Checked)
            {
                this.dtp_日期.Visible =
                    this.btn_指定日期加.Visible =
                    this.btn_指定日期减.Visible = rb_指定日期.Checked;
                this.refresh_List已入库();
            }

        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            this.refresh_List已入库();
        }

        #endregion



        #region 查询
        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            // -1 unless FunctionName is one of the two first-ticket modes, which map to 8 and 7
            // for the query form's _flowType.
            int int_方式 = -1;
            if (this.FunctionName == "出库票首单")
            {
                int_方式 = 8;
            }
            else if (this.FunctionName == "出库退货票首单")
            {
                int_方式 = 7;
            }


            FrmQ_销售查询 f = new FrmQ_销售查询();

            f._flowType = int_方式;

            f.ShowDialog();
        }


        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.refresh_List已入库();
        }

        #endregion



        /// <summary>
        /// Locks or unlocks the list-side buttons and the top filter panel together while an editor
        /// is open.
        /// </summary>
        private void setButtonsEnabled(bool isEnabled)
        {
            this.btn_新票.Enabled = isEnabled;
            this.btn_打开.Enabled = isEnabled;
            this.btn_删除.Enabled = isEnabled;
            this.btn_查看.Enabled = isEnabled;
            this.btn_整单退货.Enabled = isEnabled;

            this.panel_Top.Visible = isEnabled;

        }
    }
}
