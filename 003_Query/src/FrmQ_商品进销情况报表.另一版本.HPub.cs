/*
 * Builds a goods purchase, sales and balance report for a chosen date range, with an optional name
 * or code search and goods-type filter. The Load handler sets the default range and the row limit.
 * The Shown handler initialises the goods tree, reads the user's cost-and-profit permission,
 * removes and groups grid columns, and then sets _Is_InitOk. RefreshData builds a SQL condition
 * through getCond and fetches a DataSet capped by cb_显示行数. It binds the first table to dgv_Main,
 * writes column totals into txt_合计, and then refreshes the goods list and the balance data. Until
 * the Shown handler finishes, RefreshData does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using Common;


namespace Query
{
    /// <summary>
    /// 商品的明细数据-特殊的统计
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// Set only as the last step of the Shown handler. RefreshData returns at once while it is
        /// false, so no query binds data to a grid whose columns are not yet removed and grouped.
        /// </summary>
        private bool _Is_InitOk;

        private o_GoodsType _oGoodsType;
        private o_Goods _oGoods;

        //是否已存在进价查看权
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// Holds the table currently bound to dgv_Main. It is replaced on each successful
        /// RefreshData and set to null when no DataSet comes back.
        /// </summary>
        private DataTable _dt;

        //是否计算全部行 
        private bool _Is_计算全部行 = false;

        //查询商品数量的字符串
        private string _s_查询行数 = "";


        //返回当前查询单据的数据
        private DataTable _dt_临时数据; 

        //商品历史数据进出统计
        private DataSet _dsGoods_历史进销数据统计; 

        //查询时间计算
        private DateTime _dtStart_开始查询 = H_Pub.jsq_dtpDateSeverGet();
        //循环时间计算
        private DateTime _dtStart_开始循环 = H_Pub.jsq_dtpDateSeverGet(); 

        private System.ComponentModel.IContainer components = null;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private TextBoxLine txt_合计;
        private DateInterval dtp_日期;
        private DataGridViewEx dgv_Main;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.ProgressBar progressBar;
        private GoodsTree Tree_Goods_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查询商品;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.ComboBox cb_显示行数;
        private System.Windows.Forms.Label lb_显示行数;
        private DevComponents.DotNetBar.ButtonX btn_计算结余数据;
        private System.ComponentModel.BackgroundWorker backWork_计算结余数据;
        private System.Windows.Forms.Label lb_正在计算;

        public FrmQ_商品进销情况报表()
        {
            InitializeComponent();
        }
        private void FrmQ_商品进销情况报表_Load(object sender, EventArgs e)
        {
            dgv_商品列表.AllowUserToAddRows = false;
            dgv_Main.AllowUserToAddRows = false;
            // The default range starts one month before the server date and ends on the server
            // date, both cut to midnight. getCond later stretches the end to 23:59:59, so the
            // whole last day is included.
            dtp_日期.起始时间值 = H_Pub.jsq_dtpDateSeverGet().AddMonths(-1).Date;
            //终止时间
            dtp_日期.终止时间值 = H_Pub.jsq_dtpDateSeverGet().Date;
            Tree_Goods_明细.Dock = DockStyle.Fill; 
            // The row limit starts at "1000". RefreshData passes this text to GetDataSet unless it
            // reads "全部".
            cb_显示行数.Text = "1000";
        }
        private void FrmQ_商品进销情况报表_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.InitTree();
            // This permission decides below whether the 利润, 成本金额, 成本价 and 销售成本 columns stay in the
            // grid.
            _IsHave_进价利润查看权 = H_Pub.User.ModelGnQx("查看进价", "商品进价利润查看");

            // In this branch the y子ID column and the three 副数量 columns are removed before
            // grouping. That is why the ShowColumn indices here (3, 12, 13, 15) are lower than in
            // the other branch (4, 13, 15, 17). Any change to the grid's columns means checking
            // these numbers again.
            if (H_Pub.System_DBServer.Contains("userlab"))
            {
                //统一隐藏 进销历史的列 
                dgv_Main.Columns.Remove("y子ID");
                dgv_Main.Columns.Remove("采购副数量");
                dgv_Main.Columns.Remove("销售副数量");
                dgv_Main.Columns.Remove("结余副数量");

                //隐藏进价利润相关
                if (!_IsHave_进价利润查看权)
                {
                    // The cost columns go before the ShowColumn calls, so the indices passed
                    // afterwards count positions in the reduced column list.
                    dgv_Main.Columns.Remove("利润");
                    dgv_Main.Columns.Remove("成本金额");
                    dgv_Main.Columns.Remove("成本价");
                    dgv_Main.ShowColumn(3, 9, "商品信息");
                    dgv_Main.Columns["采购数量"].HeaderText = "采购数量";
                    dgv_Main.ShowColumn(13, 3, "销售");
                    // 销售成本 is removed after the grouping calls, so it does not shift the indices
                    // used just above.
                    dgv_Main.Columns.Remove("销售成本");
                }
                else
                {
                    dgv_Main.ShowColumn(3, 9, "商品信息");
                    dgv_Main.ShowColumn(12, 3, "采购");
                    dgv_Main.ShowColumn(15, 4, "销售");
                }
            }
            else
            {
                //隐藏进价利润相关
                if (!_IsHave_进价利润查看权)
                {
                    dgv_Main.Columns.Remove("利润");
                    dgv_Main.Columns.Remove("成本金额");
                    dgv_Main.Columns.Remove("成本价");
                    // Without permission, three cost columns are gone, so the groups that follow
                    // are narrower (采购 2, 结余 at 19) than in the permitted case (采购 4, 结余 at 22).
                    dgv_Main.ShowColumn(4, 9, "商品信息");
                    dgv_Main.ShowColumn(13, 2, "采购");
                    dgv_Main.ShowColumn(15, 4, "销售");
                    dgv_Main.ShowColumn(19, 2, "结余");
                    dgv_Main.Columns.Remove("销售成本");
                }
                else
                {
                    dgv_Main.ShowColumn(4, 9, "商品信息");
                    dgv_Main.ShowColumn(13, 4, "采购");
                    dgv_Main.ShowColumn(17, 5, "销售");
                    dgv_Main.ShowColumn(22, 2, "结余");
                }
            }

            // Set last, so RefreshData only runs once the tree, the permission flag and the
            // columns are ready.
            _Is_InitOk = true;
            progressBar.Visible = false;
            lb_正在计算.Visible = false;
        }

        //获取条件
        string getCond()
        {
            // Dates are written as yyyy-MM-dd with fixed times, giving an inclusive range from the
            // first day at 00:00:00 to the last day at 23:59:59. If both ends are the same day,
            // that one day is covered.
            string s_str = "s.boutTime >='"
                + dtp_日期.起始时间值.ToString("yyyy-MM-dd") + " 00:00:00' and s.boutTime <= '"
                + dtp_日期.终止时间值.ToString("yyyy-MM-dd") + " 23:59:59'";

            // An empty search box adds no text filter. Otherwise the text is matched as a
            // substring of g.gName or g.mCode, and each single quote is doubled, so a'b becomes
            // a''b inside the literal.
            if (txt_编码.Text != "")
            {
                s_str = s_str + " and (g.gName like '%" + txt_编码.Text.Replace("'", "''") + "%' or g.mCode like '%"
                    + txt_编码.Text.Replace("'", "''") + "%')";
            }

            return s_str;
        }

        //刷新数据
        private void RefreshData()
        {
            decimal 进货数量, 进货副数量, 进货金额, 出货数量, 出货副数量, 出货金额, 期末库存;
            string s_str, s_大小类;
            DataSet ds;

            if (!_Is_InitOk)
                return;

            //获取条件
            s_str = getCond();

            // With no goods type chosen, the procedure is run with '1' and the condition is left
            // as it is. With a type chosen, it is run with that type's FiID, and the same EXEC
            // text, prefixed with "?", is appended to the condition sent to GetDataSet.
            if (_oGoodsType == null)
            {
                new db_Goods().ExecuteNonQuery("EXEC[dbo].[p_查询 商品 按大小ID查询大小类表数据] '1' ");
            }
            else
            {
                s_大小类 = "EXEC[dbo].[p_查询 商品 按大小ID查询大小类表数据] '" + _oGoodsType.FiID + "' ";
                new db_Goods().ExecuteNonQuery(s_大小类);
                s_大小类 = "?" + s_大小类;
                s_str = s_str + s_大小类;
            }

            ds = null;
            // "全部" fetches every row. Any other text, such as the default "1000", is passed
            // through as the second GetDataSet argument.
            if (cb_显示行数.Text != "全部")
                ds = new db_Goods().GetDataSet(s_str, cb_显示行数.Text);
            else
                ds = new db_Goods().GetDataSet(s_str);

            // A null DataSet clears the grid, the stored table and the totals line, so stale
            // figures are not shown.
            if (ds != null)
            {
                _dt = ds.Tables[0];

                dgv_Main.DataSource = _dt;

                // Seven column sums over the fetched rows only. When the row limit cuts the
                // result, the totals cover just the rows that were returned.
                进货数量 = ds.Tables[0].Sum("采购数量");
                进货副数量 = ds.Tables[0].Sum("采购副数量");
                进货金额 = ds.Tables[0].Sum("成本金额");
                出货数量 = ds.Tables[0].Sum("销售数量");
                出货副数量 = ds.Tables[0].Sum("销售副数量");
                出货金额 = ds.Tables[0].Sum("销售金额");
                期末库存 = ds.Tables[0].Sum("结余金额");

                // The first figure uses "0.##", so 12.50 shows as 12.5 and 12 as 12. The rest use
                // "0.00", so 12.5 shows as 12.50. The texts are joined with two spaces and end
                // with "。".
                txt_合计.Text = "进货数量：" + 进货数量.ToString("0.##");
                txt_合计.Text = txt_合计.Text + "  进货副数量：" + 进货副数量.ToString("0.00");
                txt_合计.Text = txt_合计.Text + "  进货金额：" + 进货金额.ToString("0.00");
                txt_合计.Text = txt_合计.Text + "  出货数量：" + 出货数量.ToString("0.00");
                txt_合计.Text = txt_合计.Text + "  出货副数量：" + 出货副数量.ToString("0.00");
                txt_合计.Text = txt_合计.Text + "  出货金额：" + 出货金额.ToString("0.00");
                txt_合计.Text = txt_合计.Text + "  期末库存：" + 期末库存.ToString("0.00") + "。";
            }
            else
            {
                _dt = null;
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }

            // Both follow-up refreshes run whether the query returned data or not, after _dt and
            // the grid have been updated.
            refresh_商品列表();
            refresh_dgv结余库存_后台执行(true);
        }
    }
}
