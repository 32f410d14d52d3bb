/*
 * Windows form for sales rankings that builds the SQL filter pieces used to query them. On Load it
 * runs InitWindow and resets the columns of the Query_滞销商品 query control. On Shown, which follows
 * Load once the form is first displayed, it refreshes the customer tree and then the 商品排行 grid.
 * get_商品查询条件 turns the code/name text and the selected goods category into conditions on the Goods
 * table. get_票查询条件 turns the 商品排行 date interval into conditions on t_of sale time and bill type,
 * optionally moving to the equally long period just before it. Each non-empty piece begins with "
 * and ", so callers append it after an existing WHERE condition instead of using it alone.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQ_销售排行榜()
        {
            // InitializeComponent must run first because it creates the controls that the Load and
            // Shown handlers and both filter builders read.
            InitializeComponent();
        }

        private grproLib.GridppReport gReport;

        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmQ_销售排行榜_Load(object sender, EventArgs e)
        {
            // InitWindow runs before the query control's columns are refreshed, and both happen in
            // Load, so this setup is finished before the Shown handler loads any data.
            InitWindow();
            Query_滞销商品.refresh_Dgv所有列();
        }

        /// <summary>
        /// 是否已经初始化了
        /// </summary>
        private bool _IsInitOK = false;

        /// <summary>
        /// 显示事件
        /// </summary>
        private void FrmQ_销售排行榜_Shown(object sender, EventArgs e)
        {
            // Done in Shown rather than Load, so the form is already on screen when the customer
            // tree and then the 商品排行 grid are filled.
            custTree.Refresh_Tree();

            RefreshDgv_商品排行();
        }

        /// <summary>
        /// 商品查询条件
        /// </summary>
        /// <returns></returns>
        private string get_商品查询条件()
        {
            // Starts empty, so with no code text and no usable category node the method returns an
            // empty string and adds no goods condition.
            string Filter = "";
            if (txt_编码.Text != "")
            {
                // Doubling single quotes keeps a typed quote inside the SQL string literal; for
                // example ab'c becomes ab''c.
                string code = txt_编码.Text.Replace("'", "''");
                // The six pieces build a LIKE test on both code and goods name, with % on each
                // side so the text may match anywhere; for input 12 the result is " and
                // (Goods.Code like '%12%' or Goods.GoodsName like '%12%')".
                string[] FilterAry = new string[6];
                // Filter is still empty at this point, so this slot adds nothing and the piece
                // starts with the " and " of the next slot.
                FilterAry[0] = Filter;
                FilterAry[1] = " and (Goods.Code like '%";
                FilterAry[2] = code;
                FilterAry[3] = "%' or Goods.GoodsName like '%";
                FilterAry[4] = code;
                FilterAry[5] = "%')";

                Filter = string.Concat(FilterAry);
            }

            //商品分类
            if (Tree_Goods_商品排行.SelectedNode != null && Tree_Goods_商品排行.SelectedNode.Level != 0 && Tree_Goods_商品排行.SelectedNode.Tag != null)
            {
                // Reached only for a node below the root (level 0) that carries a Tag, so
                // selecting the root puts no limit on category. The Tag is cast directly, so a
                // node whose Tag is not an o_GoodsType throws InvalidCastException.
                o_GoodsType Type = (o_GoodsType)Tree_Goods_商品排行.SelectedNode.Tag;
                // TreeIds (the category's own ID list, GetWhereStr_ID_中含有下属只含明细的 without its
                // brackets) is placed inside IN(...) unquoted, so it must be a comma-separated id
                // list; an empty list would produce "in()" and invalid SQL.
                Filter = Filter + " and Goods.GoodArchive in(" + Type.GetWhereStr_ID_中含有下属只含明细的().Trim('(', ')') + ")";
            }
            // Returns the code condition, the category condition, both joined by and, or an empty
            // string when neither applies.
            return Filter;
        }

        /// <summary>
        /// 票查询条件
        /// </summary>
        /// <returns></returns>
        private string get_票查询条件(bool is推算)
        {
            // Default window runs from _BeginDate to _EndDate. The upper bound is midnight at the
            // start of the day after _EndDate, so sales at any time on the end day are included.
            // BETWEEN is inclusive, so a sale stamped exactly at that midnight also matches.
            string Filter = " and t_of.SaleTime between DATE_FORMAT('" + dtp_商品排行._BeginDate.ToString("yyyy-MM-dd") + "','%Y-%m-%d') and DATE_FORMAT(adddate('" + dtp_商品排行._EndDate.ToString("yyyy-MM-dd") + "',1),'%Y-%m-%d') ";

            if (is推算) //推算前期
            {
                // The prior period ends the day before the current start and lasts the same number
                // of days. For a range from day 10 to day 16 of a month, enDate is day 9,
                // span.Days is 6 and stDate is day 3, so both periods cover seven days.
                DateTime enDate = dtp_商品排行._BeginDate.AddDays(-1);
                // span.Days counts whole days between the two dates, so a one-day range gives 0
                // and the prior period is just the day before _BeginDate.
                TimeSpan span = dtp_商品排行._EndDate - dtp_商品排行._BeginDate;
                DateTime stDate = enDate.AddDays(-span.Days);

                // This replaces the default filter completely, so with is推算 true the result covers
                // only the prior period and not the current one.
                Filter = " and t_of.SaleTime between DATE_FORMAT('" + stDate.ToString("yyyy-MM-dd") + "','%Y-%m-%d') and DATE_FORMAT(adddate('" + enDate.ToString("yyyy-MM-dd") + "',1),'%Y-%m-%d') ";

                // Both prior-period columns get the same header showing the computed range. When
                // is推算 is false, the headers keep whatever text they had before.
                string headerText = "前期 " + stDate.ToString("yyyy-MM-dd") + " 至 " + enDate.ToString("yyyy-MM-dd");
                dgv_商品排行.Columns["销售量_前期"].HeaderText = headerText;
                dgv_商品排行.Columns["增减_前期"].HeaderText = headerText;
            }

            // Added in both branches, so only 销售单 and 零售单 rows count toward either period.
            Filter = Filter + " and t_of.BillType in('销售单','零售单') ";
            return Filter;
        }

        #region 控件
        /// <summary>
        /// Container and control fields held by the designer and created in InitializeComponent.
        /// The column fields below set up the columns of each grid.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_商品排行;
        /// <summary>
        /// Date range read through _BeginDate and _EndDate in get_票查询条件. It drives both the
        /// current-period filter and the prior-period filter.
        /// </summary>
        private Common.DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Goods category tree; get_商品查询条件 takes the Tag of its selected node and builds the
        /// category condition from it.
        /// </summary>
        private Common.GoodsTree Tree_Goods_商品排行;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private System.Windows.Forms.Label label4;
        private Common.DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private System.Windows.Forms.Label label5;
        private Frame.TextBoxLine txt_销售排行;
        private Common.GoodsTree Tree_Goods_分类排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_顾客排行;
        private Frame.DataGridViewEx dgv_顾客排行;
        private Common.DateInterval dtp_顾客排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客排行;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_顾客排行;
        private Frame.MyControls.dgvToolButton dgvToolButton_票;
        private System.Windows.Forms.Label label8;
        private Frame.TextBoxLine txt_合计票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_顾客排行_票;
        private Common.DateInterval dtp_分类排行_帐;
        private Frame.MyControls.dgvToolButton dgvToolButton6;
        private Frame.TextBoxLine txt_合计分类排行帐;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rb_不区分供应商;
        private System.Windows.Forms.RadioButton rb_区分供应商;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_经营利润分析;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_项目;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem cbi_毛利;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_单位;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_查询经营利润;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private System.Windows.Forms.CheckBox chk_显示数值;
        private DevComponents.DotNetBar.LabelX labelX1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.RadioButton rb_列明细;
        private System.Windows.Forms.RadioButton rb_列票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否考虑优惠额;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Search box whose text is matched with LIKE against both Goods.Code and Goods.GoodsName
        /// after its quotes are doubled.
        /// </summary>
        private Frame.TextNumBox txt_编码;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// Grid that get_票查询条件 looks up by column name. It must contain columns named 销售量_前期 and
        /// 增减_前期, or assigning their headers fails.
        /// </summary>
        private Frame.DataGridViewEx dgv_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明确;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_单品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退换率_商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期;
        private System.Windows.Forms.CheckBox chk_计算前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退货率_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_前期顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期顾客排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private Frame.TextNumBox txt_滞销品品名;
        private DevComponents.DotNetBar.LabelX labelX5;
        private Frame.DataGridViewEx dgv_滞销品;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_滞销品;
        private System.Windows.Forms.Label label11;
        private Common.GoodsTree Tree_goods_滞销商品;
        private Common.DateInterval dtp_滞销品;
        private DevComponents.DotNetBar.TabItem tabItem_滞销品;
        /// <summary>
        /// Query control whose refresh_Dgv所有列 runs during Load, after InitWindow.
        /// </summary>
        private Common.MagicQuery Query_滞销商品;
        private System.Windows.Forms.Panel panel_顾客排行;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        private System.Windows.Forms.Panel panel_顾客排行_Tree;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Customer tree refreshed in the Shown handler, before the 商品排行 grid.
        /// </summary>
        private Common.CustomerTree custTree;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 抹零_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 门店;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_销售额;
        #endregion
    }
}
