/*
 * Builds the payment statistics report and the date clauses for the other reports. The query
 * button, the day/month radio button and the mode combo box each call Refresh_收付款统计. That method
 * picks a table name from the discount checkbox, fetches a DataSet with the date clause from
 * getSQLcond_收付款统计, binds the first table to the grid, and writes a record count plus
 * mode-specific quantity totals to a text box. getSQLCond_报表_日期 builds a similar clause from the
 * report year/month combos or a single date picker, chosen by CurrentReportType.
 */
using System;
using System.Data;
using Parameters;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_日报表 : Frame.FrmBaseFrame
    {
        #region  收付款统计报表

        private void Refresh_收付款统计()
        {
            db_NowLib oSvr = new db_NowLib();
            DataSet myDataSet;

            string tableName = "收付款统计";

            if (!chk_显示优惠付款方式.Checked)
            {
                // With the checkbox cleared, the name becomes "收付款统计_汇总"; it is passed to
                // get_DataSet along with the condition.
                tableName = tableName + "_汇总";
            }

            // The two manufacturer modes call the two-argument get_DataSet; any other combo text
            // calls the overload that takes false. The day/month radio does not change the call
            // here, since getSQLcond_收付款统计 already reads it.
            if (cb_前后台.Text == "显示：厂家送货批发")
            {
                if (rb_按日收付款.Checked)
                {
                    myDataSet = oSvr.get_DataSet(getSQLcond_收付款统计(), tableName);
                }
                else
                {
                    myDataSet = oSvr.get_DataSet(getSQLcond_收付款统计(), tableName);
                }
            }
            else if (cb_前后台.Text == "显示：客户退货批发")
            {
                if (rb_按日收付款.Checked)
                {
                    myDataSet = oSvr.get_DataSet(getSQLcond_收付款统计(), tableName);
                }
                else
                {
                    myDataSet = oSvr.get_DataSet(getSQLcond_收付款统计(), tableName);
                }
            }
            else
            {
                if (rb_按日收付款.Checked)
                {
                    myDataSet = oSvr.get_DataSet(getSQLcond_收付款统计(), false, tableName);
                }
                else
                {
                    myDataSet = oSvr.get_DataSet(getSQLcond_收付款统计(), false, tableName);
                }
            }

            // A null result clears the grid and the summary text instead of keeping the previous
            // report.
            if (myDataSet != null)
            {
                dgv_收付款统计.DataSource = myDataSet.Tables[0];

                // The count and the sums below are read from the grid right after binding, and
                // they run in the same order they are written.
                txt_收付款统计.Text = " 共 " + dgv_收付款统计.Rows.Count.ToString() + " 条记录";

                if (cb_前后台.Text == "显示：厂家送货批发")
                {
                    // Each total is formatted with "F2", so a sum of 12.5 shows as "12.50".
                    txt_收付款统计.Text = txt_收付款统计.Text
                        + "  代铺数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "代铺数量", "").ToString("F2")
                        + " ";
                }

                if (cb_前后台.Text == "显示：客户退货批发")
                {
                    txt_收付款统计.Text = txt_收付款统计.Text
                        + "  代铺数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "代铺数量", "").ToString("F2")
                        + "  结算数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "结算数量", "").ToString("F2")
                        + "  厂家销售数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "厂家销售数量", "").ToString("F2")
                        + "  厂家盘点数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "厂家盘点数量", "").ToString("F2")
                        + "  厂家落实数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "厂家落实数量", "").ToString("F2")
                        + " ";
                }

                if (cb_前后台.Text == "显示：厂家送货零售")
                {
                    txt_收付款统计.Text = txt_收付款统计.Text
                        + "  门店销售数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_收付款统计, "门店销售数量", "").ToString("F2")
                        + " ";
                }

                // Rows for store number 999 are hidden only in summary mode, when the discount
                // payment methods are not shown. They are filtered out of the bound view, because
                // a row at the binding's current position cannot be made invisible.
                if (!chk_显示优惠付款方式.Checked)
                {
                    // IsNull maps a null store number to an empty string, so those rows stay
                    // visible. Converting to string lets a numeric or text 门店编号 compare with
                    // '999'.
                    myDataSet.Tables[0].DefaultView.RowFilter = "IsNull(Convert(门店编号, 'System.String'), '') <> '999'";
                }
            }
            else
            {
                dgv_收付款统计.DataSource = null;
                txt_收付款统计.Text = "";
            }
        }
        /// <summary>
        /// 收付款统计报表
        /// </summary>
        /// <returns></returns>
        private string getSQLcond_收付款统计()
        {
            string cond = "";

            if (!rb_按日收付款.Checked)
            {
                // Each combo text ends with one suffix character after the number, and Substring
                // drops it: "12月" gives 12. Empty text makes the length negative and throws.
                int intBeginYear = Convert.ToInt32(cb_收付款起始年.Text.Substring(0, cb_收付款起始年.Text.Length - 1));
                int intBeginMonth = Convert.ToInt32(cb_收付款起始月.Text.Substring(0, cb_收付款起始月.Text.Length - 1));
                int intEndYear = Convert.ToInt32(cb_收付款结束年.Text.Substring(0, cb_收付款结束年.Text.Length - 1));
                int intEndMonth = Convert.ToInt32(cb_收付款结束月.Text.Substring(0, cb_收付款结束月.Text.Length - 1));

                DateTime D_BeginDate = new DateTime(intBeginYear, intBeginMonth, 1);
                DateTime D_EndDate = new DateTime(intEndYear, intEndMonth, 1);

                // First day of the end month, plus one month, minus one day, gives that month's
                // last day. Month 2 runs 2/1 → 3/1 → 2/28, or 2/29 in a leap year.
                D_EndDate = D_EndDate.AddMonths(1).AddDays(-1);

                // Both bounds are inclusive and inserted as quoted yyyy-MM-dd literals. The clause
                // starts with " and ", so it expects to follow an existing condition.
                cond = " and 单据日期 >= '" + D_BeginDate.ToString("yyyy-MM-dd")
                    + "' and 单据日期 <= '" + D_EndDate.ToString("yyyy-MM-dd")
                    + "'";
            }
            else
            {
                // Day mode takes both bounds from the range picker's _BeginDate and _EndDate.
                cond = " and 单据日期 >= '" + dtp_收付款统计._BeginDate.ToString("yyyy-MM-dd")
                    + "' and 单据日期 <= '" + dtp_收付款统计._EndDate.ToString("yyyy-MM-dd")
                    + "'";
            }

            return cond;
        }
        #endregion

        private void btn_查询收付款_Click(object sender, EventArgs e)
        {
            Refresh_收付款统计();
        }

        /// <summary>
        /// Shows the month combos or the range picker, matching the bounds getSQLcond_收付款统计 will
        /// read, then reloads at once.
        /// </summary>
        private void rb_按日收付款_CheckedChanged(object sender, EventArgs e)
        {

            if (rb_按日收付款.Checked)
            {
                panel_收付款月.Visible = false;
                dtp_收付款统计.Visible = true;
            }
            else
            {
                panel_收付款月.Visible = true;
                dtp_收付款统计.Visible = false;
            }
            Refresh_收付款统计();
        }

        /// <summary>
        /// Shows the quantity columns that go with the totals Refresh_收付款统计 writes for each mode.
        /// Any text other than the two wholesale modes shows only 门店销售数量.
        /// </summary>
        private void cb_前后台_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_前后台.Text == "显示：厂家送货批发")
            {
                dgv_收付款统计.Columns["代铺数量"].Visible = true;
                dgv_收付款统计.Columns["结算数量"].Visible = false;
                dgv_收付款统计.Columns["厂家销售数量"].Visible = false;
                dgv_收付款统计.Columns["门店销售数量"].Visible = false;
                dgv_收付款统计.Columns["厂家落实数量"].Visible = false;
                dgv_收付款统计.Columns["厂家落实数量"].Visible = false;

            }
            else if (cb_前后台.Text == "显示：客户退货批发")
            {
                dgv_收付款统计.Columns["代铺数量"].Visible = true;
                dgv_收付款统计.Columns["结算数量"].Visible = true;
                dgv_收付款统计.Columns["厂家销售数量"].Visible = true;
                dgv_收付款统计.Columns["门店销售数量"].Visible = false;
                dgv_收付款统计.Columns["厂家落实数量"].Visible = true;
                dgv_收付款统计.Columns["厂家落实数量"].Visible = true;
            }
            else
            {
                dgv_收付款统计.Columns["代铺数量"].Visible = false;
                dgv_收付款统计.Columns["结算数量"].Visible = false;
                dgv_收付款统计.Columns["厂家销售数量"].Visible = false;
                dgv_收付款统计.Columns["门店销售数量"].Visible = true;
                dgv_收付款统计.Columns["厂家落实数量"].Visible = false;
                dgv_收付款统计.Columns["厂家落实数量"].Visible = false;
            }
            // Refreshes after the visibility change, so the new mode's data and totals load right
            // away.
            Refresh_收付款统计();
        }

        private string getSQLCond_报表_日期()
        {
            string cond = "";

            // The monthly report covers the whole chosen month. Any other type uses the single
            // picked day as both bounds.
            if (CurrentReportType == index_月报表)
            {
                // Uses the same trailing-character trim as the statistics combos, such as "3月"
                // giving 3.
                int intYear = Convert.ToInt32(cb_报表年.Text.Substring(0, cb_报表年.Text.Length - 1));
                int intMonth = Convert.ToInt32(cb_报表月.Text.Substring(0, cb_报表月.Text.Length - 1));

                DateTime D_Date = new DateTime(intYear, intMonth, 1);

                cond = " and 单据日期 >= '" + D_Date.ToString("yyyy-MM-dd")
                    + "' and 单据日期 <= '" + D_Date.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd")
                    + "'";
            }
            else
            {
                // A single picked day serves as both the lower and upper bound, so only that day's
                // documents match.
                DateTime D_Date = dtp_报表日期.Value;

                cond = " and 单据日期 >= '" + D_Date.ToString("yyyy-MM-dd")
                    + "' and 单据日期 <= '" + D_Date.ToString("yyyy-MM-dd")
                    + "'";
            }

            return cond;
        }

    }
}
