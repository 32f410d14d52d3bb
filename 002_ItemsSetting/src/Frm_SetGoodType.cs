/*
 * Runs a window for editing a tree of goods categories. On load the tree fills itself and takes
 * focus. Add, rename and delete go to CommonFunction helpers, and CommonBiz refreshes its tree
 * only when a helper returns true. Moving up or down swaps the stored sequence numbers of the
 * selected node and its sibling. It saves both records through ChangeTypeCode and reorders the two
 * nodes in the view only if that call returns an empty message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using Frame;

namespace ItemsSetting
{
    public class Frm_SetGoodType : FrmBaseFrame
    {
        #region "变量"

        #endregion
        #region " Windows 窗体设计器生成的代码 "

        public Frm_SetGoodType()
        {
            //该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        //窗体重写 dispose 以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改此过程。
        //不要使用代码编辑器修改它。
        		 
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增子类;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_上移;
        /// <summary>
        /// Each category node's Tag holds an o_GoodsType, which MoveTypePosition reads from the
        /// selected node and its sibling.
        /// </summary>
        private Common.GoodsTree tv_商品分类;
        /// <summary>
        /// Buttons are stacked in panel2, which is docked on the right beside the filling tree; the
        /// add button is wired to btn_新增分类_Click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();



            this.btn_新增子类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.tv_商品分类 = new Common.GoodsTree(this.components);
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(314, 0);
            this.panel_Close.Size = new System.Drawing.Size(99, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(91, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(413, 40);
            this.lb_Caption.Text = "商品分类设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tv_商品分类);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Size = new System.Drawing.Size(413, 419);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;

            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(413, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_删除);
            this.panel2.Controls.Add(this.btn_新增子类);
            this.panel2.Controls.Add(this.btn_下移);
            this.panel2.Controls.Add(this.btn_上移);
            this.panel2.Controls.Add(this.btn_修改);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(314, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 419);
            this.panel2.TabIndex = 2;
            // 
            // btn_新增子类
            // 
            this.btn_新增子类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增子类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增子类.Location = new System.Drawing.Point(7, 6);
            this.btn_新增子类.Name = "btn_新增子类";
            this.btn_新增子类.Size = new System.Drawing.Size(87, 23);
            this.btn_新增子类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增子类.TabIndex = 0;
            this.btn_新增子类.Text = "新增分类";
            this.btn_新增子类.Click += new System.EventHandler(this.btn_新增分类_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(7, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(86, 23);
            this.btn_修改.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改.TabIndex = 0;
            this.btn_修改.Text = "修改分类名称";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(7, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(86, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除此分类";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上移.Location = new System.Drawing.Point(7, 132);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(86, 23);
            this.btn_上移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上移.TabIndex = 0;
            this.btn_上移.Text = "上移";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下移.Location = new System.Drawing.Point(7, 161);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(86, 23);
            this.btn_下移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下移.TabIndex = 0;
            this.btn_下移.Text = "下移";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // tv_商品分类
            // 
            this.tv_商品分类.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_商品分类.HideSelection = false;
            this.tv_商品分类.ItemHeight = 20;
            this.tv_商品分类.Location = new System.Drawing.Point(0, 0);
            this.tv_商品分类.Name = "tv_商品分类";
            this.tv_商品分类.Size = new System.Drawing.Size(314, 419);
            this.tv_商品分类.TabIndex = 3;
            // 
            // Frm_SetGoodType
            // 
            this.ClientSize = new System.Drawing.Size(413, 459);
            this.Name = "Frm_SetGoodType";
            this.Text = "商品分类设置";
            this.Load += new System.EventHandler(this.Frm_SetGoodType_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region " 私有方法 "



        private void Frm_SetGoodType_Load(object sender, EventArgs e)
        {
            // The tree is filled before it is focused, so the user can pick a node or press Return
            // to rename.
            tv_商品分类.Refresh_Tree();
            tv_商品分类.Select();
        }

        private void btn_新增分类_Click(object sender, EventArgs e)
        {
            // The goods tree is refreshed only when the helper returns true.
            if (CommonFunction.TypeTree_AddType(tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Focuses the tree before the helper runs, including when the rename comes from
            // Return.
            tv_商品分类.Select();
            if (CommonFunction.TypeTree_EditType(tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Pressing Return anywhere on the form runs the rename button.
            if (keyData == Keys.Return)
            {
                btn_修改.PerformClick();
                return true;
            }

            // Return is consumed after the rename button is clicked; every other key goes through
            // the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            tv_商品分类.Select();
            if (CommonFunction.TypeTree_DeleteType(tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }

        private void btn_上移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("上移");
        }

        private void btn_下移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("下移");
        }

        /// <summary>
        /// Callers pass "上移" for up and "下移" for down; the same string picks both the sibling and
        /// the branch that reorders the nodes.
        /// </summary>
        private void MoveTypePosition(string Direction)
        {
            TreeNode xknode = tv_商品分类.SelectedNode;

            if (xknode == null)
            {
                return;
            }

            if (xknode.Tag == null)
            {
                return;
            }

            o_GoodsType xkgoodsType = (o_GoodsType)xknode.Tag;

            //相邻的商品分类节点
            TreeNode t_node;
            if (Direction == "上移")
            {
                t_node = xknode.PrevNode;
            }
            else
            {
                t_node = xknode.NextNode;
            }

            // At the first or last sibling there is no neighbour, so the method returns without a
            // message.
            if (t_node == null)
            {
                return;
            }

            if (t_node.Tag == null)
            {
                return;
            }

            o_GoodsType t_nodegoodstype = (o_GoodsType)t_node.Tag;

            int xkid = xkgoodsType.分类ID;

            // Both records are queried again by ID, and the swap uses the queried objects, not the
            // Tag objects.
            o_GoodsType xkdbgoodstype = Parameters.biz_GoodsType.Query_oByID(xkid.ToString());
            if (xkdbgoodstype == null)
            {
                MessageBox.Show("所选的商品分类不存在", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            o_GoodsType t_goodstype = Parameters.biz_GoodsType.Query_oByID(t_nodegoodstype.分类ID.ToString());
            if (t_goodstype == null)
            {
                MessageBox.Show("所选的商品分类,不能上移", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //交换两个商品分类的序号
            int tseqno = t_goodstype.序号;
            t_goodstype.序号 = xkdbgoodstype.序号;
            xkdbgoodstype.序号 = tseqno;

            // A non-empty return is shown as an error, and the view is left in its old order.
            string ErrorMessage = Parameters.ShangPin.资料.ChangeTypeCode(xkdbgoodstype, t_goodstype);

            if (ErrorMessage != "")
            {
                MessageBox.Show(ErrorMessage, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //在视图中移动商品分类
            TreeNode xkparentnode = xknode.Parent;

            if (Direction == "上移")
            {
                // Example: selected at index 2, previous at 1. Removing the selected node leaves
                // the previous one at 1, so inserting at 1 places the selected node before it.
                xkparentnode.Nodes.Remove(xknode);
                xkparentnode.Nodes.Insert(t_node.Index, xknode);
            }

            if (Direction == "下移")
            {
                // Example: selected at 2, next at 3. Removing the next node leaves the selected
                // one at 2, and inserting there puts the next node first.
                xkparentnode.Nodes.Remove(t_node);
                xkparentnode.Nodes.Insert(xknode.Index, t_node);
            }

            // The moved node is reselected so repeated clicks keep moving the same category.
            tv_商品分类.SelectedNode = xknode;
            CommonBiz.RefreshTree_SelectGoods();
        }
        #endregion
    }
}
