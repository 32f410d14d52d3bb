/*
 * Lets the user pick customer categories from a tree, either several by checkbox or one selected
 * node. On Load the tree takes its mode from _CheckBoxes and _CanEditTree and is rebuilt. Nodes
 * whose 分类编号 is listed in the comma-separated _CustomerTreeNums are then pre-checked. OK writes
 * the picks back into the public fields. With _is注册事件 set, OK raises Boiled and leaves the dialog
 * open, so the handler reads the fields. Callers set the fields before showing, since Load reads
 * them.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmD_SelectCustomerTree : FrmBaseDialog
    {
        public bool _CheckBoxes = false;
        public bool _CanEditTree = false;
        /// <summary>
        /// When true, Cancel closes without setting a DialogResult.
        /// </summary>
        public bool _is注册事件 = false;
        public bool _is优化返回值 = true;
        public o_CustomerTree _oCustomerTree;
        public string _CustomerTreeName = "";
        /// <summary>
        /// Input holds the numbers to pre-check; in checkbox mode OK overwrites it with
        /// GetSelectSQL's result.
        /// </summary>
        public string _CustomerTreeNums = "";
        private IContainer components = null;
        private CustomerTree tree_Menu;

        public event BoiledEventHandler Boiled;

        public FrmD_SelectCustomerTree()
        {
            this.InitializeComponent();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (!this._is注册事件)
            {
                base.DialogResult = DialogResult.Cancel;
            }
            base.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.tree_Menu.CheckBoxes)
            {
                // An empty result means nothing was checked, so a message is shown and the dialog
                // stays open.
                this._CustomerTreeNums = this.tree_Menu.GetSelectSQL("分类编号", this._is优化返回值);
                if (this._CustomerTreeNums == "")
                {
                    MessageBox.Show("请至少选择1个分类!");
                    return;
                }
            }
            else
            {
                // A node without a Tag cannot be cast to o_CustomerTree, so it counts as no
                // selection.
                if ((this.tree_Menu.SelectedNode == null) || (this.tree_Menu.SelectedNode.Tag == null))
                {
                    MessageBox.Show("请选中一个分类!");
                    return;
                }
                this._oCustomerTree = (o_CustomerTree)this.tree_Menu.SelectedNode.Tag;
                this._CustomerTreeName = this.tree_Menu.getFullPathName(this.tree_Menu.SelectedNode);
            }
            // In event mode the form stays open for further picks, and no OK result is set.
            if (this._is注册事件)
            {
                if (this.Boiled != null)
                {
                    this.Boiled(this);
                }
                return;
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
        {
            this.tree_Menu.CheckBoxes = this._CheckBoxes;
            this.tree_Menu.canEditTree = this._CanEditTree;
            this.tree_Menu.Refresh_Tree();
            // Only the first root node and its descendants are walked.
            this.SetNodeState(this.tree_Menu.Nodes[0], this._CustomerTreeNums);
        }

        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            o_CustomerTree tag = null;
            string[] strArray;
            int length;
            if (tn.Tag != null)
            {
                tag = (o_CustomerTree)tn.Tag;
            }
            // For example, "3,12" splits into "3" and "12", so a tag numbered "12" matches. The
            // comparison is exact, so " 12" would not match.
            strArray = CustomerTreeNums.Split(new char[] { ',' });
            for (length = 0; length < strArray.Length; length++)
            {
                string str = strArray[length];
                if ((tag != null) && (str == tag.分类编号))
                {
                    return true;
                }
            }
            return false;
        }

        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {
            if (tn != null)
            {
                // Non-matching nodes are explicitly unchecked, so any earlier check state is
                // replaced.
                tn.Checked = this.IsCheckedNode(tn, CustomerTrees);
                foreach (TreeNode node in tn.Nodes)
                {
                    this.SetNodeState(node, CustomerTrees);
                }
            }
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click acts as OK only in single-select mode.
            if (!this._CheckBoxes)
            {
                this.btn_Ok.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because btn_Ok has DialogResult None and there is no AcceptButton, the form closes only
        /// after btn_Ok_Click validates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tree_Menu = new CustomerTree(this.components);
            this.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 0x184);
            this.panel_Bottom.Size = new Size(0x16b, 0x2c);
            base.panel_BottomBtn.Location = new Point(130, 0);
            base.lb_Caption.Size = new Size(0x16b, 40);
            base.lb_Caption.Text = "顾客分类";
            base.panel_Close.Location = new Point(0x112, 0);
            base.panel_Top.Size = new Size(0x16b, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Main.Controls.Add(this.tree_Menu);
            base.panel_Main.Size = new Size(0x16b, 0x1b0);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            base.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.tree_Menu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new Point(9, 6);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new Size(0x161, 0x178);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            base.AcceptButton = null;
            base.ClientSize = new Size(0x16b, 0x1d8);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.Name = "FrmD_选择顾客分类";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            base.Load += new EventHandler(this.FrmD_选择顾客分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public delegate void BoiledEventHandler(object sender);
    }
}
