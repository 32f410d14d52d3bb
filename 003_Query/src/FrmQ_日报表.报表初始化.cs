/*
 * Builds the daily report's 原煤产量 chart and handles switching between the daily and monthly report
 * tabs. gReport_Initialize loads the report template and sets the chart's title, axes and type
 * from the 形状 combo box. It then fills the chart from the first table of get_净利润: one group per
 * row, labelled by 日期, with the row's 原煤产量 as the value. The tab handler sets CurrentReportType
 * and calls Refresh_报表分页.
 */
using Frame;
using grproLib;
using System;
using System.Data;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        private void gReport_Initialize()
        {
            gReport.LoadFromFile(global_Set.ReportPath + "\\DataQuery\\日报表.grf");
            gReport.ControlByName("cht1").AsChart.Title = "原煤产量";  //标题
            gReport.ControlByName("cht1").AsChart.XAxisLabel = "日期";

            // Any text other than 线状 or 柱状 leaves the chart type as the template defines it.
            if (cb_形状.Text == "线状") gReport.ControlByName("cht1").AsChart.ChartType = GRChartType.grctCurveLineChart;
            else if (cb_形状.Text == "柱状") gReport.ControlByName("cht1").AsChart.ChartType = GRChartType.grctBarChart;

            gReport.ControlByName("cht1").AsChart.YAxisLabel = "<y-axis-label>";

            DataSet ds = get_净利润();
            if (ds == null) return;
            DataTable aa = ds.Tables[0];
            // DataColumnCollection.Remove throws if a named column is absent from the table.
            aa.Columns.Remove("<column-1>");
            aa.Columns.Remove("<column-2>");
            aa.Columns.Remove("<column-3>");
            aa.Columns.Remove("<column-4>");
            aa.Columns.Remove("<column-5>");

            short i;
            short j;
            short k;
            string val;//数值
            string cate;//类别

            short count = 0;
            short seriesCount = 0;
            if (aa == null) return;

            count = (short)aa.Rows.Count;
            seriesCount = 1;
            gReport.ControlByName("cht1").AsChart.GroupCount = count;
            gReport.ControlByName("cht1").AsChart.SeriesCount = seriesCount;
            gReport.ControlByName("cht1").AsChart.ValueVisible = true;  //显示柱子数值

            for (k = 0; k < seriesCount; k++)
            {
                gReport.ControlByName("cht1").AsChart.set_SeriesLabel(k, "原煤产量");  //图例显示文本
            }

            // Only one series is ever set up, so the legend is always hidden.
            if (seriesCount <= 1)
            {
                gReport.ControlByName("cht1").AsChart.LegendVisible = false;//隐藏图例
            }

            // Row i's 日期 text becomes the label of group i.
            for (i = 0; i < count; i++)
            {
                val = aa.Rows[i]["日期"].ToString();
                gReport.ControlByName("cht1").AsChart[i] = val;
            }

            if (aa.Rows.Count <= 0) return;

            for (j = 0; j < aa.Rows.Count; j++)
            {
                cate = aa.Rows[j]["原煤产量"].ToString();   //图中柱子上文本显示值
                gReport.ControlByName("cht1").AsChart.set_Value(0, j, Math.Round(Convert.ToDouble(cate == "" ? "0" : cate), 2));
            }

            gReport.ControlByName("cht1").AsChart.XAxisTextFormat = "MM/dd";
        }

        private void tab_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Tabs other than 日报表 and 月报表 leave the report type unchanged.
            if (tab_Main.SelectedTab.ToString().Equals("日报表"))
            {
                CurrentReportType = index_日报表;
                Refresh_报表分页();
            }
            else if (tab_Main.SelectedTab.ToString().Equals("月报表"))
            {
                CurrentReportType = index_月报表;
                Refresh_报表分页();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
