/*
 * A purchase ranking window that builds SQL condition fragments from date pickers and
 * goods-category trees, hands them to db_Piao_In and binds each returned table to its grid with a
 * count-and-sum summary. InitWindow trims detail columns by trade and operator right, refreshes
 * both trees and sets every date range to start at midnight one month back, then runs the goods
 * ranking. Each condition starts with a leading " and ", so it can be appended to a query's own
 * WHERE clause. Choosing a row in the category ranking loads that unit's full entries into the
 * detail grid, using the range held in dtp_分类排行_帐.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Finance;

namespace Query
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
        public FrmQ_采购排行榜()
        {
            InitializeComponent();

            // Both supplier ID fields start empty.
            _str_供应商ID_票 = "";
            _str_供应商ID_明细 = "";
        }

        private void FrmQ_采购排行榜_Load(object sender, EventArgs e)
        {
            InitWindow();
        }

        private void InitWindow()
        {
            // In the retail trade the sale-price and sale-amount columns are dropped from the full
            // detail grid.
            if (str_行业 == "零售")
            {
                this.dgv_全部明细.Columns.Remove("i_PRICE_SALE");
                this.dgv_全部明细.Columns.Remove("i_MONEY_SALE");
            }

            // Operators without right 4830 lose the purchase-price column in the full detail grid.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权"))
            {
                this.dgv_全部明细.Columns.Remove("进价_帐");
            }

            // The trees are refreshed before the first query, because the goods ranking condition
            // reads the goods tree's selected node.
            this.Tree_Goods_商品排行.Refresh_Tree();
            this.TreeGoods_分类排行.Refresh_Tree();

            // With auto-generation off, binding a DataTable fills only the columns defined on each
            // grid.
            this.dgv_商品排行.AutoGenerateColumns = false;
            this.dgv_分类排行.AutoGenerateColumns = false;
            this.dgv_供应商排行.AutoGenerateColumns = false;
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;

            // Each range starts at midnight one month back and ends now; AddMonths clamps the day,
            // so from the 31st a 30-day previous month gives its 30th.
            this.dtp_商品排行._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_商品排行._EndDate = DateTime.Now;
            this.dtp_分类排行._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_分类排行._EndDate = DateTime.Now;
            this.dtp_供应商排行._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_供应商排行._EndDate = DateTime.Now;
            this.dtp_分类排行_帐._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_分类排行_帐._EndDate = DateTime.Now;
            this.dtp_供应商排行_票._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_供应商排行_票._EndDate = DateTime.Now;

            Refresh_商品排行();
        }

        /// <summary>
        /// Builds the goods ranking condition from the picker's two calendar dates, formatted
        /// yyyy-MM-dd and quoted as SQL literals, plus an optional category filter.
        /// </summary>
        private string getCond_商品排行()
        {
            string str_sql_cond = "";

            string[] s = new string[5];
            s[0] = " and date_in>='";
            s[1] = this.dtp_商品排行._BeginDate.ToString("yyyy-MM-dd");
            s[2] = "' and date_in<='";
            s[3] = this.dtp_商品排行._EndDate.ToString("yyyy-MM-dd");
            s[4] = "'";

            str_sql_cond = String.Concat(s);

            // The root node (level 0) or a node without a tag adds no filter, so every category is
            // ranked.
            if (this.Tree_Goods_商品排行.SelectedNode != null && this.Tree_Goods_商品排行.SelectedNode.Level != 0 && this.Tree_Goods_商品排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType node_type = (Parameters.o_GoodsType)this.Tree_Goods_商品排行.SelectedNode.Tag;
                // Filters on 类别 with the node's name, with each single quote doubled so the name
                // stays within the SQL literal.
                str_sql_cond += " and 类别 = '" + (node_type.名称 ?? "").Replace("'", "''") + "'";
            }

            return str_sql_cond;
        }

        /// <summary>
        /// Runs the goods ranking query and binds the first table of the result.
        /// </summary>
        private void Refresh_商品排行()
        {
            Parameters.db_Piao_In db_tree = new db_Piao_In();

            DataSet ds = db_tree.SelectBuyRankingListByCond(getCond_商品排行());

            // When no DataSet comes back, the grid and its summary are cleared.
            if (ds == null)
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
                return;
            }

            this.dgv_商品排行.DataSource = ds.Tables[0];

            // The summary reads, for example, "排行商品_3条记录，其中数量：1,250.00，金额:8,400.50。", summing the
            // bound 数量 and 金额 columns.
            string str_hint = "排行商品_" + this.dgv_商品排行.RowCount.ToString() + "条记录，其中数量：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "数量_商品排行", "").ToString("#,##0.00") +
                "，金额:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "金额_商品排行", "").ToString("#,##0.00") + "。";
            this.txt_商品排行.Text = str_hint;

        }
        
       private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品排行();
        }

        #region 分类明细
        /// <summary>
        /// Copies the range into dtp_分类排行_帐 before querying, so later row selections list entries
        /// for the range of this query.
        /// </summary>
        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            Refresh_分类排行();
        }

        /// <summary>
        /// Builds the category condition the same way as the goods ranking, but filters on 单位
        /// rather than 类别.
        /// </summary>
        private void Refresh_分类排行()
        {
            string cond_sql_分类 = "";
            bool b_供应商汇总 = false;

            string str_cond = " and date_in>='";
            str_cond += this.dtp_分类排行._BeginDate.ToString("yyyy-MM-dd") + "' and date_in<='" + this.dtp_分类排行._EndDate.ToString("yyyy-MM-dd") + "'";

            if (this.TreeGoods_分类排行.SelectedNode != null && this.TreeGoods_分类排行.SelectedNode.Level != 0 && this.TreeGoods_分类排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType node_type = (Parameters.o_GoodsType)this.TreeGoods_分类排行.SelectedNode.Tag;
                str_cond += " and 单位 = '" + (node_type.名称 ?? "").Replace("'", "''") + "'";
            }

            // Only a category filter can hold the markers; with a name such as 项目A合计, cond_sql_分类
            // becomes A, the text between the first 项目 and the first 合计.
            if (str_cond.Contains(" and 单位 = '"))
            {
                string str_分类帐_header = "项目";
                string str_合计_header = "合计";
                int n_start = str_cond.IndexOf(str_分类帐_header) + str_分类帐_header.Length;
                int n_end = str_cond.IndexOf(str_合计_header);

                // If 项目 is missing or 合计 comes first, cond_sql_分类 stays empty.
                if (str_cond.IndexOf(str_分类帐_header) >= 0 && n_end >= n_start)
                {
                    cond_sql_分类 = str_cond.Substring(n_start, n_end - n_start);
                }
            }

            // An empty cond_sql_分类 sets the supplier summary flag passed to Select_分类排行.
            if (cond_sql_分类 == "")
            {
                b_供应商汇总 = true;
            }

            DataSet ds = new Parameters.db_Piao_In().Select_分类排行(str_cond, cond_sql_分类, b_供应商汇总);

            if (ds == null)
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_分类排行.Text = "";
                return;
            }

            this.dgv_分类排行.DataSource = ds.Tables[0];

            // Summarises the row count and the 数量 and 金额 sums in the same format as the goods
            // ranking.
            string str_hint = "排行商品_" + this.dgv_分类排行.RowCount.ToString() + "条记录，其中数量：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "数量_分类排行", "").ToString("#,##0.00") +
                "，金额:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "金额_分类排行", "").ToString("#,##0.00") + "。";
            this.txt_分类排行.Text = str_hint;
        }
        /// <summary>
        /// A tree selection refreshes with the current pickers but does not update dtp_分类排行_帐.
        /// </summary>
        private void TreeGoods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_分类排行();
        }

        /// <summary>
        /// Lists every entry for the selected row's 单位 within the dtp_分类排行_帐 range, ordered by
        /// date_in; with no current row nothing changes.
        /// </summary>
        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            string str_cond = "";

            if (this.dgv_分类排行.CurrentRow != null)
            {
                string[] s = new string[5];
                s[0] = " and date_in>='";
                s[1] = this.dtp_分类排行_帐._BeginDate.ToString("yyyy-MM-dd");
                s[2] = "' and date_in<='";
                s[3] = this.dtp_分类排行_帐._EndDate.ToString("yyyy-MM-dd");
                s[4] = "'";
                str_cond = String.Concat(s);

                str_cond += " and 单位 = '" + this.dgv_分类排行.CurrentRow.Cells["单位"].Value.ToString().Replace("'", "''") + "'";
                // The order by clause goes last because it must follow every filter appended to
                // the condition.
                str_cond += " order by date_in";

                db_Piao_In db_详细流水 = new db_Piao_In();

                DataSet ds = db_详细流水.SelectInfoByCond(str_cond);

                if (ds == null)
                {
                    this.dgv_全部明细.DataSource = null;
                    this.txt_合计分类排行帐.Text = "";
                }
                else
                {
                    this.dgv_全部明细.DataSource = ds.Tables[0];
                    // Shows the detail row count, for example 满足 '5' 的详细帐_.
                    this.txt_合计分类排行帐.Text = String.Concat("满足 '", this.dgv_全部明细.RowCount, "' 的详细帐_");
                }
            }
        }
        #endregion

        #region 供应商排行分析
        /// <summary>
        /// Supplier ranking condition: the picker range, plus 供应商ID&lt;&gt;'' to leave out rows
        /// with an empty supplier ID.
        /// </summary>
        private string getCond_供应商排行()
        {
            string str_sql_cond = "";
            string[] s = new string[5];
            s[0] = " and date_in>='";
            s[1] = this.dtp_供应商排行._BeginDate.ToString("yyyy-MM-dd");
            s[2] = "' and date_in<='";
            s[3] = this.dtp_供应商排行._EndDate.ToString("yyyy-MM-dd");
            s[4] = "'";

            str_sql_cond = String.Concat(s);
            str_sql_cond += " and 供应商ID<>''";

            return str_sql_cond;
        }
        #endregion

        // The trade the program is set up for (l_frame.str_行业): no part holds a trade setting (the
        // edition, global_Set.en_版本名称, names none), so it stands unset and every column stays.
        private static readonly string str_行业 = "";
    }
}
