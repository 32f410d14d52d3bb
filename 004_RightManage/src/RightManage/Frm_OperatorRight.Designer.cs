using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RightManage
{
    /// <summary>
    /// The controls of Frm_OperatorRight: the operators on the left (a grid and an icon view in
    /// two tabs), their menu rights (a check tree) and business rights (a grid) on the right.
    /// </summary>
    public partial class Frm_OperatorRight
    {
        /// <summary>
        /// Set at the end of Load; the Selected_ methods do nothing before it.
        /// </summary>
        private bool _IsInitOk = false;

        private IContainer components = null;
        private Panel panel_Operator;
        private Panel panel_View;
        private ButtonX btn_图形;
        private ButtonX btn_表格;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem_表格;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_图形;
        private DataGridView dg_Operator;
        private DataGridViewTextBoxColumn col_操作员ID;
        private DataGridViewTextBoxColumn col_姓名;
        private DataGridViewTextBoxColumn col_权限类别;
        private DataGridViewTextBoxColumn col_是否停用;
        private ListView lstv_operator;
        private ImageList imageListMain;
        private System.Windows.Forms.TabControl tab_Right;
        private TabPage tabPage_菜单;
        private TabPage tabPage_业务;
        private TreeView tree_Menu;
        private ButtonX btn_SaveMenu;
        private DataGridView dg_BizRight;
        private DataGridViewTextBoxColumn col_权限ID;
        private DataGridViewCheckBoxColumn col_启用;
        private DataGridViewTextBoxColumn col_业务权限名称;
        private Label lb_业务说明;
        private ButtonX btn_保存业务权限;

        public Frm_OperatorRight()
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
            this.components = new Container();
            this.panel_Operator = new Panel();
            this.panel_View = new Panel();
            this.btn_图形 = new ButtonX();
            this.btn_表格 = new ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new TabControlPanel();
            this.tabItem_表格 = new TabItem(this.components);
            this.tabControlPanel2 = new TabControlPanel();
            this.tabItem_图形 = new TabItem(this.components);
            this.dg_Operator = new DataGridView();
            this.col_操作员ID = new DataGridViewTextBoxColumn();
            this.col_姓名 = new DataGridViewTextBoxColumn();
            this.col_权限类别 = new DataGridViewTextBoxColumn();
            this.col_是否停用 = new DataGridViewTextBoxColumn();
            this.lstv_operator = new ListView();
            this.imageListMain = new ImageList(this.components);
            this.tab_Right = new System.Windows.Forms.TabControl();
            this.tabPage_菜单 = new TabPage();
            this.tabPage_业务 = new TabPage();
            this.tree_Menu = new TreeView();
            this.btn_SaveMenu = new ButtonX();
            this.dg_BizRight = new DataGridView();
            this.col_权限ID = new DataGridViewTextBoxColumn();
            this.col_启用 = new DataGridViewCheckBoxColumn();
            this.col_业务权限名称 = new DataGridViewTextBoxColumn();
            this.lb_业务说明 = new Label();
            this.btn_保存业务权限 = new ButtonX();
            ((ISupportInitialize)(this.dg_Operator)).BeginInit();
            ((ISupportInitialize)(this.dg_BizRight)).BeginInit();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();

            // operators: view buttons, then the grid / icon tabs
            this.btn_图形.Location = new System.Drawing.Point(6, 4);
            this.btn_图形.Size = new System.Drawing.Size(70, 26);
            this.btn_图形.Text = "图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            this.btn_表格.Location = new System.Drawing.Point(80, 4);
            this.btn_表格.Size = new System.Drawing.Size(70, 26);
            this.btn_表格.Text = "表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            this.panel_View.Dock = DockStyle.Top;
            this.panel_View.Height = 34;
            this.panel_View.Controls.Add(this.btn_图形);
            this.panel_View.Controls.Add(this.btn_表格);

            SetColumn(this.col_操作员ID, "操作员ID", false);
            SetColumn(this.col_姓名, "姓名", true);
            SetColumn(this.col_权限类别, "权限类别", true);
            SetColumn(this.col_是否停用, "是否停用", true);
            this.dg_Operator.Columns.AddRange(new DataGridViewColumn[] { this.col_操作员ID, this.col_姓名, this.col_权限类别, this.col_是否停用 });
            this.dg_Operator.AllowUserToAddRows = false;
            this.dg_Operator.AllowUserToDeleteRows = false;
            this.dg_Operator.ReadOnly = true;
            this.dg_Operator.MultiSelect = false;
            this.dg_Operator.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_Operator.Dock = DockStyle.Fill;
            this.dg_Operator.CurrentCellChanged += new System.EventHandler(this.dg_Operator_CurrentCellChanged);

            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            this.lstv_operator.Dock = DockStyle.Fill;
            this.lstv_operator.LargeImageList = this.imageListMain;
            this.lstv_operator.MultiSelect = false;
            this.lstv_operator.HideSelection = false;
            this.lstv_operator.Groups.AddRange(new ListViewGroup[] { new ListViewGroup("超级管理员"), new ListViewGroup("管理员"), new ListViewGroup("已停用") });
            this.lstv_operator.Click += new System.EventHandler(this.lstv_operator_Click);

            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.dg_Operator);
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Text = "表格";
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(this.lstv_operator);
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Text = "图形";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Dock = DockStyle.Fill;

            this.panel_Operator.Dock = DockStyle.Left;
            this.panel_Operator.Width = 320;
            this.panel_Operator.Controls.Add(this.tabControl1);
            this.panel_Operator.Controls.Add(this.panel_View);

            // rights: menu tree and business rights in two pages
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.Dock = DockStyle.Fill;
            this.tree_Menu.Nodes.Add(new TreeNode("菜单"));
            this.tree_Menu.AfterCheck += new TreeViewEventHandler(this.tree_Menu_AfterCheck);
            this.btn_SaveMenu.Dock = DockStyle.Bottom;
            this.btn_SaveMenu.Height = 28;
            this.btn_SaveMenu.Text = "保存菜单权限";
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            this.tabPage_菜单.Text = "菜单权限";
            this.tabPage_菜单.Controls.Add(this.tree_Menu);
            this.tabPage_菜单.Controls.Add(this.btn_SaveMenu);

            SetColumn(this.col_权限ID, "权限ID", false);
            this.col_启用.Name = "启用";
            this.col_启用.HeaderText = "启用";
            this.col_启用.TrueValue = 1;
            this.col_启用.FalseValue = 0;
            SetColumn(this.col_业务权限名称, "业务权限名称", true);
            this.dg_BizRight.Columns.AddRange(new DataGridViewColumn[] { this.col_权限ID, this.col_启用, this.col_业务权限名称 });
            this.dg_BizRight.AllowUserToAddRows = false;
            this.dg_BizRight.AllowUserToDeleteRows = false;
            this.dg_BizRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_BizRight.Dock = DockStyle.Fill;
            this.dg_BizRight.SelectionChanged += new System.EventHandler(this.dg_BizRight_SelectionChanged);
            this.lb_业务说明.Dock = DockStyle.Bottom;
            this.lb_业务说明.Height = 40;
            this.btn_保存业务权限.Dock = DockStyle.Bottom;
            this.btn_保存业务权限.Height = 28;
            this.btn_保存业务权限.Text = "保存业务权限";
            this.btn_保存业务权限.Click += new System.EventHandler(this.btn_保存业务权限_Click);
            this.tabPage_业务.Text = "业务权限";
            this.tabPage_业务.Controls.Add(this.dg_BizRight);
            this.tabPage_业务.Controls.Add(this.lb_业务说明);
            this.tabPage_业务.Controls.Add(this.btn_保存业务权限);

            this.tab_Right.Dock = DockStyle.Fill;
            this.tab_Right.TabPages.Add(this.tabPage_菜单);
            this.tab_Right.TabPages.Add(this.tabPage_业务);
            this.tab_Right.SelectedIndexChanged += new System.EventHandler(this.tab_Right_SelectedIndexChanged);

            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.panel_Operator);
            this.lb_Caption.Text = "操作员权限";
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "Frm_OperatorRight";
            this.Text = "操作员权限";
            this.Load += new System.EventHandler(this.Frm_OperatorRight_Load);
            this.Shown += new System.EventHandler(this.Frm_OperatorRight_Shown);
            ((ISupportInitialize)(this.dg_Operator)).EndInit();
            ((ISupportInitialize)(this.dg_BizRight)).EndInit();
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A grid column named and bound like the field of that name.
        /// </summary>
        private static void SetColumn(DataGridViewTextBoxColumn column, string name, bool visible)
        {
            column.Name = name;
            column.DataPropertyName = name;
            column.HeaderText = name;
            column.Visible = visible;
        }
    }
}
