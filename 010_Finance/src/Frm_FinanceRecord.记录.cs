using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using Finance.Properties;

namespace Finance
{
    /// <summary>
    /// Frm_FinanceRecord's trees and record list. The first commit's pieces that held them (Frm_FinanceRecord.另一版本.树.cs: trees built from
    /// another program's payment-account list, global_Set.payment as o_PaymentList, o_Finance_ZiChan.payment/
    /// QueryZiChan, os_Finance_JingYing.Query_经营; Frm_FinanceRecord.另一版本.查询.cs: a query over another program's columns ifixcard/
    /// isfloatorder/OrientDATE with another company's tree tags) are held out, so these are written from the
    /// form's callers with this program's 资产分类, 经营分类 and 财务记录: the asset tree groups the asset
    /// categories under their 资产类别 (ShowContent picks those nodes by kind), the business tree groups the
    /// business categories under 收入/支出, and the list shows the records of the picked node in the date range,
    /// voided ones only when asked, narrowed by the grid's query box.
    /// </summary>
    public partial class Frm_FinanceRecord
    {
        /// <summary>
        /// 已打印记录的行颜色（RowPrintColor）
        /// </summary>
        private static readonly Color PrintColor = Color.Gainsboro;

        private void InitTree资产()
        {
            if (DesignMode)
                return;
            TreeNode root = new TreeNode("资产清查");
            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(root);
            os_Finance_ZiChan os = biz_Finance_ZiChan.QueryAll();
            if (os != null)
            {
                foreach (o_Finance_ZiChan zichan in os.objs)
                {
                    TreeNode kind = null;
                    foreach (TreeNode node in root.Nodes)
                        if ((string)node.Tag == zichan.资产类别)
                            kind = node;
                    if (kind == null)
                    {
                        kind = new TreeNode(zichan.资产类别);
                        kind.Tag = zichan.资产类别;
                        root.Nodes.Add(kind);
                    }
                    TreeNode item = new TreeNode(zichan.名称 + "：" + zichan.金额.ToString("N2"));
                    item.Tag = zichan;
                    kind.Nodes.Add(item);
                }
            }
            root.Expand();
        }

        private void InitTree经营()
        {
            if (DesignMode)
                return;
            TreeNode root = new TreeNode("经营记录");
            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(root);
            foreach (string s收支 in new string[] { "收入", "支出" })
            {
                TreeNode kind = new TreeNode(s收支);
                kind.Tag = s收支;
                root.Nodes.Add(kind);
                os_Finance_JingYing os = (os_Finance_JingYing)GetObjs("经营(选" + s收支 + ")");
                if (os == null)
                    continue;
                foreach (o_Finance_JingYing jingying in os.objs)
                {
                    TreeNode item = new TreeNode(jingying.名称);
                    item.Tag = jingying;
                    kind.Nodes.Add(item);
                }
            }
            root.Expand();
        }

        /// <summary>
        /// The business categories of the menus and the tree: "经营(选收入)" or "经营(选支出)" gives those of
        /// that side still in use, in their order; null when there are none.
        /// </summary>
        private object GetObjs(string sKind)
        {
            string s收支 = sKind.Contains("收入") ? "收入" : "支出";
            DataSet ds = ParamSql.GetDataSet("select * from 经营分类 where 收入或支出=? and (已停用 is null or 已停用=0) order by 序号", s收支);
            os_Finance_JingYing os = new os_Finance_JingYing();
            return os.Mapping(ds) ? os : null;
        }

        private void RefreshData()
        {
            bool is资产 = this.tabControl_查账.SelectedTab != this.tabItem_经营;
            DataGridView dgv = is资产 ? this.dgv_资产 : this.dgv_经营;
            TreeNode node = is资产 ? this.tree_资产.SelectedNode : this.tree_经营.SelectedNode;
            DateInterval date = is资产 ? this.date_日期资产 : this.date_日期经营;
            List<object> values = new List<object>();
            string sql = "select * from (select J.*, B.名称 as 资产分类名称, B.资产类别, C.名称 as 经营分类名称 from 财务记录 J"
                + " left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID) T"
                + " where T.日期>=? and T.日期<?";
            values.Add(date._BeginDate.Date);
            values.Add(date._EndDate.Date.AddDays(1));
            object tag = node == null ? null : node.Tag;
            if (tag is o_Finance_ZiChan)
            {
                sql += " and T.资产分类ID=?";
                values.Add(((o_Finance_ZiChan)tag).资产分类ID);
            }
            else if (tag is o_Finance_JingYing)
            {
                sql += " and T.经营分类ID=?";
                values.Add(((o_Finance_JingYing)tag).经营分类ID);
            }
            else if (tag is string)
            {
                sql += is资产 ? " and T.资产类别=?" : " and T.收入或支出=?";
                values.Add(tag);
            }
            if (!(is资产 ? this.chk_显示作废项资产 : this.chk_显示作废项经营).Checked)
                sql += " and (T.已作废 is null or T.已作废=0)";
            sql += " and " + (is资产 ? this.Query_资产查询 : this.Query_经营查询).GetCondition() + " order by T.日期, T.费用记录ID";
            DataSet ds = ParamSql.GetDataSet(sql, values.ToArray());

            dgv.DataSource = ds == null ? null : ds.Tables[0];
            (is资产 ? this.txt_资产合计 : this.txt_经营合计).Text = dgv.Rows.Count.ToString();
            this.RowPrintColor(is资产 ? Resources.Frm_FinanceRecord_RowPrintColor_资产 : Resources.Frm_FinanceRecord_RowPrintColor_经营, dgv);
        }
    }
}
