/*
 * Handles the void, income, expense and transfer buttons of the finance-record form. Voiding goes
 * through KillRecord, which checks the selected grid row, reloads the record by ID, asks for
 * confirmation, calls Biz_Finance.Kill_FinanceRecord and then refreshes the statistics and the
 * data. The asset-tab button also rebuilds the asset tree and shows again the node that was
 * selected before. The income and expense buttons rebuild their popup menus on every click from
 * the items that GetObjs returns, and tag each menu item with its item object so the click handler
 * can pass it to Add_收入支出.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using ItemsSetting;
using RightManage;
using Common;

namespace Finance
{
    public partial class Frm_FinanceRecord
    {
        /// <summary>
        /// s经营或资产 is a column-name prefix, "资产" or "经营", so one routine can read columns such as
        /// 资产费用记录ID or 经营费用记录ID from either grid. It returns true only after the record is voided
        /// and the view is refreshed. Every early exit shows a message and returns false.
        /// </summary>
        Boolean KillRecord(string s经营或资产, DataGridView dgv)
        {
            Object o账号ID = null;
            o_FinanceRecord os0 = null;
            o_FinanceRecord os1 = null;
            String s错误原因 = "";

            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("请先选择要作废的帐本记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // A row whose record ID contains "DG" is refused, and the message names an order as
            // its source.
            if (dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value.ToString().Contains("DG"))
            {
                MessageBox.Show("该收支来自订购单,您无权作废！");
                return false;
            }
            // The same "DG" rule is applied to the asset-class ID column of the row.
            o账号ID = dgv.CurrentRow.Cells[s经营或资产 + "资产分类ID"].Value;
            if (o账号ID.ToString().Contains("DG"))
            {
                MessageBox.Show("该收支来自订购通道,您无权作废！");
                return false;
            }
            if (dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value == null)
            {
                MessageBox.Show("内部数据错误：没有类别部属！");
                return false;
            }
            // The stored record, not the grid cell, decides the void state. 已作废 == 1 means the
            // record is already voided, so it is rejected rather than voided a second time.
            os0 = biz_FinanceRecord.Query_oByID(dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value.ToString());
            if (os0 == null)
            {
                MessageBox.Show("内部数据错误：没有状态值！");
                return false;
            }
            if (os0.已作废 == 1)
            {
                MessageBox.Show("该收支已经作废,请在「查询」中，指定「作废状态」查询！");
                return false;
            }
            if (MessageBox.Show("确定要作废选中的帐目记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }
            // The record is read again after the confirmation dialog, so the object handed to
            // Kill_FinanceRecord reflects its state when the user confirmed rather than before the
            // prompt.
            os1 = biz_FinanceRecord.Query_oByID(dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value.ToString());
            if (os1 == null)
            {
                MessageBox.Show("您没有损耗记帐的权限，请先『修复』后再作废这条记帐！");
                return false;
            }
            // An empty string means success. Any other text is the failure reason and is shown to
            // the user.
            s错误原因 = Biz_Finance.Kill_FinanceRecord(os1);
            if (s错误原因 != "")
            {
                MessageBox.Show("作废记账操作失败！错误原因为：" + s错误原因);
                return false;
            }
            // The statistics display is refreshed before the grid data is reloaded.
            Refresh_财务费用统计显示();
            RefreshData();
            return true;
        }
        

        /// <summary>
        /// The right is checked before anything else. The selected node is captured before voiding
        /// because InitTree资产 rebuilds the tree. Its Tag is then used to show the same content
        /// again.
        /// </summary>
        private void btn_作废选项资产_Click(object sender, EventArgs e)
        {
            TreeNode tn = null;

            if (!biz_Right.os_NowOperatorRights.HaveRight("财务管理", "作废记帐"))
            {
                MessageBox.Show("您没有作废记帐的权限！");
                return;
            }
            tn = tree_资产.SelectedNode;
                      
            // When voiding fails or is cancelled, the tree is left as it is.
            if (KillRecord("资产", dgv_资产) == false)  return;
            InitTree资产();
            if (tn != null)
                ShowContent(tn.Tag.ToString());
        }

        /// <summary>
        /// The operating grid relies only on KillRecord's own refresh, so its return value is not
        /// used.
        /// </summary>
        private void btn_作废选项经营_Click(object sender, EventArgs e)
        {
            if (!biz_Right.os_NowOperatorRights.HaveRight("财务管理", "作废记帐"))
            {
                MessageBox.Show("您没有作废记帐的权限！");
                return;
            }
            KillRecord("经营", dgv_经营); 
        }

        private void btn_记帐收入_Click(object sender, EventArgs e)
        {
            InitMenu_收入();
            // The menu opens at the button's right edge: x equals the button width and y is 0.
            Menu_收入.Show(btn_记帐收入, btn_记帐收入.Width, 0); 
        }

        /// <summary>
        /// The menu is cleared and then filled with one item per element that GetObjs("经营(选收入)")
        /// returns. Each item uses the element's ToString as its name and text and holds the object
        /// itself in Tag. If GetObjs returns null, the menu holds only the separator and the edit
        /// item.
        /// </summary>
        private void InitMenu_收入()
        {
            os_Finance_JingYing os = null;
            o_Finance_JingYing[] o经营;
            ToolStripMenuItem tsmi = null;
            ToolStripMenuItem tsmi添加;
            ToolStripSeparator tss;

            Menu_收入.Items.Clear();
            os = (os_Finance_JingYing)GetObjs("经营(选收入)");
            if (os != null)
            {
                o经营 = os.objs;
                for (Int32 i = 0; i < o经营.Length; i++)
                {
                    tsmi = new ToolStripMenuItem();
                    tsmi.Name = "tsmi_" + o经营[i].ToString();
                    tsmi.Size = new System.Drawing.Size(148, 22);
                    tsmi.Text = o经营[i].ToString();
                    tsmi.Tag = o经营[i];
                    tsmi.Click += new EventHandler(MenuItem_收入_Click);
                    Menu_收入.Items.Add(tsmi);
                }
            }
            tss = new ToolStripSeparator();
            tss.Name = "tss编辑";
            tss.Size = new System.Drawing.Size(145, 6);
            Menu_收入.Items.Add(tss);
            tsmi添加 = new ToolStripMenuItem();
            tsmi添加.Name = "tsmi编辑收入";
            tsmi添加.Size = new System.Drawing.Size(148, 22);
            tsmi添加.Text = "编辑项目名称(&T)";
            tsmi添加.Click += new EventHandler(MenuItem_编辑收入_Click);
            Menu_收入.Items.Add(tsmi添加);
        }


        private void MenuItem_收入_Click(object sender, EventArgs e)
        {
            // The Tag set in InitMenu_收入 is cast back to the item object chosen from the menu.
            o_Finance_JingYing o收入 = (o_Finance_JingYing)(((ToolStripMenuItem)sender).Tag);
            Add_收入支出(o收入);
        }

        /// <summary>
        /// This requires the 项目设置/编辑 right. The dialog is modal, and edits show up the next time
        /// the menu is rebuilt on a button click.
        /// </summary>
        private void MenuItem_编辑收入_Click(object sender, EventArgs e)
        {
            Frm_JingYing frm = null;

            if (!biz_Right.os_NowOperatorRights.HaveRight("项目设置", "编辑"))
            {
                MessageBox.Show("您没有编辑项目名称的权限！");
                return;
            }
            frm = new Frm_JingYing();
            frm.Text = "经营收入";
            frm.ShowDialog();
        }

        private void btn_记帐支出_Click(object sender, EventArgs e)
        {
            InitMenu_支出();
            Menu_支出.Show(btn_记帐支出, btn_记帐收入.Width, 0);
        }

        /// <summary>
        /// Works like InitMenu_收入, but uses the 经营(选支出) key, the expense click handler and the
        /// expense edit entry.
        /// </summary>
        private void InitMenu_支出()
        {
            os_Finance_JingYing os = null;
            o_Finance_JingYing[] o经营;
            ToolStripMenuItem tsmi = null;
            ToolStripMenuItem tsmi添加;
            ToolStripSeparator tss;

            Menu_支出.Items.Clear();
            os = (os_Finance_JingYing)GetObjs("经营(选支出)");
            if (os != null)
            {
                o经营 = os.objs;
                for (Int32 i = 0; i < o经营.Length; i++)
                {
                    tsmi = new ToolStripMenuItem();
                    tsmi.Name = "tsmi_" + o经营[i].ToString();
                    tsmi.Size = new System.Drawing.Size(148, 22);
                    tsmi.Text = o经营[i].ToString();
                    tsmi.Tag = o经营[i];
                    tsmi.Click += new EventHandler(MenuItem_支出_Click);
                    Menu_支出.Items.Add(tsmi);
                }
            }
            tss = new ToolStripSeparator();
            tss.Name = "tss编辑";
            tss.Size = new System.Drawing.Size(145, 6);
            Menu_支出.Items.Add(tss);
            tsmi添加 = new ToolStripMenuItem();
            tsmi添加.Name = "tsmi编辑支出";
            tsmi添加.Size = new System.Drawing.Size(148, 22);
            tsmi添加.Text = "编辑支出项目名称(&T)";
            tsmi添加.Click += new EventHandler(MenuItem_编辑支出_Click);
            Menu_支出.Items.Add(tsmi添加);
        }


        private void MenuItem_支出_Click(object sender, EventArgs e)
        {
            o_Finance_JingYing o支出 = (o_Finance_JingYing)(((ToolStripMenuItem)sender).Tag);
            Add_收入支出(o支出);
        }

        private void MenuItem_编辑支出_Click(object sender, EventArgs e)
        {
            Frm_JingYing frm = null;

            if (!biz_Right.os_NowOperatorRights.HaveRight("项目设置", "编辑"))
            {
                MessageBox.Show("您没有编辑项目名称的权限！");
                return;
            }
            frm = new Frm_JingYing();
            frm.Text = "经营支出";
            frm.ShowDialog();
        }

        /// <summary>
        /// Data and statistics are refreshed only when the transfer dialog returns OK. The asset
        /// tree is rebuilt only when the asset tab is selected, and the previously selected node's
        /// content is shown again in the same way as after a void.
        /// </summary>
        private void btn_记帐流转_Click(object sender, EventArgs e)
        {
            FrmD_Finance_流转 f记 = null;
            TreeNode tn = null;

            f记 = new FrmD_Finance_流转();
            if (f记.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
                Refresh_财务费用统计显示();
                if (tabControl_查账.SelectedTab == tabItem_资产)
                {
                    tn = tree_资产.SelectedNode;
                    InitTree资产();
                    if (tn != null)
                        ShowContent(tn.Tag.ToString());
                }
            }
        }
    }
}
