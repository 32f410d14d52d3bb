/*
 * Loads a chart layout from a file named after the custom report's ID, fills its "Chart1" chart
 * from the report's SQL over the chosen date range, and lets the user switch chart type, toggle
 * value labels and print. Load creates the report object, hooks its Initialize event to
 * gReport_Initialize and starts the viewer. The query button, resize, checkbox and type combo
 * apply their changes by calling grid_view.Refresh. mapType and _IsShowValue are the state these
 * handlers set and gReport_Initialize reads. _IsInitOk stays false until Load has attached the
 * report, so earlier resize and combo events do nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class Frm_CustomPrint_曲线图 : Frame.FrmBaseFrame
    {
        public Parameters.o_CustomReport _oCustomReport;
        public Parameters.o_Operator _oOperator;
        private grproLib.GridppReport gReport;
        private int mapType; //1、柱状图 2、曲线图  3、饼图
        private string _ReportFile = "";
        private bool _IsShowValue;//显示数据值
        /// <summary>
        /// Set only at the end of Load; the resize and chart-type handlers return while it is
        /// false.
        /// </summary>
        private bool _IsInitOk;
        public Frm_CustomPrint_曲线图()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            SetAll_双缓存();
            
            //Add any constructor code after InitializeComponent call
            mapType = 2;
        }
        /// <summary>
        /// 载入曲线图报表：报表文件（ReportPath\FileID.short）和报表的初始化事件，默认显示曲线图
        /// </summary>
        private void FrmQ_采购曲线图_Load(object sender, EventArgs e)
        {
            // With no report object, Load returns before gReport is created or the viewer is given
            // a report.
            if (_oCustomReport == null)
            {
                return;
            }
            this.Text = lb_Caption.Text = _oCustomReport.报表名称;
            // For example, FileID 42 gives ReportPath\42.short.
            _ReportFile = Frame.global_Set.ReportPath + "\\" + _oCustomReport.FileID.ToString() + ".short";
            gReport = new grproLib.GridppReportClass();
            gReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            // 打印要有当前操作员
            Parameters.os_Operator osOperator = new Parameters.os_Operator();
            // btn_打印_Click refuses to print unless an operator record was found here.
            if (osOperator.Mapping(new Parameters.db_Operator().SelectByID(Frame.global_Set.sNowOperatorID)))
            {
                _oOperator = osOperator.objs[0];
            }
            // Setting Text raises SelectedIndexChanged, but _IsInitOk is still false, so mapType
            // keeps the constructor's value 2.
            cb_显示方式.Text = "曲线图";
            grid_view.Report = gReport;
            _IsInitOk = true;
            grid_view.Start();
        }

        #region grid_view格式化
        #region gReport_Initialize
        private void gReport_Initialize()
        {
            // b becomes the row count (chart groups), c the series count and e the target maximum
            // number of group labels.
            short b = 0;
            short c = 0;
            short e = 10;
            // Reloading the layout first means each run starts from the file's chart settings
            // before the overrides below.
            gReport.LoadFromFile(_ReportFile);
            try
            {
                (gReport.ControlByName("Chart1").AsChart).Title = _oCustomReport.报表名称;
            }
            catch { }
            switch (mapType)
            {
                case 1:
                    (gReport.ControlByName("Chart1").AsChart).ChartType = grproLib.GRChartType.grctBarChart;
                    break;
                case 2:
                    (gReport.ControlByName("Chart1").AsChart).ChartType = grproLib.GRChartType.grctLineChart;
                    break;
                case 3:
                    (gReport.ControlByName("Chart1").AsChart).ChartType = grproLib.GRChartType.grctPieChart;
                    break;
            }
            (gReport.ControlByName("Chart1").AsChart).ValueFormat = "";
            (gReport.ControlByName("Chart1").AsChart).LegendValueVisible = true;
            string sql = _oCustomReport.明细网格sql;
            // The [开始日期] and [结束日期] placeholders in the stored SQL become dates in yyyy-MM-dd
            // form.
            sql = sql.Replace("[开始日期]", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
            sql = sql.Replace("[结束日期]", dtp_日期._EndDate.ToString("yyyy-MM-dd"));
            if (!Frame.global_Set.isAccessDatabase)
            {
                // When not on Access, # date delimiters in the SQL become single quotes.
                sql = sql.Replace("#", "'");
            }
            DataSet dsRpt = Frame.Database.base_db.dbFunction.GetDataSet(sql, "", false);
            if (dsRpt != null && dsRpt.Tables != null)
            {
                b = (short)dsRpt.Tables[0].Rows.Count;
                // The last column is not plotted: series labels and values come from columns 0 to
                // c-1 only.
                c = (short)(dsRpt.Tables[0].Columns.Count - 1);
                (gReport.ControlByName("Chart1").AsChart).GroupCount = b;
                (gReport.ControlByName("Chart1").AsChart).SeriesCount = c;
                (gReport.ControlByName("Chart1").AsChart).ValueVisible = _IsShowValue;
                short a;
                for (a = 0; a < c; a++)
                    (gReport.ControlByName("Chart1").AsChart).set_SeriesLabel(a, dsRpt.Tables[0].Columns[a].ColumnName.ToString());
                if (c <= 1)
                {
                    (gReport.ControlByName("Chart1").AsChart).LegendVisible = false;
                }
                // r is b/e rounded up, so at most about ten groups get labels: 25 rows give r = 3
                // and labels at 0, 3, …, 24; 20 rows give r = 2. With 0 rows r is 0, but the loop
                // below never starts because k < 0 is false.
                short r = (short)(b % e > 0 ? b / e + 1 : b / e);
                for (short k = 0; k < b; k += r)
                {
                    string strTemp = "";
                    // Without an 操作时间 column every labelled group gets an empty string.
                    if (dsRpt.Tables[0].Columns.Contains("操作时间"))
                    {
                        strTemp = Frame.DataType.string_from_obj(dsRpt.Tables[0].Rows[k]["操作时间"]);
                    }
                    (gReport.ControlByName("Chart1").AsChart).set_GroupLabel(k, strTemp);
                }
                if (dsRpt.Tables[0].Rows.Count > 0)
                {
                    for (short j = 0; j < dsRpt.Tables[0].Rows.Count; j++)
                    {
                        for (short k = 0; k < c; k++)
                        {
                            string strV = dsRpt.Tables[0].Rows[j][k].ToString();
                            // Empty cells are plotted as 0; each value is rounded to a whole
                            // number before set_Value(series, group).
                            if (strV == "")
                            {
                                strV = "0";
                            }
                            double value = Convert.ToDouble(strV);
                            (gReport.ControlByName("Chart1").AsChart).set_Value(k, j, Math.Round(value, 0));
                        }
                    }
                }
            }
            (gReport.ControlByName("Chart1").AsChart).YAxisTextFormat = "";
        }
        #endregion
        
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            grid_view.Refresh();
        }

        private void FrmQ_采购曲线图_Resize(object sender, System.EventArgs e)
        {
            if (!_IsInitOk) {return;}
            try
            {
                grid_view.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Places the viewer at (0, 35), as wide as the form and as tall as the form minus 35.
        /// </summary>
        private void grid_View_Resize()
        {
            Point p;
            int _LocationX, _LocationY;
            _LocationX = 0;
            _LocationY = 35;
            p = new Point();
            p.X = _LocationX;
            p.Y = _LocationY;
            grid_view.Height = this.Height - _LocationY;
            grid_view.Width = this.Width;
            grid_view.Location = p;
        }
        #endregion

        private void cb_显示数据值_CheckedChanged(object sender, EventArgs e)
        {
            // The new flag reaches the chart through the ValueVisible assignment in
            // gReport_Initialize.
            _IsShowValue = cb_显示数据值.Checked;
            grid_view.Refresh();
        }

        #region 打印服务
        private void btn_打印_Click(object sender, System.EventArgs e)
        {
            // Printing needs the operator loaded in Load and an OK in the confirmation box.
            if (_oOperator == null) { return; }
            if (MessageBox.Show("确定要打印本报表？", "", MessageBoxButtons.OKCancel) != DialogResult.OK) { return; }
            gReport.Print(false);
        }
        #endregion
        #region 选择改变
        /// <summary>
        /// Delegates to the query button, so the viewer is refreshed the same way as a manual
        /// query.
        /// </summary>
        private void mygoodstype_AfterSelect()
        {
            btn_查询.PerformClick();
        }
        #endregion
        #region btn_shop_afterclick
        private void btn_shop_afterclick()
        {
            btn_查询.PerformClick();
        }
        #endregion 
        #region 关闭资源
        private void FrmQ_采购曲线图_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion 
        #region 显示方式
        /// <summary>
        /// Maps the combo text to mapType (柱状图 1, 曲线图 2, 饼图 3) and refreshes; any other text leaves
        /// mapType unchanged.
        /// </summary>
        private void cb_显示方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitOk) return;
            if (cb_显示方式.Text == "柱状图")
            {
                mapType = 1;
                grid_view.Refresh();
            }
            else if (cb_显示方式.Text == "曲线图")
            {
                mapType = 2;
                grid_view.Refresh();
            }
            else if (cb_显示方式.Text == "饼图")
            {
                mapType = 3;
                grid_view.Refresh();
            }
        }
        #endregion

        #region 报表刷新
        private void btn_shop_afterclick_1()
        {
            grid_view.Refresh();
        }
        #endregion
    }
}
