/*
 * Handles clicks on the five order grids of the inbound-ticket form and builds a floating panel
 * with the ticket and account details of one audited order. A single click passes a "has
 * selection" flag to the matching do_ selection method. A left double-click presses the grid's
 * button, so it runs the same code as clicking that button. do_浮窗显示票账信息 takes the selected order's
 * ID from either the audited grid or the audited list view, depending on _Global_窗体样式. It then
 * loads the order, its supplier, its warehouse and its detail rows, and hands them all to
 * _FrmD_浮窗显示票账信息 in one o_票账信息.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Linq;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Parameters;
using DataQuery;
using RightManage;
using Frame;
using Common;
using Finance;

namespace Stock
{
    /// <summary>
    /// 入库票管理窗体
    /// </summary>
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 界面设计

        #region 方法
        //草稿
        /// <summary>
        /// 点击
        /// </summary> 
        private void dgv_订单草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // CellContentClick fires only when the content of a cell is clicked, not anywhere in
            // the cell. The flag is true only when the grid has at least one row and at least one
            // selected row.
            if (dgv_订单草稿.Rows.Count >= 1 && dgv_订单草稿.SelectedRows.Count >= 1)
            {
                do_订单草稿_选择(true);
            }
            else
            {
                do_订单草稿_选择(false);
            }
        }

        /// <summary>
        /// 双击打开
        /// </summary> 
        private void dgv_订单草稿_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The three guards return early on an empty grid, on no selection, or on a right or
            // middle button, so only a left double-click on a selected row gets as far as the
            // button.
            if (dgv_订单草稿.RowCount < 1)
            {
                return;
            }

            if (dgv_订单草稿.SelectedRows.Count < 1)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Pressing the button, rather than copying its code, keeps the double-click and the
            // button click on one path.
            btn_打开草稿.PerformClick();
        }

        //已审核
        /// <summary>
        /// 点击
        /// </summary> 
        private void dgv_订单审核_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The test is the inverse of the one in the draft grid's handler, so the flag comes
            // out the same: true only with rows and a selection.
            if (dgv_订单审核.Rows.Count < 1 || dgv_订单审核.SelectedRows.Count < 1)
            {
                do_选中已审核票(false);
            }
            else
            {
                do_选中已审核票(true);
            }
        }

        /// <summary>
        /// 双击查看
        /// </summary> 
        private void dgv_订单审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_订单审核.RowCount < 1)
            {
                return;
            }

            if (dgv_订单审核.SelectedRows.Count < 1)
            {
                return;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            btn_查看已审核.PerformClick();
        }

        //生成入库票
        /// <summary>
        /// 点击生成入库票
        /// </summary> 
        private void dgv_订单生成入库单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same rows-and-selection test as the other grids, for the orders that are ready for
            // ticket generation.
            if (dgv_订单生成入库单.Rows.Count < 1 || dgv_订单生成入库单.SelectedRows.Count < 1)
            {
                do_选择改变_审核订单_入库票(false);
            }
            else
            {
                do_选择改变_审核订单_入库票(true);
            }
        }

        /// <summary>
        /// 双击查看订单
        /// </summary> 
        private void dgv_订单生成入库单_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_订单生成入库单.RowCount < 1)
            {
                return;
            }

            if (dgv_订单生成入库单.SelectedRows.Count < 1)
            {
                return;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            btn_打开入库单.PerformClick();
        }

        //订单完成
        /// <summary>
        /// 已完成点击
        /// </summary> 
        private void dgv_订单完成_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same rows-and-selection test, for the completed-orders grid.
            if (dgv_订单完成.Rows.Count < 1 || dgv_订单完成.SelectedRows.Count < 1)
            {
                do_选择改变_已完成订单(false);
            }
            else
            {
                do_选择改变_已完成订单(true);
            }
        }

        /// <summary>
        /// 双击打开已完成
        /// </summary> 
        private void dgv_订单完成_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_订单完成.RowCount < 1)
            {
                return;
            }

            if (dgv_订单完成.SelectedRows.Count < 1)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            btn_打开已完成.PerformClick();
        }

        //已完成订单对应的入库单
        /// <summary>
        /// 点击
        /// </summary> 
        private void dgv_订单对应的入库单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same rows-and-selection test, for the inbound tickets that belong to completed
            // orders.
            if (dgv_订单对应的入库单.Rows.Count < 1 || dgv_订单对应的入库单.SelectedRows.Count < 1)
            {
                do_选择改变_完成订单_入库票(false);
            }
            else
            {
                do_选择改变_完成订单_入库票(true);
            }
        }

        /// <summary>
        /// 双击打开查看已入库单
        /// </summary> 
        private void dgv_订单对应的入库单_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_订单对应的入库单.RowCount < 1)
            {
                return;
            }

            if (dgv_订单对应的入库单.SelectedRows.Count < 1)
            {
                return;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            btn_查看入库单.PerformClick();
        }
        #endregion
        #endregion

        #region 类

        #region 浮窗操作

        /// <summary>
        /// 浮窗显示票账信息
        /// </summary> 
        private void btn_浮窗显示_Click(object sender, EventArgs e)
        {
            // The button delegates so that the panel logic sits in one method.
            do_浮窗显示票账信息();
        }

        /// <summary>
        /// 浮窗显示订单 Or 已选订单票账信息
        /// </summary> 
        private void do_浮窗显示票账信息()
        {
            // ---------------------------------- 取出选中订单的编号

            string _Local_SqlWhere = "";

            // In icon mode this holds the selected item's Tag for a moment, but it is always
            // replaced by the fresh query below, so either path ends with the same reloaded order.
            o_Piao_In_Order _Global_o_Puo = null;

            // Any style other than large icons uses the grid dgv_订单审核; large icons use the list
            // view lstv_已审核.
            if (_Global_窗体样式 != enum_窗体样式_大图标或列表.大图标)
            {
                #region 列表

                if (dgv_订单审核.RowCount < 1)
                {
                    return;
                }

                if (dgv_订单审核.SelectedRows.Count < 1)
                {
                    return;
                }

                // _UserMousePostion is converted from the grid's client coordinates to screen
                // coordinates and stored in _ClosePoint.
                _ClosePoint = dgv_订单审核.PointToScreen(_UserMousePostion);

                // The order ID is read as text from a named cell of the first selected row, even
                // if several rows are selected.
                _Local_SqlWhere = dgv_订单审核.SelectedRows[0].Cells[GetString(19316)].Value.ToString();

                #endregion
            }
            else
            {
                #region 大图标

                if (lstv_已审核.Items.Count < 1)
                {
                    return;
                }

                if (lstv_已审核.SelectedItems.Count < 1)
                {
                    return;
                }

                // Same conversion as in the grid branch, here relative to the list view.
                _ClosePoint = lstv_已审核.PointToScreen(_UserMousePostion);

                // Each list item's Tag is expected to hold an o_Piao_In_Order; the cast throws if
                // it holds anything else.
                _Global_o_Puo = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;

                int _Local_ID = _Global_o_Puo.订单票ID;

                _Local_SqlWhere = _Local_ID.ToString();

                #endregion
            }

            // ---------------------------------- 读取订单及额外用到的参数 

            _Global_o_Puo = Parameters.biz_Piao_In_Order.Query_oByID(_Local_SqlWhere);

            // The supplier and warehouse are looked up by the IDs the order holds, which are
            // converted to strings for Query_oByID.
            o_Supplier _Local_o_Supplier = Parameters.biz_Supplier.Query_oByID(_Global_o_Puo.供应商ID.ToString());

            o_Lib _Local_VirtualArea_o_Lib = Parameters.biz_Lib.Query_oByID(_Global_o_Puo.仓库ID.ToString());

            // The same order-ID string keys the detail query; the second argument is passed as
            // empty.
            DataSet _Local_DataSet = new db_Soldalix_In_Order().SelectBy_InPiaoID_浮窗显示(_Local_SqlWhere, "");

            // With no detail rows the panel is hidden and nothing more happens, so no panel stays
            // open showing an earlier order.
            if (_Local_DataSet == null || _Local_DataSet.Tables[0].Rows.Count < 1)
            {
                _FrmD_浮窗显示票账信息.Visible = false;

                return;
            }

            // Only the first bill row feeds the amount; the panel shows all the rows.
            DataRow _Local_DataRow = _Local_DataSet.Tables[0].Rows[0];

            // ---------------------------------- 赋参数

            o_票账信息 _Local_o_票账信息 = new o_票账信息();

            _Local_o_票账信息._票账类型 = Common.enum_浮窗显示票账类型.采购订单;

            _Local_o_票账信息._票ID = _Global_o_Puo.订单票ID.ToString();

            _Local_o_票账信息._票号 = _Global_o_Puo.票号;

            // The entry date and the delivery date are formatted with the same format string.
            _Local_o_票账信息._日期 = _Global_o_Puo.录入日期.ToString(GetString(4216));

            // A supplier or warehouse that is not found becomes an empty string instead of
            // stopping the display.
            _Local_o_票账信息._客户或供应商 = _Local_o_Supplier == null ? "" : _Local_o_Supplier.名称;

            _Local_o_票账信息._采购员或业务员 = _Global_o_Puo.操作员;

            _Local_o_票账信息._备注信息 = _Global_o_Puo.备注;

            _Local_o_票账信息._交货日期 = _Global_o_Puo.交货日期.ToString(GetString(4216));

            _Local_o_票账信息._仓库信息 = _Local_VirtualArea_o_Lib == null ? "" : _Local_VirtualArea_o_Lib.仓库名称;

            _Local_o_票账信息._合计品种 = _Global_o_Puo.品种数.ToString();

            // The column value is converted to decimal, then formatted with a looked-up format
            // string.
            _Local_o_票账信息._合计金额 = Convert.ToDecimal(_Local_DataRow[GetString(2968)]).ToString(GetString(4006));

            _Local_o_票账信息._账明细数据 = _Local_DataSet.Tables[0];

            // The panel is made visible before Show_票账信息 is called, and only if it was hidden.
            if (!_FrmD_浮窗显示票账信息.Visible)
            {
                _FrmD_浮窗显示票账信息.Visible = true;
            }

            _FrmD_浮窗显示票账信息.Show_票账信息(_Local_o_票账信息);
        }

        #endregion
        #endregion

        #region 正文类

        /// <summary>
        /// Every column name and format string in this file comes from this helper, which passes
        /// the numeric id on and casts the result to string; the cast throws if the result is not a
        /// string.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        #endregion 
    }
}
