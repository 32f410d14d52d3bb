/*
 * Shows a goods stock-movement statistics screen: a WHERE fragment is built from the chosen
 * category node, the code/name text, the warehouse combo and, in 商品统计 mode, the selected goods
 * row. That fragment is sent to db_Goods for a goods list and for the statistics rows, which are
 * bound to two grids and summed into a totals line. A chart report is loaded from a template each
 * time the viewer starts. The chart is then configured from the chart-type and quantity/amount
 * choices and filled from a table. Tree selections only trigger queries after the Shown handler
 * has finished loading both trees.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;


namespace Query
{
    /// <summary>
    /// 进销存统计
    /// </summary>
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {

        #region 所有事件区

        /// <summary>
        /// 窗口构造函数
        /// </summary>
        public FrmQ_进销存统计()
        {
            InitializeComponent();
            // The chart report fills itself in gReport_Initialize whenever the viewer starts.
            gReport = new grproLib.GridppReport();
            gReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            // Binding the report to the viewer lets ShowReport's Start call raise Initialize on
            // this report.
            grid_view.Report = gReport;
        }

        /// <summary>
        /// 窗口显示以后事件
        /// </summary>
        private void FrmQ_进销存统计_Shown( object sender, EventArgs e )
        {
            this.Tree_Goods_明细.Refresh_Tree();
            this.Tree_Goods.Refresh_Tree();
            // The flag is raised only after both trees are rebuilt, so selection changes fired
            // during the rebuild do not run queries.
            _是否刷新数据 = true;
        }

        #endregion

        #region 按钮事件区

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Refresh_Data()
        {
            // " 1=1 " lets every optional filter be appended as " and ..." without checking
            // whether it is the first one.
            string 条件 = " 1=1 ";
            // An unselected node or the root (Level 0) means all goods. Otherwise the filter is
            // limited by category, e.g. 分类ID 5 adds "GoodsNo in ( select GoodsNo from TreeNumber
            // where ParentNo=5)".
            if ( this.Tree_Goods_明细.SelectedNode != null
                && this.Tree_Goods_明细.SelectedNode.Level != 0
                && this.Tree_Goods_明细.SelectedNode.Tag != null )
            {
                Parameters.o_GoodsType 商品 = ( Parameters.o_GoodsType )this.Tree_Goods_明细.SelectedNode.Tag;
                条件 = 条件 + " and GoodsNo in ( select GoodsNo  from TreeNumber where ParentNo="
                      + 商品.分类ID
                      + ")";
            }
            if ( this.txt_编码.Text != "" )
            {
                // Quotes are doubled so a typed quote stays literal inside the like pattern, e.g.
                // A'B becomes A''B.
                string 编码 = this.txt_编码.Text.Replace( "'", "''" );
                条件 = 条件 + " and ( GoodsNo like '%" + 编码 + "%' or GoodsName like '%" + 编码 + "%' )";
            }
            // The list is queried before the single-goods filter is added, so it keeps every match
            // while only the statistics narrow to one goods.
            DataSet dst列表 = new db_Goods().query_Goods( 条件 );
            // This uses the list row selected before this refresh rebinds the list.
            if ( this.rb_商品统计.Checked && this.dgv_商品列表.CurrentRow != null )
            {
                条件 = 条件 + " and GoodsNo='"
                      + this.dgv_商品列表.CurrentRow.Cells["f_GoodsNo"].Value.ToString().Replace( "'", "''" )
                      + "'";
            }
            // The warehouse defaults to "0" when the combo text is empty or nothing is selected.
            string 仓库 = "0";
            if ( cb_仓库.Text != "" && cb_仓库.SelectedValue != null )
            {
                仓库 = cb_仓库.SelectedValue.ToString();
            }
            DataSet dst = new db_Goods().Select_进销存( 条件, dtp_日期1._BeginDate, dtp_日期1._EndDate, 仓库 );
            // A null or empty result unbinds the grid instead of showing an empty table.
            if ( dst == null || dst.Tables[0].Rows.Count <= 0 )
            {
                this.dgv_商品.DataSource = null;
            }
            else
            {
                this.dgv_商品.DataSource = dst.Tables[0];
            }
            if ( dst列表 == null || dst列表.Tables[0].Rows.Count <= 0 )
            {
                this.dgv_商品列表.DataSource = null;
            }
            else
            {
                this.dgv_商品列表.DataSource = dst列表.Tables[0];
            }
            // Totals are read from the grid rows, so this must run after the binding above.
            JiSuan_合计();
        }

        /// <summary>
        /// 计数量，金额
        /// </summary>
        private void JiSuan_合计()
        {
            // When the grid is empty, the totals text is cleared instead of showing zero sums.
            if ( this.dgv_商品.Rows.Count <= 0 )
            {
                this.txt_合计.Text = "";
                return;
            }
            // Each figure sums one dgv_商品 column. The format keeps up to four decimals plus a
            // literal trailing space, e.g. 12.5 shows as "12.5 ".
            this.txt_合计.Text = "数量合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_Qty", "" ).ToString( "#####0.#### " )
                + "    金额合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_Money", "" ).ToString( "#####0.#### " )
                + "    已出货合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_Delivered", "" ).ToString( "#####0.#### " )
                + "    七天内出货数合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_七天内出货数", "" ).ToString( "#####0.#### " )
                + "    三个月出货数合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_三个月出货数", "" ).ToString( "#####0.#### " )
                + "    六个月出货数合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_六个月出货数", "" ).ToString( "#####0.#### " )
                + "    七天内采购数合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_七天内采购数", "" ).ToString( "#####0.#### " )
                + "    三个月采购数合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_三个月采购数", "" ).ToString( "#####0.#### " )
                + "    六个月采购数合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_六个月采购数", "" ).ToString( "#####0.#### " )
                + "     明细金额合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_出仓价格", "" ).ToString( "#####0.#### " )
                + " 满一年均价金额合计：" + Frame.CommFun.GetSumFrom_Dgv( this.dgv_商品, "f_均价", "" ).ToString( "#####0.#### " );
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btn_查询_采购明细_Click( object sender, EventArgs e )
        {
            Refresh_Data();
        }

        /// <summary>
        /// 树形结构点击后选中时。
        /// </summary>
        private void Tree_Goods_明细_AfterSelect( object sender, TreeViewEventArgs e )
        {
            // Skips queries until the Shown handler has loaded the trees.
            if ( !_是否刷新数据 )
            {
                return;
            }
            Refresh_Data();
        }
        #endregion


        #region 一些自己添加的代码
        /// <summary>
        /// 显示打印预览
        /// </summary>
        private void ShowReport()
        {
            // Starting the viewer raises Initialize, which rebuilds the chart from current
            // choices.
            this.grid_view.Start();
        }

        /// <summary>
        /// 初始化报表
        /// </summary>
        private void gReport_Initialize()
        {
            // The template is reloaded on every start, which resets settings made by earlier runs.
            gReport.LoadFromFile(Frame.global_Set.ReportPath + "\\商品统计.grf");
            gReport.ControlByName("chart").AsChart.Title = "商品数量统计";
            gReport.ControlByName("chart").AsChart.XAxisLabel = "商品名称";
            // The texts compared end with a space, so the combo items must match exactly. Any
            // other text keeps the template's chart type.
            if (cb_图形状.Text == "折线图 ")
                gReport.ControlByName("chart").AsChart.ChartType = grproLib.GRChartType.grctCurveLineChart;
            else
                if (cb_图形状.Text == "柱状图 ")
                gReport.ControlByName("chart").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
            // If neither option is checked, the Y axis keeps the template's label.
            if (rb_数.Checked==true)
            {
                gReport.ControlByName("chart").AsChart.YAxisLabel = "数量";
            }
            else if (rb_金额.Checked==true)
            {
                gReport.ControlByName("chart").AsChart.YAxisLabel = "金额";
            }
            DataTable dt = Get_Data();
            short groupCount = 0;
            short seriesCount = 0;
            if (dt != null)
            {
                groupCount = (short)dt.Rows.Count;
                // The last column holds the group label and the others are series, e.g. 4 columns
                // give 3 series, with labels taken from column 3.
                seriesCount = (short)(dt.Columns.Count - 1);
                gReport.ControlByName("chart").AsChart.GroupCount = groupCount;
                gReport.ControlByName("chart").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("chart").AsChart.ValueVisible = true;
                for (short i = 0; i < seriesCount; i++)
                {
                    gReport.ControlByName("chart").AsChart.set_SeriesLabel(i, dt.Columns[i].ColumnName.ToString());
                }
                // With a single series, a legend would add nothing, so it is hidden.
                if (seriesCount <= 1)
                {
                    gReport.ControlByName("chart").AsChart.LegendVisible = false;
                }
                for (short j = 0; j < groupCount; j++)
                {
                    string label = dt.Rows[j][seriesCount].ToString();
                    // The length test uses the trimmed label, but the cut keeps the first 10
                    // characters of the untrimmed text.
                    if (label.Trim().Length > 10)
                    {
                        label = label.Substring(0, 10);
                    }
                    gReport.ControlByName("chart").AsChart[j] = label;
                }
            }
            //开始加载数据
            int divisor = 1;
            if (dt.Rows.Count > 0)
            {
                for (short j = 0; j < dt.Rows.Count; j++)
                {
                    for (short k = 0; k < seriesCount; k++)
                    {
                        // Empty cells plot as 0. Values are divided by divisor (1) and rounded to
                        // two decimals, e.g. 3.14159 plots as 3.14.
                        string str = dt.Rows[j][k].ToString();
                        gReport.ControlByName("chart").AsChart.set_Value(k, j,
                            System.Math.Round(Convert.ToDouble(str == "" ? "0" : str) / divisor, 2));
                    }
                }
                // Uses the same number format as the totals line.
                gReport.ControlByName("chart").AsChart.XAxisTextFormat = "#####0.#### ";
            }
        }
        #endregion
    }
}
