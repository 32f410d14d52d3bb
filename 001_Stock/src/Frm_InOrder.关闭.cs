/*
 * Ends the inbound-receipt editing session on a stock form and rebuilds the draft-order lists.
 * Hiding the editor container panel routes to whichever close routine matches the open editor.
 * Close_入库单 releases the purchase-inbound busy flag and keeps the receipt from the library editor.
 * It then finds the selected order from the view style and tab, refreshes the receipt list and
 * clears the shared editor fields. refresh_List草稿 queries draft orders, fills the grid and the
 * large-icon list with supplier names, then sets button states from the selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

using Frame;

using Parameters;
using Common;
using RightManage;
using Finance;
using DataQuery;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 初始化设置

        #region 清空编辑窗口打开操作所使用的变量
        /// <summary>
        /// Resets the editor fields shared by the open and close paths so the next open starts
        /// unset; Close_入库单 calls it only after it has read _FrmInLibEdit and _oPiaoIn.
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            _state_窗口票状态 = State_窗口票状态.未设置;
            _oPiaoInOrder = null;
            _FrmInLibEdit = null;
            _FrmInOrderEdit = null;
        }
        #endregion

        private void Close_入库单()
        {
            // A failed release of the busy flag only writes a debug line, and closing goes on.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.采购入库))
            {
                Debug.WriteLine("");
            }
            if (_FrmInLibEdit != null)
            {
                // The receipt is taken from the editor here because the reset at the end of this
                // method drops the editor reference.
                _oPiaoIn = _FrmInLibEdit._oPiaoInA;
            }

            // In large-icon mode the order comes from the selected item's Tag, in list mode from
            // the selected row's 订单票ID cell. Either way an item or row must be selected, or indexing
            // [0] throws.
            ListView lv = null;
            o_Piao_In_Order o = null;
            string s = "";
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    lv = lstv_入库单_审核订单;
                    o = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    lv = lstv_入库单_完成订单;
                    o = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
                }
                int djh = o.订单票ID;
                s = djh.ToString();
            }
            else
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    lv = lstv_入库单_审核订单;
                    s = dgv_订单审核.SelectedRows[0].Cells["订单票ID"].Value.ToString();
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    lv = lstv_入库单_完成订单;
                    s = dgv_订单完成.SelectedRows[0].Cells["订单票ID"].Value.ToString();
                }
            }
            // The order is fetched again by its ID string, so in large-icon mode the Tag object is
            // replaced by a freshly queried one before the list refresh.
            o = Parameters.biz_Piao_In_Order.Query_oByID(s);

            // Captured before the reset below clears the editors; the cursor is restored only when
            // the receipt has a number and a state.
            bool b恢复位置 = _oPiaoIn != null && _oPiaoIn.票号 != "" && _oPiaoIn.票状态 != "";
            panel_Top.Visible = true;
            refresh_List入库单(o.订单票ID, lv);
            ClearAll_入库票窗口打开操作所使用的变量();
            if (b恢复位置)
            {
                Cursor.Position = _ClosePoint;
            }
        }

        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the panel is hidden; if both editor references are set, the order
            // editor is closed and the receipt close is skipped.
            if (!panel_编辑窗口容器.Visible)
            {
                if (_FrmInOrderEdit != null)
                {
                    Close_订单票();
                }
                else if (_FrmInLibEdit != null)
                {
                    Close_入库单();
                }
            }
        }
        #endregion

        #region 草稿票刷新
        private void refresh_List草稿()
        {
            // Buttons are disabled first so they stay disabled when the query returns null and the
            // method returns early.
            btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;

            lstv_草稿.Visible = false;
            lstv_草稿.Items.Clear();
            lstv_草稿.Visible = true;
            dgv_订单草稿.DataSource = null;

            string sql = "";
            // The operator ID is added to the condition only for a nonzero operator ID without the
            // 超级管理权 right on o_Piao_In; otherwise no operator filter is applied.
            if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) != 0 && !biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In", "超级管理权"))
            {
                sql = sql + "" + Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString();
            }
            sql = sql + "";
            os_Piao_In_Order oo = Parameters.biz_Piao_In_Order.Query_osByCond(sql);

            // Called with false before the grid is rebound and with true once it is filled.
            do_订单草稿_选择(false);
            if (oo == null)
            {
                return;
            }

            DataSet ds = new Parameters.db_Supplier().SelectAll();
            dgv_订单草稿.DataSource = oo.objs;

            //列表方式下显示供应商名称
            foreach (DataGridViewRow row in dgv_订单草稿.Rows)
            {
                try
                {
                    // A failed supplier lookup for a row is swallowed by the empty catch, leaving
                    // that cell unchanged.
                    row.Cells[""].Value = ds.Tables[0].Select("" + row.Cells[""].Value.ToString())[0][""].ToString();
                }
                catch (Exception) { }
            }
            do_订单草稿_选择(true);

            btn_清空草稿.Enabled = true;

            //大图标列表赋值
            for (int i = 0; i < oo.objs.Length; i++)
            {
                string name = "";
                // The name stays empty when the supplier data set is null or no supplier row
                // matches.
                if (ds != null)
                {
                    DataView dv = new DataView(ds.Tables[0]);
                    dv.RowFilter = "" + oo.objs[i].供应商ID.ToString();
                    DataTable dt = dv.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        name = dt.Rows[0][""].ToString();
                    }
                }
                Add_草稿票(oo.objs[i], name);
            }

            // 设置草稿票按钮属性-----------------------------------------------------
            if (lstv_草稿.SelectedItems.Count >= 1)
            {
                btn_审核.Enabled = true;
                btn_打开草稿.Enabled = true;
                btn_删除草稿.Enabled = true;
            }
            else
            {
                btn_审核.Enabled = false;
                btn_打开草稿.Enabled = false;
                btn_删除草稿.Enabled = false;
            }
            // The grid's selection handler is invoked directly with null arguments so its
            // dependent state is refreshed after rebinding.
            dgv_订单草稿_SelectionChanged(null, null);
        }
        #endregion
    }
}
