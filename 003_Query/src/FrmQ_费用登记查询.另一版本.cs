/*
 * A WinForms query form with two tabs, 资产 and 经营, each holding a grid, a classification control, a
 * filter tree and a date range. On load it builds both trees and sets both date ranges to run from
 * one month ago to now. RefreshData fetches one dataset using the condition from GetCond and binds
 * it to the selected tab only. It then writes that tab's row count and the sum of f_dec_金额,
 * colours the rows and fills the extra grid fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;
using Finance;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        // Methods
        public FrmQ_费用登记查询()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Row headers are hidden on both grids, and both classification controls get Init before
        /// the trees are built. AddMonths(-1) clamps the day, so the 31st maps to the last day of a
        /// shorter previous month.
        /// </summary>
        private void FrmQ_费用登记查询_Load(object sender, EventArgs e)
        {
            this.dgv_经营.RowHeadersVisible = this.dgv_资产.RowHeadersVisible = false;
            this.Query_资产分类.Init();
            this.query_经营分类.Init();
            this.InitTree资产();
            this.InitTree经营();
            DateInterval date_日期资产 = this.date_日期资产;
            DateInterval date_日期经营 = this.date_日期经营;
            DateTime now = DateTime.Now;
            DateTime start = now.AddMonths(-1);
            date_日期经营.SetDateInterval(start);
            date_日期资产.SetDateInterval(start);
            // DateTime.Now is read a second time, so the end can be slightly later than the
            // instant the start was derived from.
            DateTime end = DateTime.Now;
            date_日期经营.SetDateEnd(end);
            date_日期资产.SetDateEnd(end);
        }

        /// <summary>
        /// Builds a 全部 root with two branches, 分类 and 经营类别, each filled by a code lookup. Branch
        /// tags are their own names and leaf tags are str_编号. A null or empty lookup still adds the
        /// branch, with no children.
        /// </summary>
        private void InitTree经营()
        {
            TreeNode item;
            TreeNode node2;
            os_Finance_JingYing sets;
            // Skips the data lookups when the form is hosted in the designer.
            if (base.DesignMode)
            {
                return;
            }
            item = new TreeNode("全部");
            item.Tag = "全部";
            node2 = new TreeNode("分类");
            node2.Tag = "分类";
            sets = os_Finance_JingYing.GetByCode("经营分类一");
            if ((sets != null) && (sets.objs != null) && (sets.objs.Length > 0))
            {
                foreach (o_Finance_JingYing ying in sets.objs)
                {
                    TreeNode node3 = new TreeNode(ying.ToString());
                    node3.Tag = ying.str_编号;
                    node2.Nodes.Add(node3);
                }
            }
            node2.ExpandAll();
            item.Nodes.Add(node2);
            // node2 is reused for the second branch, which is safe because the first branch is
            // already attached to the root.
            node2 = new TreeNode("经营类别");
            node2.Tag = "经营类别";
            sets = os_Finance_JingYing.GetByCode("经营分类二");
            if ((sets != null) && (sets.objs != null) && (sets.objs.Length > 0))
            {
                foreach (o_Finance_JingYing ying in sets.objs)
                {
                    TreeNode node3 = new TreeNode(ying.ToString());
                    node3.Tag = ying.str_编号;
                    node2.Nodes.Add(node3);
                }
            }
            node2.ExpandAll();
            item.Nodes.Add(node2);
            item.ExpandAll();
            this.tree_经营.Nodes.Clear();
            this.tree_经营.Nodes.Add(item);
        }

        /// <summary>
        /// Branch tags carry a ZC_ prefix. Leaves under 保修费用 are tagged with int_ID, an int, while
        /// every other node has a string tag, so any code reading Tag must handle both types.
        /// </summary>
        private void InitTree资产()
        {
            TreeNode item;
            TreeNode node;
            o_Finance_ZiChan zichan;
            if (base.DesignMode)
            {
                return;
            }
            item = new TreeNode("全部");
            item.Name = "全部";
            item.ToolTipText = "全部";
            item.Tag = "全部";
            zichan = o_Finance_ZiChan.GetByCode("待分配");
            if (zichan != null)
            {
                // The label appends 总资产 with two decimals, so 1234.5 shows as "1234.50".
                node = new TreeNode(zichan.ToString() + "  " + zichan.dec_总资产.ToString("0.00"));
                node.Name = "ZC_待分配";
                node.ToolTipText = "ZC_待分配";
                node.Tag = "ZC_待分配";
                item.Nodes.Add(node);
            }
            // num stays 0 when Get_Sum returns null, so the node then reads "保修费用  0.00".
            decimal num = 0M;
            DataSet set = new db_Finance_ZiChan().Get_Sum("保修费用");
            if (set != null)
            {
                num = DataHelper.GetSum(set.Tables[0], "f_dec_金额");
            }
            node = new TreeNode("保修费用  " + num.ToString("0.00"));
            node.Name = "ZC_保修费用";
            node.ToolTipText = "ZC_保修费用";
            node.Tag = "ZC_保修费用";
            // The 保修费用 node is added even when this lookup yields no children.
            os_Finance_ZiChan sets = os_Finance_ZiChan.GetByCode("保修费用");
            if ((sets != null) && (sets.objs != null) && (sets.objs.Length > 0))
            {
                foreach (o_Finance_ZiChan child in sets.objs)
                {
                    TreeNode childNode = new TreeNode(child.ToString() + "  " + child.dec_总资产.ToString("0.00"));
                    childNode.Name = child.str_编号;
                    childNode.ToolTipText = child.str_编号;
                    childNode.Tag = child.int_ID;
                    node.Nodes.Add(childNode);
                }
            }
            node.ExpandAll();
            item.Nodes.Add(node);
            zichan = o_Finance_ZiChan.GetByCode("会计合计");
            if (zichan != null)
            {
                node = new TreeNode(zichan.ToString() + "  " + zichan.dec_总资产.ToString("0.00"));
                node.Tag = "ZC_会计合计";
                node.Name = "ZC_会计合计";
                node.ToolTipText = "ZC_会计合计";
                item.Nodes.Add(node);
            }
            item.ExpandAll();
            this.tree_资产.Nodes.Clear();
            this.tree_资产.Nodes.Add(item);
        }

        /// <summary>
        /// One query serves both tabs. Only the selected tab's grid and total are updated, so the
        /// other tab keeps its earlier results.
        /// </summary>
        private void RefreshData()
        {
            string strCond;
            DataSet set;
            strCond = this.GetCond();
            set = new db_FinanceRecord().Get_Detail_日记账(strCond, 0);
            if (this.tabControl_Main.SelectedTab == this.tabItem_资产)
            {
                // A null dataset clears the grid and blanks the total text.
                this.dgv_资产.DataSource = (set == null) ? ((DataTable) null) : set.Tables[0];
                // RowCount is read after binding, so the label reports the rows now in the grid,
                // followed by a line break and the sum formatted with F2.
                this.txt_资产合计.Text = (set == null) ? "" : ("计算范围:" + this.dgv_资产.RowCount.ToString() + "行，合计\r\n" + DataHelper.GetSum(set.Tables[0], "f_dec_金额", "F2", ""));
                this.RowPrintColor("会计科目", this.dgv_资产);
                this.do_Dgv填充流转字段_资产();
            }
            else
            {
                this.dgv_经营.DataSource = (set == null) ? ((DataTable) null) : set.Tables[0];
                this.txt_经营合计.Text = (set == null) ? "" : ("计算范围:" + this.dgv_经营.RowCount.ToString() + "行，合计\r\n" + DataHelper.GetSum(set.Tables[0], "f_dec_金额", "F2", ""));
                this.RowPrintColor("经营科目", this.dgv_经营);
                this.do_Dgv填充流转字段_经营();
            }
        }
    }
}
