/*
 * Reloads the list of audited outbound orders and the details of the selected one. One SQL text is
 * built from ck_单据已审核.SelectSQl, the date filter, a fixed audited state and a non-empty salesman,
 * then the optional customer, salesman, ticket-number and own-documents filters, and finally the
 * ordering by audit time. The result is bound to dgv_订单审核 and also turned into list-view items
 * grouped by date text and by thirds of the month. Whichever view the current style shows supplies
 * the selected order ID for refresh_List出库单.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using System.Data;
using Stock;

namespace Stock
{
    /// <summary>
    /// 出库单
    /// </summary>
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// 刷新已审核单据
        /// </summary>
        private void refresh_List已审核()
        {
            // Every action button starts disabled, and nothing in this method enables them again.
            btn_完成.Enabled = false;
            btn_查看已审核.Enabled = false;
            btn_删除已审核.Enabled = false;
            this.btn_新入库票.Enabled = false;
            btn_打开入库单.Enabled = false;
            btn_删除草稿销售单.Enabled = false;
            btn_反审核.Enabled = false;
            // Items and groups are both cleared, so the group index below restarts from -1.
            this.lstv_已审核.Items.Clear();
            this.lstv_已审核.Groups.Clear();
            this.dgv_订单审核.DataSource = null;

            string sql_Main = this.ck_单据已审核.SelectSQl;

            // The pieces are concatenated in this fixed order; the date filter and the search text
            // come from dtp_已审核 as ready SQL fragments.
            string[] strs_单据 = new string[6];
            strs_单据[0] = sql_Main;
            strs_单据[1] = "出库单_DIC";
            strs_单据[2] = this.dtp_已审核.ISearch_WhereClause;
            strs_单据[3] = " and (ZZYS_Piao_Out_Order.State = 'yes_已审核订单')";
            strs_单据[4] = this.dtp_已审核.ISearch_Text;
            strs_单据[5] = " and ZZYS_Piao_Out_Order.SaleMan_Employee!=''";

            sql_Main = string.Concat(strs_单据);

            // The Tag holds the chosen o_Customer, and its ID is appended as a bare number.
            if (this.txt_顾客.Tag != null)
            {
                sql_Main += "  and ZZYS_Piao_Out_Order.Customer_ID  = " + ((o_Customer)this.txt_顾客.Tag).Customer_ID;

            }

            // The Tag holds the chosen o_Employee; null means no salesman filter.
            if (this.btn_业务员.Tag != null)
            {

                sql_Main += "  and ZZYS_Piao_Out_Order.SaleMan_Employee  =" + ((o_Employee)this.btn_业务员.Tag).Employee_ID + "";

            }

            if (this.txt_票号.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the LIKE literal. The
                // same text fills both halves of the cls_Pub 'or' pattern.
                string str_票号 = this.txt_票号.Text.Replace("'", "''");

                string[] strs_票号 = new string[6];
                strs_票号[0] = sql_Main;
                strs_票号[1] = "  and ZZYS_Piao_Out_Order.P_No  like '%";
                strs_票号[2] = str_票号;
                strs_票号[3] = cls_Pub.const_票号查询_或;
                strs_票号[4] = str_票号;
                strs_票号[5] = cls_Pub.const_票号查询_尾;

                sql_Main = string.Concat(strs_票号);

            }

            // A login ID of 0 skips the own-documents restriction, even when is_仅查看本人单据 returns
            // true.
            if (cls_Pub.Login_Employee_ID != 0 && cls_Pub.is_仅查看本人单据())
            {
                sql_Main += cls_Pub.const_本人单据条件 + cls_Pub.Login_Employee_ID.ToString();
            }

            // The ordering clause must come last, after every and-condition.
            sql_Main += cls_Pub.const_审核时间排序;

            DataSet ds_单据已审核 = new db_Piao_Out_Order().ExecuteDataset(sql_Main);

            // When there are no rows, the detail views are cleared and the method ends with an
            // empty list.
            if (ds_单据已审核 == null || ds_单据已审核.Tables[0].Rows.Count == 0)
            {
                this.lstv_出库单_审核订单.Items.Clear();
                this.dgv_订单生成销售单.DataSource = null;
                return;
            }

            this.dgv_订单审核.DataSource = ds_单据已审核.Tables[0];

            // The grouping state is the last date text, that row's day, the start day (1, 11 or
            // 21) of the current third, and the index of the latest group.
            string 添加条目缓冲区 = "";
            int int_首日 = 0;
            int int_旬起始日 = 0;
            int index_分组 = -1;

            string[] strs_Item;
            ListViewItem lv;
            DateTime dt_审核时间;

            foreach (DataRow dr in ds_单据已审核.Tables[0].Rows)
            {
                strs_Item = new string[5];
                strs_Item[0] = dr["CustomerShortCode"].ToString().Equals("") ? cls_Pub.const_Item_Null : dr["CustomerShortCode"].ToString();
                strs_Item[1] = cls_Pub.const_Item_Loading;
                strs_Item[2] = cls_Pub.const_Item_顾客 + dr[cls_Pub.const_顾客名称逻辑字段].ToString();
                strs_Item[3] = cls_Pub.const_Item_票号 + dr[db_Piao_Out_Order.Column.Const_P_No].ToString();
                strs_Item[4] = cls_Pub.const_提货数量 + dr[db_Piao_Out_Order.Column.Const_提货数量].ToString() + "  " + cls_Pub.conv_stringDefalut_ToString(dr[db_Piao_Out_Order.Column.Const_金额].ToString());

                lv = new ListViewItem(strs_Item);
                lv.Tag = dr[db_Piao_Out_Order.Column.Const_Piao_Out_Order_ID];
                lv.ImageKey = cls_Pub.const_ImageKey_已审核;

                // The audit time is cast directly, so a null value throws here.
                dt_审核时间 = (DateTime)dr[db_Piao_Out_Order.Column.Const_审核时间];

                // A new date text always opens a group, labelled by day. Days above 20 get the
                // month's last day in the label, days 11 to 20 the middle-third label, and all
                // others the first-third label.
                if (添加条目缓冲区 != dt_审核时间.ToString(cls_Pub.const_Date4))
                {
                    添加条目缓冲区 = dt_审核时间.Date.ToString(cls_Pub.const_Date4);
                    int_首日 = dt_审核时间.Date.Day;

                    if (int_首日 > 20)
                    {
                        this.lstv_已审核.Groups.Add(cls_Pub.const_Item_Day + 添加条目缓冲区, 添加条目缓冲区 + " " + cls_Pub.conv_MonthLastDay(dt_审核时间.Date).Day.ToString() + cls_Pub.const_Item_R);
                        int_旬起始日 = 21;
                    }
                    else if (int_首日 > 10)
                    {
                        this.lstv_已审核.Groups.Add(cls_Pub.const_Item_Day + 添加条目缓冲区, 添加条目缓冲区 + cls_Pub.const_Item_中旬);
                        int_旬起始日 = 11;
                    }
                    else
                    {
                        this.lstv_已审核.Groups.Add(cls_Pub.const_Item_Day + 添加条目缓冲区, 添加条目缓冲区 + cls_Pub.const_亲_左括);
                        int_旬起始日 = 1;
                    }
                    index_分组++;
                }
                else if (int_旬起始日 == 21 && dt_审核时间.Date.Day < 21)
                {
                    // The date text is the same, but the day has fallen below the current third's
                    // start, so a group for the lower third opens. For days 25, 22, 15, 3 in that
                    // order, 25 opens the 21 group, 22 joins it, 15 opens the 11 group and 3 opens
                    // the 1 group.
                    if (dt_审核时间.Date.Day < 11)
                    {
                        this.lstv_已审核.Groups.Add(cls_Pub.const_Item_Day + 添加条目缓冲区, 添加条目缓冲区 + cls_Pub.const_亲_左括);
                        int_旬起始日 = 1;
                    }
                    else
                    {
                        this.lstv_已审核.Groups.Add(cls_Pub.const_Item_Day + 添加条目缓冲区, 添加条目缓冲区 + cls_Pub.const_Item_中旬);
                        int_旬起始日 = 11;
                    }
                    index_分组++;
                }
                else if (int_旬起始日 == 11 && dt_审核时间.Date.Day < 11)
                {
                    // From the middle third, a day below 11 opens a first-third group.
                    this.lstv_已审核.Groups.Add(cls_Pub.const_Item_Day + 添加条目缓冲区, 添加条目缓冲区 + cls_Pub.const_亲_左括);
                    int_旬起始日 = 1;
                    index_分组++;
                }

                // Each item joins the most recently added group, so a day that rises under the
                // same date text stays in the current group.
                lv.Group = this.lstv_已审核.Groups[index_分组];

                this.lstv_已审核.Items.Add(lv);
            }

            int index_list_currrent = -1;

            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // With nothing selected, the details list is emptied and no order is loaded.
                if (this.lstv_已审核.Items.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
                {
                    this.lstv_出库单_审核订单.Items.Clear();
                    return;
                }
                index_list_currrent = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag);
            }
            else
            {
                if (this.dgv_订单审核.RowCount < 1 || this.dgv_订单审核.SelectedRows.Count < 1)
                {
                    this.dgv_订单生成销售单.DataSource = null;
                    return;
                }
                // The grid reads the order ID cell of its first selected row.
                index_list_currrent = Convert.ToInt32(this.dgv_订单审核.SelectedRows[0].Cells[db_Piao_Out_Order.Column.Const_Piao_Out_Order_ID].Value.ToString());
            }

            // Loads the chosen order's lines into lstv_出库单_审核订单.
            refresh_List出库单(index_list_currrent, this.lstv_出库单_审核订单);

        }

    }
}
