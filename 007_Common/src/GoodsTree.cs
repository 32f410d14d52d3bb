/*
 * A TreeView of goods categories, loaded from the database as nodes under one root node. Each
 * category node's Tag holds an o_GoodsType that later methods cast back, and the root carries no
 * Tag. The user ticks categories: ticks spread down to children and optionally up to ancestors,
 * and the ticked categories become a comma-separated list of codes or names. When canEditTree is
 * on, a context menu adds, edits, deletes and reorders categories. Reordering writes sequence
 * numbers to the database in one transaction before the nodes move in the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using Parameters;
using Frame;
using Frame.Database;

namespace Common
{
    public class GoodsTree : TreeView
    {
        #region IContainer
        /// <summary> 
        /// Required designer variable.s
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the context menu only on an explicit Dispose call,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The context menu becomes this control's ContextMenuStrip only while canEditTree is true.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Menu_右键菜单;
        private System.Windows.Forms.ToolStripMenuItem Menu_新增商品;
        private System.Windows.Forms.ToolStripMenuItem Menu_新增分类;
        private System.Windows.Forms.ToolStripMenuItem Menu_详细信息;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Menu_删除分类;
        private System.Windows.Forms.ToolStripMenuItem Menu_修改分类;
        private System.Windows.Forms.ToolStripMenuItem Menu_上移;
        private System.Windows.Forms.ToolStripMenuItem Menu_下移;
        private System.Windows.Forms.ToolStripMenuItem Menu_上移到顶;
        private System.Windows.Forms.ToolStripMenuItem Menu_下移到底;
        #endregion

        /// <summary>
        /// 新增商品, 详细信息 and the first separator start hidden, and 新增商品 gets no Click handler. The
        /// tree's check, drag and right-click events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Menu_右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_详细信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_新增分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_修改分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_删除分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_上移到顶 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_下移到底 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu_右键菜单
            // 
            this.Menu_右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_新增商品,
            this.Menu_详细信息,
            this.toolStripSeparator1,
            this.Menu_新增分类,
            this.Menu_修改分类,
            this.Menu_删除分类,
            this.toolStripSeparator2,
            this.Menu_上移,
            this.Menu_下移,
            this.Menu_上移到顶,
            this.Menu_下移到底});
            this.Menu_右键菜单.Name = "Menu_右键菜单";
            this.Menu_右键菜单.Size = new System.Drawing.Size(147, 214);
            // 
            // Menu_新增商品
            // 
            this.Menu_新增商品.Name = "Menu_新增商品";
            this.Menu_新增商品.Size = new System.Drawing.Size(146, 22);
            this.Menu_新增商品.Text = "新增商品";
            this.Menu_新增商品.Visible = false;
            // 
            // Menu_详细信息
            // 
            this.Menu_详细信息.Name = "Menu_详细信息";
            this.Menu_详细信息.Size = new System.Drawing.Size(146, 22);
            this.Menu_详细信息.Text = "详细信息";
            this.Menu_详细信息.Visible = false;
            this.Menu_详细信息.Click += new System.EventHandler(this.Menu_详细信息_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // Menu_新增分类
            // 
            this.Menu_新增分类.Name = "Menu_新增分类";
            this.Menu_新增分类.Size = new System.Drawing.Size(146, 22);
            this.Menu_新增分类.Text = "新增分类";
            this.Menu_新增分类.Click += new System.EventHandler(this.Menu_新增分类_Click);
            // 
            // Menu_修改分类
            // 
            this.Menu_修改分类.Name = "Menu_修改分类";
            this.Menu_修改分类.Size = new System.Drawing.Size(146, 22);
            this.Menu_修改分类.Text = "修改分类";
            this.Menu_修改分类.Click += new System.EventHandler(this.Menu_修改分类_Click);
            // 
            // Menu_删除分类
            // 
            this.Menu_删除分类.Name = "Menu_删除分类";
            this.Menu_删除分类.Size = new System.Drawing.Size(146, 22);
            this.Menu_删除分类.Text = "删除分类";
            this.Menu_删除分类.Click += new System.EventHandler(this.Menu_删除分类_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // Menu_上移
            // 
            this.Menu_上移.Name = "Menu_上移";
            this.Menu_上移.Size = new System.Drawing.Size(146, 22);
            this.Menu_上移.Text = "上移";
            this.Menu_上移.Click += new System.EventHandler(this.Menu_上移_Click);
            // 
            // Menu_下移
            // 
            this.Menu_下移.Name = "Menu_下移";
            this.Menu_下移.Size = new System.Drawing.Size(146, 22);
            this.Menu_下移.Text = "下移";
            this.Menu_下移.Click += new System.EventHandler(this.Menu_下移_Click);
            // 
            // Menu_上移到顶
            // 
            this.Menu_上移到顶.Name = "Menu_上移到顶";
            this.Menu_上移到顶.Size = new System.Drawing.Size(146, 22);
            this.Menu_上移到顶.Text = "上移到顶";
            this.Menu_上移到顶.Click += new System.EventHandler(this.Menu_上移到顶_Click);
            // 
            // Menu_下移到底
            // 
            this.Menu_下移到底.Name = "Menu_下移到底";
            this.Menu_下移到底.Size = new System.Drawing.Size(146, 22);
            this.Menu_下移到底.Text = "下移到底";
            this.Menu_下移到底.Click += new System.EventHandler(this.Menu_下移到底_Click);
            // 
            // GoodsTree
            // 
            this.HideSelection = false;
            this.ItemHeight = 20;
            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterCheck);
            this.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ProductTree_ItemDrag);
            this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.GoodsTree_NodeMouseClick);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProductTree_DragEnter);
            this.Menu_右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Level-0 node with no Tag; Refresh_Tree hangs every loaded category beneath it.
        /// </summary>
        private TreeNode _root;

        /// <summary>
        /// When true, a user tick also recalculates every ancestor through SetParentsCheck.
        /// </summary>
        [Description("true = 子类选中后,自动选中父类")]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool AutoChangeState
        {
            get { return _autoChangeState; }
            set { _autoChangeState = value; }
        }
        private bool _autoChangeState;

        [Description("true = 允许右键菜单编辑分类")]
        [Category("自定义属性")]
        [DefaultValue(false)]
        public bool canEditTree
        {
            get { return _canEditTree; }
            // Dereferences _root, which the constructor creates, and switches both the root
            // caption and whether right-click opens the menu.
            set
            {
                _canEditTree = value;
                if (_canEditTree)
                {
                    _root.Text = "商品";
                    this.ContextMenuStrip = Menu_右键菜单;
                }
                else
                {
                    _root.Text = "商品(右击编辑商品分类)";
                    this.ContextMenuStrip = null;
                }
            }
        }
        private bool _canEditTree;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="container"></param>
        public GoodsTree(IContainer container)
        {
            // The control joins the container before the menu items are built.
            container.Add(this);
            InitializeComponent();

            _root = new TreeNode("商品(右击编辑商品分类)");
            // In design mode the root is not added and dropping stays off.
            if (!this.DesignMode)
            {
                this.Nodes.Clear();
                this.Nodes.Add(_root);

                this.AllowDrop = true;//拖动对象进入
            }

            // Matches the DefaultValue(true) declared on AutoChangeState.
            _autoChangeState = true;
        }

        /// <summary>
        /// 得到该节点的全路径
        /// </summary>
        /// <param name="tnNow">当前节点</param>
        /// <returns></returns>
        public string getFullPathName(TreeNode tnNow)
        {
            // The root yields "", and a top-level category yields its own text. Deeper nodes join
            // their non-root ancestors with "->", e.g. root > 饮料 > 茶 gives "饮料->茶".
            if (tnNow == null) return "";

            if (tnNow.Level == 0)
                return "";
            else if (tnNow.Parent != null && tnNow.Parent.Level != 0)
                return getFullPathName(tnNow.Parent) + "->" + tnNow.Text;
            return tnNow.Text;
        }

        /// <summary>
        /// 全选或全不选
        /// </summary>
        /// <param name="Ischecked">true is check</param>
        public void CheckedAll(bool Ischecked)
        {
            // Only descendants change, not the root itself; the programmatic assignments raise
            // AfterCheck with Action Unknown, which the handler ignores.
            SetNodeCheck(_root, Ischecked);
        }

        #region 拖动
        /// <summary>
        /// 拖动时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductTree_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Only left-button drags start, and only for nodes whose Tag has 分类ID above 0, so the
            // untagged root cannot be dragged.
            if (e.Button == MouseButtons.Left)
            {
                if ((e.Item as TreeNode).Tag != null)
                    //假如分类ID>0,也就是说不是root的东西
                    if (((o_GoodsType)(e.Item as TreeNode).Tag).分类ID > 0)
                        this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// 拖动放开时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductTree_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Accepts only payloads carrying a TreeNode under its full type name.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion
        /// <summary>
        /// 刷新树形,适用于编辑分类
        /// </summary>
        public void Refresh_Tree()
        {
            if (this.DesignMode)
                return;
            // Only active rows (isuse='1') are read; a null result or null first table just
            // empties the tree.
            System.Data.DataSet ds = new Parameters.db_GoodsType().SelectByCond("isuse='1'");
            if (ds == null || ds.Tables[0] == null)
            {
                _root.Nodes.Clear();
                return;
            }
            _root.Nodes.Clear();
            // Top-level categories are the rows whose parentid is 0.
            CreateTreeNode(ds.Tables[0].DefaultView, "0", _root);
            _root.Expand();
        }

        /// <summary>
        /// 根据条件创建树型节点
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="sTypeID"></param>
        /// <param name="tnParent"></param>
        private void CreateTreeNode(DataView dv, string sTypeID, TreeNode tnParent)
        {
            TreeNode tn;
            // The one DataView is refiltered on every call. The loop below walks the objs array
            // built before recursing, so deeper calls changing the filter do not disturb it.
            dv.RowFilter = String.Concat("isuse='1' and parentid=", sTypeID);
            // Sorting by 序号 makes sibling order follow the sequence numbers that MoveTypePosition
            // rewrites.
            dv.Sort = "序号";
            os_GoodsType os = Parameters.biz_GoodsType.Query_osByDataView(dv);
            if (os == null || os.objs == null)
                return;
            if (!(os.objs.Length < 1))
            {
                foreach (o_GoodsType o in os.objs)
                {
                    tn = tnParent.Nodes.Add(o.名称);
                    tn.Tag = o;
                    // Recurses once per category level, building each child's subtree before its
                    // next sibling.
                    CreateTreeNode(dv, o.分类ID.ToString(), tn);
                }
            }
        }

        /// <summary>
        /// 根据选中的树型得到SQL中的商品代码
        /// </summary>
        /// <param name="str编号或名称"></param>
        /// <returns></returns>
        public string GetSelectSQL(string str编号或名称)
        {
            // Defaults to the processed list from get优化的列表.
            return GetSelectSQL(str编号或名称, true);
        }

        /// <summary>
        /// 根据选中的树型得到SQL中的商品代码
        /// </summary>
        /// <param name="str编号或名称"></param>
        /// <param name="is优化">是否进行优化处理，值为false时直接返回拼接的SQL字符串</param>
        /// <returns></returns>
        public string GetSelectSQL(string str编号或名称, bool is优化)
        {
            string str = "";
            // Empty when no categories are loaded or nothing is ticked.
            if (_root.Nodes.Count < 1) return "";
            if (!HasCheckedChild(_root)) return "";
            // The recursion leaves a leading comma, e.g. ",'A01','A02'" becomes "'A01','A02'"
            // after Substring(1).
            str = GetSelectSQL递归(_root, str编号或名称, false);
            if (str.Length > 1)
                str = str.Substring(1);

            // The raw list and mode are handed to biz_GoodsType.get优化的列表, and its return value is
            // the result.
            if (is优化)
                str = Parameters.biz_GoodsType.get优化的列表(str, str编号或名称);

            return str;
        }

        /// <summary>
        /// 递归显示已经选择好的树形
        /// </summary>
        /// <param name="node">递归节点</param>
        /// <param name="str编号或名称"></param>
        /// <param name="isAllType">是否全部分类,true:所有的分类(包括没有被勾选的分类);false只有勾选的分类</param>
        /// <returns></returns>
        private string GetSelectSQL递归(TreeNode node, string str编号或名称, bool isAllType)
        {
            // Mode "编号" emits quoted codes and "名称" emits unquoted names; any other string
            // contributes nothing.
            string str = "";
            // The root (Level 0) is never included, since it carries no Tag.
            if (node.Level > 0 && (node.Checked || isAllType))
            {
                if (str编号或名称 == "编号")
                    str += ",'" + ((o_GoodsType)node.Tag).分类编号 + "'";
                if (str编号或名称 == "名称")
                    str += "," + ((o_GoodsType)node.Tag).名称;
            }
            //当前节点内的子节点
            for (int i = 0; i < node.Nodes.Count; i++)
                str += GetSelectSQL递归(node.Nodes[i], str编号或名称, isAllType);
            return str;
        }

        /// <summary>
        /// 显示全部的商品分类
        /// </summary>
        /// <param name="str编号或名称"></param>
        /// <returns></returns>
        public string GetSelectSQL_AllType(string str编号或名称)
        {
            string str = "";
            if (_root.Nodes.Count < 1) return "";
            // Same walk with isAllType true: every category below the root, ticked or not, with no
            // processing step.
            str = GetSelectSQL递归(_root, str编号或名称, true);
            if (str.Length > 1)
                str = str.Substring(1);
            return str;
        }

        #region 自动检查表节点状态

        /// <summary>
        /// 检查树是否有被选过的节点
        /// </summary>
        /// <param name="_tn"></param>
        /// <returns></returns>
        private bool HasCheckedChild(TreeNode _tn)
        {
            // Counts the node itself; returns at the first ticked node found depth-first.
            bool b = false;
            if (_tn == null)
                return false;

            if (_tn.Checked == true)
            {
                return true;
            }
            else
            {
                foreach (TreeNode tn in _tn.Nodes)
                {
                    if (HasCheckedChild(tn))
                        return true;
                }
            }
            return b;
        }

        private void GoodsTypeTree_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Action Unknown marks programmatic changes, including those made by SetNodeCheck and
            // SetParentsCheck. Skipping them stops these handlers from re-entering themselves.
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeCheck(e.Node, e.Node.Checked);

                if (_autoChangeState)
                    SetParentsCheck(e.Node);
            }
        }

        /// <summary>
        /// 递回设置所有子节点为相同状态
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="Checked"></param>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn == null)
                return;
            foreach (TreeNode tn1 in tn.Nodes)
            {
                tn1.Checked = Checked;
                SetNodeCheck(tn1, Checked);
            }
        }

        /// <summary>
        /// Walks up to the root, ticking each ancestor only when all its children are ticked. E.g.
        /// children A ticked and B unticked leave the parent unticked.
        /// </summary>
        private void SetParentsCheck(TreeNode _tn)
        {
            if (_tn == null)
                return;
            if (_tn.Parent != null)
            {
                _tn.Parent.Checked = IsAllCheck(_tn.Parent) ? true : false;
                SetParentsCheck(_tn.Parent);
            }
        }

        /// <summary>
        /// A node without children counts as fully ticked.
        /// </summary>
        private bool IsAllCheck(TreeNode _tn)
        {
            bool b = false;
            if (_tn == null)
                return false;
            for (int i = 0; i < _tn.Nodes.Count; i++)
            {
                if (_tn.Nodes[i].Checked)
                    continue;
                else
                    return false;
            }
            b = true;
            return b;
        }

        #endregion

        #region 右键菜单--商品分类

        private void GoodsTree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // Right-click selects the node, so the menu handlers act on the clicked node.
            if (e.Button == MouseButtons.Right)
                this.SelectedNode = e.Node;
        }


        private void Menu_新增分类_Click(object sender, System.EventArgs e)
        {
            // Adding is allowed on the root (to create a top-level category); editing and deleting
            // below reject Level 0.
            if (this.SelectedNode == null)
                return;
            //新增商品分类
            CommonFunction.TypeTree_AddType(this);
            // After the change, CommonBiz.RefreshTree_SelectGoods is called to rebuild the tree.
            CommonBiz.RefreshTree_SelectGoods();
        }

        private void Menu_详细信息_Click(object sender, System.EventArgs e)
        {

        }

        private void Menu_修改分类_Click(object sender, System.EventArgs e)
        {
            if (this.SelectedNode == null)
                return;
            //根节点不允许操作
            if (this.SelectedNode.Level == 0)
                return;
            //编辑商品产品分类
            CommonFunction.TypeTree_EditType(this);
            CommonBiz.RefreshTree_SelectGoods();
        }

        private void Menu_删除分类_Click(object sender, System.EventArgs e)
        {
            if (this.SelectedNode == null)
                return;
            //根节点不允许操作
            if (this.SelectedNode.Level == 0)
                return;
            //删除商品分类
            CommonFunction.TypeTree_DeleteType(this);
            CommonBiz.RefreshTree_SelectGoods();
        }

        /// <summary>
        /// 是否有权限操作
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool havaRight(string type)
        {
            // Shows a message and returns false when the current operator lacks the FMC3003 right
            // for the given type.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("FMC3003", type))
            {
                MessageBox.Show("您没有此新增" + type + "权限!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 弹出右键菜单
        /// </summary>
        public void do_弹出右键菜单(DevComponents.DotNetBar.ButtonX btn)
        {
            // When canEditTree assigned the menu, both widths are the same menu's, so X is 0 and
            // the negative height opens it above the button.
            if (this.ContextMenuStrip != null)
                Menu_右键菜单.Show(btn, new Point(Menu_右键菜单.Width - this.ContextMenuStrip.Width, -this.ContextMenuStrip.Height));
        }

        private void Menu_上移_Click(object sender, System.EventArgs e)
        {
            MoveTypePosition("上移");
        }

        private void Menu_下移_Click(object sender, System.EventArgs e)
        {
            MoveTypePosition("下移");
        }

        private void Menu_上移到顶_Click(object sender, System.EventArgs e)
        {
            MoveTypePosition("上移到顶");
        }

        private void Menu_下移到底_Click(object sender, System.EventArgs e)
        {
            MoveTypePosition("下移到底");
        }

        /// <summary>
        /// 移动节点的位置
        /// </summary>
        /// <param name="Direction"></param>
        private void MoveTypePosition(string Direction)
        {
            // tn_Prev is the target neighbour: previous sibling, next sibling, first sibling or
            // last sibling.
            TreeNode tn_Cur, tn_Prev, tn_Parent;
            o_GoodsType obj_Cur, obj_Prev, o_Cur, o_Prev;

            int nPrevSerialNumber;
            string sResult;

            tn_Cur = this.SelectedNode;
            if (tn_Cur == null)
                return;

            // The root has no Tag, so it never moves; a tagged node always has a parent for the
            // first/last cases.
            if (tn_Cur.Tag == null)
                return;
            obj_Cur = (o_GoodsType)tn_Cur.Tag;

            switch (Direction)
            {
                case "上移":
                    tn_Prev = tn_Cur.PrevNode;
                    break;
                case "下移":
                    tn_Prev = tn_Cur.NextNode;
                    break;
                case "上移到顶":
                    tn_Prev = tn_Cur.Parent.FirstNode;
                    break;
                default:
                    tn_Prev = tn_Cur.Parent.LastNode;
                    break;
            }
            // Up at the first sibling or down at the last has no neighbour, so nothing happens.
            if (tn_Prev == null)
                return;
            if (tn_Prev.Tag == null)
                return;
            obj_Prev = (o_GoodsType)tn_Prev.Tag;

            //重新从数据库读取两个分类
            o_Cur = Parameters.biz_GoodsType.Query_oByID(obj_Cur.分类ID.ToString());
            if (o_Cur == null)
            {
                MessageBox.Show("错误：无法获取当前节点！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            o_Prev = Parameters.biz_GoodsType.Query_oByID(obj_Prev.分类ID.ToString());
            if (o_Prev == null)
            {
                MessageBox.Show("错误：无法获取相邻节点！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A single step swaps numbers, e.g. current 5 and neighbour 3 become 3 and 5. To-top
            // sets one below the first sibling (1 gives 0), and to-bottom one above the last (9
            // gives 10); the neighbour is then rewritten unchanged.
            nPrevSerialNumber = o_Prev.序号;
            if (Direction == "上移" || Direction == "下移")
            {
                o_Prev.序号 = o_Cur.序号;
                o_Cur.序号 = nPrevSerialNumber;
            }
            else if (Direction == "上移到顶")
            {
                o_Cur.序号 = nPrevSerialNumber - 1;
            }
            else if (Direction == "下移到底")
            {
                o_Cur.序号 = nPrevSerialNumber + 1;
            }

            // The neighbour is passed first, so its row is written first; a non-empty result
            // aborts before the tree is touched.
            sResult = ChangeCustomerTree序号(o_Prev, o_Cur);
            if (sResult != "")
            {
                MessageBox.Show(sResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The tree is reordered only after the database commit. Up moves place the current
            // node at the neighbour's index, just before it. Down reinserts the next sibling at
            // the current index, before the current node. To-bottom inserts after the last node.
            tn_Parent = tn_Cur.Parent;
            switch (Direction)
            {
                case "上移":
                case "上移到顶":
                    tn_Parent.Nodes.Remove(tn_Cur);
                    tn_Parent.Nodes.Insert(tn_Prev.Index, tn_Cur);
                    break;
                case "下移":
                    tn_Parent.Nodes.Remove(tn_Prev);
                    tn_Parent.Nodes.Insert(tn_Cur.Index, tn_Prev);
                    break;
                case "下移到底":
                    tn_Parent.Nodes.Remove(tn_Cur);
                    tn_Parent.Nodes.Insert(tn_Prev.Index + 1, tn_Cur);
                    break;
            }
            // Reselects the moved node so further menu moves keep acting on it.
            this.SelectedNode = tn_Cur;
        }

        private string ChangeCustomerTree序号(o_GoodsType oGoodsType_Cur, o_GoodsType oGoodsType_Prev)
        {
            // Both Modify calls run in one transaction; a failed update throws, is rolled back,
            // and its message is returned, while "" means success.
            Frame.Database.DBConnect conn = base_db.dbFunction;
            conn.BeginTransaction();
            try
            {
                if (!Parameters.biz_GoodsType.Modify(oGoodsType_Cur, "序号"))
                    throw new Exception("修改商品树形序号失败！！");
                if (!Parameters.biz_GoodsType.Modify(oGoodsType_Prev, "序号"))
                    throw new Exception("修改商品树形序号失败！！");
                conn.Commit();
                return "";
            }
            catch (Exception e)
            {
                conn.RollBack(e);
                return e.Message;
            }
        }

        #endregion
    }



}
