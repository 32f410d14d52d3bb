/*
 * Rebuilds the approved-orders view. It hides the action buttons, clears the list and the grid,
 * then queries o_Piao_In_Order records with a condition built from the date range, the chosen
 * supplier, the typed number and the operator. The results appear both in dgv_订单审核 and as list
 * items grouped by day of month. Supplier names come from one full supplier table read once per
 * refresh, and the selected order's receipts then load into lstv_入库单_审核订单.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// 刷新审核过的入库单
        /// </summary>
        void refresh_List已审核()
        {
            // Every action button is hidden first; this method does not show them again.
            btn_完成.Visible = false;
            btn_查看已审核.Visible = false;
            btn_删除已审核.Visible = false;
            btn_新入库票.Visible = false;
            btn_打开入库单.Visible = false;
            btn_删除草稿入库单.Visible = false;
            btn_反审核.Visible = false;
            lstv_已审核.Items.Clear();
            lstv_已审核.Groups.Clear();
            dgv_订单审核.DataSource = null;

            string str = "";
            // The condition starts with the date range of dtp_已审核, then adds each filter that is
            // set.
            str = str + "" + dtp_已审核._strBeginDate + "" + dtp_已审核._strEndDate + "";
            //条件
            if (txt_供应商.Tag != null)
                str += "" + ((o_Supplier)txt_供应商.Tag).供应商ID;
            if (txt_票号.Text != "")
            {
                // Single quotes in the typed number are doubled before it goes into the condition,
                // where it is added twice.
                string no = txt_票号.Text.Replace("'", "''");
                str = str + "" + no + "" + no + "";
            }
            // An operator with a nonzero ID who lacks the 超级管理权 right on o_Piao_In has their own
            // operator ID added to the condition.
            if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) != 0 && !biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In", "超级管理权"))
                str += "" + Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString();
            str += "";

            os_Piao_In_Order ofs;
            ofs = Parameters.biz_Piao_In_Order.Query_osByCond(str);
            // With no result, the receipts list is emptied and do_订单草稿_选择 is called with false
            // before returning.
            if (ofs == null)
            {
                lstv_入库单_审核订单.Items.Clear();
                do_订单草稿_选择(false);
                return;
            }

            DataSet ds = new db_Supplier().SelectAll();
            string date_string = "";
            int part = 0;
            int group = -1;

            dgv_订单审核.DataSource = ofs.objs;
            foreach (DataGridViewRow row in dgv_订单审核.Rows)
            {
                // Each grid row's Column1 is filled from the supplier table using its 销售合同号 cell.
                // Any failure in the lookup, such as no matching row, is swallowed and leaves the
                // cell as it was.
                try
                {
                    row.Cells["Column1"].Value = ds.Tables[0].Select("" + row.Cells["销售合同号"].Value.ToString())[0][""].ToString();
                }
                catch (Exception)
                {
                }
            }
            do_订单草稿_选择(true);

            for (int i = 0; i < ofs.objs.Length; i++)
            {
                o_Piao_In_Order item = ofs.objs[i];
                string name = "";
                if (ds != null)
                {
                    // The supplier name stays empty when the table is missing or has no matching
                    // row.
                    DataView dv = new DataView(ds.Tables[0]);
                    dv.RowFilter = "" + item.供应商ID;
                    if (dv.Count > 0)
                        name = dv[0][""].ToString();
                }

                string[] strs = new string[] { name,
                    "",
                    "月票      " + item.票号,
                    "采票日期： " + item.录入日期,
                    "" + item.品种数.ToString() + "" + item.订单金额.ToString("") };

                ListViewItem _ListViewItem = new ListViewItem(strs);
                _ListViewItem.Tag = item;
                _ListViewItem.ImageKey = "";

                // A new list group starts whenever the day of month differs from the previous
                // item's. part records which third of the month opened the group (1, 11 or 21),
                // and group indexes the last group added. For example, days 25, 25 and 12 give
                // groups 0, 0 and 1.
                DateTime date = item.录入日期.Date;
                int day = date.Day;
                if (date_string != date.ToString("dd"))
                {
                    date_string = date.ToString("dd");
                    if (day > 20)
                    {
                        lstv_已审核.Groups.Add("" + date_string, date_string + "" + DateTime.DaysInMonth(date.Year, date.Month).ToString() + "");
                        part = 21;
                    }
                    else if (day > 10)
                    {
                        lstv_已审核.Groups.Add("" + date_string, date_string + "");
                        part = 11;
                    }
                    else
                    {
                        lstv_已审核.Groups.Add("" + date_string, date_string + "");
                        part = 1;
                    }
                    group++;
                }
                else if (part == 21 && day < 21 && day > 10)
                {
                    lstv_已审核.Groups.Add("" + date_string, date_string + "");
                    part = 11;
                    group++;
                }
                else if ((part == 21 || part == 11) && day <= 10)
                {
                    lstv_已审核.Groups.Add("" + date_string, date_string + "");
                    part = 1;
                    group++;
                }

                // Each item joins the most recently added group.
                _ListViewItem.Group = lstv_已审核.Groups[group];
                lstv_已审核.Items.Add(_ListViewItem);
            }

            // Receipts load only when an item is selected; otherwise that list is emptied.
            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
            {
                lstv_入库单_审核订单.Items.Clear();
                return;
            }
            o_Piao_In_Order selected = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
            refresh_List入库单(selected.订单票ID, lstv_入库单_审核订单);
            // The grid's selection handler runs once by hand after the rebind, with no sender or
            // arguments.
            dgv_订单审核_SelectionChanged(null, null);
        }
    }
}
