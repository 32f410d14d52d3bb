using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// FrmQ_费用登记查询's members. The first commit's code for this form (FrmQ_费用登记查询.另一版本.日记账.cs, FrmQ_费用登记查询.另一版本.cs) is
    /// another program's asset journal and stays out, so these are written for this program's 财务记录 the way
    /// Finance's Frm_FinanceRecord fills its 查账 side: the asset tree groups the 资产分类 under their 资产类别, the
    /// business tree groups the 经营分类 in use under 收入/支出, and each tab's grid lists the records of the picked
    /// node in that tab's date range, voided ones only when asked, narrowed by its query box; the total is the
    /// number of records listed.
    /// </summary>
    public partial class FrmQ_费用登记查询
    {
        public FrmQ_费用登记查询()
        {
            InitializeComponent();
        }

        private void FrmQ_费用登记查询_Load(object sender, EventArgs e)
        {
            InitTree资产();
            InitTree经营();
            date_日期资产._BeginDate = date_日期经营._BeginDate = DateTime.Now.AddMonths(-1);
            date_日期资产._EndDate = date_日期经营._EndDate = DateTime.Now;
            // Wired once the first range is set, so that setting it runs no query; each later change queries its tab.
            date_日期资产.ValueChanged += new DateInterval.ValueChangeHanlder(date_日期资产_ValueChanged);
            date_日期经营.ValueChanged += new DateInterval.ValueChangeHanlder(date_日期经营_ValueChanged);
            RefreshData(true);
            RefreshData(false);
        }

        private void InitTree资产()
        {
            TreeNode root = NewRoot(tree_资产, "资产清查");
            os_Finance_ZiChan os = biz_Finance_ZiChan.QueryAll();
            if (os != null)
                foreach (o_Finance_ZiChan zichan in os.objs)
                    Group(root, zichan.资产类别).Nodes.Add(new TreeNode(zichan.名称) { Tag = zichan });
            root.Expand();
        }

        private void InitTree经营()
        {
            TreeNode root = NewRoot(tree_经营, "经营记录");
            Group(root, "收入");
            Group(root, "支出");
            os_Finance_JingYing os = new os_Finance_JingYing();
            if (os.Mapping(new db_Finance_JingYing().SelectAll()))
                foreach (o_Finance_JingYing jingying in os.objs.Where(o => o.已停用 == 0).OrderBy(o => o.序号))
                    Group(root, jingying.收入或支出).Nodes.Add(new TreeNode(jingying.名称) { Tag = jingying });
            root.Expand();
        }

        private static TreeNode NewRoot(TreeView tree, string text)
        {
            tree.Nodes.Clear();
            return tree.Nodes.Add(text);
        }

        /// <summary>
        /// The child of root tagged with that name, added when there is none yet.
        /// </summary>
        private static TreeNode Group(TreeNode root, string name)
        {
            foreach (TreeNode node in root.Nodes)
                if ((string)node.Tag == name)
                    return node;
            TreeNode group = new TreeNode(name) { Tag = name };
            root.Nodes.Add(group);
            return group;
        }

        /// <summary>
        /// The where clause of one tab's query; its values are added to values in the order of its "?".
        /// </summary>
        private string GetCond(bool is资产, List<object> values)
        {
            DateInterval date = is资产 ? date_日期资产 : date_日期经营;
            string cond = " where T.日期>=? and T.日期<?";
            values.Add(date._BeginDate.Date);
            values.Add(date._EndDate.Date.AddDays(1));
            TreeNode node = (is资产 ? tree_资产 : tree_经营).SelectedNode;
            object tag = node == null ? null : node.Tag;
            if (tag is o_Finance_ZiChan)
            {
                cond += " and T.资产分类ID=?";
                values.Add(((o_Finance_ZiChan)tag).资产分类ID);
            }
            else if (tag is o_Finance_JingYing)
            {
                cond += " and T.经营分类ID=?";
                values.Add(((o_Finance_JingYing)tag).经营分类ID);
            }
            else if (tag is string)
            {
                cond += is资产 ? " and T.资产类别=?" : " and T.收入或支出=?";
                values.Add(tag);
            }
            if (!(is资产 ? chk_显示作废项资产 : chk_显示作废项经营).Checked)
                cond += " and (T.已作废 is null or T.已作废=0)";
            return cond + " and " + (is资产 ? Query_资产分类 : query_经营分类).GetCondition() + " order by T.日期, T.费用记录ID";
        }

        /// <summary>
        /// Refreshes the tab shown (the query box's handler in FrmQ_费用登记查询.经营分类.cs calls it).
        /// </summary>
        private void RefreshData()
        {
            RefreshData(tabControl_Main.SelectedTab != tabItem_经营);
        }

        private void RefreshData(bool is资产)
        {
            List<object> values = new List<object>();
            string sql = "select * from (select J.*, B.名称 as 资产分类名称, B.资产类别, C.名称 as 经营分类名称, C.是否统计为费用 from 财务记录 J"
                + " left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID) T"
                + GetCond(is资产, values);
            DataSet ds = ParamSql.GetDataSet(sql, values.ToArray());
            DataGridView dgv = is资产 ? dgv_资产 : dgv_经营;
            TextBoxLine total = is资产 ? txt_资产合计 : txt_经营合计;
            dgv.DataSource = ds == null ? null : ds.Tables[0];
            total.Text = dgv.Rows.Count.ToString();
            (is资产 ? dgvToolButton2 : dgvToolButton1).TheEndText = total.Text;
        }

        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData(true);
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData(false);
        }

        private void date_日期资产_ValueChanged()
        {
            RefreshData(true);
        }

        private void date_日期经营_ValueChanged()
        {
            RefreshData(false);
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData(false);
        }

        private void Query_资产分类_MagicQuery查询事件()
        {
            RefreshData(true);
        }
    }
}
