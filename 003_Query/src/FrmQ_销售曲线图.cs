/*
 * Draws a chart of sales over a date range, grouped by day or by month, in a report viewer, and
 * lets the user pick the series, the unit, the chart style and a goods category. InitWindowShow
 * creates the report and hooks gReport_Initialize to it. Each later ShowReport call refreshes the
 * viewer, which reruns gReport_Initialize. That method loads the template, builds SQL through
 * getQueryStr and AddCond from the current controls, then fills groups, labels and values. Control
 * events only set the flags _IsShowValue and _Show_万元 and call ShowReport; the combo and tree
 * handlers wait for _IsInitOk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Data;
using Frame.Database;
using System.Data.OleDb ;
using Common;
using DevComponents.DotNetBar;

namespace Query {
	public partial class FrmQ_销售曲线图 : Frame.FrmBaseFrame {
		/// <summary>
		/// Set once at load from the operator's rights and used to hide and clear the cost and
		/// profit boxes.
		/// </summary>
		private bool _IsHave_进价利润查看权;
		/// <summary>
		/// Copied from cb_显示数据值 on each change; gReport_Initialize reads this field, not the box,
		/// as the chart's ValueVisible.
		/// </summary>
		private bool _IsShowValue;
		/// <summary>
		/// Stays false until InitWindowShow has selected the first combo entries, so the combo and
		/// tree handlers skip refreshing until then.
		/// </summary>
		private bool _IsInitOk;
		/// <summary>
		/// True for any cb_金额显示 index other than 0; values are then divided by 10000 and kept to
		/// two decimals, and the Y axis label changes.
		/// </summary>
		private bool _Show_万元;
		/// <summary>
		/// Created in InitWindowShow and handed to grid_view; its Initialize event rebuilds the
		/// whole chart.
		/// </summary>
		private grproLib.GridppReport gReport;
		private bool _IsViewReportModel=true;
		private System.ComponentModel.IContainer components;
		private Common.DateInterval dtp_日期1;
		private DevComponents.DotNetBar.ButtonX btn_查询;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox cb_显示数据值;
		private System.Windows.Forms.CheckBox chk_利润;
		private System.Windows.Forms.CheckBox chk_数量;
		private System.Windows.Forms.CheckBox chk_销售金额;
		private DevComponents.DotNetBar.ButtonX btn_打印;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_统计类型;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Common.GoodsTree tree_Menu;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
		private System.Windows.Forms.CheckBox chk_成本金额;
		private AxgrproLib.AxGRDisplayViewer grid_view;
		private DevComponents.DotNetBar.ButtonX btn_报表打印;
		#region    FrmQ_销售曲线图
		public FrmQ_销售曲线图() {
			InitializeComponent();
			this.SetAll_双缓存();
		}




		#endregion

		#region    FrmQ_销售曲线图_Load
		private void FrmQ_销售曲线图_Load(object sender, EventArgs e) {
			this.InitWindowShow();
			//*************  权限控制
			_IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
			// Without the cost/profit right, both boxes are hidden and also unchecked, so the
			// query never selects cost or profit.
			if (!_IsHave_进价利润查看权) {
				chk_成本金额.Visible = chk_利润.Visible = false;
				chk_成本金额.Checked = chk_利润.Checked = false;
			}
		}
		#endregion

		/// <summary>
		/// Creates the chart report, which fills itself in gReport_Initialize each time the viewer
		/// shows it, selects the first entry of each list and opens the events.
		/// </summary>
		private void InitWindowShow() {
			gReport = new grproLib.GridppReport();
			gReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
			grid_view.Report = gReport;
			// Any combo handler fired by these selections returns early, because _IsInitOk is
			// still false.
			cb_统计类型.SelectedIndex = 0;
			cb_金额显示.SelectedIndex = 0;
			cb_图形状.SelectedIndex = 0;
			tree_Menu.Refresh_Tree();
			grid_view.Start();
			_IsInitOk = true;
		}

		#region    ShowReport
		/// <summary>
		/// Refreshing the viewer is what reruns gReport_Initialize with the current control values.
		/// With no series box checked the query would select only the grouping column, leaving zero
		/// series, so the refresh is skipped.
		/// </summary>
		private void ShowReport() {
			#region    没有选择任何统计项时不刷新报表
			//*************  四个都不选
			if ((chk_数量.Checked == false) && (chk_销售金额.Checked == false) && (chk_利润.Checked == false) && (chk_成本金额.Checked == false)) {
				MessageBox.Show("请选择一个以上的选项列进行计算统计");
				return;
			}
			#endregion
			this.grid_view.Refresh();
		}
		#endregion

		#region    gReport_Initialize
		/// <summary>
		/// The template is loaded first, because each later setting is made on its chtChart
		/// control. The dataset's last column is the group key and every earlier column is one
		/// series. The loops below read the dataset by these positions.
		/// </summary>
		private void gReport_Initialize() {
			#region    赋值
			short config_groupcount = 0;
			short config_seriescount = 0;
			// The target number of X axis labels. The label step is derived from it.
			short config_labelcount = 10;
			DataSet ds = null;
			string datastring;
			short j;
			short LabelStep;
			short GroupIndex;
			string ChartStyle;
			#endregion
			DateTime TempDate;
			string TempStr;
			int unit;
			short StartRow, StartCol;
			//*********** 载入报表模板
			gReport.LoadFromFile(Frame.global_Set.ReportPath + "销售曲线图.grf");
			gReport.ControlByName("chtChart").AsChart.Title = "销售曲线图";
			#region    X、Y轴说明
			// The X axis title follows the grouping chosen in cb_统计类型.
			if (cb_统计类型.Text == "按月曲线图") {
				gReport.ControlByName("chtChart").AsChart.XAxisLabel = "年  份";
			} else if (cb_统计类型.Text == "按日曲线图") {
				gReport.ControlByName("chtChart").AsChart.XAxisLabel = "日 期:";
			} else {
				gReport.ControlByName("chtChart").AsChart.XAxisLabel = "分类代号";
			}
			gReport.ControlByName("chtChart").AsChart.YAxisLabel = "金额(元)";
			//******** 万元模式
			if (_Show_万元)
				gReport.ControlByName("chtChart").AsChart.YAxisLabel = "金额(万元)";
			#endregion
			#region    图形状
			ChartStyle = cb_图形状.Text;
			// A style that matches no case keeps the chart type stored in the template.
			switch (ChartStyle) {
				case "按年月的折线图":
					gReport.ControlByName("chtChart").AsChart.ChartType = grproLib.GRChartType.grctLineChart;
					break;
				case "按年月的柱图":
					gReport.ControlByName("chtChart").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
					//********* 设置柱的大小
					gReport.ControlByName("chtChart").AsChart.BarWidthPercent = 20;
					break;
				case "按年月的饼图":
					gReport.ControlByName("chtChart").AsChart.ChartType = grproLib.GRChartType.grctPieChart;
					break;
			}
			#endregion
			#region    获得Gridreport 数据
			// The SQL is rebuilt on each call, so it reflects the check boxes, date range and tree
			// selection at this moment.
			ds = Frame.Database.base_db.dbFunction.GetDataSet(getQueryStr(), "", false);
			#endregion
			#region    图表选项 ActiveX
			// Grouping by row: each row is one group on the X axis.
			if (ds != null && ds.Tables != null) {
				//********* 每一行为一组，最后一列为组的标签，其余各列为序列
				config_groupcount = (short)ds.Tables[0].Rows.Count;
				// Every column except the last is a series, so the query's column order is also
				// the series and legend order.
				config_seriescount = (short)(ds.Tables[0].Columns.Count - 1);
				gReport.ControlByName("chtChart").AsChart.GroupCount = config_groupcount;
				gReport.ControlByName("chtChart").AsChart.SeriesCount = config_seriescount;
				//************ 显示值
				gReport.ControlByName("chtChart").AsChart.ValueVisible = this._IsShowValue;
				// Series labels come from the column aliases set in getQueryStr, such as 销售金额, 数量,
				// 利润 and 成本, in query order.
				for (j = 0; j < config_seriescount; j++) {
					//********* 设置序列的标签，就是带颜色方框的底下显示的内容
					gReport.ControlByName("chtChart").AsChart.set_SeriesLabel(j, ds.Tables[0].Columns[j].ColumnName);
				}
				// The legend is shown only when there is more than one series.
				if (config_seriescount > 1) {
					gReport.ControlByName("chtChart").AsChart.LegendVisible = true;
				} else {
					//********* 只有单柱，不需要显示图例说明
					gReport.ControlByName("chtChart").AsChart.LegendVisible = false;
				}
				//******** 最多显示约十个组标签
				if (config_groupcount % config_labelcount > 0) {
					// Labels are spaced so that no more than about ten group labels appear. 25
					// groups gives 25 % 10 = 5, so the step is 3 and labels go at 0, 3, …, 24,
					// which is 9 labels. 30 groups gives a step of 3 and 10 labels.
					LabelStep = (short)(config_groupcount / config_labelcount + 1);
				} else {
					// An exact multiple of ten gives no extra step: 10 groups gives step 1, and 20
					// groups gives step 2 with labels at 0, 2, …, 18. 5 groups falls in the branch
					// above and gives step 1.
					LabelStep = (short)(config_groupcount / config_labelcount);
				}
				// With no rows both the group count and the step are 0, so this loop does not run.
				for (GroupIndex = 0; GroupIndex < config_groupcount; GroupIndex += LabelStep) {
					// Reset for each label, so a grouping other than day or month writes an empty
					// label.
					TempStr = "";
					if (cb_统计类型.Text == "按日曲线图") {
						// The last column holds the group label, because the series columns come
						// first.
						TempDate = Convert.ToDateTime(ds.Tables[0].Rows[GroupIndex][config_seriescount]);
						TempStr = TempDate.ToString("yyyyMMdd");
					}
					if (cb_统计类型.Text == "按月曲线图") {
						TempStr = ds.Tables[0].Rows[GroupIndex][config_seriescount].ToString();
						// A month key such as "201005" is shown as "2010-05". Shorter keys are
						// left as they are.
						if (TempStr.Length >= 6)
							TempStr = TempStr.Substring(0, 4) + "-" + TempStr.Substring(4, 2);
					}
					// Labels longer than ten characters after trimming are cut to their first ten
					// characters.
					if (TempStr.Trim().Length > 10)
						TempStr = TempStr.Substring(0, 10);
					// Only every LabelStep-th group is given a label here; the groups between get
					// none from this loop.
					gReport.ControlByName("chtChart").AsChart[GroupIndex] = TempStr;
				}
			}
			#endregion
			// Divisor for every chart value. In yuan mode it is 1, so values pass through
			// unchanged before rounding.
			if (_Show_万元) {
				unit = 10000;
			} else {
				unit = 1;
			}
			//***************** 需要设置每一列的数据
			if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0) {
				// Rows become groups and columns become series, matching the order of the labels
				// set above.
				for (StartRow = 0; StartRow < ds.Tables[0].Rows.Count; StartRow++) {
					// Each cell is first written rounded to a whole number. In ten-thousand-yuan
					// mode a second write replaces it with two decimals, so 12345 becomes 1.23.
					for (StartCol = 0; StartCol < config_seriescount; StartCol++) {
						// Reading the cell as text lets a database null, whose ToString gives an
						// empty string, be caught by the empty check below.
						datastring = ds.Tables[0].Rows[StartRow][StartCol].ToString();
						// The unit divides every series, quantity included. In yuan mode values
						// are rounded to whole numbers, e.g. 1234.56 becomes 1235. An empty cell
						// counts as 0.
						gReport.ControlByName("chtChart").AsChart.set_Value(StartCol, StartRow, Math.Round(Convert.ToDouble((datastring == "") ? "0" : datastring) / unit, 0));
						//******** 万元模式
						if (_Show_万元)
							gReport.ControlByName("chtChart").AsChart.set_Value(StartCol, StartRow, Math.Round(Convert.ToDouble((datastring == "") ? "0" : datastring) / unit, 2));
					}
				}
			}
			// Up to two decimals on the Y axis, matching the rounding in ten-thousand-yuan mode.
			gReport.ControlByName("chtChart").AsChart.YAxisTextFormat = "0.##";
		}
		#endregion

		#region    CheckColumnName
		/// <summary>
		/// Returns true when ColumnName equals the text of a checked box, e.g. "数量" while chk_数量 is
		/// checked.
		/// </summary>
		bool CheckColumnName(string ColumnName) {
			if (chk_销售金额.Checked && ColumnName == chk_销售金额.Text) return true;
			// Only sales amount, quantity and profit are matched; a cost column never returns true
			// here.
			if (chk_数量.Checked && ColumnName == chk_数量.Text) return true;
			if (chk_利润.Checked && ColumnName == chk_利润.Text) return true;
			return false;
		}
		#endregion

		#region    getQueryStr
		/// <summary>
		/// Fills placeholders in a SQL template for the chosen grouping. The template stays empty
		/// when neither grouping text matches.
		/// </summary>
		private string getQueryStr() {
			string OutSqlStr="";

			// Both templates sum 前台单据表 rows per 开始日期 or per its first six characters and put the
			// grouping key last, which gReport_Initialize relies on.
			if (cb_统计类型.Text == "按日曲线图") {
				//***** 按日汇总，最后一列为日期
				OutSqlStr = "select {Amount}{Qty}{Profit}{Cost}T.日期 from (select convert(datetime,开始日期) as 日期{AmountSum}{QtySum}{ProfitSum}{CostSum} from 前台单据表 as B where 开始日期>='{BeginDate}' and 开始日期<='{EndDate}'{Cond} group by 开始日期) as T order by T.日期";
			} else if (cb_统计类型.Text == "按月曲线图") {
				//***** 按月汇总，最后一列为年月
				OutSqlStr = "select {Amount}{Qty}{Profit}{Cost}T.年月 from (select left(开始日期,6) as 年月{AmountSum}{QtySum}{ProfitSum}{CostSum} from 前台单据表 as B where 开始日期>='{BeginDate}' and 开始日期<='{EndDate}'{Cond} group by left(开始日期,6)) as T order by T.年月";
			}
			// Only the date part of the range is used. The end bound is inclusive.
			OutSqlStr = OutSqlStr.Replace("{BeginDate}", dtp_日期1._BeginDate.ToString("yyyyMMdd"));
			OutSqlStr = OutSqlStr.Replace("{EndDate}", dtp_日期1._EndDate.ToString("yyyyMMdd"));
			// AddCond gives the category filter, or a single space when no category applies.
			OutSqlStr = OutSqlStr.Replace("{Cond}", AddCond());
			//*********注意先后顺序！！！列的顺序即序列的顺序
			if (this.chk_销售金额.Checked) {
				// Each select entry ends in a comma and each sum begins with one, so any subset
				// stays valid. With only amount and profit checked, the outer list becomes
				// T.销售金额,T.利润,T.日期.
				OutSqlStr = OutSqlStr.Replace("{Amount}", "T.销售金额,");
				OutSqlStr = OutSqlStr.Replace("{AmountSum}", ",sum(销售金额) as 销售金额");
			} else {
				OutSqlStr = OutSqlStr.Replace("{Amount}", "");
				OutSqlStr = OutSqlStr.Replace("{AmountSum}", "");
			}
			if (this.chk_数量.Checked) {
				OutSqlStr = OutSqlStr.Replace("{Qty}", "T.数量,");
				OutSqlStr = OutSqlStr.Replace("{QtySum}", ",sum(销售数量) as 数量");
			} else {
				OutSqlStr = OutSqlStr.Replace("{Qty}", "");
				OutSqlStr = OutSqlStr.Replace("{QtySum}", "");
			}
			if (this.chk_利润.Checked) {
				OutSqlStr = OutSqlStr.Replace("{Profit}", "T.利润,");
				OutSqlStr = OutSqlStr.Replace("{ProfitSum}", ",sum(销售金额)-sum(销售成本) as 利润");
			} else {
				OutSqlStr = OutSqlStr.Replace("{Profit}", "");
				OutSqlStr = OutSqlStr.Replace("{ProfitSum}", "");
			}
			if (this.chk_成本金额.Checked) {
				OutSqlStr = OutSqlStr.Replace("{Cost}", "T.成本,");
				OutSqlStr = OutSqlStr.Replace("{CostSum}", ",sum(销售成本) as 成本");
			} else {
				OutSqlStr = OutSqlStr.Replace("{Cost}", "");
				OutSqlStr = OutSqlStr.Replace("{CostSum}", "");
			}
			return OutSqlStr;
		}
		#endregion

		#region    AddCond
		/// <summary>
		/// Builds the category filter added to the inner query's where clause.
		/// </summary>
		string AddCond() {
			string OK = "";
			Parameters.o_GoodsType o;
			//*********** 如果没有选择显示指定的分类，则显示所有分类的信息
			if (tree_Menu.SelectedNode != null && tree_Menu.SelectedNode.Level != 0 && tree_Menu.SelectedNode.Tag != null) {
				// With code "01" the filter is " and B.分类编号 like '01%'", which also matches
				// sub-categories such as "0102".
				o = (Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag;
				// The category code is matched as a prefix, so the chosen category takes in all of
				// its sub-categories. Single quotes are doubled to keep the SQL literal intact.
				OK = " and B.分类编号 like '" + (o.分类编号 ?? "").Replace("'", "''") + "%'";
			}
			// The trailing space keeps the condition apart from the following "group by".
			OK = OK + " ";
			return OK;
		}
		#endregion

		#region    btn_查询_Click
		private void btn_查询_Click(object sender, EventArgs e) {
			ShowReport();
		}
		#endregion

		#region    grid_View_Resize
		/// <summary>
		/// Places grid_view 35 pixels from the top and sizes it to the form width, e.g. a height of
		/// 500 leaves 465 for the viewer.
		/// </summary>
		private void grid_View_Resize() {
			Point p = new System.Drawing.Point();
			int h;
			p.X = 0;
			p.Y = h = 35;
			grid_view.Width = this.Width;
			grid_view.Height = this.Height - h;
			grid_view.Location = p;
		}

		#endregion

		#region    cb_显示数据值_CheckedChanged_1
		private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e) {
			// Stored before refreshing, because gReport_Initialize reads this field.
			_IsShowValue = cb_显示数据值.Checked;
			this.ShowReport();
		}
		#endregion

		#region    chk_销售金额_CheckedChanged
		private void chk_销售金额_CheckedChanged(object sender, EventArgs e) {
			// Shared by the 销售金额, 数量, 利润 and 成本 boxes, as wired in InitializeComponent, so any
			// series change rebuilds the chart.
			this.ShowReport();
		}
		#endregion

		#region    btn_打印_Click
		private void btn_打印_Click(object sender, EventArgs e) {
			// Asks for confirmation before printing the current report; btn_报表打印 does the same.
			if (MessageBox.Show("确定要打印吗 ?", "", MessageBoxButtons.OKCancel) == DialogResult.OK) {
				gReport.Print(false);
			}
		}

		#endregion

		#region    chk_月曲线_CheckedChanged
		private void chk_月曲线_CheckedChanged(object sender, EventArgs e) {
			this.ShowReport();
		}
		#endregion

		#region    cb_统计类型_SelectedIndexChanged
		private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e) {
			if (this._IsInitOk) {
				// The unit flag is read again here as well, so a change of grouping also picks up
				// the current unit choice.
				_Show_万元 = (this.cb_金额显示.SelectedIndex == 0 ? false : true);
				this.ShowReport();
			}
		}
		#endregion

		#region    cb_金额显示_SelectedIndexChanged
		private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e) {
			if (this._IsInitOk) {
				// Index 0 is "以元为单位". Any other index means ten-thousand-yuan mode.
				_Show_万元 = (this.cb_金额显示.SelectedIndex == 0 ? false : true);
				this.ShowReport();
			}
		}
		#endregion

		#region    tree_Menu_AfterSelect
		private void tree_Menu_AfterSelect(object sender, TreeViewEventArgs e) {
			// A new tree selection changes the AddCond filter, so the chart is rebuilt.
			if (this._IsInitOk) {
				this.ShowReport();
			}
		}

		#endregion

		#region    cb_图形状_SelectedValueChanged
		private void cb_图形状_SelectedValueChanged(object sender, EventArgs e) {
			// gReport_Initialize reads the chart style from this box's text.
			if (this._IsInitOk) {
				this.ShowReport();
			}
		}
		#endregion

		#region    btn_报表打印_Click
		private void btn_报表打印_Click(object sender, EventArgs e) {
			if (MessageBox.Show("确定要打印吗 ?", "", MessageBoxButtons.OKCancel) == DialogResult.OK) {
				gReport.Print(false);
			}
		}
		#endregion

		#region    Dispose
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region    InitializeComponent
		/// <summary>
		/// Creates, places and wires the controls. The four series boxes share
		/// chk_销售金额_CheckedChanged, and the tree, combos and buttons each get their own handler.
		/// The form's Load event leads to InitWindowShow and the rights check.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources;
			resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_销售曲线图));
			dtp_日期1 = new Common.DateInterval();
			this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
			label2 = new System.Windows.Forms.Label();
			cb_显示数据值 = new System.Windows.Forms.CheckBox();
			chk_销售金额 = new System.Windows.Forms.CheckBox();
			chk_数量 = new System.Windows.Forms.CheckBox();
			chk_利润 = new System.Windows.Forms.CheckBox();
			btn_打印 = new DevComponents.DotNetBar.ButtonX();
			this.cb_统计类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tree_Menu = new Common.GoodsTree(this.components);
			this.grid_view = new AxgrproLib.AxGRDisplayViewer();
			this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.chk_成本金额 = new System.Windows.Forms.CheckBox();
			this.btn_报表打印 = new DevComponents.DotNetBar.ButtonX();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(1020, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((Int32)(((Byte)(227)))), ((Int32)(((Byte)(239)))), ((Int32)(((Byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(930, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(1020, 40);
			this.lb_Caption.Text = "销售曲线图";
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.btn_报表打印);
			this.panel_Main.Controls.Add(this.cb_图形状);
			this.panel_Main.Controls.Add(this.chk_成本金额);
			this.panel_Main.Controls.Add(this.splitContainer1);
			this.panel_Main.Controls.Add(this.cb_金额显示);
			this.panel_Main.Controls.Add(this.cb_统计类型);
			this.panel_Main.Controls.Add(this.chk_利润);
			this.panel_Main.Controls.Add(this.chk_数量);
			this.panel_Main.Controls.Add(this.chk_销售金额);
			this.panel_Main.Controls.Add(this.cb_显示数据值);
			this.panel_Main.Controls.Add(this.dtp_日期1);
			this.panel_Main.Controls.Add(this.btn_查询);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Size = new System.Drawing.Size(1020, 423);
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
			this.dtp_日期1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtp_日期1.Location = new System.Drawing.Point(37, 8);
			this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
			this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
			this.dtp_日期1.Name = "dtp_日期1";
			this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
			this.dtp_日期1.TabIndex = 29;
			// 
			// btn_查询
			// 
			this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_查询.Location = new System.Drawing.Point(359, 7);
			this.btn_查询.Name = "btn_查询";
			this.btn_查询.Size = new System.Drawing.Size(60, 24);
			this.btn_查询.TabIndex = 31;
			this.btn_查询.Text = "查询";
			this.btn_查询.Click += new EventHandler(btn_查询_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(1, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 30;
			this.label2.Text = "日 期:";
			// 
			// cb_显示数据值
			// 
			this.cb_显示数据值.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_显示数据值.AutoSize = true;
			this.cb_显示数据值.Location = new System.Drawing.Point(419, 10);
			this.cb_显示数据值.Name = "cb_显示数据值";
			this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
			this.cb_显示数据值.TabIndex = 33;
			this.cb_显示数据值.Text = "显示数据值";
			this.cb_显示数据值.UseVisualStyleBackColor = true;
			this.cb_显示数据值.CheckedChanged+= new EventHandler(cb_显示数据值_CheckedChanged_1);
			// 
			// chk_销售金额
			// 
			this.chk_销售金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chk_销售金额.AutoSize = true;
			this.chk_销售金额.Checked = true;
			this.chk_销售金额.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_销售金额.Location = new System.Drawing.Point(501, 11);
			this.chk_销售金额.Name = "chk_销售金额";
			this.chk_销售金额.Size = new System.Drawing.Size(82, 18);
			this.chk_销售金额.TabIndex = 33;
			this.chk_销售金额.Text = "销售金额";
			this.chk_销售金额.UseVisualStyleBackColor = true;
			this.chk_销售金额.CheckedChanged += new EventHandler(chk_销售金额_CheckedChanged);
			// 
			// chk_数量
			// 
			this.chk_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chk_数量.AutoSize = true;
			this.chk_数量.Checked = true;
			this.chk_数量.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_数量.Location = new System.Drawing.Point(588, 11);
			this.chk_数量.Name = "chk_数量";
			this.chk_数量.Size = new System.Drawing.Size(54, 18);
			this.chk_数量.TabIndex = 33;
			this.chk_数量.Text = "数量";
			this.chk_数量.UseVisualStyleBackColor = true;
			this.chk_数量.CheckedChanged += new EventHandler(chk_销售金额_CheckedChanged);
			// 
			// chk_利润
			// 
			this.chk_利润.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chk_利润.AutoSize = true;
			this.chk_利润.Checked = true;
			this.chk_利润.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_利润.Location = new System.Drawing.Point(644, 11);
			this.chk_利润.Name = "chk_利润";
			this.chk_利润.Size = new System.Drawing.Size(54, 18);
			this.chk_利润.TabIndex = 33;
			this.chk_利润.Text = "利润";
			this.chk_利润.UseVisualStyleBackColor = true;
			this.chk_利润.CheckedChanged += new EventHandler(chk_销售金额_CheckedChanged);
			// 
			// btn_打印
			// 
			this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_打印.Location = new System.Drawing.Point(803, 7);
			this.btn_打印.Name = "btn_打印";
			this.btn_打印.Size = new System.Drawing.Size(50, 24);
			this.btn_打印.TabIndex = 31;
			this.btn_打印.Text = "报表打印";
			this.btn_打印.CheckedChanged += new EventHandler(chk_销售金额_CheckedChanged);
			this.btn_打印.Click += new EventHandler(btn_打印_Click);
			// 
			// cb_统计类型
			// 
			this.cb_统计类型.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_统计类型.DisplayMember = "Text";
			this.cb_统计类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_统计类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_统计类型.FormattingEnabled = true;
			this.cb_统计类型.ItemHeight = 17;
			this.cb_统计类型.Items.AddRange(new object[] {"按日曲线图", "按月曲线图"});
			this.cb_统计类型.Location = new System.Drawing.Point(830, 8);
			this.cb_统计类型.Name = "cb_统计类型";
			this.cb_统计类型.Size = new System.Drawing.Size(95, 23);
			this.cb_统计类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cb_统计类型.TabIndex = 34;
			this.cb_统计类型.SelectedIndexChanged += new EventHandler(cb_统计类型_SelectedIndexChanged);
			// 
			// cb_金额显示
			// 
			this.cb_金额显示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_金额显示.DisplayMember = "Text";
			this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_金额显示.FormattingEnabled = true;
			this.cb_金额显示.ItemHeight = 17;
			this.cb_金额显示.Items.AddRange(new object[] {"以元为单位", "以万元为单位"});
			this.cb_金额显示.Location = new System.Drawing.Point(927, 8);
			this.cb_金额显示.Name = "cb_金额显示";
			this.cb_金额显示.Size = new System.Drawing.Size(93, 23);
			this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cb_金额显示.TabIndex = 34;
			this.cb_金额显示.SelectedIndexChanged += new EventHandler(cb_金额显示_SelectedIndexChanged);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
			this.splitContainer1.Panel2.Controls.Add(this.btn_打印);
			this.splitContainer1.Size = new System.Drawing.Size(1020, 386);
			this.splitContainer1.SplitterDistance = 156;
			this.splitContainer1.TabIndex = 36;
			// 
			// tree_Menu
			// 
			this.tree_Menu.AutoChangeState = false;
			this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tree_Menu.HideSelection = false;
			this.tree_Menu.ItemHeight = 20;
			this.tree_Menu.Location = new System.Drawing.Point(0, 0);
			this.tree_Menu.Name = "tree_Menu";
			this.tree_Menu.Size = new System.Drawing.Size(156, 386);
			this.tree_Menu.TabIndex = 0;
			this.tree_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tree_Menu_AfterSelect);
			// 
			// grid_view
			// 
			this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_view.Enabled = true;
			this.grid_view.Location = new System.Drawing.Point(0, 0);
			this.grid_view.Name = "grid_view";
			this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
			this.grid_view.Size = new System.Drawing.Size(860, 386);
			this.grid_view.TabIndex = 32;
			// 
			// cb_图形状
			// 
			this.cb_图形状.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_图形状.DisplayMember = "Text";
			this.cb_图形状.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_图形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_图形状.FormattingEnabled = true;
			this.cb_图形状.ItemHeight = 17;
			this.cb_图形状.Items.AddRange(new object[] {"按年月的折线图", "按年月的柱图"});
			this.cb_图形状.Location = new System.Drawing.Point(753, 8);
			this.cb_图形状.Name = "cb_图形状";
			this.cb_图形状.Size = new System.Drawing.Size(71, 23);
			this.cb_图形状.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cb_图形状.TabIndex = 69;
			this.cb_图形状.SelectedValueChanged += new EventHandler(cb_图形状_SelectedValueChanged);
			// 
			// chk_成本金额
			// 
			this.chk_成本金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chk_成本金额.AutoSize = true;
			this.chk_成本金额.Checked = true;
			this.chk_成本金额.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_成本金额.Location = new System.Drawing.Point(698, 11);
			this.chk_成本金额.Name = "chk_成本金额";
			this.chk_成本金额.Size = new System.Drawing.Size(54, 18);
			this.chk_成本金额.TabIndex = 70;
			this.chk_成本金额.Text = "成本";
			this.chk_成本金额.UseVisualStyleBackColor = true;
			this.chk_成本金额.CheckedChanged += new EventHandler(chk_销售金额_CheckedChanged);
			// 
			// btn_报表打印
			// 
			this.btn_报表打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_报表打印.Location = new System.Drawing.Point(420, 7);
			this.btn_报表打印.Name = "btn_报表打印";
			this.btn_报表打印.Size = new System.Drawing.Size(80, 24);
			this.btn_报表打印.TabIndex = 71;
			this.btn_报表打印.Text = "报表打印";
			this.btn_报表打印.Click += new EventHandler(btn_报表打印_Click);
			// 
			// FrmQ_销售曲线图
			// 
			this.ClientSize = new System.Drawing.Size(1020, 463);
			this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.Name = "FrmQ_销售曲线图";
			this.Load += new EventHandler(FrmQ_销售曲线图_Load);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
