/*
 * Refreshes two parts of the purchase-order form: the list of completed orders and the inbound
 * receipts tied to one order. Each refresh first clears its grid, list view and action buttons,
 * then queries the rows, binds them to a grid and adds a list-view item for each row. Supplier IDs
 * are turned into display names using a supplier table loaded once per refresh. The approval-tab
 * refresh reads the selected order from the grid or from the icon list, depending on the window
 * style, and passes its ID to the shared receipt refresh.
 */
using System;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Common;
using DevComponents.DotNetBar;
using RightManage;
using Frame;
using System.Data;
using DevComponents.Editors;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region ReFresh_请空list_审核订单()
        /// <summary>
        /// Buttons stay disabled after the clear; the selection-changed call at the end of this
        /// method is where they can be turned back on.
        /// </summary>
        void refresh_List已完成()
        {
            this.btn_反完成.Enabled = false;
            this.btn_打开已完成.Enabled = false;
            this.btn_查看入库单.Enabled = false;
            this.lstv_已完成.Items.Clear();
            dgv_订单完成.DataSource = null;

            // The state '4' filter is combined with the date picker's begin and end strings to
            // form an inclusive range on creation time, e.g. "... str_状态SID='4' and
            // datetime_制单时间>='<begin>' and datetime_制单时间<='<end>'".
            string str_sql = "select * from os_Piao_In_Order where str_状态SID='4'";
            string[] str_sqls = new string[6];
            str_sqls[0] = str_sql;
            str_sqls[1] = " and datetime_制单时间>='";
            str_sqls[2] = this.dtp_日期._strBeginDate;
            str_sqls[3] = "' and datetime_制单时间<='";
            str_sqls[4] = this.dtp_日期._strEndDate;
            str_sqls[5] = "'";
            str_sql = string.Concat(str_sqls);
            // The tenant filter is added only when a nonzero tenant ID is set and tenant-scoped
            // querying is switched on.
            if (Cs_Global.int_租户ID != 0 && Cs_Global.bool_按租户查询)
            {
                str_sql += " and int_租户ID=" + Cs_Global.int_租户ID.ToString();
            }
            str_sql += " order by datetime_制单时间 asc";

            Parameters.os_Piao_In_Order os_Stock_In_Orders = Query_os订单(str_sql);
            // Grid binding is wrapped between false and true calls to this method. On a null
            // result only the false call runs, so the form is left cleared.
            do_选择改变_已完成订单(false);
            if (os_Stock_In_Orders == null)
            {
                return;
            }
            DataSet dataSet_Suppliers = new Parameters.db_Supplier().SelectAll();

            dgv_订单完成.DataSource = os_Stock_In_Orders.objs;
            foreach (System.Windows.Forms.DataGridViewRow row in this.dgv_订单完成.Rows)
            {
                try
                {
                    // Select returns an empty array when no supplier matches, so indexing [0]
                    // throws. The empty catch then leaves that name cell blank instead of stopping
                    // the loop.
                    row.Cells["已完成_供名称"].Value = dataSet_Suppliers.Tables[0].Select("int_供ID=" + row.Cells["已完成_int_供ID"].Value.ToString())[0]["NVC_客户名称"].ToString();
                }
                catch (Exception) { }
            }
            do_选择改变_已完成订单(true);

            ListViewItem myList;
            foreach (Parameters.o_Piao_In_Order os in os_Stock_In_Orders.objs)
            {
                string str_供名称 = "";
                if (dataSet_Suppliers != null)
                {
                    DataView dv_供 = new DataView(dataSet_Suppliers.Tables[0]);
                    // A DataView filter is used here rather than Select. A missing supplier gives
                    // Count 0 and an empty name without throwing.
                    dv_供.RowFilter = "int_供ID=" + os.供应商ID;
                    if (dv_供.Count > 0)
                    {
                        str_供名称 = dv_供[0]["NVC_客户名称"].ToString();
                    }
                }

                string[] str_items = new string[5];
                str_items[0] = str_供名称;
                str_items[1] = "新举报";
                str_items[2] = "交易单位：" + str_供名称;
                str_items[3] = "制单时间：" + os.录入日期;
                // Example: order 25 with amount 1234.5 gives "订单25订单金额1234.50".
                str_items[4] = "订单" + os.票号.ToString() + "订单金额" + os.订单金额.ToString("0.00");

                myList = new ListViewItem(str_items);
                myList.Tag = os;
                myList.ImageKey = "已完成";
                myList.Group = this.lstv_已完成.Groups[0];
                this.lstv_已完成.Items.Add(myList);
            }
            // Null sender and args run the selection handler once by hand, so dependent views and
            // buttons follow the newly bound grid.
            dgv_订单完成_SelectionChanged(null, null);
        }

        /// <summary>
        /// The ListView argument decides which grid and buttons are reset and bound. A list that is
        /// neither known view still gets its items, but no grid is bound.
        /// </summary>
        void refresh_List入库单(int int_订单票ID, ListView lstv_入库单)
        {
            if (lstv_入库单 == this.lstv_入库单_审核订单)
            {
                this.btn_打开入库单.Enabled = false;
                this.btn_删除草稿入库单.Enabled = false;
                this.dgv_订单生成入库单.DataSource = null;
            }
            else if (lstv_入库单 == this.lstv_入库单_完成订单)
            {
                this.btn_查看入库单.Enabled = false;
                this.dgv_订单对应的入库单.DataSource = null;
            }
            lstv_入库单.Items.Clear();

            // Receipts are matched on their purchase-order ID column and ordered by receipt ID
            // ascending.
            string where = "select * from os_Piao_In where int_采购票ID=" + int_订单票ID.ToString();
            where += " order by int_入库票ID asc";
            Parameters.os_Piao_In os = Query_os入库(where);
            if (os == null)
            {
                return;
            }
            DataSet dataSet_Suppliers = new Parameters.db_Supplier().SelectAll();

            if (lstv_入库单 == this.lstv_入库单_审核订单)
            {
                this.dgv_订单生成入库单.DataSource = os.objs;
                foreach (System.Windows.Forms.DataGridViewRow row in this.dgv_订单生成入库单.Rows)
                {
                    // The status column is a text copy of 票状态, written before the supplier lookup,
                    // so a failed lookup does not stop it.
                    row.Cells["审核_状态"].Value = row.Cells["票状态"].Value.ToString();
                    try
                    {
                        row.Cells["审核_供名称"].Value = dataSet_Suppliers.Tables[0].Select("int_供ID=" + row.Cells["审核_int_供ID"].Value.ToString())[0]["NVC_客户名称"].ToString();
                    }
                    catch (Exception) { }
                }
                do_选择改变_审核订单_入库票(true);
            }
            else if (lstv_入库单 == this.lstv_入库单_完成订单)
            {
                this.dgv_订单对应的入库单.DataSource = os.objs;
                foreach (System.Windows.Forms.DataGridViewRow row in this.dgv_订单对应的入库单.Rows)
                {
                    row.Cells["完成_状态"].Value = row.Cells["票状态"].Value.ToString();
                    try
                    {
                        row.Cells["完成_供名称"].Value = dataSet_Suppliers.Tables[0].Select("int_供ID=" + row.Cells["完成_int_供ID"].Value.ToString())[0]["NVC_客户名称"].ToString();
                    }
                    catch (Exception) { }
                }
                do_选择改变_完成订单_入库票(true);
            }

            foreach (Parameters.o_Piao_In os_ in os.objs)
            {
                // Supplier names for list items come from a separate per-receipt lookup, not from
                // the dataset used for the grid. A null result gives an empty name.
                Parameters.o_Supplier o_供 = Parameters.biz_Supplier.Query_oByID(os_.供应商ID.ToString());
                string str_供名称 = o_供 != null ? o_供.名称 : "";

                string str_内容 = "订单" + os_.入库票ID.ToString() + "订单金额" + os_.入库金额.ToString("0.00");
                // Without the purchase-price/profit view right, the amount is left out. For
                // receipt 12 with amount 1500, the text is "订单12" instead of "订单12订单金额1500.00".
                if (!_IsHave_进价利润查看权)
                {
                    str_内容 = "订单" + os_.入库票ID.ToString();
                }

                string[] items = new string[5];
                items[0] = str_供名称;
                items[1] = "新举报";
                items[2] = "交易单位：" + str_供名称;
                items[3] = "入库时间：" + os_.时间;
                items[4] = str_内容;
                ListViewItem myList = new ListViewItem(items);
                myList.Tag = os_;

                // Status 已审核 goes to group 0 and 草稿 (draft) to group 1. Any other status
                // gets no group or image key.
                if (os_.票状态 == "已审核")
                {
                    myList.ImageKey = "4";
                    myList.Group = lstv_入库单.Groups[0];
                }
                else if (os_.票状态 == "草稿")
                {
                    myList.ImageKey = "草稿";
                    myList.Group = lstv_入库单.Groups[1];
                }

                lstv_入库单.Items.Add(myList);
            }
            lstv_入库单.Refresh();
        }

        /// <summary>
        /// Returns early, with the receipt views already cleared, when there are no rows or nothing
        /// is selected in whichever control the current style uses.
        /// </summary>
        void ReFresh_list审核订单对应入库单()
        {
            string str_where = "";
            Parameters.o_Piao_In_Order int_订单;
            this.lstv_入库单_审核订单.Items.Clear();
            this.dgv_订单生成入库单.DataSource = null;
            this.btn_打开入库单.Enabled = false;
            this.btn_删除草稿入库单.Enabled = false;

            if (_Global_窗体样式 != enum_窗体样式_大图标或列表.大图标)
            {
                if (this.dgv_订单审核.Rows.Count < 1)
                { return; }
                if (this.dgv_订单审核.SelectedRows.Count < 1)
                { return; }
                // In grid mode, the order ID is taken as text from the selected row's 订单票ID cell.
                str_where = this.dgv_订单审核.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }
            else
            {
                if (this.lstv_已审核.Items.Count < 1)
                { return; }
                if (this.lstv_已审核.SelectedItems.Count >= 1)
                { int_订单 = (Parameters.o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag; }
                else
                {
                    return;
                }
                int int_订单id;

                int_订单id = int_订单.订单票ID;
                str_where = int_订单id.ToString();
            }

            // The order is re-queried by ID, and its 订单票ID is then passed to refresh the approval
            // tab's receipt list.
            int_订单 = Parameters.biz_Piao_In_Order.Query_oByID(str_where);
            refresh_List入库单(int_订单.订单票ID, lstv_入库单_审核订单);
        }
        #endregion
    }
}
