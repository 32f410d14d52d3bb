/*
 * Builds and marks the rights tree of the operator rights form. CreateTreeNode and
 * CreateTreeNodeBy add one node per menu row, keep the row's 菜单栏编码 in the node's Tag, and find
 * children by matching 父级编码 against the parent's Tag. Selected_控件按钮 then reads the operator's "按钮"
 * rights and checks the nodes whose Tag equals a right ID. AddTreeRoleRight paints the nodes of
 * the operator's role rights red. All searches start at tree_Menu.Nodes[0], so the tree must be
 * built before any marking call.
 */
using System;
using System.Collections;
using System.Data;
using DevComponents.DotNetBar;
using Frame;

namespace RightManage
{
    /// <SUMMARY>
    ///		Summary description for Frm_OperatorRight.
    /// </SUMMARY>
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Stops at once while _IsInitOk is false. Otherwise it collects the 权限ID of every returned
        /// right into one list and checks the matching nodes in a single walk of the tree. Role
        /// rights are coloured afterwards even when the query gives nothing valid, so a red node
        /// may also be unchecked.
        /// </summary>
        private void Selected_控件按钮(int iOperatorID)
        {
            {
                Parameters.os_Right os = null;
                ArrayList alRightID = null;
                int j;
                int iRightID;

                if(_IsInitOk == false)
                    return;

                os
                    = Parameters.biz_Right.QueryByOperator("按钮", iOperatorID.ToString());

                if(os != null && os.isValid)
                {
                    alRightID = new ArrayList();

                    for(j = 0; j < os.objs.Length; j++)
                    {
                        iRightID = os.objs[j].权限ID;

                        alRightID.Add(iRightID);
                    }

                    FindNodeExt_New(tree_Menu.Nodes[0], ref alRightID, "组装权限");
                }

                AddTreeRoleRight(iOperatorID);
            }

        }
        /// <summary>
        /// dv must already be sorted on the parent-code column, because FindRows looks rows up by
        /// the sort key. Here that key is the parent node's Tag. A parent with no child rows adds
        /// nothing.
        /// </summary>
        private void CreateTreeNode(System.Data.DataView dv, System.Windows.Forms.TreeNode tnParent)
        {
            System.Data.DataRowView[] drv;
            System.Data.DataRowView dataRowView;
            System.Data.DataRowView[] rows;
            System.Windows.Forms.TreeNode tn;
            int i;

            drv = dv.FindRows(tnParent.Tag);
            if(drv.Length == 0)
                return;

            tn = null;
            rows = drv;
            for(i = 0; i < rows.Length; i++)
            {
                dataRowView = rows[i];
                // These filters apply only to this level. A skipped row's whole subtree is never
                // built, because CreateTreeNodeBy is not called for it. Rows added deeper by
                // CreateTreeNodeBy are not filtered.
                // The program holds no operator role type (global_Set.角色类型) and no cost method
                // 股权成本 to compare it with, so this entry is never hidden for that reason here.
                if(dataRowView.Row["菜单名称"].ToString() == "非标设备" && false)
                    continue;

                if(Frame.global_Set.isAccessDatabase == false)
                {
                    if(dataRowView.Row["菜单名称"].ToString() == "19.6.6")
                        continue;

                    if(dataRowView.Row["菜单名称"].ToString() == "19.6.7")
                        continue;
                }

                if(Frame.global_Set.en_版本名称 == Frame.en_软件版本.展会)
                {
                    if(dataRowView.Row["菜单名称"].ToString() == "19.6.8")
                        continue;

                    if(dataRowView.Row["菜单名称"].ToString().Contains("19.6.11"))
                        continue;

                    if(dataRowView.Row["菜单名称"].ToString().Contains("19.6.12"))
                        continue;

                    if(dataRowView.Row["菜单名称"].ToString().Contains("7.5.1"))
                        continue;
                }

                // The node text is the menu name and the Tag is the menu code. Child lookups and
                // the later ID matching both read this Tag.
                tn = tnParent.Nodes.Add(dataRowView.Row["菜单名称"].ToString());
                tn.Tag = dataRowView.Row["菜单栏编码"].ToString();

                tn.Checked = false;

                CreateTreeNodeBy(tn);
            }
        }
        /// <summary>
        /// Loads the whole rights table again for every node and sorts it by 父级编码. It then adds the
        /// rows whose parent code equals this node's Tag and recurses on each one. The walk stops
        /// where a node has no child rows, or when the query or its first table is null.
        /// </summary>
        private void CreateTreeNodeBy(System.Windows.Forms.TreeNode tnParent)
        {
            System.Data.DataSet ds = new Parameters.db_Right().SelectByCond(tb_Right.Tablename, "");
            if(ds == null)
                return;

            if(ds.Tables[0] == null)
                return;

            System.Data.DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = "父级编码";

            System.Data.DataRowView[] drv = dv.FindRows(tnParent.Tag);
            if(drv.Length == 0)
                return;

            for(int i = 0; i < drv.Length; i++)
            {
                System.Data.DataRowView drvTemp = drv[i];

                System.Windows.Forms.TreeNode tn = tnParent.Nodes.Add(drvTemp.Row["菜单名称"].ToString());
                tn.Tag = drvTemp.Row["菜单栏编码"].ToString();

                tn.Checked = false;
                CreateTreeNodeBy(tn);
            }
        }
        /// <SUMMARY>树下面的节点</SUMMARY>
        private void SetTreeAll(System.Windows.Forms.TreeNode tnParent, bool chked, System.Drawing.Color color1)
        {
            tnParent.Checked = chked;
            tnParent.ForeColor = color1;
            System.Collections.IEnumerator enumerator = tnParent.Nodes.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)enumerator.Current;
                    SetTreeAll(treeNode, chked, color1);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if(disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Scans the rights linearly and compares each 权限ID as a string with rightID. A null set or
        /// no match gives false.
        /// </summary>
        private bool isSelect(Parameters.os_Right osRight, string rightID)
        {
            bool isFlage = false;
            if(osRight == null)
                return false;
            Parameters.o_Right[] rs = osRight.objs;
            foreach(Parameters.o_Right s in rs)
            {
                if(rightID == s.权限ID.ToString())
                {
                    isFlage = true;
                    break;
                }
            }
            return isFlage;
        }
        /// <summary>
        /// Checks or colours every node in the subtree whose numeric Tag is in Array_RightID. No
        /// call ever returns a node, so the child loop never breaks early and the whole subtree is
        /// visited.
        /// </summary>
        private System.Windows.Forms.TreeNode FindNodeExt_New(System.Windows.Forms.TreeNode tnParent, ref ArrayList Array_RightID, string sFunction)
        {
            System.Windows.Forms.TreeNode tn;

            if(tnParent == null)
            {
                return null;
            }

            try
            {
                for(int i = 0; i < Array_RightID.Count; i++)
                {
                    int ID = (int)Array_RightID[i];
                    // Tags that are not numeric throw here. The empty catch swallows that, so such
                    // a node is simply not matched, but its children are still searched.
                    if(Convert.ToInt32(tnParent.Tag) == ID)
                    {
                        if(sFunction == "组装权限")
                            tnParent.Checked = true;

                        if(sFunction == "控件按钮")
                            tnParent.ForeColor = System.Drawing.Color.Red;

                        // Removes the matched ID from the list shared by reference, so nodes
                        // visited later no longer compare against it. Example: the list is [5, 9]
                        // and a node's Tag is "9". The node is checked and the list becomes [5].
                        Array_RightID.RemoveAt(i);
                    }
                }
            }
            catch
            {
            }

            tn = null;
            System.Collections.IEnumerator enumerator = tnParent.Nodes.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)enumerator.Current;
                    if(tn != null)
                        break;

                    tn = FindNodeExt_New(treeNode, ref Array_RightID, sFunction);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if(disposable != null)
                {
                    disposable.Dispose();
                }
            }

            return tn;
        }
        /// <summary>
        /// Searches depth first and returns the first node whose Tag equals iRightID, marking it as
        /// sFunction says. The descendants of a matched node and all later siblings are not
        /// searched. If nothing matches, it returns null.
        /// </summary>
        private System.Windows.Forms.TreeNode FindNodeExt(System.Windows.Forms.TreeNode tnParent, int iRightID, string sFunction)
        {
            System.Windows.Forms.TreeNode tn;

            if(tnParent == null)
                return null;

            try
            {
                if(Convert.ToInt32(tnParent.Tag) == iRightID)
                {
                    if(sFunction == "组装权限")
                        tnParent.Checked = true;

                    if(sFunction == "控件按钮")
                        tnParent.ForeColor = System.Drawing.Color.Red;

                    return tnParent;
                }
            }
            catch
            {
            }

            tn = null;
            System.Collections.IEnumerator enumerator = tnParent.Nodes.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)enumerator.Current;
                    tn = FindNodeExt(treeNode, iRightID, sFunction);

                    if(tn != null)
                        break;
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if(disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return tn;
        }
        /// <summary>
        /// Looks up every role right separately from the root, so each ID costs one tree walk. Only
        /// the nodes are coloured red, and their check state is left alone.
        /// </summary>
        private void AddTreeRoleRight(int iOperatorID)
        {
            Parameters.os_Right osRight;

            osRight
                = Parameters.biz_Right.QueryRoleRight(iOperatorID.ToString());
            if(osRight == null)
                return;

            int R;

            for(int i = 0; i < osRight.objs.Length; i++)
            {
                R = osRight.objs[i].权限ID;

                FindNodeExt(tree_Menu.Nodes[0], R, "控件按钮");
            }
        }
        /// <summary>
        /// Does nothing until a valid operator is set. Both zero and negative IDs count as not set.
        /// </summary>
        private void tab_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iOperatorID;

            iOperatorID = 操作员ID;

            if(iOperatorID <= 0)
                return;

            Selected_菜单按钮(iOperatorID);
        }
    }
}
