/*
 * Saves an operator's menu permissions from a tree view and business permissions from a grid, and
 * keeps the tree's check marks consistent while the user edits them. The menu save runs only after
 * checkOper accepts the tick state of one looked-up permission node. It then walks the whole tree,
 * calling SaveRight on one shared o_OperatorRight per node and counting grants and removals. The
 * business save does the same for each grid row, then reloads rights when the edited operator is
 * the one logged in. All paths work on the current 操作员ID; the grid's selection handler does
 * nothing until _IsInitOk is set.
 */
namespace RightManage
{
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        private void btn_SaveMenu_Click(object sender, EventArgs e)
        {
            o_OperatorRight right = null;
            int iAddCount = 0;
            int iDelCount = 0;
            string sMsg = "";
            if (this.tree_Menu.Nodes[0] != null)
            {
                if (操作员ID >= 1)
                {
                    right = new o_OperatorRight();
                    right.操作员ID = 操作员ID;
                    right.权限类型 = "菜单权限";
                    // When checkOper returns false it has already shown its message, and nothing
                    // is written.
                    if (this.checkOper())
                    {
                        Console.WriteLine(right.操作员ID.ToString());
                        // The same object is reused for every node; only 权限ID changes between
                        // SaveRight calls.
                        this.SaveTreeAll(this.tree_Menu.Nodes[0], right, ref iAddCount, ref iDelCount);
                        sMsg = "";
                        // Counts include only SaveRight calls that returned true, so with 3 grants
                        // and 2 removals succeeding both parts appear before "设置完成!".
                        if (iAddCount > 0)
                        {
                            sMsg = sMsg + "设置权限" + iAddCount + "个权限成功.";
                        }
                        if (iDelCount > 0)
                        {
                            sMsg = sMsg + "删除" + iDelCount + "个权限成功!";
                        }
                        sMsg = sMsg + "设置完成!";
                        FrmD_CommonDialog dialog = new FrmD_CommonDialog();
                        dialog.cm_ShowDialog(sMsg);
                    }
                }
            }
        }

        private bool checkOper()
        {
            db_Right right = new db_Right();
            // Takes the 权限ID of the row with 操作员权限ID=4 and type '岗位', then passes it and whether
            // that node is ticked in the tree to fun_CheckOperRight; an empty or null message
            // means accepted.
            DataSet mySet = right.SelectByCond("操作员权限ID=4 and 操作员类型='岗位'", "");
            DataRow[] rowArray = mySet.Tables[0].Select("操作员权限ID=4");
            int int_操作员权限ID = int.Parse(rowArray[0]["权限ID"].ToString());
            string sMsg = VarDefine.fun_CheckOperRight(操作员ID, int_操作员权限ID, this.isSelect(this.tree_Menu.Nodes[0], int_操作员权限ID));
            if (string.IsNullOrEmpty(sMsg))
            {
                return true;
            }
            MessageBox.Show(sMsg);
            return false;
        }

        /// <summary>
        /// Depth-first search by Tag, so every Tag must parse as an integer. The matching node's
        /// Checked state is returned; a match found unticked in a subtree yields false there and
        /// the search moves on to later siblings. Returns false if no node matches.
        /// </summary>
        public bool isSelect(TreeNode tr, int int_操作员权限ID)
        {
            bool flag = false;
            foreach (TreeNode node in tr.Nodes)
            {
                if (int.Parse(node.Tag.ToString()) == int_操作员权限ID)
                {
                    flag = node.Checked;
                    break;
                }
                if ((node.Nodes.Count > 0) && this.isSelect(node, int_操作员权限ID))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Pre-order walk. The node tagged "0" is not saved and only holds the others; a ticked
        /// node is granted and an unticked one removed.
        /// </summary>
        private void SaveTreeAll(TreeNode tnParent, o_OperatorRight objTmp, ref int iAddCount, ref int iDelCount)
        {
            if ((string) tnParent.Tag != "0")
            {
                objTmp.权限ID = Convert.ToInt32((string) tnParent.Tag);
                bool flag = objTmp.SaveRight(tnParent.Checked);
                if (flag)
                {
                    if (tnParent.Checked)
                    {
                        iAddCount++;
                    }
                    else
                    {
                        iDelCount++;
                    }
                }
            }
            foreach (TreeNode node in tnParent.Nodes)
            {
                this.SaveTreeAll(node, objTmp, ref iAddCount, ref iDelCount);
            }
        }

        private void tree_Menu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Changes made in code arrive with Action Unknown, so the cascades below do not
            // trigger further cascades.
            if (e.Action != TreeViewAction.Unknown)
            {
                this.SetNodeCheck(e.Node, e.Node.Checked);
                if (e.Node.Checked)
                {
                    // Ticking a node ticks its ancestors too; unticking clears only descendants
                    // and leaves ancestors as they are.
                    this.SetParentsCheck(e.Node);
                }
            }
            new db_OperatorRight();
        }

        /// <summary>
        /// Setting Checked here raises AfterCheck with Action Unknown, which is ignored, so
        /// descendants are reached by this recursion instead.
        /// </summary>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn != null)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    node.Checked = Checked;
                    this.SetNodeCheck(node, Checked);
                }
            }
        }

        private void SetParentsCheck(TreeNode tn)
        {
            if (tn != null)
            {
                // Stops at a parent tagged "0", so that node is never ticked.
                if ((tn.Parent != null) && ((string) tn.Parent.Tag != "0"))
                {
                    tn.Parent.Checked = true;
                    this.SetParentsCheck(tn.Parent);
                }
            }
        }

        /// <summary>
        /// Owner-drawn combo box whose items are o_Right objects shown by 业务权限名称: the selected item
        /// is drawn in Firebrick, the rest in Blue.
        /// </summary>
        private void cb_BizRight_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush brush;
            e.DrawBackground();
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                brush = System.Drawing.Brushes.Firebrick;
            }
            else
            {
                brush = System.Drawing.Brushes.Blue;
            }
            string content = "";
            // Index is -1 when there is no item to draw, and then empty text is drawn.
            if (e.Index >= 0)
            {
                o_Right tag = (o_Right) ((ComboBox) sender).Items[e.Index];
                content = tag.业务权限名称;
            }
            e.Graphics.DrawString(content, e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        private void dg_BizRight_SelectionChanged(object sender, EventArgs e)
        {
            if (this._IsInitOk)
            {
                // The label is cleared first, so it stays empty when no row is selected or the
                // lookup returns null.
                this.lb_业务说明.Text = "";
                if ((this.dg_BizRight.RowCount >= 1) && (this.dg_BizRight.SelectedRows.Count >= 1) && (this.dg_BizRight.SelectedRows[0].Cells["权限ID"].Value != null))
                {
                    o_Right op = biz_Right.Query_oByID(this.dg_BizRight.SelectedRows[0].Cells["权限ID"].Value.ToString());
                    if (op != null)
                    {
                        this.lb_业务说明.Text = op.功能说明;
                    }
                }
            }
        }

        private void btn_保存业务权限_Click(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            o_OperatorRight right = null;
            string sMsg = "";
            // Returns with no message when the grid is empty or no operator is chosen.
            if (this.dg_BizRight.Rows.Count < 1)
            {
                return;
            }
            if (操作员ID < 1)
            {
                return;
            }
            right = new o_OperatorRight();
            right.操作员ID = 操作员ID;
            Console.WriteLine(right.操作员ID.ToString());
            for (int i = 0; i < this.dg_BizRight.Rows.Count; i++)
            {
                // Each row's 权限ID cell must hold integer text, or int.Parse throws.
                right.权限ID = int.Parse(this.dg_BizRight.Rows[i].Cells["权限ID"].Value.ToString());
                right.权限类型 = "菜单权限";
                // Rows ticked in 启用 are granted, and every other row is removed. Each row is saved
                // under the type "菜单权限".
                if (Convert.ToInt32(this.dg_BizRight.Rows[i].Cells["启用"].Value ?? 0) == 1)
                {
                    if (right.SaveRight(true))
                    {
                        num++;
                    }
                }
                else if (right.SaveRight(false))
                {
                    num2++;
                }
            }
            // When the edited operator is the one logged in, that operator's rights are reloaded.
            if (right.操作员ID.ToString() == Frame.global_Set.sNowOperatorID)
            {
                VarDefine.fun_LoadOperatorRight(VarDefine.fun_GetOperatorRight(Frame.global_Set.sNowOperatorID));
            }
            sMsg = "";
            if (num > 0)
            {
                sMsg = sMsg + "设置权限" + num + "个权限成功.";
            }
            if (num2 > 0)
            {
                sMsg = sMsg + "删除" + num2 + "个权限成功!";
            }
            FrmD_CommonDialog dialog = new FrmD_CommonDialog();
            dialog.cm_ShowDialog("保存业务权限:" + sMsg);
            // The table-tool flag is recomputed after every save from whether the operator has
            // "查业务表权限".
            Frame.global_Set.IsHave_表格工具使用权 = new db_OperatorRight().OperatorHaveBizRight("查业务表权限");
        }
    }
}
