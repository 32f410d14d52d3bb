/*
 * Builds the 经营利润 chart in gReport from the DataSet returned by Select_经营利润, and wires the form's
 * tab, checkbox, combo and tree events to redraw that chart or reload one of the grids.
 * gReport_Initialize reads the date pickers and combos on every run, so the chart follows the
 * current control values; the handlers go through ShowReport to redraw it. RefreshDgv_滞销品 builds a
 * filter string from the name box, Query_滞销商品 and the selected tree node, then binds the result
 * grid and a summary line. Some handlers act only once _IsInitOK is set, so control changes made
 * during setup start no query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using Finance;
using RightManage;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        private void gReport_Initialize()
        {
            string SDate = "", EDate = "", skiptype = "" ;
            DataSet ds = null;
            DataTable _data = null;
            short BYcount=0,ALLCount=0;
            int zhangjie;
            string YS = "";

            // The template is loaded before any chart property is set, because every setting below
            // targets the rptChart control that the template defines.
            gReport.LoadFromFile(global_Set.ReportPath + "/门店报表/门店销售排行榜.fr3");
            gReport.ControlByName("rptChart").AsChart.Title = "经营利润分析表";
            gReport.ControlByName("rptChart").AsChart.XAxisLabel = "项目";
            // Index 0 of cb_数据 is labelled as a quantity; any other index labels the Y axis as an
            // amount.
            if (cb_数据.SelectedIndex == 0)
            {
                gReport.ControlByName("rptChart").AsChart.YAxisLabel = "数量";
            }
            else
            {
                gReport.ControlByName("rptChart").AsChart.YAxisLabel = "金额";
            }
            gReport.ControlByName("rptChart").AsChart.ChartType = grproLib.GRChartType.grctStepBarChart;
            gReport.ControlByName("rptChart").AsChart.BarWidthPercent = 15;

            SDate = dt_起始日期.Value.ToString("yyyy-MM-dd");
            EDate = dt_结束日期.Value.ToString("yyyy-MM-dd");
            skiptype = cb_项目.SelectedItem.ToString();
            // Select_经营利润 gets the measure text, the 项目 text and both dates as yyyy-MM-dd strings;
            // only its first table is used.
            ds = new db_Soldalix_Out().Select_经营利润(cb_数据.SelectedItem.ToString(), skiptype, SDate, EDate);
            _data = ds.Tables[0];
            grid_view.Visible = true;

            // Rows become chart groups and every column except the last becomes a series, while
            // the last column names each group. For example, 5 rows and 4 columns give 5 groups
            // and 3 series, with column index 3 as the group label.
            BYcount = (short)(_data.Rows.Count);
            ALLCount = (short)(_data.Columns.Count - 1);//系列数
            gReport.ControlByName("rptChart").AsChart.GroupCount = BYcount;//组数
            gReport.ControlByName("rptChart").AsChart.SeriesCount = ALLCount;
            gReport.ControlByName("rptChart").AsChart.ValueVisible = chk_显示数值.Checked;

            for (short i = 0; i < ALLCount; i++)
            {
                gReport.ControlByName("rptChart").AsChart.set_SeriesLabel(i, _data.Columns[i].ColumnName.ToString());//系列名称
            }

            // The legend is shown only when there is more than one series to tell apart.
            if (ALLCount > 1)
            {
                gReport.ControlByName("rptChart").AsChart.LegendVisible = true;
            }
            else
            {
                gReport.ControlByName("rptChart").AsChart.LegendVisible = false;
            }

            for (short n = 0; n < BYcount; n++)
            {
                gReport.ControlByName("rptChart").AsChart[n] = _data.Rows[n].ItemArray[ALLCount].ToString();//各组别名
            }

            // zhangjie divides every plotted value. It is 10000 only when values are displayed and
            // index 1 of cb_单位 is chosen, otherwise 1.
            if (chk_显示数值.Checked && cb_单位.SelectedIndex == 1)
            {
                zhangjie = 10000;
            }//数值单位
            else
            {
                zhangjie = 1;
            }

            if (_data.Rows.Count > 0)
            {
                for (short n = 0; n < _data.Rows.Count; n++)
                {//分类，为每个序列的值赋值
                    for (short i = 0; i < ALLCount; i++)
                    {//系列
                        YS = _data.Rows[n].ItemArray[i].ToString();
                        // Empty cells plot as 0. The value is first rounded to whole units; for
                        // measures other than "销售数量排行老" with the 10000 divisor active it is then
                        // overwritten with two decimals, so 12345 plots as 1 and then as 1.23.
                        gReport.ControlByName("rptChart").AsChart.set_Value(i, n, Math.Round(Convert.ToDouble((YS == "") ? "0" : YS) / zhangjie, 0));
                        if (cb_数据.SelectedItem.ToString() != "销售数量排行老" && chk_显示数值.Checked && cb_单位.SelectedIndex == 1)
                        {
                            gReport.ControlByName("rptChart").AsChart.set_Value(i, n, Math.Round(Convert.ToDouble((YS == "") ? "0" : YS) / zhangjie, 2));
                        }
                    }
                }
                gReport.ControlByName("rptChart").AsChart.XAxisTextFormat = "0";
            }
        }

        private void btn_查询经营利润_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否打印???打印前请确认当前参数设置！", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }

        private void cb_单位_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes fired before the form has finished initialising.
            if (!_IsInitOK) return ;
            // A unit change does not redraw the "销售数量排行老" measure, which the chart code keeps at
            // whole units anyway.
            if (cb_数据.SelectedItem.ToString() == "销售数量排行老")
            {
                return;
            }
            else
            {
                ShowReport();
            }
        }

        private void chk_显示数值_CheckedChanged(object sender, EventArgs e)
        {
            if (_IsInitOK)
            {
                ShowReport();
            }

        }

        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Each tab loads its own data when selected. tabItem2's grid loads only while it still
            // has no rows; the other tabs reload on every selection.
            if (tabControl1.SelectedTab == tabItem_经营利润分析)
            {
                ShowReport();
            }
            else if (tabControl1.SelectedTab == tabItem2)
            {
                if (dgv_分类排行.RowCount <= 0)
                {
                    RefreshDgv_分类排行();
                }
            }
            else if (tabControl1.SelectedTab == tabItem_顾客排行)
            {
                RefreshDgv_顾客排行();
            }
            else if (tabControl1.SelectedTab == tabItem_滞销品)
            {
                RefreshDgv_滞销品();
            }

          
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查询_顾客排行.PerformClick();
            }

        }


        #region 顾客销售排行
        private void cb_是否考虑优惠额_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen index is saved with CommonX.SaveReg before the ranking is reloaded.
            CommonX.SaveReg("Sys", "天天乐会员排行", "是否考虑优惠额", cb_是否考虑优惠额.SelectedIndex);
            RefreshDgv_顾客排行();
        }

        #endregion

        #region 商品销售排行
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查询_商品排行.PerformClick();
            }
        }
        #endregion

        #region 滞销品查询
        private void RefreshDgv_滞销品()
        {
            string theDate = "", SQLStr;
            DataSet ds = null;
            string likeText;

            // theDate is two quoted yyyy-MM-dd values joined by "and", ready to follow a between
            // in the query.
            theDate = "'" + dtp_滞销品._BeginDate.ToString("yyyy-MM-dd") + "' and '" + dtp_滞销品._EndDate.ToString("yyyy-MM-dd") + "'";

            // Starting from 1=1 lets each later clause be appended with a leading "and".
            SQLStr = "1=1";
            if (txt_滞销品品名.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the quoted like
                // pattern, which matches the text anywhere in FPTypeName or BarCode.
                likeText = txt_滞销品品名.Text.Replace("'", "''");
                SQLStr = SQLStr + " and (FPTypeName like '%" + likeText + "%' or BarCode like '%" + likeText + "%')";
            }
            // getWhere's result is appended as is after a single space, with no connector added
            // here.
            SQLStr = SQLStr + " " + Query_滞销商品.getWhere();

            // The root node (level 0) and untagged nodes add no filter; any other node restricts
            // FPTypeID to codes starting with the node's 分类编号.
            if (Tree_goods_滞销商品.SelectedNode != null && Tree_goods_滞销商品.SelectedNode.Level != 0 && Tree_goods_滞销商品.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType node = (Parameters.o_GoodsType)Tree_goods_滞销商品.SelectedNode.Tag;
                SQLStr = SQLStr + " and FPTypeID like '" + node.分类编号 + "%'";
            }

            ds = new db_NowLib().Query_滞销品(SQLStr, theDate);

            // A null result or an empty first table clears both the grid and the summary line, so
            // no stale rows stay on screen.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_滞销品.DataSource = ds.Tables[0];
                // The summary shows the grid's row count and the sum that GetSumFrom_Dgv takes
                // over 库存数量, formatted with no decimals.
                txt_滞销品.Text = "滞销品：" + dgv_滞销品.Rows.Count.ToString() + " 笔      库存金额：" + CommFun.GetSumFrom_Dgv(dgv_滞销品, "库存数量", "").ToString("0");
            }
            else
            {
                dgv_滞销品.DataSource = null;
                txt_滞销品.Text = "";
            }
        }

        private void Query_滞销商品_MagicQuery查询事件()
        {
            RefreshDgv_滞销品();
        }

        private void Tree_goods_滞销商品_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_滞销品();
        }

       
        private void chk_显示分类树_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_显示分类树.Checked)
            {
                panel_顾客排行_Tree.Visible = true;
            }
            else
            {
                panel_顾客排行_Tree.Visible = false;
            }
            // Toggling the tree reruns the customer query through the button, the same path a
            // manual click takes.
            btn_查询_顾客排行.PerformClick();
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_查询_顾客排行.PerformClick();
        }

        private void chk_计算前期_CheckedChanged(object sender, EventArgs e)
        {
            Show_计算前期显示();
        }
        private void Show_计算前期显示()
        {
            // The two extra columns are always shown or hidden together, following chk_计算前期.
            if (chk_计算前期.Checked == true)
            {
                dgv_顾客排行.Columns["期末金额"].Visible = true;
                dgv_顾客排行.Columns["滚动天数"].Visible = true;
            }
            else
            {
                dgv_顾客排行.Columns["期末金额"].Visible = false;
                dgv_顾客排行.Columns["滚动天数"].Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base class
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
