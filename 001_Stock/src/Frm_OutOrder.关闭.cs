/*
 * Manages the editors shown inside panel_编辑窗口容器 on the sales out-order form: it opens an
 * out-document editor in the panel and tears down whichever editor is active once the panel is
 * hidden. Hiding the panel runs panel_编辑窗口容器_VisibleChanged, which calls Close_订单票 when an order
 * editor is set and otherwise Close_出库单. Each close clears the busy flag of its function, reloads
 * the affected lists from the database and then resets the shared fields _oPiaoOutOrder,
 * _state_窗口票状态 and both editor references through ClearAll. Open_出库单 sets the state, the document
 * and the busy flag that the close path later depends on.
 */
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Close_订单票()
        {
            //设置功能卷忙状态为 不忙。
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售订单))
                MessageBox.Show("恢复功能忙状态失败。");

            btn_新票.Enabled = true;
            panel_Top.Visible = true;

            // The editor holds the latest copy of the order, so that copy replaces the field
            // before the state checks below.
            if (_FrmOutOrderEdit != null)
                _oPiaoOutOrder = _FrmOutOrderEdit._oPiaoOutOrderA;

            // An order with no number or no state was never saved, so only the drafts are reloaded
            // and the cursor is not moved.
            if (_oPiaoOutOrder == null || _oPiaoOutOrder.票号 == "" || _oPiaoOutOrder.状态 == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            // A draft (草稿) refreshes only drafts and puts the cursor back at the point where the
            // editor was closed.
            if (_oPiaoOutOrder.状态 == "草稿")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                Cursor.Position = _ClosePoint;
                return;
            }

            // For an approved order (已审核), a new order refreshes only the approved list. Any state other than
            // read-only also refreshes drafts, since a draft may have moved to approved. Read-only
            // falls through with no refresh.
            if (_oPiaoOutOrder.状态 == "已审核")
            {
                if (_state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }

                if (_state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }

            // States other than 草稿 and 已审核 also end up here, and they reload nothing.
            ClearAll_入库票窗口打开操作所使用的变量();
            Cursor.Position = _ClosePoint;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Open_出库单(State_窗口票状态 state_窗口票状态, o_Piao_Out oPiaoOut)
        {
            // 未设置 is rejected before any field is written, so the previous state and document are
            // kept.
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show("未设置窗口票状态。");
                return;
            }

            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOut = oPiaoOut;

            // Only 修改 sets the busy flag for this document's ID, and a document already marked
            // busy is refused. Read-only opens without the flag, but both modes need a document
            // and return silently on null after the fields above have already been overwritten.
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoOut == null)
                    return;

                //设置功能卷忙状态为 忙。
                if (state_窗口票状态 == State_窗口票状态.修改
                    && !Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, _oPiaoOut.销售票ID))
                {
                    MessageBox.Show("该出库单正在被使用。");
                    return;
                }
            }

            Cursor = Cursors.WaitCursor;

            // The container is shrunk, undocked and emptied before the new editor goes in, and it
            // is docked to fill only once the editor is in place.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            _FrmOutOrderEdit = null;
            // Stays a parameterless editor for new documents. Edit and read-only replace it with
            // one bound to the ID, where the audited state (已审核) means read-only.
            _FrmOutLibEdit = new Frm_OutLib_EditX();

            // A new document passes 0 here, and only the edit and read-only constructors use the
            // ID.
            int zhushuID = _oPiaoOut != null ? _oPiaoOut.销售票ID : 0;
            if (state_窗口票状态 == State_窗口票状态.修改)
                _FrmOutLibEdit = new Frm_OutLib_EditX(zhushuID, Enum_State.已保存);
            if (state_窗口票状态 == State_窗口票状态.只读)
                _FrmOutLibEdit = new Frm_OutLib_EditX(zhushuID, Enum_State.已审核);

            // In WinForms a form can only be added as a child control when TopLevel is false.
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._type_销售方式 = "订单出库";
            _FrmOutLibEdit.Show();
            //放入编辑窗口容器里
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;

            //设置主窗口的工具条为不可见
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;

            Cursor = Cursors.Default;
            panel_编辑窗口容器.Refresh();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Close_出库单()
        {
            //设置功能卷忙状态为 不忙。
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售出库))
                MessageBox.Show("恢复功能忙状态失败。");

            // The document is read again from the database by the editor's PiaoID, so the check
            // below sees what was saved and not the copy passed to Open_出库单.
            if (_FrmOutLibEdit != null)
                _oPiaoOut = biz_Piao_Out.Query_oByID(_FrmOutLibEdit._state.PiaoID.ToString());

            ListView lstv_列表 = null;
            int zhushuID = 0;

            // Only the approved and completed tabs have an out-document list. On any other tab
            // lstv_列表 stays null and zhushuID stays 0.
            if (tab_订单.SelectedTab == tab_已审核)
                lstv_列表 = lstv_出库单_审核订单;
            else if (tab_订单.SelectedTab == tab_完成)
                lstv_列表 = lstv_出库单_完成订单;

            //打开选中行
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // A selected item (large-icon mode) or a selected row (list mode) is expected on
                // the current tab. The order ID comes from the item's Tag or from the grid's ID
                // cell.
                if (tab_订单.SelectedTab == tab_已审核)
                    zhushuID = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
                else if (tab_订单.SelectedTab == tab_完成)
                    zhushuID = Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag);
            }
            else
            {
                if (tab_订单.SelectedTab == tab_已审核)
                    zhushuID = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
                else if (tab_订单.SelectedTab == tab_完成)
                    zhushuID = Convert.ToInt32(dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString());
            }

            //主窗口显示
            panel_Top.Visible = true;

            //出库单刷新.
            refresh_List出库单(zhushuID, lstv_列表);

            // The cursor returns to _ClosePoint only when the reloaded document has both a number
            // and a state.
            if (_oPiaoOut == null || _oPiaoOut.票号 == "" || _oPiaoOut.票状态 == "")
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            ClearAll_入库票窗口打开操作所使用的变量();
            Cursor.Position = _ClosePoint;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            _oPiaoOutOrder = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            _FrmOutOrderEdit = null;
            _FrmOutLibEdit = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panel_编辑窗口容器_VisibleChanged(object sender, System.EventArgs e)
        {
            // An editor closes only when the panel is hidden. The order editor is checked first,
            // so if both references are set only Close_订单票 runs.
            if (panel_编辑窗口容器.Visible)
                return;

            //客户票窗口处理
            if (_FrmOutOrderEdit != null)
            {
                Close_订单票();
                return;
            }

            //出库票窗口处理
            if (_FrmOutLibEdit != null)
                Close_出库单();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void refresh_List草稿()
        {
            //-----界面设置开始-----
            btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;
            //-----界面设置结束-----

            lstv_草稿.Items.Clear();
            // The list and the grid are emptied first, so a null or empty result leaves them blank
            // with all four draft buttons disabled.
            dgv_订单草稿.DataSource = null;

            // The leading space keeps the condition apart from "where" when it is added in front
            // of it below.
            string Where = " 状态='0'";
            // Operators whose ID is 0, or who hold 超级管理权, see every draft, and all other operators
            // see only their own. For operator 12 without that right, the query text becomes "
            // where 状态='0' AND 业务员=12 ORDER BY ID DESC".
            if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) != 0 && !biz_Right.os_NowOperatorRights.HaveRight("o_Piao_Out", "超级管理权"))
                Where = string.Concat(Where, " AND 业务员=", Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString());
            Where = Where + " ORDER BY ID DESC";

            DataSet ds = new db_Piao_Out_Order().SelectByCond(" where" + Where);

            if (ds == null)
                return;

            if (ds.Tables[0].Rows.Count == 0)
                return;

            // The grid is bound and a selection is made before 清空 is enabled, and then each row is
            // added to the icon list through Add_草稿票.
            dgv_订单草稿.DataSource = ds.Tables[0];
            do_订单草稿_选择(true);
            btn_清空草稿.Enabled = true;

            foreach (DataRow row in ds.Tables[0].Rows)
                Add_草稿票(row);
        }
    }
}
