/*
 * Shows which rights each operator holds, as a grid and grouped list of operators, a grid of
 * business-logic rights and a tree of menu rights. Load binds every data source in a fixed order
 * and sets _IsInitOk last; Shown then selects a default operator and marks that operator's rights.
 * Both Selected_ methods return early until _IsInitOk is true, so marking only happens once the
 * grids and tree are filled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// 操作员与模块的权限表
    /// </summary>
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        #region  事件

        /// <summary>
        /// Images come before the operator list because list items use the image keys added here;
        /// the flag is set only after the grid and tree are bound.
        /// </summary>
        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            // With AutoGenerateColumns off, the grids show only their predefined columns, whatever
            // extra columns the bound tables carry.
            this.dg_Operator.AutoGenerateColumns = false;
            this.dg_BizRight.AutoGenerateColumns = false;

            this.Load_图片资源(); //加载图片资源
            this.load_个性化设置(); //个性化设置

            this.load_操作员(); //加载操作员

            this.load_Dgv_业务逻辑权限(); //加载表格

            this.load_tree_菜单按钮(); //加载树

            this._IsInitOk = true;
        }

        /// <summary>
        /// Runs after Load, so the list, grid and tree are already filled; Nodes[0] is the root
        /// that load_tree_菜单按钮 hung the top-level menus under.
        /// </summary>
        private void Frm_OperatorRight_Shown(object sender, EventArgs e)
        {
            //加载默认操作员选项
            this.load_默认操作员选项();

            //展开菜单树
            this.tree_Menu.Nodes[0].ExpandAll();
        }
        #endregion

        #region 初始化

        /// <summary>
        /// 加载资源 
        /// </summary>
        private void Load_图片资源()
        {
            Image frameactive = null;
            //操作按钮图标设置
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            // Resource names carry the .png suffix, but the image-list keys drop it so they match
            // the ImageKey values set in load_操作员.
            frameactive = (Image)Properties.Resources.ResourceManager.GetObject("超级管理员.png");
            this.imageListMain.Images.Add("超级管理员", frameactive);

            frameactive = (Image)Properties.Resources.ResourceManager.GetObject("超级管理员_禁用.png");
            this.imageListMain.Images.Add("超级管理员_禁用", frameactive);

            frameactive = (Image)Properties.Resources.ResourceManager.GetObject("管理员.png");
            this.imageListMain.Images.Add("管理员", frameactive);

            frameactive = (Image)Properties.Resources.ResourceManager.GetObject("管理员_禁用.png");
            this.imageListMain.Images.Add("管理员_禁用", frameactive);

            frameactive = (Image)Properties.Resources.ResourceManager.GetObject("图形显示");
            this.btn_图形.Image = frameactive;

            frameactive = (Image)Properties.Resources.ResourceManager.GetObject("表格_启用_20110627.png");
            this.btn_表格.Image = frameactive;
        }

        private void load_个性化设置()
        {
            // An empty or any other stored value falls to the else branch, so the table view is
            // the default.
            string str = Frame.CommonX.LoadReg("RightManage", "权限设置", "权限显示方式", "");
            if (str == "图形显示")
            {
                //设置按钮的状态 
                this.btn_图形.Checked = true;
                this.btn_表格.Checked = false;
                this.tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                this.btn_图形.Checked = false;
                this.btn_表格.Checked = true;
                this.tabControl1.SelectedTab = tabItem_表格;
            }
        }
        #endregion

        #region 表格式操作

        #region 操作员
        /// <summary>
        /// 加载操作员 到 listview 上
        /// </summary>
        private void load_操作员()
        {
            // Returning on a null result leaves both the grid and the list view unfilled.
            Parameters.os_Operator re = Parameters.biz_Operator.QueryAll();
            if (re == null) { return; }
            if (re.objs == null) { return; }
            // The same operator array feeds both the grid and the list view below.
            this.dg_Operator.DataSource = re.objs;

            this.lstv_operator.Items.Clear();

            //在Listview上加载
            Parameters.o_Operator[] objs = re.objs;
            for (int i = 0; i < objs.Length; i++)
            {
                Parameters.o_Operator obj = objs[i];

                string strTitle = obj.姓名;
                string strType = obj.权限类别;
                // Only the exact value "是" counts as disabled; any other value shows as normal.
                string strState = obj.是否停用 == "是" ? "停用" : "正常";
                string _ID = obj.操作员ID.ToString();

                ListViewItem lst = new ListViewItem(strTitle);
                // The Tag holds the operator ID as a string.
                lst.Tag = _ID;
                // Group 0 holds active super administrators, group 1 other active operators, and
                // group 2 every disabled operator of either type. For example, type "管理员" with
                // 是否停用 "是" gets image "管理员_禁用" and group 2.
                if (strState == "正常")
                {
                    lst.ImageKey = (strType == "超级管理员") ? "超级管理员" : "管理员";
                    lst.Group = (strType == "超级管理员") ? this.lstv_operator.Groups[0] : this.lstv_operator.Groups[1];
                }
                else
                {
                    lst.ImageKey = (strType == "超级管理员") ? "超级管理员_禁用" : "管理员_禁用";
                    lst.Group = this.lstv_operator.Groups[2];
                }
                this.lstv_operator.Items.Add(lst);
            }
        }
        #endregion

        #region 业务逻辑
        /// <summary>
        /// 业务逻辑 【加载的数据源之一】
        /// </summary>
        private void load_Dgv_业务逻辑权限()
        {
            Parameters.db_Right db_right = new Parameters.db_Right();
            System.Data.DataSet ds = db_right.SelectByType("业务逻辑");//所有业务逻辑

            // Clearing first means a null result leaves an empty grid instead of the previous
            // table.
            this.dg_BizRight.DataSource = null;
            if (ds != null && ds.Tables[0] != null)
            {
                this.dg_BizRight.DataSource = ds.Tables[0];
            }
        }
        #endregion

        #region 菜单按钮
        /// <summary>
        /// 加载树
        /// </summary>
        private void load_tree_菜单按钮()
        {
            Parameters.db_Right db_right = new Parameters.db_Right();
            System.Data.DataSet ds = db_right.SelectByCond("菜单按钮", "");

            if (ds == null) { return; }
            if (ds.Tables[0] == null) { return; }

            DataView dv; DataRowView[] drv = null;
            dv = ds.Tables[0].DefaultView;
            // Sorting on 父ID is what lets FindRows(0) below match on that key,
            // returning the rows whose parent ID is 0 (the top-level menus).
            dv.Sort = ("父ID");//按父ID排序
            // Button rows are filtered out, so only menu entries become tree nodes.
            dv.RowFilter = "菜单类型 NOT LIKE '%按钮%'";

            // FindRows searches the sort key, so 0 returns the rows whose parent ID is 0.
            drv = dv.FindRows(0);
            if (drv.Length == 0) { return; }

            //创建节点
            TreeNode node = null;
            for (int i = 0; i < drv.Length; i++)
            {
                DataRowView r = drv[i];
                string strName = r.Row["权限名称"].ToString();

                #region [隐藏会员充值_客户近期收账]
                // These two menus are never shown, whatever the edition.
                if (strName == "会员充值")
                    continue;
                if (strName == "客户近期收账")
                    continue;
                #endregion

                #region [易易框架收回 操作员权限_复制权限]
                // In this edition the copy-rights menu is also hidden.
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.易易框架)
                {
                    if (strName == "复制权限")
                        continue;
                }
                #endregion

                // With the net-shop feature off, any menu whose name contains "网店" is skipped.
                if (!Frame.global_Set.is_启用网店功能)
                {
                    if (strName.Contains("网店"))
                        continue;
                }

                node = this.tree_Menu.Nodes[0].Nodes.Add(r.Row["权限名称"].ToString());
                // Each node's Tag is its 权限ID as a string, the value the child lookup and the
                // selection code work with.
                node.Tag = r.Row["权限ID"].ToString();
                node.Checked = false;

                // The same filtered, sorted view is passed on, so child lookups also exclude
                // buttons.
                CreateTreeNode(dv, node);
            }

            // The root's Tag is "0", the parent ID that the top-level menus carry.
            this.tree_Menu.Nodes[0].Tag = "0";
        }
        #endregion

        /// <summary>
        /// 加载默认操作员选项
        /// </summary>
        private void load_默认操作员选项()
        {
            //默认选择一个操作员  
            if (this.lstv_operator.Items.Count > 0)
            {
                // Selects the first operator in list order.
                this.lstv_operator.Items[0].Selected = true;
            }

            int iOperatorID = this.操作员ID;
            // The rights are marked only for a positive operator ID.
            if (iOperatorID > 0)
            {
                this.Selected_菜单按钮(iOperatorID);
                this.Selected_业务逻辑权限(iOperatorID);
            }
        }

        /// <summary>
        /// 级联选中操作员权限
        /// </summary>
        /// <param name="ID_操作员"></param>
        private void Selected_业务逻辑权限(int ID_操作员)
        {
            // Does nothing while Load is still running.
            if (this._IsInitOk == false) { return; }
            Parameters.os_Right re = Parameters.biz_Right.QueryByOperator("业务逻辑", ID_操作员.ToString());

            //清空【将选中的变为未选中】
            for (int i = 0; i < dg_BizRight.RowCount; i++)
            {
                // The placeholder new row has no 权限ID, so it is skipped.
                if (this.dg_BizRight.Rows[i].IsNewRow) continue;
                System.Windows.Forms.DataGridViewRow _row = this.dg_BizRight.Rows[i]; //行

                string _field = _row.Cells["权限ID"].Value.ToString();

                //选择【启用】的列
                _row.Cells["启用"].Value = 0;

                if (isSelect(re, _field)) //获取到则说明已选中
                {
                    _row.Cells["启用"].Value = 1;
                }
            }
        }
      
        #endregion
        
        #region 选中菜单按钮
        private void Selected_菜单按钮(int iOperatorID)
        {
            if (this._IsInitOk == false) { return; }

            //选择按钮的权限
            Parameters.os_Right re = Parameters.biz_Right.QueryByOperator("菜单按钮", iOperatorID.ToString());

            //清空【将选中的变为未选中】
            SetTreeAll(this.tree_Menu.Nodes[0], false, Color.Empty);

            // Each returned 权限ID is collected and passed by ref with the "_必选权限" key; with no
            // valid result the tree stays cleared.
            if (re != null && re.isValid)
            {
                System.Collections.ArrayList node必选节点 = new System.Collections.ArrayList();
                for (int i = 0; i < re.objs.Length; i++)
                {
                    int _PermiID = re.objs[i].权限ID;
                    node必选节点.Add(_PermiID);
                }
                FindNodeExt_New(this.tree_Menu.Nodes[0], ref node必选节点, "_必选权限");
            }

            // Runs whether or not the query returned valid rights.
            AddTreeRoleRight(iOperatorID);

            //控件显示特殊设置
            Selected_控件按钮(iOperatorID);
        }
        #endregion

    }
}
