/*
 * Manages permission records: it loads every record into os1, builds a tree of menu permissions
 * with function permissions hung under menu nodes, and fills a grid with button permissions. Users
 * add, modify, delete or move records through a context menu, double clicks and drag and drop. Two
 * fields carry the shared state. os1 holds the loaded records, and iNowPoint_base is the index in
 * os1.objs of the record being acted on. Tree selection and grid clicks set that index from a
 * permission ID. After any change, Refresh_Data reloads os1 and then rebuilds either the tree or
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace RightManage
{
    /// <summary>
    /// 权限管理窗口
    /// </summary>
    public partial class Frm_Right : FrmBaseFrame
    {
        #region 私有属性
        /// <summary>
        /// Result of the last biz_Right.QueryAll. It is replaced on every Load_AllData call, so any
        /// index into objs is only meaningful against the current load.
        /// </summary>
        os_Right os1;
        /// <summary>
        /// Index into os1.objs, not a permission ID. Selection handlers set it through
        /// os1.GetIndex, Load_AllData clamps it, and the menu and edit handlers read it.
        /// </summary>
        int iNowPoint_base = 0;
        #endregion

        public Frm_Right()
        {
            InitializeComponent();
        }

        #region 界面事件   
        //窗口初始化加载
        private void Frm_Right_Load(object sender, EventArgs e)
        {
            // The grid columns are designed with fixed DataPropertyName values, so the bound objs
            // must not add columns of their own.
            dgv_业务.AutoGenerateColumns = false;//设置业务权限列表不自动创建列
            btn_Close.Visible = false;
            // os1 must be filled before any handler reads it, so Load_AllData runs first. The two
            // ShowAll methods then run their own queries.
            Load_AllData(iNowPoint_base);
            ShowAll_菜单权限();
            ShowAll_业务权限();
            // The root's Tag is the marker string that every handler compares against to recognise
            // the root. All other nodes carry a 权限ID string instead.
            tree_菜单.Nodes[0].Tag = "所有权限";
            tree_菜单.Nodes[0].Expand();//展开根节点
        }

        /// <summary>
        /// Returns the record count, or 0 when the query result is null or not valid; in that case
        /// the grid is also cleared. os1 is overwritten in both cases.
        /// </summary>
        private int Biz_QueryAll()
        {
            int iCount = 0;
            bool isOk = true;
            os1 = biz_Right.QueryAll();
            if (os1 == null || !os1.isValid) isOk = false;
            if (isOk)
                iCount = os1.objs.Length;
            else
                dgv_业务.DataSource = null;
            return iCount;
        }

        /// <summary>
        /// Button records live in the grid, not the tree, so they are deleted at once without the
        /// tree checks. Other records are refused at the root or when the selected node still has
        /// children. Otherwise the result of biz_Right.Delete is returned.
        /// </summary>
        private bool Delete()
        {
            //按钮类的权限项直接删除
            if (os1.objs[iNowPoint_base].权限类别 == "按钮")
                return biz_Right.Delete(os1.objs[iNowPoint_base].权限ID.ToString());

            #region 参数判断
            if (tree_菜单.Nodes[0].IsSelected)
            {
                MessageBox.Show("根节点不能删除！");
                return false;
            }

            if (tree_菜单.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("请先删除此菜单下的所有下级权限项。");
                return false;
            }
            #endregion

            int iCount = os1.objs[iNowPoint_base].权限ID;
            return biz_Right.Delete(iCount.ToString());
        }

        /// <summary>
        /// Binds the grid to the records queried with category 按钮. A null or invalid result leaves
        /// the grid empty.
        /// </summary>
        private void ShowAll_业务权限()
        {
            os_Right dsBase_tmp = null;
            dsBase_tmp = biz_Right.QueryByCond("按钮", "");
            dgv_业务.AutoGenerateColumns = false;

            if (dsBase_tmp == null)
            {
                dgv_业务.DataSource = null;
                return;
            }

            if (dsBase_tmp.isValid)
            {
                dgv_业务.DataSource = dsBase_tmp.objs;
            }
            else
            {
                dgv_业务.DataSource = null;
            }
        }

        /// <summary>
        /// Removes nodes depth first, children before parents. Children are visited from the last
        /// index down, so removing one does not shift those still to visit; with 3 children the
        /// order is 2, 1, 0. A node whose text contains 所有, such as the root, keeps its place after
        /// its children are cleared.
        /// </summary>
        void DeleteAllTree(TreeNode tnParent)
        {
            if (tnParent.Nodes.Count > 0)
            {
                int i = tnParent.Nodes.Count-1;
                do
                {
                    TreeNode tntmp = tnParent.Nodes[i];
                    DeleteAllTree(tntmp);
                    i--;
                } while (i >= 0);
            }

            if (tnParent.Text.IndexOf("所有")<0)
                tnParent.Remove();
        }

        //显示混合菜单权限
        private void ShowAll_菜单权限()
        {
            // Clears everything below the root so a rebuild does not add nodes beside the old
            // ones.
            DeleteAllTree(tree_菜单.Nodes[0]);

            db_Right db1 = new db_Right();
            DataSet ds1 = db1.SelectByType("菜单");

            if (ds1 == null) return;
            if (ds1.Tables[0] == null) return;

            DataView dvparent = ds1.Tables[0].DefaultView;
            dvparent.Sort = "上级菜单ID DESC";
            // FindRows uses the sort key, so rows are matched on 上级菜单ID equal to 0.
            // These rows become the top-level menu nodes.
            DataRowView[] drvParentArray = dvparent.FindRows(0);

            if (drvParentArray.Length > 0)
            {
                TreeNode tntmp = null;
                foreach (DataRowView drvItem in drvParentArray)
                {
                    // The node text comes from 菜单标题. The Tag holds the 权限ID string, which the
                    // selection handlers and CreateTreeNode use for lookups.
                    tntmp = tree_菜单.Nodes[0].Nodes.Add(drvItem.Row["菜单标题"].ToString());
                    tntmp.Tag = drvItem.Row["权限ID"].ToString();
                    CreateTreeNode(dvparent, tntmp);
                }
            }
        }

        /// <summary>
        /// Adds one level of menu children below a top-level node. CreateTreeNode does not call
        /// itself, so menu rows are looked up for two levels only. Function permissions are then
        /// attached under each second-level node.
        /// </summary>
        void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            // The lookup value is the parent's Tag, which holds its 权限ID as a string. It is
            // compared against the 上级菜单ID sort key of the same view.
            DataRowView[] drvParentArray = dv.FindRows(tnParent.Tag);

            if (drvParentArray.Length > 0)
            {
                TreeNode tmp;
                foreach (DataRowView drvItem in drvParentArray)
                {
                    tmp = tnParent.Nodes.Add(drvItem.Row["菜单标题"].ToString());
                    tmp.Tag = drvItem.Row["权限ID"].ToString();
                    CreateTreeNodeBy(tmp);
                }
            }
        }

        //在菜单节点下创建功能权限节点
        void CreateTreeNodeBy(TreeNode tnParent)
        {
            // Each call runs a fresh 功能 query, so there is one query per second-level menu node.
            db_Right db1 = new db_Right();
            DataSet ds1 = db1.SelectByType("功能");
            if (ds1 == null) return;
            if (ds1.Tables[0] == null) return;
            DataView dv = ds1.Tables[0].DefaultView;
            dv.Sort = "上级菜单ID DESC";
            //根据当前Parent查询条件在表中查询符合的行数
            DataRowView[] drvParentArray = dv.FindRows(tnParent.Tag);
            //如果存在这样的下级节点，则逐个添加
            if (drvParentArray.Length > 0)
            {
                foreach (DataRowView drvItem in drvParentArray)
                {
                    // Function nodes are titled by 业务权限名称, not by 菜单标题.
                    TreeNode tmp = tnParent.Nodes.Add(drvItem.Row["业务权限名称"].ToString());
                    tmp.Tag = drvItem.Row["权限ID"].ToString();
                }
            }
        }

        //树形菜单节点之间选择是触发的事件
        private void tree_菜单_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root has no record, so the current index is left as it was.
            if ((string)e.Node.Tag == "所有权限")
                return;
            // The Tag string is converted to an ID, which os1.GetIndex maps to a position in objs.
            int inPoint = DataType.int_from_obj((string)e.Node.Tag);
            iNowPoint_base = os1.GetIndex(inPoint);
        }

        /// <summary>
        /// Repeats the mapping when the tree gets focus, so the index follows the tree again after
        /// a grid click has changed it.
        /// </summary>
        private void tree_菜单_Enter(object sender, EventArgs e)
        {
            if (tree_菜单.SelectedNode == null)
                return;
            if ((string)tree_菜单.SelectedNode.Tag == "所有权限")
                return;
            int inPoint = DataType.int_from_obj((string)tree_菜单.SelectedNode.Tag);
            iNowPoint_base = os1.GetIndex(inPoint);
        }

        //拖动菜单结构之后操作
        private void tree_菜单_DragDrop(object sender, DragEventArgs e)
        {
            // Only a TreeNode payload is accepted, which is what ItemDrag starts.
            if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                MessageBox.Show("拖动的内容不是权限节点");
                return;
            }
            TreeNode mSourceNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            //获得被拖拽到的节点
            System.Drawing.Point pt;
            // 掉到的节点
            TreeNode mTagNodeact;
            // 取得当前鼠标坐标下的节点
            pt = ((TreeView)sender).PointToClient(new System.Drawing.Point(e.X, e.Y));
            // e.X and e.Y are screen coordinates and are converted to tree coordinates first. A
            // drop on empty space does nothing.
            mTagNodeact = ((TreeView)sender).GetNodeAt(pt);
            if (mTagNodeact == null) return;
            //对象转换
            o_Right mSourcedb = biz_Right.Query_oByID((string)mSourceNode.Tag);
            o_Right mTagdb = biz_Right.Query_oByID((string)mTagNodeact.Tag);
            //目标不是顶层菜单时，取其上级菜单
            if (mTagdb != null && mTagdb.上级菜单ID != 0)
                mTagdb = biz_Right.Query_oByID(mTagdb.上级菜单ID.ToString());

            if (mSourcedb == null) return;
            if (mTagdb == null) return;
            // Nothing happens when the source already sits under the target, or when the source is
            // itself a top-level menu (上级菜单ID 0).
            if (mSourcedb.上级菜单ID == mTagdb.权限ID) return;
            if (mSourcedb.上级菜单ID == 0) return;

            DialogResult rel = MessageBox.Show("确认要将<" + mSourcedb.菜单标题 + ">移动到<" + mTagdb.菜单标题 + ">菜单权限下面吗？", "权限变更", MessageBoxButtons.OKCancel);
            if (rel == DialogResult.Cancel)
                return;

            // The moved record takes both its new parent and the target's 按钮分类 value.
            mSourcedb.上级菜单ID = mTagdb.权限ID;
            mSourcedb.按钮分类 = mTagdb.按钮分类;

            //保存至数据库
            if (!biz_Right.Modify(mSourcedb))
                MessageBox.Show("权限项资料保存出错,新建权限项失败");
            else
                MessageBox.Show("权限项移动成功");

            //更新之前的树结构
            Refresh_Data(false);
        }
        //开始拖拽树节点（根节点不能拖动）
        private void tree_菜单_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only a left-button drag of a non-root node (Parent not null) starts a move.
            TreeNode tnItem = e.Item as TreeNode;
            if (e.Button != MouseButtons.Left) return;
            if (tnItem == null) return;
            if (tnItem.Parent == null) return;
            DoDragDrop(e.Item, DragDropEffects.Move);
        }
        //拖拽操作得到响应（移动）
        private void tree_菜单_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The Move effect is allowed everywhere; all checks happen in DragDrop.
            e.Effect = DragDropEffects.Move;
        }
        //拖拽过程中
        private void tree_菜单_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        //菜单权限和归纳树右键操作菜单
        private void InitMenu_菜单(bool Is_业务)
        {
            // Rebuilds the context menu for the current record. Is_业务 is true when the menu is
            // opened from the grid. Items are cleared first so entries from an earlier opening do
            // not pile up.
            ToolStripMenuItem mSub_新增2 = null;
            ToolStripMenuItem mSub_同级2 = null;
            ToolStripMenuItem mSub_修改2;
            ToolStripMenuItem mSub_删除2;
            Menu_菜单.Items.Clear();
            // A negative index means there is no current record, so the menu stays empty.
            if (iNowPoint_base < 0)
                return;

            // The add item appears for the root and for every category except 功能, because function
            // records get no children here.
            if ((string)tree_菜单.SelectedNode.Tag == "所有权限" || os1.objs[iNowPoint_base].权限类别 != "功能")
            {
                mSub_新增2 = new ToolStripMenuItem();
                mSub_新增2.Name = "mSub_新增2";
                mSub_新增2.Size = new System.Drawing.Size(148, 22);
                mSub_新增2.Text = "新增";
                // Label choice: the root gives 新增根菜单, a top-level button gives 新增菜单按钮, and
                // anything else gives 新增下级. In the tree, a 新增同级菜单 item is added as well. From the
                // grid, a non-menu record keeps the plain 新增 label.
                if (!Is_业务 || os1.objs[iNowPoint_base].权限类别 == "菜单")
                {
                    if ((string)tree_菜单.SelectedNode.Tag == "所有权限")
                        mSub_新增2.Text = "新增根菜单";
                    else if (os1.objs[iNowPoint_base].上级菜单ID == 0 && os1.objs[iNowPoint_base].权限类别 == "按钮")
                        mSub_新增2.Text = "新增菜单按钮";
                    else
                    {
                        mSub_新增2.Text = "新增下级";
                        if (!Is_业务)
                        {
                            mSub_同级2 = new ToolStripMenuItem();
                            mSub_同级2.Name = "mSub_同级2";
                            mSub_同级2.Size = new System.Drawing.Size(148, 22);
                            mSub_同级2.Text = "新增同级菜单";
                            mSub_同级2.Tag = "修改";
                            // The click handler tells the two add items apart by their Text, not
                            // by their Tag.
                            mSub_同级2.Click += new System.EventHandler(this.MenuItem_菜单新增_Click);
                        }
                    }
                }
                mSub_新增2.Tag = "新增";
                mSub_新增2.Click += new System.EventHandler(this.MenuItem_菜单新增_Click);
                Menu_菜单.Items.Add(mSub_新增2);
                if (mSub_同级2 != null)
                    Menu_菜单.Items.Add(mSub_同级2);
            }

            //根节点上只能新增
            if (tree_菜单.SelectedNode != null && (string)tree_菜单.SelectedNode.Tag == "所有权限" && !Is_业务)
                return;

            // Grid menus use 业务权限 wording, and function records switch the modify and delete
            // labels to 功能.
            mSub_修改2 = new ToolStripMenuItem();
            mSub_修改2.Name = "mSub_修改2";
            mSub_修改2.Size = new System.Drawing.Size(148, 22);
            mSub_修改2.Text = "修改";
            if (Is_业务)
                mSub_修改2.Text = "修改业务权限";
            if (os1.objs[iNowPoint_base].权限类别 == "功能")
                mSub_修改2.Text = "修改功能";
            mSub_修改2.Tag = "修改";
            mSub_修改2.Click += new System.EventHandler(this.MenuItem_菜单修改_Click);
            Menu_菜单.Items.Add(mSub_修改2);

            mSub_删除2 = new ToolStripMenuItem();
            mSub_删除2.Name = "mSub_删除2";
            mSub_删除2.Size = new System.Drawing.Size(148, 22);
            mSub_删除2.Text = "删除";
            if (Is_业务)
                mSub_删除2.Text = "删除业务权限";
            if (os1.objs[iNowPoint_base].权限类别 == "功能")
                mSub_删除2.Text = "删除功能";
            mSub_删除2.Tag = "删除";
            mSub_删除2.Click += new System.EventHandler(this.MenuItem_菜单删除_Click);
            Menu_菜单.Items.Add(mSub_删除2);
        }
        //对菜单权限的新增
        private void MenuItem_菜单新增_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mItem;
            // A null record tells the add dialog to create a root menu. Otherwise the current
            // record is passed.
            o_Right mright = (string)tree_菜单.SelectedNode.Tag == "所有权限" ? null : os1.objs[iNowPoint_base];
            string str_Operate = "新增";//当前操作方式

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                mItem = (ToolStripMenuItem)sender;
                if (mItem.Text == "新增根菜单")
                    mright = null;
                if (mItem.Text == "新增同级菜单")
                {
                    // For a sibling, the ID is zeroed on mright before it goes to the dialog with
                    // operation 新增同级.
                    mright.权限ID = 0;
                    str_Operate = "新增同级";
                }
            }

            Frm_RightManage frm_right = new Frm_RightManage();
            frm_right.oRight = mright;
            frm_right.str_Operate = str_Operate;
            // On OK, a new root or a child of a menu rebuilds the tree and anything else rebuilds
            // the grid. On cancel only os1 is reloaded.
            if (frm_right.ShowDialog() == DialogResult.OK)
                Refresh_Data(mright == null || mright.权限类别 == "菜单" ? false : true);
            else
                Load_AllData(iNowPoint_base);
        }
        //对菜单权限的修改
        private void MenuItem_菜单修改_Click(object sender, EventArgs e)
        {
            Do_修改操作();
        }
        private void Do_修改操作()
        {
            // Opens the dialog in 修改 mode on the current record. On OK, button records rebuild the
            // grid and all others rebuild the tree.
            Frm_RightManage frm_right = new Frm_RightManage();
            frm_right.oRight = os1.objs[iNowPoint_base];
            frm_right.str_Operate = "修改";
            if (frm_right.ShowDialog() == DialogResult.OK)
                Refresh_Data(os1.objs[iNowPoint_base].权限类别 == "按钮" ? true : false);
        }
        //对菜单权限的删除
        private void MenuItem_菜单删除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除您选择的权限菜单项吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            if (!Delete()) 
                return;

            // The category is read before Refresh_Data runs, so it still comes from the data
            // loaded before the delete.
            Refresh_Data(os1.objs[iNowPoint_base].权限类别 == "按钮" ? true : false);
        }
        //保存修改操作后刷新数据
        void Refresh_Data(bool Is_业务)
        {
            // os1 is reloaded first so that later index lookups match the new data.
            Load_AllData(iNowPoint_base);
            if (Is_业务)
                ShowAll_业务权限();
            else
                ShowAll_菜单权限();
        }
        #endregion

        //树形菜单上单击右键事件
        private void tree_菜单_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return; // 如果不是鼠标右键，就返回
            if (e.Node == null) return; // 如果右击的位置不在节点区域
            // Selects the node under the cursor, which raises AfterSelect when the selection
            // changes. For the root the index is forced to 0 because the root has no record.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);
            if ((string)tree_菜单.SelectedNode.Tag == "所有权限")
                iNowPoint_base = 0;
            InitMenu_菜单(false);
            Menu_菜单.Show(Control.MousePosition);
        }
        //DataGridView单元格的鼠标右键事件
        private void dgv_业务_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return; // 如果不是鼠标右键，就返回
            if (e.RowIndex < 0) return; // 如果右击的位置不在数据区域
            dgv_业务.Rows[e.RowIndex].Selected = true;
            dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgv_业务.Focus();
            // The grid holds only button records, so a row is mapped through its hidden 权限ID
            // value, not through its row number.
            iNowPoint_base = os1.GetIndex(DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value));
            InitMenu_菜单(true);
            Menu_菜单.Show(Control.MousePosition);
        }
        private void dgv_业务_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dgv_业务.Rows[e.RowIndex].Selected = true;
                dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgv_业务.Focus();
                iNowPoint_base = os1.GetIndex(DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value));
                Do_修改操作();
            }
        }

        private void tree_菜单_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
                return;
            if ((string)e.Node.Tag == "所有权限")
                return;
            // Selecting the node first updates the index through AfterSelect, so the modify dialog
            // opens on the clicked record.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);
            Do_修改操作();
        }

        #region Other SubProg

        /// <summary>
        /// Reloads os1 and clamps the requested index. With 5 records, 7 and -1 both give 4, 2
        /// stays 2, and -3 gives 0. With no records the index is left unchanged.
        /// </summary>
        protected void Load_AllData(int iPoint)
        {
            int ibase = Biz_QueryAll();
            if (ibase < 1)
            {
                txt_合计.Text = "当前没有权限记录";
                return;
            }

            if (iPoint == -1 || iPoint >= ibase)
            {
                iNowPoint_base = ibase - 1;
            }
            else if (iPoint >= -1)
            {
                iNowPoint_base = iPoint;
            }
            else
            {
                iNowPoint_base = 0;
            }

            // The total record count is written to the bottom text box.
            txt_合计.Text = "当前仓位 " + ibase.ToString() + " 天";
        }

        #endregion
    }
}
