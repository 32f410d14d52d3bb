/*
 * Displays customer categories loaded from the database as a tree under one fixed root node, and
 * builds quoted, comma-separated lists of category codes or names for SQL IN clauses. The
 * constructor adds the root, and Refresh_Tree must run before the tree shows any categories.
 * Checking a node cascades to all its descendants, and with AutoChangeState it also updates its
 * ancestors. When canEditTree is true, a context menu lets the user add, edit, delete and reorder
 * categories; each change is saved through biz_CustomerTree first and then applied to the matching
 * node. Each category node carries its o_CustomerTree record in Tag, and the root carries none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using System.Windows.Forms.VisualStyles;
using Parameters;

namespace Common
{
    public class CustomerTree : TreeView
    {
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip Menu_右键菜单;
        private ToolStripMenuItem Menu_新增分类;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_删除分类;
        private ToolStripMenuItem Menu_修改分类;
        private ToolStripMenuItem Menu_上移;
        private ToolStripMenuItem Menu_下移;
        /// <summary>
        /// The single level-0 node that every category hangs beneath. It has no Tag, so code that
        /// casts Tag or checks Level &gt; 0 treats it as the root and not as a category.
        /// </summary>
        TreeNode _root;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Menu_右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_新增分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_修改分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_删除分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_右键菜单.SuspendLayout();
            this.SuspendLayout();
            //
            // Menu_右键菜单
            //
            this.Menu_右键菜单.Items.AddRange(new ToolStripItem[] {
            this.Menu_新增分类,
            this.Menu_修改分类,
            this.Menu_删除分类,
            this.toolStripSeparator2,
            this.Menu_上移,
            this.Menu_下移});
            this.Menu_右键菜单.Name = "Menu_右键菜单";
            this.Menu_右键菜单.Size = new System.Drawing.Size(149, 120);
            //
            // Menu_新增分类
            //
            this.Menu_新增分类.Name = "Menu_新增分类";
            this.Menu_新增分类.Size = new System.Drawing.Size(148, 22);
            this.Menu_新增分类.Text = "新增分类";
            this.Menu_新增分类.Click += new EventHandler(Menu_新增分类_Click);
            //
            // Menu_修改分类
            //
            this.Menu_修改分类.Name = "Menu_修改分类";
            this.Menu_修改分类.Size = new System.Drawing.Size(148, 22);
            this.Menu_修改分类.Text = "修改分类";
            this.Menu_修改分类.Click += new EventHandler(Menu_修改分类_Click);
            //
            // Menu_删除分类
            //
            this.Menu_删除分类.Name = "Menu_删除分类";
            this.Menu_删除分类.Size = new System.Drawing.Size(148, 22);
            this.Menu_删除分类.Text = "删除分类";
            this.Menu_删除分类.Click += new EventHandler(Menu_删除分类_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            //
            // Menu_上移
            //
            this.Menu_上移.Name = "Menu_上移";
            this.Menu_上移.Size = new System.Drawing.Size(148, 22);
            this.Menu_上移.Text = "上移";
            this.Menu_上移.Click += new EventHandler(Menu_上移_Click);
            //
            // Menu_下移
            //
            this.Menu_下移.Name = "Menu_下移";
            this.Menu_下移.Size = new System.Drawing.Size(148, 22);
            this.Menu_下移.Text = "下移";
            this.Menu_下移.Click += new EventHandler(Menu_下移_Click);
            //
            // CustomerTree
            //
            this.ItemHeight = 20;
            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(CustomerTree_NodeMouseClick);
            this.AfterCheck += new TreeViewEventHandler(CustomerTree_AfterCheck);
            this.DragEnter += new DragEventHandler(ProductTree_DragEnter);
            this.ItemDrag += new ItemDragEventHandler(ProductTree_ItemDrag);
            this.HideSelection = false;
            Menu_右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region 属性

        /// <summary>
        /// Starts as true in the constructor. When false, checking a node still cascades down to
        /// its children, but ancestors are left unchanged.
        /// </summary>
        private bool _autoChangeState;//自动状态改变
        [Category("自定义属性")]
        [Description("true = 子类选中后,自动选中父类")]
        [DefaultValue(true)]
        public bool AutoChangeState
        {
            get { return _autoChangeState; }
            set { _autoChangeState = value; }
        }

        private bool _canEditTree;
        [DefaultValue(false)]
        [Description("true = 允许右键菜单编辑分类")]
        [Category("自定义属性")]
        public bool canEditTree
        {
            get { return _canEditTree; }
            // Depends on _root already existing, which the constructor guarantees. Attaching the
            // menu is the only thing that makes the add, edit, delete and move handlers reachable.
            set
            {
                _canEditTree = value;
                if (_canEditTree == true)
                {
                    _root.Text = "客户分类";
                    this.ContextMenuStrip = Menu_右键菜单;
                }
                else
                {
                    _root.Text = "客户分类";
                    this.ContextMenuStrip = null;
                }
            }
        }
        #endregion
        /// <summary>
        /// container.Add runs before InitializeComponent, so the context menu is created inside the
        /// same components container that Dispose releases.
        /// </summary>
        public CustomerTree(System.ComponentModel.IContainer container)
        {
            _root = new TreeNode("客户分类");
            _autoChangeState = true;
            container.Add(this);
            InitializeComponent();
            // In the designer the root is not added and dragging stays off, so no category
            // structure is shown at design time.
            if (!this.DesignMode)
            {
                this.Nodes.Clear();
                this.Nodes.Add(_root);
                this.AllowDrop = true;
            }
        }

        /// <summary>
        /// 返回全路径        /// </summary>
        /// <param name="tnNow"></param>
        /// <returns></returns>
        public string getFullPathName(TreeNode tnNow)
        {
            if (tnNow == null)
            {
                return ("");
            }
            // The root has no path of its own, so its path is empty. For root > A > B, node B
            // gives "A\B" and node A gives "A".
            if (tnNow.Level == 0)
            {
                return ("");
            }
            if (tnNow.Parent == null || tnNow.Parent.Level == 0)
            {
                return tnNow.Text;
            }
            else
            {
                return (getFullPathName(tnNow.Parent) + "\\" + tnNow.Text);
            }
        }

        /// <summary>
        /// Checks or unchecks every category below the root; the root's own check state is left as
        /// it is.
        /// </summary>
        public void CheckedAll(bool Ischecked)
        {
            SetNodeCheck(_root, Ischecked);
        }

        #region  拖放
        private void ProductTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if ((e.Item as TreeNode).Tag != null)
                {
                    // Nodes without a Tag (the root) and categories whose 分类ID is not positive
                    // cannot start a drag.
                    if (((Parameters.o_CustomerTree)(e.Item as TreeNode).Tag).分类ID > 0)
                    {
                        this.DoDragDrop(e.Item, DragDropEffects.Move);
                    }
                }
            }
        }

        private void ProductTree_DragEnter(object sender, DragEventArgs e)
        {
            // The drop target accepts only a dragged TreeNode; any other data shows the no-drop
            // cursor.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode") == false)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
            }
            return;
        }
        #endregion

        #region 刷新产品分类树

        public void Refresh_Tree()
        {
            DataSet ds;

            if (this.DesignMode)
            {
                return;
            }
            // The "1=1" condition selects every category row. The whole tree is then rebuilt from
            // parent ID "0" downward.
            ds = new db_CustomerTree().SelectByCond("1=1");
            if (ds != null && ds.Tables[0] != null)
            {
                _root.Nodes.Clear();
                CreateTreeNode(ds.Tables[0].DefaultView, "0", _root);
                _root.Expand();
            }
            else
            {
                _root.Nodes.Clear();
            }
        }

        #endregion

        #region 绑定DataTable

        private void CreateTreeNode(DataView dv, string sTypeID, TreeNode tnParent)
        {
            // Each call narrows the shared view to the direct children of sTypeID, ordered by 序号.
            // The loop below walks os.objs rather than the view, because each nested call replaces
            // the view's filter.
            dv.RowFilter = "父类ID=" + sTypeID;
            dv.Sort = "序号";
            TreeNode tn;
            Parameters.o_CustomerTree oCustomerTree;

            Parameters.os_CustomerTree os = biz_CustomerTree.Query_osByDataView(dv);

            // A category with no child rows ends the recursion here.
            if (os == null) { return; }
            if (os.objs == null) { return; }
            if (os.objs.Length < 1) { return; }
            else
            {

                foreach (Parameters.o_CustomerTree oTree in os.objs)
                {

                    oCustomerTree = oTree;
                    tn = tnParent.Nodes.Add(oCustomerTree.名称);
                    tn.Tag = oCustomerTree;
                    // Depth-first: each child's whole subtree is built before its next sibling is
                    // added, so sibling order follows 序号.
                    CreateTreeNode(dv, oCustomerTree.分类ID.ToString(), tn);
                }
            }

        }

        #endregion

        #region 获得Sql In 语句

        /// <summary>
        /// 获取默认的INSQL语句
        /// </summary>
        /// <returns></returns>
        public string GetSelectSQL(string str编号或名称)
        {
            // The single-argument overload always applies the is优化 post-processing.
            return (GetSelectSQL(str编号或名称, true));
        }

        public string GetSelectSQL(string str编号或名称, bool is优化)
        {
            string str;
            if (_root.Nodes.Count < 1) { return ""; }
            // Returns "" when nothing is checked, including the root itself, so callers can treat
            // "" as "no filter".
            if (HasCheckedChild(_root) == false)
            {
                return ("");
            }
            // The recursive result starts with a comma. For example, checked codes A01 and O'K
            // give ",'A01','O''K'", and removing the first character gives "'A01','O''K'".
            str = GetSelectSQL递归(_root, str编号或名称, false);
            //开始先移除逗号
            if (str.Length>1)
            {
                str = str.Substring(1);
            }
            if (is优化)
            {
                // The list and the same 编号/名称 mode are passed through
                // Parameters.biz_GoodsType.get优化的列表, and its result is returned as is.
                str = Parameters.biz_GoodsType.get优化的列表(str, str编号或名称);
            }
            return str;
        }

        private string GetSelectSQL递归(TreeNode node, string str编号或名称, bool isAllType)
        {
            string sql;
            int i;
            sql = "";
            // The root (Level 0) is never emitted, even when it is checked. With isAllType, every
            // category is emitted whatever its check state.
            if ((node.Checked || isAllType) && node.Level > 0)
            {
                if (str编号或名称 == "编号")
                {
                    // Single quotes are doubled so each value stays one SQL string literal. A null
                    // code becomes ''. A mode other than "编号" or "名称" adds nothing, so the result
                    // is "".
                    sql += string.Format(",'{0}'", (((o_CustomerTree)node.Tag).分类编号 ?? "").Replace("'", "''"));
                }
                if (str编号或名称 == "名称")
                {
                    sql += string.Format(",'{0}'", (((o_CustomerTree)node.Tag).名称 ?? "").Replace("'", "''"));
                }
            }
            // Children are visited even when the parent is unchecked, so a checked grandchild
            // under an unchecked parent is still included.
            for (i = 0; i < node.Nodes.Count; i++)
            {
                sql += GetSelectSQL递归(node.Nodes[i], str编号或名称, isAllType);
            }
            return sql;

        }

        /// <summary>
        /// 获取包含所有分类的SQL
        /// </summary>
        /// <returns></returns>
        public string GetSelectSQL_AllType(string str编号或名称)
        {
            string str;
            if (_root.Nodes.Count < 1) { return ""; }
            // Ignores check state: every category below the root appears in the list.
            str = GetSelectSQL递归(_root, str编号或名称, true);
            //开始先移除逗号
            if (str.Length > 1)
            {
                str = str.Substring(1);
            }
            return str;

        }
        #endregion

        #region 自动选中父节点和子节点
        /// <summary>
        /// True if this node or any descendant is checked; it stops at the first checked node it
        /// finds.
        /// </summary>
        private bool HasCheckedChild(TreeNode _tn)
        {
            if (_tn == null)
            {
                return false;
            }
            if (_tn.Checked)
            {
                return true;
            }

            foreach (TreeNode oTreeNode in _tn.Nodes)
            {
                if (HasCheckedChild(oTreeNode))
                {
                    return (true);
                }
            }
            return (false);

        }

        private void CustomerTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checked changes made in code, such as those from SetNodeCheck and SetParentsCheck,
            // arrive with Action Unknown and are ignored here. Without this return, each of those
            // changes would start the cascade again.
            if (e.Action == TreeViewAction.Unknown)
                return;

            // The clicked node's new state is copied to its entire subtree before the ancestors
            // are recalculated.
            this.SetNodeCheck(e.Node, e.Node.Checked);
            if (_autoChangeState == false)
            {
                return;
            }
            SetParentsCheck(e.Node);
        }

        /// <summary>
        /// The node itself is not changed, only all of its descendants.
        /// </summary>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn == null) { return; }
            foreach (TreeNode t in tn.Nodes)
            {
                t.Checked = Checked;
                SetNodeCheck(t, Checked);
            }

        }

        private void SetParentsCheck(TreeNode _tn)
        {
            if (_tn == null)
            {
                return;
            }
            if (_tn.Parent == null)
            {
                return;
            }
            // A parent becomes checked only when all its direct children are checked, and
            // unchecked otherwise. This repeats up to and including the root.
            _tn.Parent.Checked = this.IsAllCheck(_tn.Parent);
            SetParentsCheck(_tn.Parent);

        }
        /// <summary>
        /// Returns true when the loop gets through every child without meeting an unchecked one. A
        /// node with no children counts as all checked.
        /// </summary>
        private bool IsAllCheck(TreeNode _tn)
        {
            bool b;
            int i;
            if (_tn == null)
            {
                return false;
            }
            b = false;
            i = 0;
            while (i < _tn.Nodes.Count)
            {
                if (_tn.Nodes[i].Checked)
                {
                    ++i;
                    continue;
                }
                else
                {
                    b = false;
                    break;
                }

            }
            if (i >= _tn.Nodes.Count)
            {
                b = true;
            }
            return b;

        }
        #endregion
        #region 右键菜单

        private void CustomerTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-clicking selects the node under the cursor, so the menu actions, which all
            // read SelectedNode, act on that node.
            if (e.Button == MouseButtons.Right)
            {
                this.SelectedNode = e.Node;
            }
        }

        private void Menu_新增分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
            {
                return;
            }
            TypeTree_AddType(this);
        }

        private void Menu_详细信息_Click(object sender, EventArgs e)
        {
        }

        private void Menu_修改分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
            {
                return;
            }
            // The root cannot be edited or deleted; it can only receive new categories.
            if (this.SelectedNode.Level > 0)
            {
                TypeTree_EditType(this);
            }
        }

        private void Menu_删除分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
            {
                return;
            }
            if (this.SelectedNode.Level > 0)
            {
                TypeTree_DeleteType(this);
            }
            else
            {
                return;
            }
        }

        private void Menu_上移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("上移");
        }

        private void Menu_下移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("下移");
        }


        /// <summary>
        /// Handlers pass this as the tree_Main argument and cast it back to TreeView, which reads
        /// and updates the selected node.
        /// </summary>
        private static bool TypeTree_AddType(object tree_Main)
        {
            TreeNode newNode;
            if (((TreeView)tree_Main).SelectedNode == null) { return false; }
            FrmD_CustomerTree oFrmD_CustomerTree = new FrmD_CustomerTree();
            oFrmD_CustomerTree._isNew = true;
            oFrmD_CustomerTree._ParentType = null;
            // With the root selected, _ParentType stays null, which creates a top-level category;
            // otherwise the selected category becomes the parent.
            if (((TreeView)tree_Main).SelectedNode.Level > 0)
            {
                oFrmD_CustomerTree._ParentType = (Parameters.o_CustomerTree)((TreeView)tree_Main).SelectedNode.Tag;
            }

            if (oFrmD_CustomerTree.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            if (oFrmD_CustomerTree._oCustomerTree == null)
            {
                return false;
            }
            int id;
            Parameters.o_CustomerTree _o_CustomerTree;
            id = 0;

            // Add returns the new record's ID through id. A false result is reported to the user
            // as a duplicate category code.
            if (biz_CustomerTree.Add(oFrmD_CustomerTree._oCustomerTree, ref id) == false)
            {
                MessageBox.Show("对不起,该分类下分类编号已经重复,请重新设置", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The saved record is read back by ID so the node's Tag holds the stored values. The
            // node is added as the last child, whatever its 序号, until the next Refresh_Tree.
            _o_CustomerTree = Parameters.biz_CustomerTree.Query_oByID(id.ToString());
            newNode = new TreeNode(_o_CustomerTree.名称);
            newNode.Tag = _o_CustomerTree;
            ((TreeView)tree_Main).SelectedNode.Nodes.Add(newNode);
            return true;

        }

        private static bool TypeTree_EditType(object tree_Main)
        {
            if (((TreeView)tree_Main).SelectedNode == null) { return false; }
            if (((TreeView)tree_Main).SelectedNode.Tag == null)
            {
                return false;
            }
            Parameters.o_CustomerTree _oCustomerTree_Cur;
            _oCustomerTree_Cur = (Parameters.o_CustomerTree)((TreeView)tree_Main).SelectedNode.Tag;
            FrmD_CustomerTree oFrmD_CustomerTree = new FrmD_CustomerTree();

            oFrmD_CustomerTree._isNew = false;
            // The dialog receives only the ID, not the record from Tag.
            oFrmD_CustomerTree._EditTypeID = _oCustomerTree_Cur.分类ID;
            if (oFrmD_CustomerTree.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            if (oFrmD_CustomerTree._oCustomerTree == null)
            {
                return false;
            }
            // On success, the Tag is reloaded from the database and the text is taken from the
            // dialog's object.
            if (Parameters.biz_CustomerTree.Modify(oFrmD_CustomerTree._oCustomerTree) == false)
            {
                MessageBox.Show("对不起,该分类下分类编号已经重复,请重新设置", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            ((TreeView)tree_Main).SelectedNode.Tag = biz_CustomerTree.Query_oByID(_oCustomerTree_Cur.分类ID.ToString());
            ((TreeView)tree_Main).SelectedNode.Text = oFrmD_CustomerTree._oCustomerTree.名称;
            return true;
        }

        /// <summary>
        /// Deletion is refused while the category has child categories. With customers attached,
        /// the category and its customers are removed together after confirmation. Otherwise it is
        /// deleted on its own after a second confirmation.
        /// </summary>
        private static bool TypeTree_DeleteType(object tree_Main)
        {
            if (((TreeView)tree_Main).SelectedNode == null) { return false; }
            if (((TreeView)tree_Main).SelectedNode.Tag == null) { return false; }
            Parameters.o_CustomerTree oTree = (Parameters.o_CustomerTree)((TreeView)tree_Main).SelectedNode.Tag;

            // Any non-null query result counts as having children.
            if (biz_CustomerTree.Query_osByCond("父类ID=" + oTree.分类ID.ToString()) != null)
            {
                MessageBox.Show("对不起,该分类下有子分类,不能删除", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            Parameters.os_Customer os = biz_Customer.Query_osByCond("分类ID='" + (oTree.分类编号 ?? "").Replace("'", "''") + "'");
            if (os != null && os.objs.Length > 0)
            {
                if (MessageBox.Show("对不起,该分类下有客户信息,删除该分类则所有信息会一并删除,是否继续?", "信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return (false);
                }
                // If any customer is already in use, nothing is deleted, and the loop stops at the
                // first such customer.
                for (int i = 0; i < os.objs.Length; i++)
                {
                    int id1 = os.objs[i].顾客ID;
                    if (new db_Customer().QueryCustomer_Used(id1.ToString()))
                    {
                        MessageBox.Show("对不起,客户:" + os.objs[i].顾客名称 + " 已经被使用,不能删除");
                        return (false);
                    }
                }
                // This branch returns in every case, so it never reaches the single-category
                // Delete below.
                if (biz_CustomerTree.DeleteTypeAndCustomer(oTree.分类编号))
                {
                    ((TreeView)tree_Main).SelectedNode.Remove();
                    return (true);
                }
                else
                {
                    MessageBox.Show("对不起,该分类下部分客户信息已经被使用,不能全部删除,请手动删除含有客户信息的产品.", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return (false);
                }


            }
            else
            {

                if (MessageBox.Show("请您再次确认您确实要删除该分类?", "信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return (false);
                }
            }
            int id;
            id = oTree.分类ID;
            if (biz_CustomerTree.Delete(id.ToString()))
            {
                ((TreeView)tree_Main).SelectedNode.Remove();
            }
            else
            {
                MessageBox.Show("对不起,该分类正在被使用,不能删除", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return (false);
            }
            return (true);



        }
        /// <summary>
        /// 移动分类位置
        /// </summary>
        /// <param name="Direction"></param>
        private void MoveTypePosition(string Direction)
        {
            // Swaps the selected category's 序号 with its previous or next sibling's 序号, saves both,
            // and then swaps the two nodes on screen.
            TreeNode tnNow, tnPrev, tnParent;
            Parameters.o_CustomerTree oGoodsType_Cur, oGoodsType_Prev;
            int GoodsType_Cur_ID, GoodsType_Prev_ID;
            int iOrder;
            string sResult;

            tnNow = this.SelectedNode;
            if (tnNow == null)
            {
                return;
            }
            if (tnNow.Tag == null)
            {
                return;
            }

            // Any Direction other than "上移" picks the next sibling. The first node cannot move up
            // and the last cannot move down, because the sibling is null.
            if (Direction == "上移")
            {
                tnPrev = tnNow.PrevNode;
            }
            else
            {
                tnPrev = tnNow.NextNode;
            }
            if (tnPrev == null)
            {
                return;
            }
            if (tnPrev.Tag == null)
            {
                return;
            }
            // Both records are read again from the database, so the swap uses the stored 序号 values
            // rather than the copies in Tag.
            GoodsType_Cur_ID = ((Parameters.o_CustomerTree)tnNow.Tag).分类ID;
            oGoodsType_Cur = biz_CustomerTree.Query_oByID(GoodsType_Cur_ID.ToString());
            if (oGoodsType_Cur == null)
            {
                MessageBox.Show("对不起,只有子类分类才能移动.", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            GoodsType_Prev_ID = ((Parameters.o_CustomerTree)tnPrev.Tag).分类ID;
            oGoodsType_Prev = biz_CustomerTree.Query_oByID(GoodsType_Prev_ID.ToString());
            if (oGoodsType_Prev == null)
            {
                MessageBox.Show("对不起,您无权移动该分类", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Example: current 序号 5 and neighbour 序号 3 become 3 and 5.
            iOrder = oGoodsType_Prev.序号;
            oGoodsType_Prev.序号 = oGoodsType_Cur.序号;
            oGoodsType_Cur.序号 = iOrder;

            sResult = ChangeCustomerTree序号(oGoodsType_Prev, oGoodsType_Cur);
            if (sResult != "")
            {
                MessageBox.Show(sResult, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            tnParent = tnNow.Parent;
            // The nodes are reordered only after the database update succeeded; on failure the
            // message is shown and the tree is left unchanged.
            if (Direction == "上移")
            {
                tnParent.Nodes.Remove(tnNow);
                // After tnNow is removed, tnPrev.Index is the slot just before tnPrev. For
                // children [X, Y], moving Y up gives [X], then inserts Y at index 0, giving [Y,
                // X].
                tnParent.Nodes.Insert(tnPrev.Index, tnNow);
            }
            else if (Direction == "下移")
            {
                // Moving down is done by moving the next node up instead: for [X, Y] with X
                // selected, Y is removed and reinserted at X's index 0, giving [Y, X].
                tnParent.Nodes.Remove(tnPrev);
                tnParent.Nodes.Insert(tnNow.Index, tnPrev);
            }
            // The node is reselected because removing and reinserting nodes can change the
            // selection.
            this.SelectedNode = tnNow;
        }
        /// <summary>
        /// 交换要修改的类顺序
        /// </summary>
        /// <param name="oGoodsType_Cur"></param>
        /// <param name="oGoodsType_Prev"></param>
        /// <returns></returns>
        private string ChangeCustomerTree序号(Parameters.o_CustomerTree oGoodsType_Cur, Parameters.o_CustomerTree oGoodsType_Prev)
        {
            // Uses the shared connection from base_db.dbFunction. Commit is called only after both
            // Modify calls return true.
            DBConnect dbConnection = base_db.dbFunction;
            dbConnection.BeginTransaction();
            try
            {
                // A false result is turned into an exception, so it goes through the same rollback
                // path as any other failure.
                if (biz_CustomerTree.Modify(oGoodsType_Cur) == false)
                {
                    throw (new Exception("对象为空,无法修改"));
                }
                if (biz_CustomerTree.Modify(oGoodsType_Prev) == false)
                {
                    throw (new Exception("对象为空,无法修改"));
                }
                dbConnection.Commit();
                return ("");
            }
            catch (Exception m)
            {
                // The exception message is returned; the caller treats any non-empty string as an
                // error to show.
                dbConnection.RollBack(m);
                return (m.Message);
            }
        }

        #endregion

    }
}
