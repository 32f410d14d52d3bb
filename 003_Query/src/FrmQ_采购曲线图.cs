/*
 * Shows purchase-receipt amounts or quantities over a chosen date range as a line or bar chart in
 * a Grid++ report viewer, filtered by the goods category picked in the tree. The Load handler
 * creates the report, attaches gReport_Initialize to its Initialize event, selects the first entry
 * of each option box and then sets _IsInitOk. After that, each option, tree or button event
 * updates the shared flags _Show_万元 and _IsShowValue and calls ShowReport. gReport_Initialize
 * reads the option boxes and the flags to set the chart's labels and type. It builds the query
 * through getQueryStr and AddCond and writes one series per data column and one group per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_采购曲线图 : FrmBaseFrame
    {

        #region 定义
        /// <summary>
        /// The report object created in InitWindowShow and bound to grid_view. The report's
        /// Initialize event fills it, and btn_打印_Click prints it.
        /// </summary>
        private grproLib.GridppReport gReport;
        /// <summary>
        /// Mirrors the 显示数据值 checkbox and is copied to the chart's ValueVisible in
        /// gReport_Initialize. It starts false, so data values are hidden until the box is checked.
        /// </summary>
        bool _IsShowValue;
        /// <summary>
        /// Stays false until InitWindowShow finishes. Until then the change handlers skip their
        /// work, and gReport_Initialize loads the chart template from file only while it is false.
        /// </summary>
        bool _IsInitOk = false;
        /// <summary>
        /// When true, amount values are divided by 10000 and kept to two decimals, and the Y axis
        /// is labelled 万元. It is set by the unit and statistic-type handlers and cleared when
        /// quantities are chosen.
        /// </summary>
        bool _Show_万元 = false;

        private System.ComponentModel.IContainer components;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_统计类型;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.GoodsTree tree_Menu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_显示金额及数量;
        #endregion

        #region "构造函数"
        public FrmQ_采购曲线图()
        {
            this.InitializeComponent();
            this.SetAll_双缓存();
        }

        private void FrmQ_采购曲线图_Load(object sender, EventArgs e)
        {
            InitWindowShow();
        }

        /// <summary>
        /// Creates the chart report, which fills itself in gReport_Initialize each time the viewer
        /// shows it, selects the first entry of each list and opens the events.
        /// </summary>
        private void InitWindowShow()
        {
            gReport = new grproLib.GridppReport();
            gReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            grid_view.Report = gReport;
            // These selections run while _IsInitOk is still false, so the SelectedIndexChanged
            // handlers they raise return without touching _Show_万元 or redrawing.
            cb_统计类型.SelectedIndex = 0;
            cb_金额显示.SelectedIndex = 0;
            cb_图形状.SelectedIndex = 0;
            cb_显示金额及数量.SelectedIndex = 0;
            tree_Menu.Refresh_Tree();
            grid_view.Start();
            // Set last, so from here on every option and tree change redraws through ShowReport.
            _IsInitOk = true;
        }
        #endregion

        #region "公共过程"
        /// <summary>
        /// Only repaints the viewer. The chart data is refreshed only where gReport_Initialize is
        /// called.
        /// </summary>
        void ShowReport()
        {
            this.grid_view.Refresh();
        }

        /// <summary>
        /// Applies the option boxes to the chart in this order: title and axis labels, chart type,
        /// then data from getQueryStr. Series labels come from column names, group labels from the
        /// last column, and values from the remaining cells. The settings are applied before the
        /// query, so they take effect even when no data comes back.
        /// </summary>
        private void gReport_Initialize()
        {
            short j, k;
            short i, a;
            short groupCount;
            int allCount;
            string colValue, strTmp;
            DateTime DateValue;
            System.Data.DataSet ds;

            groupCount = 0;
            // i stays 0 when no dataset is returned, so the value loop further down writes
            // nothing.
            i = 0;

            // The chart template is loaded from the report path only while _IsInitOk is false. The
            // settings below are applied on every call.
            if (!_IsInitOk)
            {
                gReport.LoadFromFile(global_Set.ReportPath + "采购曲线图.grf");
            }

            gReport.ControlByName("Chart1").AsChart.Title = "采购金额月份走势图";

            // Any statistic text other than 彩程 or 标准 falls through to the label 时间.
            if (cb_统计类型.Text.Equals("彩程"))
            {
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "月份";
            }
            else if (cb_统计类型.Text.Equals("标准"))
            {
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "日期";
            }
            else
            {
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "时间";
            }

            if (cb_显示金额及数量.Text.Equals("金额"))
            {
                // The unit box is shown only for amounts. Quantities hide it and label the Y axis
                // 数量.
                cb_金额显示.Visible = true;
                if (_Show_万元)
                {
                    gReport.ControlByName("Chart1").AsChart.YAxisLabel = "万元";
                }
                else
                {
                    gReport.ControlByName("Chart1").AsChart.YAxisLabel = "元";
                }
            }
            else if (cb_显示金额及数量.Text.Equals("数量"))
            {
                cb_金额显示.Visible = false;
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "数量";
            }

            if (cb_图形状.Text.Equals("折线图"))
            {
                gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctLineChart;
            }
            else
            {
                if (cb_图形状.Text.Equals("柱状图"))
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
                    // Bars are narrowed to 20 percent width. The line and pie types leave this
                    // setting unchanged.
                    gReport.ControlByName("Chart1").AsChart.BarWidthPercent = 20;
                }
                else if (cb_图形状.Text.Equals("饼状图"))
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctPieChart;
                }
            }

            // The query text depends on both the statistic and measure boxes and on the tree
            // selection through AddCond. Only the first table of the result is read below.
            ds = base_db.dbFunction.GetDataSet(getQueryStr(), "", false);

            if (ds != null && ds.Tables != null)
            {
                groupCount = (short)ds.Tables[0].Rows.Count;
                // The last result column holds the period or date. Every column before it is one
                // chart series, so i is both the series count and the index of that period column.
                i = (short)(ds.Tables[0].Columns.Count - 1);

                gReport.ControlByName("Chart1").AsChart.GroupCount = groupCount;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = i;
                gReport.ControlByName("Chart1").AsChart.ValueVisible = _IsShowValue;

                // Series a is named after column a. For example, a result with columns A, B and 期间
                // gives two series labelled A and B.
                for (a = 0; a < i; a++)
                {
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(a, ds.Tables[0].Columns[a].ColumnName.ToString());
                }

                // With one series or none the legend is hidden, since it would name only the
                // period-less single line.
                if (i <= 1)
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;
                }

                // Step between X-axis labels, rounded up so that at most ten labels are written.
                // For example, 25 rows give 25/10+1 = 3, so labels go on rows 0, 3, 6 … 24 (nine
                // labels). 40 rows give exactly 4. With zero rows the step is 0, but the loop
                // below does not run because groupCount is also 0.
                if (groupCount % 10 > 0)
                {
                    j = (short)(groupCount / 10 + 1);
                }
                else
                {
                    j = (short)(groupCount / 10);
                }

                for (a = 0; a < groupCount; a += j)
                {
                    strTmp = "";

                    // Under any statistic type other than 标准 or 彩程, strTmp stays empty and the
                    // group gets a blank label.
                    if (cb_统计类型.Text.Equals("标准"))
                    {
                        // In the standard statistic the period column must convert to a DateTime.
                        // It is shown as yyyy-MM-dd, e.g. 2010-05-01.
                        DateValue = Convert.ToDateTime(ds.Tables[0].Rows[a][i]);
                        strTmp = DateValue.ToString("yyyy-MM-dd");
                    }

                    if (cb_统计类型.Text.Equals("彩程"))
                    {
                        // A period text of six or more characters is split after its first four,
                        // so "201005" becomes "2010-05". Shorter text is shown unchanged.
                        strTmp = ds.Tables[0].Rows[a][i].ToString();
                        if (strTmp.Length >= 6)
                        {
                            strTmp = strTmp.Substring(0, 4) + "-" + strTmp.Substring(4, 2);
                        }
                    }

                    // Labels are capped at ten characters, which is exactly the length of a
                    // yyyy-MM-dd date.
                    if (strTmp.Trim().Length > 10)
                    {
                        strTmp = strTmp.Substring(0, 10);
                    }

                    // Only every j-th group receives a label in this loop. The groups in between
                    // are not assigned one here.
                    gReport.ControlByName("Chart1").AsChart[a] = strTmp;
                }
            }

            // Divisor for the 万元 scaling: 1 in 元 mode, 10000 in 万元 mode.
            allCount = 1;
            if (_Show_万元)
            {
                allCount = 10000;
            }

            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                // Rows become groups (k) and the leading columns become series (a). For example,
                // in 万元 mode a cell "5000" in row 2, column 1 is written as series 1, group 2 with
                // the value 0.5.
                for (k = 0; k < ds.Tables[0].Rows.Count; k++)
                {
                    for (a = 0; a < i; a++)
                    {
                        colValue = ds.Tables[0].Rows[k][a].ToString();

                        // The rounded whole value is written first. In 万元 mode it is then
                        // overwritten by the value divided by 10000 and kept to two decimals, e.g.
                        // 123456 becomes 12.35. An empty cell is charted as 0.
                        gReport.ControlByName("Chart1").AsChart.set_Value(a, k, Math.Round(Convert.ToDouble(colValue.Equals("") ? "0" : colValue), 0));
                        if (_Show_万元)
                        {
                            gReport.ControlByName("Chart1").AsChart.set_Value(a, k, Math.Round(Convert.ToDouble(colValue.Equals("") ? "0" : colValue) / allCount, 2));
                        }
                    }
                }
            }

            // Y-axis labels always show two decimals, even for quantities and whole-yuan values;
            // for example 1200 is shown as 1200.00.
            gReport.ControlByName("Chart1").AsChart.YAxisTextFormat = "0.00";
        }

        /// <summary>
        /// Returns one of four query strings picked by the statistic and measure boxes. For
        /// example, 彩程 with 数量 gives 采购入库彩程Query. The date-range and condition placeholders are
        /// then replaced in the string.
        /// </summary>
        string getQueryStr()
        {
            string tmpSql;

            tmpSql = "";

            // Only the pairs 标准 or 彩程 with 金额 or 数量 select a query. Any other combination leaves
            // the query text empty.
            if (cb_统计类型.Text.Equals("标准"))
            {
                if (cb_显示金额及数量.Text.Equals("金额"))
                {
                    tmpSql = "采购入库StatQuery";
                }
                else if (cb_显示金额及数量.Text.Equals("数量"))
                {
                    tmpSql = "采购入库Query";
                }
            }
            else if (cb_统计类型.Text.Equals("彩程"))
            {
                if (cb_显示金额及数量.Text.Equals("金额"))
                {
                    tmpSql = "采购入库彩程StatQuery";
                }
                else if (cb_显示金额及数量.Text.Equals("数量"))
                {
                    tmpSql = "采购入库彩程Query";
                }
            }

            // The named query text is expected to contain the _DateBegin, _DateEnd and _Cond
            // placeholders. Dates are inserted as yyyy-MM-dd.
            tmpSql = tmpSql.Replace("_DateBegin", this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd"));
            tmpSql = tmpSql.Replace("_DateEnd", this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"));
            tmpSql = tmpSql.Replace("_Cond", AddCond());

            return tmpSql;
        }

        /// <summary>
        /// Builds the condition text substituted for _Cond. The result always begins with " and",
        /// and the purchase-receipt filter is always present.
        /// </summary>
        string AddCond()
        {
            string str;
            Parameters.o_GoodsType mType = null;

            if (tree_Menu.SelectedNode == null)
            {
                str = "";
            }
            else if (tree_Menu.SelectedNode.Level == 0 || tree_Menu.SelectedNode.Tag == null)
            {
                str = "";
            }
            else
            {
                // The tag must be a Parameters.o_GoodsType; any other tag type makes this cast
                // throw InvalidCastException.
                mType = (Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag;

                // Filters to goods whose category code starts with the selected node's code.
                // Single quotes are doubled so the code stays inside the SQL string literal.
                str = " and (cGoodsType like '" + (mType.分类编号 ?? "").Replace("'", "''") + "%')";
            }

            // The purchase-receipt filter from Parameters.Biz_Common is always appended, whether
            // or not a category is selected.
            str += " and $采购入库过滤条件";
            str = str.Replace("$采购入库过滤条件", Parameters.Biz_Common.get_采购入库过滤条件());

            return str;
        }
        #endregion

        #region 事件区

        //查询数据
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Querying uses the same redraw path as every option change, so the date range is only
            // read when the chart is rebuilt.
            ShowReport();
        }

        private void cb_显示数据值_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is updated before the redraw so that gReport_Initialize reads the new
            // setting.
            _IsShowValue = this.cb_显示数据值.Checked;
            ShowReport();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing asks for confirmation first and prints without the print dialog.
            if (MessageBox.Show("确定要打印吗", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }

        private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Events raised while the controls are still being filled are ignored until _IsInitOk
            // is set.
            if (this._IsInitOk)
            {
                // While amounts are shown, any statistic type other than the first switches the
                // amount unit to 万元. Otherwise it switches back to 元. The unit box text is
                // updated to match.
                if (cb_统计类型.SelectedIndex != 0 && cb_显示金额及数量.Text.Equals("金额"))
                {
                    _Show_万元 = true;
                    // Setting Text on this DropDownList box can change its SelectedIndex and so
                    // raise cb_金额显示_SelectedIndexChanged. That handler derives the same flag from
                    // the index and redraws.
                    cb_金额显示.Text = "万元";
                }
                else
                {
                    _Show_万元 = false;
                    cb_金额显示.Text = "元";
                }

                ShowReport();
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                // Index 0 of the unit box is 元. Any other selection means 万元.
                _Show_万元 = (cb_金额显示.SelectedIndex == 0) ? false : true;
                ShowReport();
            }
        }

        private void tree_Menu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_IsInitOk == true)
            {
                // The newly selected node changes the category filter that AddCond builds.
                ShowReport();
            }
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                ShowReport();
            }
        }

        private void cb_显示金额及数量_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._IsInitOk)
            {
                // Quantities are never scaled, so switching to 数量 resets the unit to 元 before
                // redrawing.
                if (cb_显示金额及数量.Text.Equals("数量"))
                {
                    _Show_万元 = false;
                    // Moving the unit box to index 0 also hides the 万元 choice. If the index
                    // actually changes, this raises cb_金额显示_SelectedIndexChanged, which redraws as
                    // well.
                    cb_金额显示.SelectedIndex = 0;
                }

                ShowReport();
            }
        }
        #endregion

        #region 内容部分

        #region 内容部分

        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base form's
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top row holding the date range, the query and print buttons, the value
        /// checkbox and the four option boxes. Below it sits a split container with the category
        /// tree in a fixed 162-pixel left panel and the report viewer filling the right. Index 0 of
        /// each option box is the default chosen in InitWindowShow: 标准, 元, 折线图 and 金额. The
        /// statistic and unit boxes use SelectedIndexChanged, while the chart-type and measure
        /// boxes use SelectedValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_采购曲线图));
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_统计类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_Menu = new Common.GoodsTree(this.components);
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_显示金额及数量 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1001, 40);
            this.lb_Caption.Text = "采购曲线图";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(904, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1001, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_显示金额及数量);
            this.panel_Main.Controls.Add(this.cb_图形状);
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Controls.Add(this.cb_金额显示);
            this.panel_Main.Controls.Add(this.cb_统计类型);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1001, 422);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(47, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 25;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(376, 7);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 27;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "日期";
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(835, 385);
            this.grid_view.TabIndex = 28;
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(530, 10);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 29;
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.UseVisualStyleBackColor = true;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Location = new System.Drawing.Point(460, 7);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.btn_打印.TabIndex = 32;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_统计类型
            // 
            this.cb_统计类型.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统计类型.DisplayMember = "Text";
            this.cb_统计类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统计类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统计类型.FormattingEnabled = true;
            this.cb_统计类型.ItemHeight = 17;
            this.cb_统计类型.Items.AddRange(new object[] {
            "标准",
            "彩程"});
            this.cb_统计类型.Location = new System.Drawing.Point(826, 8);
            this.cb_统计类型.Name = "cb_统计类型";
            this.cb_统计类型.Size = new System.Drawing.Size(84, 23);
            this.cb_统计类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统计类型.TabIndex = 37;
            this.cb_统计类型.SelectedIndexChanged += new System.EventHandler(this.cb_统计类型_SelectedIndexChanged);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_金额显示.DisplayMember = "Text";
            this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.FormattingEnabled = true;
            this.cb_金额显示.ItemHeight = 17;
            this.cb_金额显示.Items.AddRange(new object[] {
            "元",
            "万元"});
            this.cb_金额显示.Location = new System.Drawing.Point(916, 8);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(82, 23);
            this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_金额显示.TabIndex = 38;
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 37);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_Menu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grid_view);
            this.splitContainer1.Size = new System.Drawing.Size(1001, 385);
            this.splitContainer1.SplitterDistance = 162;
            this.splitContainer1.TabIndex = 40;
            // 
            // tree_Menu
            // 
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(0, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(162, 385);
            this.tree_Menu.TabIndex = 0;
            this.tree_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterSelect);
            // 
            // cb_图形状
            // 
            this.cb_图形状.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_图形状.DisplayMember = "Text";
            this.cb_图形状.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图形状.FormattingEnabled = true;
            this.cb_图形状.ItemHeight = 17;
            this.cb_图形状.Items.AddRange(new object[] {
            "折线图",
            "柱状图"});
            this.cb_图形状.Location = new System.Drawing.Point(734, 8);
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(86, 23);
            this.cb_图形状.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图形状.TabIndex = 68;
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // cb_显示金额及数量
            // 
            this.cb_显示金额及数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示金额及数量.DisplayMember = "Text";
            this.cb_显示金额及数量.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_显示金额及数量.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_显示金额及数量.FormattingEnabled = true;
            this.cb_显示金额及数量.ItemHeight = 17;
            this.cb_显示金额及数量.Items.AddRange(new object[] {
            "金额",
            "数量"});
            this.cb_显示金额及数量.Location = new System.Drawing.Point(608, 7);
            this.cb_显示金额及数量.Name = "cb_显示金额及数量";
            this.cb_显示金额及数量.Size = new System.Drawing.Size(120, 23);
            this.cb_显示金额及数量.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_显示金额及数量.TabIndex = 69;
            this.cb_显示金额及数量.SelectedValueChanged += new System.EventHandler(this.cb_显示金额及数量_SelectedValueChanged);
            // 
            // FrmQ_采购曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1001, 462);
            this.Name = "FrmQ_采购曲线图";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmQ_采购曲线图_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion



    }
}
