/*
 * Draws a chart of income totals over time for the curves the user picks, inside a Grid++ report
 * viewer. Every change (query, curve choice, value labels, unit) goes through ShowReport, which
 * refreshes the viewer, and gReport_Initialize then rebuilds the chart. That rebuild takes a SQL
 * condition from getCond_曲线图 and reads a DataSet. convertColumnRowForDataTable then pivots the
 * rows into one column per curve plus a trailing date column. Its results feed the series, axis
 * labels and values. _ColumnNames_曲线图, Is_万元, _IsShowValue and mapType are the shared state the
 * rebuild reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Finance;
using Common;
using Frame;
using grproLib;

namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        public FrmQ_费用曲线图()
        {
            this._ColumnNames_曲线图 = "";
            this._ColumnNames_资金使用统计 = "";
            // Type 2 selects a line chart in gReport_Initialize; 1 is a bar chart and 3 a pie
            // chart.
            this.mapType = 2;
            InitializeComponent();
        }
        #region 初始化
        private void FrmQ_费用曲线图_Load(object sender, EventArgs e)
        {
            this.InitWindowShow();
        }

        /// <summary>
        /// Creates the chart report, which fills itself in gReport_Initialize each time the viewer
        /// is refreshed (查询), and selects the first entry of each list before the events open.
        /// </summary>
        private void InitWindowShow()
        {
            this.gReport = new GridppReport();
            this.gReport.Initialize += new _IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            this.grid_view.Report = this.gReport;
            // Setting the index here can raise cb_金额显示_SelectedIndexChanged, but that handler does
            // nothing until _IsInitOk is set on the next line.
            this.cb_金额显示.SelectedIndex = 0;
            this.cb_分类统计.SelectedIndex = 0;
            this._IsInitOk = true;
        }
        #endregion

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            // Stores the flag for gReport_Initialize, which copies it into ValueVisible on the
            // next refresh.
            this._IsShowValue = this.cb_显示数据值.Checked;
            this.ShowReport();
        }

        private void btn_选择曲线_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 frm = new FrmD_选择经营分类();
            // Preloads the dialog with the current selection; the selection and the chart change
            // only when the user confirms with OK.
            frm._ColumnNames = _ColumnNames_曲线图;
            if (frm.ShowDialog() == DialogResult.OK)
            {

                _ColumnNames_曲线图 = frm._ColumnNames;
                this.ShowReport();
            }
        }

        /// <summary>
        /// 展示报表
        /// </summary>
        private void ShowReport()
        {
            this.grid_view.Refresh();
        }

        private void gReport_Initialize()
        {
            short ser_i, ser_List, gp_cnt, gp_List, k, lb_cnt = 10, lb_List;
            int x1 = 35;
            DataTable qd;
            IGRReportHeader Headers1;

            if (_IsInitOk == false)
                this.gReport.LoadFromFile(global_Set.ReportPath + "Dbchart.grf");//加载显示格式
            this.gReport.ControlByName("Dbchart1").AsChart.Title = "";
            this.gReport.ControlByName("Dbchart1").AsChart.XAxisLabel = "";
            this.gReport.ControlByName("Dbchart1").AsChart.YAxisLabel = "";
            if (Is_万元)
                this.gReport.ControlByName("Dbchart1").AsChart.YAxisLabel = "单位：(万元)";

            // Scales the chart to the form size, e.g. a form 733 high and 1024 wide gives
            // 13*(733+35)/768 = 13 and 26*1024/1024 = 26.
            this.gReport.ControlByName("Dbchart1").Height = 13 * (this.Height + x1) / 768;
            this.gReport.ControlByName("Dbchart1").Width = 26 * this.Width / 1024;
            Headers1 = this.gReport[1];
            Headers1.Height = (short)(15 * (this.Height + x1) / 768);

            // Any other mapType leaves the chart type as the layout defines it.
            switch (this.mapType)
            {
                case 1:
                    #region 正常柱状图,四根柱子代表一类
                    this.gReport.ControlByName("Dbchart1").AsChart.ChartType = GRChartType.grctBarChart;
                    #endregion
                    break;
                case 2:
                    #region 正常折线图,中间取点显示，点文字为总额
                    this.gReport.ControlByName("Dbchart1").AsChart.ChartType = GRChartType.grctLineChart;
                    #endregion
                    break;
                case 3:
                    #region 饼图
                    this.gReport.ControlByName("Dbchart1").AsChart.ChartType = GRChartType.grctPieChart;
                    #endregion
                    break;
            }
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(getCond_曲线图(), "", false);

            #region     数据处理，excel数据转换在DataTable中
            // The pivoted table's last column holds the date labels, and every earlier column is
            // one selected curve.
            qd = convertColumnRowForDataTable(ds.Tables[0], _ColumnNames_曲线图, "年月日");

            if (qd == null)
                return;
            #endregion
            #region 柱状图开始
            gp_cnt = (short)qd.Rows.Count;//点数
            // The trailing date column is excluded from the series count, so ser_i is also the
            // index of the label column.
            ser_i = (short)(qd.Columns.Count - 1); //系列数量
            this.gReport.ControlByName("Dbchart1").AsChart.GroupCount = gp_cnt;
            this.gReport.ControlByName("Dbchart1").AsChart.SeriesCount = ser_i;
            this.gReport.ControlByName("Dbchart1").AsChart.ValueVisible = _IsShowValue;
            for (ser_List = 0; ser_List < ser_i; ser_List++) //循环数量
            {
                this.gReport.ControlByName("Dbchart1").AsChart.set_SeriesLabel(ser_List, qd.Columns[ser_List].ColumnName);
            }
            // A legend is only useful when more than one curve is shown.
            if (ser_i > 1) this.gReport.ControlByName("Dbchart1").AsChart.LegendVisible = true;
            else
                this.gReport.ControlByName("Dbchart1").AsChart.LegendVisible = false;
            // k is the step between axis labels, rounded up so that at most about ten are shown;
            // e.g. 23 points give k = 3, labelling points 0, 3, …, 21. With no rows k is 0, and
            // the loop below does not run.
            k = (short)(gp_cnt / lb_cnt);
            if (gp_cnt % lb_cnt > 0) { k = (short)(gp_cnt / lb_cnt + 1); }
            string vs;
            for (lb_List = 0; lb_List < gp_cnt; lb_List += k) //横轴标签
            {
                vs = qd.Rows[lb_List][ser_i].ToString();
                if (vs.Trim().Length > 10)
                    vs = vs.Substring(0, 10);
                this.gReport.ControlByName("Dbchart1").AsChart[lb_List] = vs;
            }
            // Divisor for the unit: 10000 when amounts are shown in 万元, otherwise 1.
            int i = this.Is_万元 ? 10000 : 1;
            for (gp_List = 0; gp_List < gp_cnt; gp_List++)
            {
                for (ser_List = 0; ser_List < ser_i; ser_List++) //系列数量
                {
                    // Empty cells, meaning a curve with no amount for that period, are plotted as
                    // 0.
                    vs = qd.Rows[gp_List][ser_List].ToString() == "" ? "0" : qd.Rows[gp_List][ser_List].ToString();
                    this.gReport.ControlByName("Dbchart1").AsChart.set_Value(ser_List, gp_List, Math.Round(double.Parse(vs) / i, 0));
                    // In 万元 mode the whole-number value is overwritten with two decimals, e.g.
                    // 123456 becomes 12.35 rather than 12.
                    if (this.Is_万元)
                        this.gReport.ControlByName("Dbchart1").AsChart.set_Value(ser_List, gp_List, Math.Round(double.Parse(vs) / i, 2));
                }
            }
            this.gReport.ControlByName("Dbchart1").AsChart.YAxisTextFormat = "";
            #endregion
        }

        private string getCond_曲线图()
        {
            string cond = "", dt, dt2, sflag, ss;
            string[] cades;
            int i;
            // Extra filters on the operating type, added only when the selection contains cadeciq
            // or employ_id.
            dt = " and t_budget_contract_income.cadeciq in (10101, 60101, 60107, 10113)";
            dt2 = " and t_budget_contract_income.cadeciq in (10201)";
            sflag = "";
            cades = _ColumnNames_曲线图.Split(new char[] { ',' });
            for (i = 0; i < cades.Length; i++)
            {
                ss = cades[i];
                if (ss.Trim() == "") continue;
                // Each non-blank selected name is quoted, with embedded single quotes doubled, and
                // followed by a comma.
                sflag = sflag + "'" + ss.Replace("'", "''") + "',";
            }
            // The closing '' completes the trailing comma, so the list stays valid SQL even when
            // nothing is selected; e.g. "a,b" gives 'a','b',''.
            sflag = sflag + "''";
            cond = cond + " and dt_period.flag in (" + sflag;
            if (iscolumnsName("cadeciq", _ColumnNames_曲线图))//识别经营类型
            {
                cond = cond + " )" + dt;
            }
            else
            {
                cond = cond + " )" + "";
            }
            if (iscolumnsName("employ_id", _ColumnNames_曲线图))
            {
                cond = cond + " " + dt2;
            }
            else
            {
                cond = cond + " " + "";
            }
            // Both ends of the date range are inclusive and compared as yyyy-MM-dd strings.
            cond = cond + " and t_budget_contract_income.ddate>='" + this.dtp_曲线图._BeginDate.ToString("yyyy-MM-dd");
            cond = cond + "' and t_budget_contract_income.ddate<='" + this.dtp_曲线图._EndDate.ToString("yyyy-MM-dd") + "'";
            return cond;
        }
        #region 数据转换
        /// <summary>
        /// 数据处理，excel列行转换在DataTable中
        /// </summary>
        /// <param name="columnNames">采用","进行分割</param>
        private DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string columnNames, string str_日期or月份)
        {

            string[] columnsNameArray;
            string columnValue = "", rowValue = "", dateValue, nextValue, flag;
            decimal value;

            // Split always returns at least one element, so processing continues even for an empty
            // selection.
            if (columnNames.Split(new char[] { ',' }).Length < 1) return null;
            columnsNameArray = columnNames.Split(new char[] { ',' });

            DataTable convertDataTable = new DataTable();

            for (int j = 0; j < columnsNameArray.Length; j++)
            {
                string columnsName = columnsNameArray[j];
                // Blank entries, such as the one after a trailing comma, get no column.
                if (columnsName.Trim() == "") continue;
                convertDataTable.Columns.Add(columnsName);
            }
            convertDataTable.Columns.Add(str_日期or月份);
            rowValue = "";

            DataRow dataRow = null;
            convertDataTable.Rows.Clear();

            // Pivots the source rows by period, which relies on rows for the same 年月日 being
            // consecutive. A new output row starts when the period changes. It is added when the
            // following source row has a different 年月日, or at the last source row.
            for (int i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                columnValue = sourseDataTable.Rows[i]["年月日"].ToString();
                if (columnValue.Length >= 6)
                {
                    dateValue = columnValue;
                    // Values of six or more characters are shortened to a year-month label: the
                    // first four characters, 年, then the next two.
                    columnValue = dateValue.Substring(0, 4) + "年" + dateValue.Substring(4, 2);
                }
                if (rowValue != columnValue)
                {
                    dataRow = convertDataTable.NewRow();
                }
                rowValue = columnValue;
                flag = sourseDataTable.Rows[i]["flag"].ToString();
                value = decimal.Parse(sourseDataTable.Rows[i]["营业收益"].ToString());
                // Rows whose flag is not among the selected curves are read but not stored.
                if (iscolumnsName(flag, columnNames))
                {
                    dataRow[flag] = value.ToString("");
                }
                if (i >= sourseDataTable.Rows.Count - 1)
                {
                    dataRow[str_日期or月份] = columnValue;
                    // Adding a DataRow that is already in the table throws; the exception is
                    // swallowed, so the row is kept only once.
                    try { convertDataTable.Rows.Add(dataRow); }
                    catch (Exception)
                    { }
                }
                else
                {
                    nextValue = sourseDataTable.Rows[i + 1]["年月日"].ToString();
                    if (nextValue != columnValue)
                    {
                        dataRow[str_日期or月份] = columnValue;
                        try { convertDataTable.Rows.Add(dataRow); }
                        catch (Exception)
                        { }
                    }
                }
            }
            // An empty source gives a table with columns but no rows, which produces a chart with
            // zero groups.
            return convertDataTable;
        }
        #endregion

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("是否打印？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                this.gReport.Print(false);
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // Index 0 shows amounts as they are, and any other index switches to 万元. The chart
                // is rebuilt at once, but only after initialisation.
                Is_万元 = (this.cb_金额显示.SelectedIndex == 0 ? 0 : 1) == 1;

                this.ShowReport();
            }
        }
    }
}
