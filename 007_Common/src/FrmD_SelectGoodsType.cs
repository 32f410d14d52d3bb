/*
 * Dialog that shows a goods-type tree and hands the caller either one chosen type or a string of
 * checked types. Callers set _CheckBoxes, _CanEditTree and _GoodTypeNums before showing it,
 * because Load copies them into the tree, refreshes it and pre-checks the matching nodes. The OK
 * button, the Enter key and a double-click in single-select mode all go through btn_Ok_Click,
 * which fills the result fields. When _is注册事件 is false, the dialog then closes with OK; when it is
 * true, it stays open and raises Boiled so the subscriber can read the fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
     

namespace Common
{
    /// <summary>
    /// 编辑货物类型节点
    /// </summary>
    public class FrmD_SelectGoodsType : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        public delegate void BoiledEventHandler(object sender);
        public event BoiledEventHandler Boiled;
        public GoodsTree tree_Menu;
        public bool _CheckBoxes;
        public bool _CanEditTree;
        public bool _is注册事件;
        /// <summary>
        /// Passed as the second argument to GetSelectSQL when the checked nodes are collected.
        /// </summary>
        public bool _is优化返回值 = true;
        public o_GoodsType _oGoodsType;
        public string _GoodsTypeName = "";
        public string _GoodTypeNums = "";

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new GoodsTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(12, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(347, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
            // 
            // FrmD_SelectGoodsType
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectGoodsType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
            this.Load += new System.EventHandler(this.FrmD_选择商品分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_选择商品分类_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // Only the first root node and its descendants get their check state set here.
            SetNodeState(tree_Menu.Nodes[0], _GoodTypeNums);

        }

       

        /// <summary>
        /// 判断节点是否存在于列表中 
        /// </summary>
        /// <param name="tn">树节点</param>
        /// <param name="GoodTypeNums">节点列表</param>
        /// <returns>存在true 不存在false</returns>
        private bool IsCheckedNode(TreeNode tn,string GoodTypeNums)
        {
            // A node with no o_GoodsType in its Tag is never checked.
            o_GoodsType oGoodsType = (o_GoodsType)tn.Tag;
            if (oGoodsType == null) return false;
            string sptTag;
            string[] sptArray;
            int i;
            bool returnTag = false;
            i = 0;
            // The match is exact string equality, so "3,12" checks the nodes numbered "3" and
            // "12", but " 12" with a leading space matches nothing.
            sptArray = GoodTypeNums.Split(',');//用逗号做分割按照按传入列表的节点，保留要选中的节点
            while (true)
            {
                if (i >= sptArray.Length) break;
                sptTag = sptArray[i];

                if (sptTag == oGoodsType.分类编号) return true;
                i = i + 1;
            }
            return returnTag;

        }
        private void SetNodeState(TreeNode tn,string GoodTypeNums)
        {
            if (tn == null) return;
            // This also clears the check on nodes that are not in the list, so no check state from
            // before the refresh is kept.
            tn.Checked = IsCheckedNode(tn,GoodTypeNums);
            foreach (TreeNode subNode in tn.Nodes)
            {
                SetNodeState(subNode,GoodTypeNums);
            }

        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!tree_Menu.CheckBoxes)//返回一个节点
            {
                // A node without a Tag counts as no selection.
                if (tree_Menu.SelectedNode != null && tree_Menu.SelectedNode.Tag != null)
                {
                    _oGoodsType = (o_GoodsType)tree_Menu.SelectedNode.Tag;
                    _GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
                }
                else
                {
                    MessageBox.Show("请选择一类商品！");
                    return;
                }
            }
            else//返回选中的节点
            {
                _GoodTypeNums = tree_Menu.GetSelectSQL("SelectSQL", _is优化返回值);
                // An empty result keeps the dialog open and skips both closing and Boiled.
                if (_GoodTypeNums == "")
                {
                    MessageBox.Show("请选择至少一类商品！");
                    return;
                }
            }
            if(!_is注册事件)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }
            // In event mode the form is not closed here, and nothing is raised when there are no
            // subscribers.
            if (Boiled != null)
            {
                Boiled(this);
            }
        }
        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            tree_Menu.Focus();
        }
        //双击节点确认操作
        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In checkbox mode a double-click does not confirm, so several nodes can be checked
            // first.
            if (_CheckBoxes==false)
            {
                btn_Ok.PerformClick();
            }
        }
        //取消选择.关闭窗体
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // In event mode the dialog closes without setting DialogResult.
            if (!_is注册事件)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        //回车选择节点
        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}
