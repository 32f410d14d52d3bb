/*
 * Builds the daily or monthly summary report for this form, prints it, and shows net profit over a
 * range of months. Refresh_报表分页 gets three tables from db_NowLib, filtered by getSQLCond_报表_日期 and
 * chosen by CurrentReportType. It fills one main Frm_PrintBase and attaches two sub-reports to it,
 * then places the result in the panel of the selected tab. The print buttons use the shared
 * ReportObject field, so a preview must be built before printing does anything. The net-profit
 * part either fills a grid with summed totals or shows grid_view, depending on cb_形状.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Frame; 
using DevComponents.DotNetBar.Controls;
using Parameters;
using grproLib;
using Common;


namespace Query
{
    /// <summary>
    /// 报表
    /// </summary>
    public partial class FrmQ_日报表 : Frame.FrmBaseFrame
    { 
        #region 方法区

        /// <summary>
        /// 分库详细统计
        /// </summary> 
        private DataTable getDataTable_分库详细统计()
        {
            DataSet ds;
            // Only the monthly and daily report types query anything; any other CurrentReportType
            // returns null, as does a null DataSet, so callers must accept null.
            if (CurrentReportType == index_月报表)
                ds = new db_NowLib().Select_分库详细统计_月(getSQLCond_报表_日期());
            else if (CurrentReportType == index_日报表)
                ds = new db_NowLib().Select_分库详细统计_日(getSQLCond_报表_日期());
            else
                return null;
            if (ds == null)
                return null;
            // Only the first table of the result is used; any further tables are ignored.
            return ds.Tables[0];
        }
        /// <summary>
        /// 汇总统计 各种查询
        /// </summary> 
        private DataTable getDataTable_汇总统计()
        {
            DataSet ds;
            // Same branching and null rules as getDataTable_分库详细统计, applied to the 汇总统计 queries.
            if (CurrentReportType == index_月报表)
                ds = new db_NowLib().Select_汇总统计_月(getSQLCond_报表_日期());
            else if (CurrentReportType == index_日报表)
                ds = new db_NowLib().Select_汇总统计_日(getSQLCond_报表_日期());
            else
                return null;
            if (ds == null)
                return null;
            return ds.Tables[0];
        }


        /// <summary>
        /// 前后台收付款统计
        /// </summary> 
        private DataTable getDataTable_前后台收付款统计()
        {
            DataSet ds;
            // The extra true and "" arguments are passed unchanged for both report types.
            if (CurrentReportType == index_月报表)
                ds = new db_NowLib().Query_前后台收款统计_月(getSQLCond_报表_日期(), true, "");
            else if (CurrentReportType == index_日报表)
                ds = new db_NowLib().Query_前后台收款统计_日(getSQLCond_报表_日期(), true, "");
            else
                return null;
            if (ds == null)
                return null;
            return ds.Tables[0];
        }
          
        /// <summary>
        /// 刷新报表
        /// </summary> 
        private void Refresh_报表分页()
        {
            // Both panels are cleared first, so a report built earlier does not stay on the other
            // tab after a refresh.
            this.panel_日报表.Controls.Clear();
            this.panel_月报表.Controls.Clear();

            //日报表 包括主数据 和 副数据
            Frm_PrintBase Frm_汇总统计 = new Frm_PrintBase("Report_后台_包装机位_汇总统计_32个字段.grf", "", printType.prType_预览_打印);
            Frm_汇总统计.FormBorderStyle = FormBorderStyle.None;//去掉关闭按钮之类的
            Frm_汇总统计.Dock = DockStyle.Fill;
            // A top-level form cannot be added to a panel's Controls in WinForms, so this must be
            // set before the Controls.Add at the end.
            Frm_汇总统计.TopLevel = false;//要设置为非最上级窗口
            Frm_汇总统计._IsShowButton = false;

            DataTable dt_汇总统计 = getDataTable_汇总统计();
            string 标题;
            // In the "yyyy/MM/dd" format, "/" is replaced by the current culture's date separator.
            // The monthly title is just the two combo texts followed by "月报表".
            if (CurrentReportType == index_日报表)
                标题 = dtp_报表日期.Value.ToString("yyyy/MM/dd") + "日报表";
            else
                标题 = cb_报表年.Text + cb_报表月.Text + "月报表";
            Frm_汇总统计.set_控件赋值("标题", 标题);

            // The five summary values are read from row 0 only. When no row comes back, these
            // fields and 说明 keep whatever the template holds.
            if (dt_汇总统计 != null && dt_汇总统计.Rows.Count > 0)
            {
                Frm_汇总统计.set_控件赋值("统计值1", dt_汇总统计.Rows[0]["值1"].ToString());
                Frm_汇总统计.set_控件赋值("统计值2", dt_汇总统计.Rows[0]["值2"].ToString());
                Frm_汇总统计.set_控件赋值("统计值3", dt_汇总统计.Rows[0]["值3"].ToString());
                Frm_汇总统计.set_控件赋值("统计值4", dt_汇总统计.Rows[0]["值4"].ToString());
                Frm_汇总统计.set_控件赋值("统计值5", dt_汇总统计.Rows[0]["值5"].ToString());
                Frm_汇总统计.set_控件赋值("说明", "-");
            }
            // This may pass null when the report type is neither daily nor monthly.
            Frm_汇总统计.fill_From_DataTable(getDataTable_分库详细统计());

            //前后台收付款统计
            Frm_PrintBase Frm_前后台收付款统计 = new Frm_PrintBase("Report_前后台收付款统计.grf", "", printType.prType_预览_打印);
            Frm_前后台收付款统计.set_控件赋值("标题", "前后台收付款统计");
            DataTable dt_前后台收付款统计 = getDataTable_前后台收付款统计();
            Frm_前后台收付款统计.fill_From_DataTable(dt_前后台收付款统计);
            // If attaching fails, the method returns before the main report is shown or
            // ReportObject is set, so the print buttons keep the previous report, or null.
            if (!Frm_汇总统计.set_子报表(Frm_前后台收付款统计, "前后台收付款统计"))
            {
                MessageBox.Show("加载子报表失败");
                return;
            }

            //扣率统计
            Frm_PrintBase Frm_扣率统计 = new Frm_PrintBase("ReportRight_公司_扣率统计.grf", "", printType.prType_预览_打印);
            Frm_扣率统计.set_控件赋值("标题", "利润");
            // This ternary maps every non-monthly type to index_日报表, whereas the getDataTable_
            // helpers return null for unknown types.
            DataSet ds扣率统计 = new db_NowLib().Query_净利润(getSQLCond_报表_日期(), CurrentReportType == index_月报表 ? index_月报表 : index_日报表);
            // A null result leaves the profit sub-report empty, but it is still attached below.
            if (ds扣率统计 != null)
                Frm_扣率统计.fill_From_DataTable(ds扣率统计.Tables[0]);
            if (!Frm_汇总统计.set_子报表(Frm_扣率统计, "扣率统计"))
            {
                MessageBox.Show("加载子报表失败");
                return;
            }

            Frm_汇总统计.Show();
            // The print handlers print whatever this field holds, so it must be set only after the
            // report is complete.
            ReportObject = Frm_汇总统计.GridppReport;

            // Any tab whose text is not "日报表" sends the report to the monthly panel.
            if (this.tab_Main.SelectedTab.ToString() == "日报表")
                this.panel_日报表.Controls.Add(Frm_汇总统计);
            else
                this.panel_月报表.Controls.Add(Frm_汇总统计);
        }
        #endregion 方法区 


        #region 事件区
        private void btn_打印预览_Click(object sender, EventArgs e)
        {
            Refresh_报表分页();
        }
        //打印
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Does nothing until a preview has set ReportObject, and prints only after the user
            // confirms.
            if (ReportObject != null && MessageBox.Show("是否确认输入内容无误,可直接打印?", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                ReportObject.Print(false);
        }

        /// <summary>
        /// The daily or monthly content comes from CurrentReportType, not from which button was
        /// pressed.
        /// </summary>
        private void btn_打印预览月_Click(object sender, EventArgs e)
        {
            Refresh_报表分页();
        }

        private void btn_打印月_Click(object sender, EventArgs e)
        {
            if (ReportObject != null && MessageBox.Show("是否确认输入内容无误,可直接打印?", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                ReportObject.Print(false);
        }
        #endregion 事件区

        #region 净利润


        private void bnt_净利润_Click(object sender, EventArgs e)
        {
            query_净利润();
        }

        /// <summary>
        /// 刷新净利润报表
        /// </summary>
        void refresh_净利润()
        {
            DataSet ds = get_净利润();
            if (ds == null)
            {
                // Clearing both the grid and the total text keeps stale figures from staying on
                // screen.
                dgv_净利润.DataSource = null;
                txt_净利润合计.Text = "";
                return;
            }
            dgv_净利润.DataSource = ds.Tables[0];
            // Zero sums disappear under the "#.##" format: a sum of 0 prints as "￥" with nothing
            // after it, and 12.5 prints as "12.5".
            txt_净利润合计.Text = "总机位:" + dgv_净利润.Rows.Count + " 支出:￥" + CommFun.GetSumFrom_Dgv(dgv_净利润, "机位支出", "").ToString("#.##") + "\n收入:￥" + CommFun.GetSumFrom_Dgv(dgv_净利润, "收款额总和", "").ToString("#.##") + " 其他支出:￥" + CommFun.GetSumFrom_Dgv(dgv_净利润, "其他支出", "").ToString("#.##") + " 税费:￥" + CommFun.GetSumFrom_Dgv(dgv_净利润, "税费", "").ToString("#.##") + " 利润:￥" + CommFun.GetSumFrom_Dgv(dgv_净利润, "利润", "").ToString("#.##") + "\n";
        }
        DataSet get_净利润()
        {

            // Each combo text has its last character cut off before strToInt, so a text like "2023年"
            // or "3月" becomes 2023 or 3. A start later than the end yields an empty range, not an
            // error.
            int 截至年 = DataType.strToInt(cb_净利润截止年.Text.Substring(0, cb_净利润截止年.Text.Length - 1));
            int 截至月;
            // An empty combo text makes Substring throw, because Length - 1 is -1. A month value
            // outside 1-12 makes the DateTime constructor throw.
            int 起始年 = DataType.strToInt(cb_净利润起始年.Text.Substring(0, cb_净利润起始年.Text.Length - 1));
            int 起始月 = DataType.strToInt(cb_净利润起始月.Text.Substring(0, cb_净利润起始月.Text.Length - 1));
            截至月 = DataType.strToInt(cb_净利润结束月.Text.Substring(0, cb_净利润结束月.Text.Length - 1));
            DateTime t1 = new DateTime(截至年, 截至月, 1);
            DateTime t2 = new DateTime(起始年, 起始月, 1);

            // The upper bound is the first day of the month after the end month and is exclusive,
            // so the whole end month is included. An end month of 12 rolls over to January of the
            // next year through AddMonths.
            string SQL = " and time0>='" + t2.ToString("yyyy/MM/dd") + "' and time0<'" + t1.AddMonths(1).ToString("yyyy/MM/dd") + "'";
            // The range is always queried with index_月报表, whatever report type is
            // selected on the daily or monthly tabs.
            DataSet ds = new db_NowLib().Query_净利润(SQL, index_月报表);
            return ds;
        }

        private void cb_形状_SelectedIndexChanged(object sender, EventArgs e)
        {
            query_净利润();
        }
        void query_净利润()
        {
            // Only "表格", "图形" and "图表" do anything; any other text leaves the view unchanged.
            if (cb_形状.Text == "表格")
            {
                panel_表格.Visible = true;
                refresh_净利润();
            }
            else if (cb_形状.Text == "图形" || cb_形状.Text == "图表")
            {
                panel_表格.Visible = false;
                ShowReport();
            }
        }
        void ShowReport()
        {
            // Chart mode only redisplays grid_view; it does not query the chosen month range
            // again.
            grid_view.DisplayPages();
        }
        #endregion

    }
}
