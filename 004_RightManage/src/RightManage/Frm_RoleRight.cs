/*
 * A role-permission editor form: the user picks a role in dg_Role and sees either its menu and
 * business permissions or its assigned operators, depending on the selected tab. On load it reads
 * the roles, the business-right list and the whole menu tree once. Later row or tab changes only
 * call ShowAll, which redraws just the visible tab for the role at iNowPoint. The add and remove
 * buttons pass records to the Parameters biz classes and then redisplay. Menu permissions are not
 * written as boxes are ticked; they are written only when btn_SaveMenu walks the tree.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Parameters;

using Frame;

namespace RightManage
{
	public class Frm_RoleRight : FrmBaseFrame
	{
		/// <summary>
		/// Roles read once at load; dg_Role is bound to objs, so a grid row index is also an index
		/// into this array.
		/// </summary>
		private Parameters.os_Role os_Roles1;
		/// <summary>
		/// Index of the role being shown, or -1 before any role has loaded; every handler reads the
		/// role ID through it.
		/// </summary>
		private int iNowPoint;
		/// <summary>
		/// Last business-right query for the current role; btn_DecRight maps the dg_BizRight
		/// current row back to an entry here.
		/// </summary>
		private Parameters.os_Right os_BizRight;
		private Parameters.os_Right os_MenuRight;
		private Parameters.os_Operator os_Operator1;
		private Parameters.os_Operator os_Operator2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TreeView tree_Menu;
		private System.Windows.Forms.DataGrid dg_Role;
		private DevComponents.DotNetBar.ButtonX btn_AddOperator;
		private DevComponents.DotNetBar.ButtonX btn_DecOperator;
		private DevComponents.DotNetBar.ButtonX btn_SaveMenu;
		private DevComponents.DotNetBar.ButtonX btn_DecRight;
		private DevComponents.DotNetBar.ButtonX btn_AddRight;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_BizRight;
		private System.Windows.Forms.DataGrid dg_BizRight;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGrid dg_Operator1;
		private System.Windows.Forms.DataGrid dg_Operator2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DataGridTableStyle dgStyle_Operator2;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator2_1;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator2_2;
		private System.Windows.Forms.DataGridTableStyle dgStyle_Operator1;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator1_1;
		private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator1_2;
		private DevComponents.DotNetBar.TabControl tab_Right;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tp_角色拥有的权限;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tp_角色包含的操作员;
		private System.ComponentModel.IContainer components;

		public Frm_RoleRight()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("全部菜单");
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dg_BizRight = new System.Windows.Forms.DataGrid();
			this.cb_BizRight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btn_AddRight = new DevComponents.DotNetBar.ButtonX();
			this.btn_DecRight = new DevComponents.DotNetBar.ButtonX();
			this.tab_Right = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tree_Menu = new System.Windows.Forms.TreeView();
			this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
			this.tp_角色拥有的权限 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.dg_Operator1 = new System.Windows.Forms.DataGrid();
			this.dg_Operator2 = new System.Windows.Forms.DataGrid();
			this.btn_AddOperator = new DevComponents.DotNetBar.ButtonX();
			this.btn_DecOperator = new DevComponents.DotNetBar.ButtonX();
			this.tp_角色包含的操作员 = new DevComponents.DotNetBar.TabItem(this.components);
			this.dg_Role = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgStyle_Operator1 = new System.Windows.Forms.DataGridTableStyle();
			this.dgCol_Operator1_1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgCol_Operator1_2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgStyle_Operator2 = new System.Windows.Forms.DataGridTableStyle();
			this.dgCol_Operator2_1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgCol_Operator2_2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.panel_Main.SuspendLayout();
			this.panel_Close.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Role)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tab_Right)).BeginInit();
			this.tab_Right.SuspendLayout();
			this.tabControlPanel1.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(696, 40);
			this.lb_Caption.Text = "角色权限配置";
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.dg_Role);
			this.panel_Main.Controls.Add(this.tab_Right);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Size = new System.Drawing.Size(696, 413);
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(583, 0);
			this.panel_Close.Size = new System.Drawing.Size(113, 40);
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(6, 9);
			this.btn_Close.Size = new System.Drawing.Size(93, 29);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(103, 19);
			this.label1.TabIndex = 15;
			this.label1.Text = "菜单权限配置";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(9, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(103, 19);
			this.label2.TabIndex = 16;
			this.label2.Text = "角色列表";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(27, 1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(150, 18);
			this.label4.TabIndex = 19;
			this.label4.Text = "角色拥有的操作权限";
			// 
			// label3
			// 
			this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(163, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(103, 19);
			this.label3.TabIndex = 16;
			this.label3.Text = "操作权限";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(354, 1);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(168, 18);
			this.label5.TabIndex = 20;
			this.label5.Text = "角色下的操作员";
			// 
			// label6
			// 
			this.label6.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(27, 315);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(327, 18);
			this.label6.TabIndex = 21;
			this.label6.Text = "菜单权限保存后，需要角色下的操作员重新登录才生效";
			// 
			// dg_BizRight
			// 
			this.dg_BizRight.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.dg_BizRight.BackgroundColor = System.Drawing.Color.LightGray;
			this.dg_BizRight.CaptionText = "owner=System&table=os_Right";
			this.dg_BizRight.CaptionVisible = false;
			this.dg_BizRight.DataMember = "";
			this.dg_BizRight.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_BizRight.Location = new System.Drawing.Point(163, 33);
			this.dg_BizRight.Name = "dg_BizRight";
			this.dg_BizRight.PreferredRowHeight = 19;
			this.dg_BizRight.ReadOnly = true;
			this.dg_BizRight.Size = new System.Drawing.Size(271, 256);
			this.dg_BizRight.TabIndex = 22;
			this.dg_BizRight.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									this.dataGridTableStyle1});
			// 
			// cb_BizRight
			// 
			this.cb_BizRight.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cb_BizRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_BizRight.Location = new System.Drawing.Point(163, 298);
			this.cb_BizRight.Name = "cb_BizRight";
			this.cb_BizRight.Size = new System.Drawing.Size(159, 22);
			this.cb_BizRight.TabIndex = 21;
			// 
			// btn_AddRight
			// 
			this.btn_AddRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_AddRight.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_AddRight.Location = new System.Drawing.Point(331, 298);
			this.btn_AddRight.Name = "btn_AddRight";
			this.btn_AddRight.Size = new System.Drawing.Size(47, 28);
			this.btn_AddRight.TabIndex = 20;
			this.btn_AddRight.Text = ">>";
			this.toolTip1.SetToolTip(this.btn_AddRight, "添加权限");
			this.btn_AddRight.Click += new System.EventHandler(this.btn_AddRight_Click);
			// 
			// btn_DecRight
			// 
			this.btn_DecRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_DecRight.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_DecRight.Location = new System.Drawing.Point(387, 298);
			this.btn_DecRight.Name = "btn_DecRight";
			this.btn_DecRight.Size = new System.Drawing.Size(47, 28);
			this.btn_DecRight.TabIndex = 19;
			this.btn_DecRight.Text = "<<";
			this.toolTip1.SetToolTip(this.btn_DecRight, "取消权限");
			this.btn_DecRight.Click += new System.EventHandler(this.btn_DecRight_Click);
			// 
			// tab_Right
			// 
			this.tab_Right.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tab_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
			this.tab_Right.CanReorderTabs = true;
			this.tab_Right.Controls.Add(this.tabControlPanel1);
			this.tab_Right.Controls.Add(this.tabControlPanel2);
			this.tab_Right.Location = new System.Drawing.Point(258, 18);
			this.tab_Right.Name = "tab_Right";
			this.tab_Right.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
			this.tab_Right.SelectedTabIndex = 0;
			this.tab_Right.Size = new System.Drawing.Size(435, 371);
			this.tab_Right.TabIndex = 18;
			this.tab_Right.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tab_Right.Tabs.Add(this.tp_角色拥有的权限);
			this.tab_Right.Tabs.Add(this.tp_角色包含的操作员);
			this.tab_Right.Text = "tabControl1";
			this.tab_Right.SelectedTabChanged += this.tab_Right_SelectedIndexChanged;
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Controls.Add(this.tree_Menu);
			this.tabControlPanel1.Controls.Add(this.btn_SaveMenu);
			this.tabControlPanel1.Controls.Add(this.btn_DecRight);
			this.tabControlPanel1.Controls.Add(this.cb_BizRight);
			this.tabControlPanel1.Controls.Add(this.dg_BizRight);
			this.tabControlPanel1.Controls.Add(this.btn_AddRight);
			this.tabControlPanel1.Controls.Add(this.label1);
			this.tabControlPanel1.Controls.Add(this.label3);
			this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel1.Size = new System.Drawing.Size(435, 343);
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(156)))), ((int)(((byte)(187)))));
			this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
			this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
				| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 1;
			this.tabControlPanel1.TabItem = this.tp_角色拥有的权限;
			// 
			// tree_Menu
			// 
			this.tree_Menu.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tree_Menu.CheckBoxes = true;
			this.tree_Menu.FullRowSelect = true;
			this.tree_Menu.ItemHeight = 18;
			this.tree_Menu.Location = new System.Drawing.Point(4, 33);
			this.tree_Menu.Name = "tree_Menu";
			treeNode1.Name = "";
			treeNode1.Text = "全部菜单";
			this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																					treeNode1});
			this.tree_Menu.Size = new System.Drawing.Size(150, 256);
			this.tree_Menu.TabIndex = 13;
			this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
			// 
			// btn_SaveMenu
			// 
			this.btn_SaveMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_SaveMenu.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btn_SaveMenu.Location = new System.Drawing.Point(4, 298);
			this.btn_SaveMenu.Name = "btn_SaveMenu";
			this.btn_SaveMenu.Size = new System.Drawing.Size(140, 28);
			this.btn_SaveMenu.TabIndex = 18;
			this.btn_SaveMenu.Text = "保存菜单权限";
			this.toolTip1.SetToolTip(this.btn_SaveMenu, "保存菜单权限");
			this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
			// 
			// tp_角色拥有的权限
			// 
			this.tp_角色拥有的权限.AttachedControl = this.tabControlPanel1;
			this.tp_角色拥有的权限.Name = "tp_角色拥有的权限";
			this.tp_角色拥有的权限.Text = "角色拥有的权限";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Controls.Add(this.label6);
			this.tabControlPanel2.Controls.Add(this.dg_Operator1);
			this.tabControlPanel2.Controls.Add(this.dg_Operator2);
			this.tabControlPanel2.Controls.Add(this.btn_AddOperator);
			this.tabControlPanel2.Controls.Add(this.btn_DecOperator);
			this.tabControlPanel2.Controls.Add(this.label5);
			this.tabControlPanel2.Controls.Add(this.label4);
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel2.Size = new System.Drawing.Size(435, 343);
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(156)))), ((int)(((byte)(187)))));
			this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
			this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
				| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tp_角色包含的操作员;
			// 
			// dg_Operator1
			// 
			this.dg_Operator1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.dg_Operator1.BackgroundColor = System.Drawing.Color.LightGray;
			this.dg_Operator1.CaptionVisible = false;
			this.dg_Operator1.DataMember = "";
			this.dg_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_Operator1.Location = new System.Drawing.Point(27, 19);
			this.dg_Operator1.Name = "dg_Operator1";
			this.dg_Operator1.ReadOnly = true;
			this.dg_Operator1.Size = new System.Drawing.Size(224, 277);
			this.dg_Operator1.TabIndex = 15;
			this.dg_Operator1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									 this.dgStyle_Operator1});
			// 
			// dg_Operator2
			// 
			this.dg_Operator2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.dg_Operator2.BackgroundColor = System.Drawing.Color.LightGray;
			this.dg_Operator2.CaptionVisible = false;
			this.dg_Operator2.DataMember = "";
			this.dg_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_Operator2.Location = new System.Drawing.Point(354, 19);
			this.dg_Operator2.Name = "dg_Operator2";
			this.dg_Operator2.ReadOnly = true;
			this.dg_Operator2.Size = new System.Drawing.Size(224, 277);
			this.dg_Operator2.TabIndex = 18;
			this.dg_Operator2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									 this.dgStyle_Operator2});
			// 
			// btn_AddOperator
			// 
			this.btn_AddOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_AddOperator.Location = new System.Drawing.Point(261, 19);
			this.btn_AddOperator.Name = "btn_AddOperator";
			this.btn_AddOperator.Size = new System.Drawing.Size(84, 28);
			this.btn_AddOperator.TabIndex = 16;
			this.btn_AddOperator.Text = ">>";
			this.toolTip1.SetToolTip(this.btn_AddOperator, "添加操作员");
			this.btn_AddOperator.Click += new System.EventHandler(this.btn_AddOperator_Click);
			// 
			// btn_DecOperator
			// 
			this.btn_DecOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_DecOperator.Location = new System.Drawing.Point(261, 65);
			this.btn_DecOperator.Name = "btn_DecOperator";
			this.btn_DecOperator.Size = new System.Drawing.Size(84, 28);
			this.btn_DecOperator.TabIndex = 17;
			this.btn_DecOperator.Text = "<<";
			this.toolTip1.SetToolTip(this.btn_DecOperator, "取消操作员");
			this.btn_DecOperator.Click += new System.EventHandler(this.btn_DecOperator_Click);
			// 
			// tp_角色包含的操作员
			// 
			this.tp_角色包含的操作员.AttachedControl = this.tabControlPanel2;
			this.tp_角色包含的操作员.Name = "tp_角色包含的操作员";
			this.tp_角色包含的操作员.Text = "角色包含的操作员";
			// 
			// dg_Role
			// 
			this.dg_Role.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.dg_Role.BackgroundColor = System.Drawing.Color.LightGray;
			this.dg_Role.CaptionVisible = false;
			this.dg_Role.DataMember = "";
			this.dg_Role.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_Role.Location = new System.Drawing.Point(9, 46);
			this.dg_Role.Name = "dg_Role";
			this.dg_Role.ReadOnly = true;
			this.dg_Role.Size = new System.Drawing.Size(243, 343);
			this.dg_Role.TabIndex = 14;
			this.dg_Role.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.dataGridTableStyle3});
			this.dg_Role.CurrentCellChanged += new System.EventHandler(this.dg_Role_CurrentCellChanged);
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dg_Role;
			this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.dataGridTextBoxColumn6,
																												   this.dataGridTextBoxColumn1});
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "os_Right";
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "角色编号";
			this.dataGridTextBoxColumn6.MappingName = "角色ID";
			this.dataGridTextBoxColumn6.Width = 75;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "角色名";
			this.dataGridTextBoxColumn1.MappingName = "角色名";
			this.dataGridTextBoxColumn1.Width = 65;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dg_BizRight;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.dataGridTextBoxColumn2});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "os_Right";
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "权限名";
			this.dataGridTextBoxColumn2.MappingName = "权限名";
			this.dataGridTextBoxColumn2.Width = 160;
			// 
			// dgStyle_Operator1
			// 
			this.dgStyle_Operator1.DataGrid = this.dg_Operator1;
			this.dgStyle_Operator1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.dgCol_Operator1_1,
																												   this.dgCol_Operator1_2});
			this.dgStyle_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgStyle_Operator1.MappingName = "os_Operator";
			// 
			// dgCol_Operator1_1
			// 
			this.dgCol_Operator1_1.Format = "";
			this.dgCol_Operator1_1.FormatInfo = null;
			this.dgCol_Operator1_1.HeaderText = "操作员ID";
			this.dgCol_Operator1_1.MappingName = "操作员ID";
			this.dgCol_Operator1_1.Width = 70;
			// 
			// dgCol_Operator1_2
			// 
			this.dgCol_Operator1_2.Format = "";
			this.dgCol_Operator1_2.FormatInfo = null;
			this.dgCol_Operator1_2.HeaderText = "姓名";
			this.dgCol_Operator1_2.MappingName = "姓名";
			this.dgCol_Operator1_2.Width = 70;
			// 
			// dgStyle_Operator2
			// 
			this.dgStyle_Operator2.DataGrid = this.dg_Operator2;
			this.dgStyle_Operator2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													this.dgCol_Operator2_1,
																													this.dgCol_Operator2_2});
			this.dgStyle_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgStyle_Operator2.MappingName = "os_Operator";
			// 
			// dgCol_Operator2_1
			// 
			this.dgCol_Operator2_1.Format = "";
			this.dgCol_Operator2_1.FormatInfo = null;
			this.dgCol_Operator2_1.HeaderText = "操作员ID";
			this.dgCol_Operator2_1.MappingName = "操作员ID";
			this.dgCol_Operator2_1.Width = 70;
			// 
			// dgCol_Operator2_2
			// 
			this.dgCol_Operator2_2.Format = "";
			this.dgCol_Operator2_2.FormatInfo = null;
			this.dgCol_Operator2_2.HeaderText = "姓名";
			this.dgCol_Operator2_2.MappingName = "姓名";
			this.dgCol_Operator2_2.Width = 70;
			// 
			// Frm_RoleRight
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(696, 453);
			this.Name = "Frm_RoleRight";
			this.Text = "角色权限配置";
			this.Load += new System.EventHandler(this.Frm_RoleRight_Load);
			this.panel_Main.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_Role)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tab_Right)).EndInit();
			this.tab_Right.ResumeLayout(false);
			this.tabControlPanel1.ResumeLayout(false);
			this.tabControlPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 初始化窗体
		private void Frm_RoleRight_Load(object sender, System.EventArgs e)
		{
			this.WindowState	= System.Windows.Forms.FormWindowState.Maximized;

			// ReadAll_Roles moves this to 0 only when at least one role exists, so the check below
			// ends the load for an empty role list.
			iNowPoint			= -1;

			// 读取所有的角色
			ReadAll_Roles();

			// 读取所有的业务权限
			ReadAll_BizRights();

			// 读取所有的菜单树
			ReadAll_MenuTree();

			// This tag marks the root: SaveTreeAll and SetParentsCheck skip it, and FindNodeExt's
			// int.Parse fails on it harmlessly.
			tree_Menu.Nodes[0].Tag	= "菜单";

			// 展开树的根节点
			tree_Menu.Nodes[0].Expand();

			if (iNowPoint < 0)
				return;

			if (!NoAnyRole())
			{
				ShowAll(os_Roles1.objs[iNowPoint].角色ID);
			}
		}
		#endregion

		#region 读取所有的角色
		private void ReadAll_Roles()
		{
			os_Roles1		= global::Parameters.biz_Role.QueryAll();

			if (NoAnyRole())
				return;

			dg_Role.DataSource		= os_Roles1.objs;
			dg_Role.CurrentRowIndex	= 0;
			iNowPoint				= 0;
		}
		#endregion


		#region 读取所有的权限
		private void ReadAll_BizRights()
		{
			// The combo gets only a valid result; otherwise it stays empty and btn_AddRight
			// returns at its item-count check.
			Parameters.os_Right	objRight	= biz_Right.QueryByCond("SourceName","");

			if (objRight == null)
			{
				return;
			}

			if (!objRight.isValid)
			{
				return;
			}

			cb_BizRight.DataSource		= objRight.objs;
			cb_BizRight.DisplayMember	= "权限名";
			cb_BizRight.ValueMember		= "权限ID";
		}
		#endregion

		#region 读取所有的菜单树
		private void ReadAll_MenuTree()
		{
			Parameters.db_Right	objDBRight		= new Parameters.db_Right();
			DataSet				objDataSet;
			DataView			dvData;

			// 获取所有的菜单项目

			objDataSet		= objDBRight.SelectByCond("owner","");

			if (objDataSet == null)
				return;

			if (objDataSet.Tables[0] == null)
				return;

			dvData			= objDataSet.Tables[0].DefaultView;
			// Sorting on 菜单ID makes FindRows search that column, so FindRows(0) returns the
			// top-level items placed under the root.
			dvData.Sort		= "菜单ID";


			// 生成所有的树

			DataRowView[]	dDataRows	= dvData.FindRows(0);
			DataRowView		dDataRow;
			TreeNode		tnMenu;
			if (dDataRows.Length == 0)
				return;
			int	i	= 0;
			for (i = 0; i < dDataRows.Length; i ++)
			{
				tnMenu			= null;
				dDataRow		= dDataRows[i];
 
				tnMenu			= tree_Menu.Nodes[0].Nodes.Add(dDataRow.Row["标题"].ToString());
				tnMenu.Tag		= dDataRow.Row["权限ID"].ToString();
				tnMenu.Checked	= false;

				CreateTreeNode(dvData,tnMenu);
			}
		}
		#endregion

		#region 生成所有的树节点
		private void CreateTreeNode(DataView dv,TreeNode tnParent)
		{
			// Children are the rows whose 菜单ID equals this node's 权限ID tag; for example, rows with
			// 菜单ID 12 go under the node tagged "12", and the recursion repeats one level down.
			DataRowView[]	dDataRows	= dv.FindRows(tnParent.Tag);
			DataRowView		dDataRow;
			TreeNode		tnMenu;

			if (dDataRows.Length == 0)
				return;

			for (int i=0;i < dDataRows.Length;i ++)
			{
				tnMenu			= null;
				dDataRow		= dDataRows[i];

				tnMenu			= tnParent.Nodes.Add(dDataRow.Row["标题"].ToString());
				tnMenu.Tag		= dDataRow.Row["权限ID"].ToString();
				tnMenu.Checked	= false;
				CreateTreeNode(dv,tnMenu);
			}
		}
		#endregion

		#region 判断是否一个角色都没有
		/// <summary>
		/// True when the role query returned null, an invalid result, or no rows; handlers that
		/// index os_Roles1 by iNowPoint check this first.
		/// </summary>
		private bool NoAnyRole()
		{
			if (os_Roles1 == null)
				return true;

			if (!os_Roles1.isValid)
				return true;

			if (os_Roles1.objs.Length < 1)
				return true;

			return false;
		}
		#endregion

		#region 当前角色发生变化后的处理
		private void dg_Role_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if (NoAnyRole())
				return;

			// CurrentCellChanged also fires when only the column changes; comparing the row avoids
			// requerying the same role.
			if (iNowPoint == dg_Role.CurrentRowIndex)
				return;

			iNowPoint	= dg_Role.CurrentRowIndex;

			dg_Role.Select(dg_Role.CurrentRowIndex);

			ShowAll(os_Roles1.objs[iNowPoint].角色ID);
		}
		#endregion

		#region 显示角色的所有权限
		/// <summary>
		/// 显示角色的所有权限
		/// </summary>
		/// <param name="iRoleID"></param>
		private void ShowAll(int iRoleID)
		{
			// The tab is matched by its caption text; any other tab falls through to the operator
			// view.
			if (tab_Right.SelectedTab.Text == "角色拥有的权限")
			{
				ShowTab_RoleRight(iRoleID);
				return;
			}

			ShowTab_RoleOperator(iRoleID);
		}
		#endregion 
			
		#region 设置节点及下级节点的状态
		/// <summary>
		/// 设置节点及下级节点的状态
		/// </summary>
		/// <param name="tnParent"></param>
		/// <param name="chked"></param>
		private void SetTreeAll(TreeNode tnParent,bool chked)
		{
			// Setting Checked from code raises AfterCheck with TreeViewAction.Unknown, which
			// tree_Menu_AfterCheck ignores, so this does not cascade a second time.
			tnParent.Checked=chked;

			//修改子节点状态
			foreach(TreeNode tn in tnParent.Nodes)//遍历所有节点
			{
				SetTreeAll(tn, chked);//递归搜索子节点
			}
		}
		#endregion

		#region 显示角色拥有的业务权限
		/// <summary>
		/// 显示角色拥有的业务权限
		/// </summary>
		/// <param name="RoleID"></param>
		private void ShowTab_RoleOperationRight(string	RoleID)
		{
			// Refreshes only the business-right grid after an add or remove, so menu boxes ticked
			// but not yet saved keep their state.
			os_BizRight	= biz_Right.QueryByCond("SourceName", RoleID);

			if (os_BizRight == null)
			{
				dg_BizRight.DataSource	= null;
				return;
			}

			if (!os_BizRight.isValid)
			{
				dg_BizRight.DataSource	= null;
				return;
			}
			dg_BizRight.DataSource		= os_BizRight.objs;
		}
		#endregion
		#region 显示当前角色拥有的权限
		/// <summary>
		/// 显示当前角色拥有的菜单权限和业务操作权限
		/// </summary>
		/// <param name="iRoleID"></param>
		private void ShowTab_RoleRight(int iRoleID)
		{
			// 检索出所有拥有的菜单权限
			os_MenuRight= biz_Right.QueryByCond("owner",iRoleID.ToString());

			// 检索出角色拥有的业务操作权限
			os_BizRight	= biz_Right.QueryByCond("SourceName",iRoleID.ToString());

			// 先设置所有的都为未选择
			SetTreeAll(tree_Menu.Nodes[0],false);

			// 选中拥有权限的节点
			if (os_MenuRight != null && os_MenuRight.isValid)
			{
				int	iRightID;
				for (int i=0;i < os_MenuRight.objs.Length;i ++)
				{
					iRightID		= os_MenuRight.objs[i].权限ID;

					FindNodeExt(tree_Menu.Nodes[0],iRightID);
				}
			}

			if (os_BizRight == null)
			{
				dg_BizRight.DataSource	= null;
				return;
			}

			if (!os_BizRight.isValid)
			{
				dg_BizRight.DataSource	= null;
				return;
			}
			dg_BizRight.DataSource		= os_BizRight.objs;
		}
		#endregion

		#region 根据节点的属性查找一个节点并选中
		/// <summary>
		/// Depth-first search that checks and returns the first node whose tag equals iRightID; a
		/// second node with the same tag stays unchecked.
		/// </summary>
		private TreeNode FindNodeExt(TreeNode tnParent,int iRightID)
		{
			if (tnParent == null)
				return null;

			try
			{
				// The root tag "菜单" makes int.Parse throw; the empty catch lets the search go on
				// into its children.
				if (int.Parse((string)tnParent.Tag) == iRightID)
				{
					tnParent.Checked	= true;
					return tnParent;
				}
			}
			catch
			{}

			TreeNode		tnTmp	= null;

			foreach(TreeNode tn in tnParent.Nodes)//遍历所有节点
			{
				tnTmp	= FindNodeExt(tn, iRightID);//递归搜索子节点
				if (tnTmp != null)
					break;
			}

			return tnTmp;
		}
		#endregion

		#region 显示角色包含的操作员
		/// <summary>
		/// 显示角色包含的操作员
		/// </summary>
		/// <param name="iRoleID"></param>
		private void ShowTab_RoleOperator(int iRoleID)
		{
			// 检索没有包含的操作员
			os_Operator1= biz_Operator.QueryByRoleID(iRoleID.ToString(),"");

			// 检索角色包含的所有操作员
			os_Operator2	= biz_Operator.QueryByRoleID(iRoleID.ToString(),"solidified");

			if (os_Operator1 == null || !os_Operator1.isValid)
			{
				dg_Operator1.DataSource	= null;
			}
			else
			{
				dg_Operator1.DataSource	= os_Operator1.objs;
			}

			if (os_Operator2 == null || !os_Operator2.isValid)
			{
				dg_Operator2.DataSource	= null;
			}
			else
			{
				dg_Operator2.DataSource	= os_Operator2.objs;
			}
		}
		#endregion

		#region TabControl上的选项卡被改变的处理
		private void tab_Right_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (NoAnyRole())
				return;

			// NoAnyRole guarantees roles exist, so iNowPoint is 0 or a later row here.
			ShowAll(os_Roles1.objs[iNowPoint].角色ID);
		}
		#endregion 

		#region 加入操作员
		private void btn_AddOperator_Click(object sender, System.EventArgs e)
		{
			int	i;
			Parameters.o_OperatorRole	objOpRole	= null;
			string strOp;

			if (os_Operator2 == null)
				return;

			objOpRole		= new Parameters.o_OperatorRole();

			// One record is reused for every selected row; only 操作员ID changes inside the loop.
			objOpRole.角色ID	= os_Roles1.objs[iNowPoint].角色ID;
			objOpRole.权限值	= "solidified";
			
			// Row i of dg_Operator2 is taken to be os_Operator2.objs[i], since the grid is bound
			// to that array; each selected row is sent to Add.
			for (i = 0;i < os_Operator2.objs.Length;i ++)
			{
				if (!dg_Operator2.IsSelected(i))
					continue;

				objOpRole.操作员ID	= os_Operator2.objs[i].操作员ID;
				strOp				= os_Operator2.objs[i].姓名;

				if (Parameters.biz_OperatorRole.Add(objOpRole))
				{
					continue;
				}
				else
				{
					// A failed add shows a message and the loop goes on, so other selected
					// operators can still be added.
					MessageBox.Show("给上【" + strOp + "】操作员失败，不能存在相同的操作员");
				}
			}

			ShowAll(os_Roles1.objs[iNowPoint].角色ID);
		}
		#endregion

		#region 取消操作员
		private void btn_DecOperator_Click(object sender, System.EventArgs e)
		{
			string		strRightID,strOpID;
			int			i;

			if (os_Operator1 == null)
				return;

			int iRole = os_Roles1.objs[iNowPoint].角色ID;
						
			strRightID	= iRole.ToString();
			strOpID		= "";

			// Each selected row of dg_Operator1 is passed to Delete as the role ID string and the
			// operator ID string.
			for (i = 0;i < os_Operator1.objs.Length;i ++)
			{
				// 如果没有选择
				if (dg_Operator1.IsSelected(i) == false)
					continue;

				strOpID	= os_Operator1.objs[i].操作员ID.ToString();

				if (Parameters.biz_OperatorRole.Delete(strRightID,strOpID))
				{
					continue;
				}
				else
				{
					MessageBox.Show("取消编号为：【" + strOpID + "】操作员失败");
				}
			}

			ShowAll(os_Roles1.objs[iNowPoint].角色ID);
		}
        #endregion

		#region 添加权限
		private void btn_AddRight_Click(object sender, System.EventArgs e)
		{
			if (NoAnyRole())
				return;

			if (cb_BizRight.Items.Count < 1)
				return;

			Parameters.o_RoleRight	objRoleRight;
			objRoleRight			= new Parameters.o_RoleRight();

			// SelectedValue holds 权限ID because ValueMember was set to it in ReadAll_BizRights.
			objRoleRight.权限ID		= int.Parse(cb_BizRight.SelectedValue.ToString());
			objRoleRight.角色ID		= os_Roles1.objs[iNowPoint].角色ID;
			objRoleRight.权限值		= "solidified";

			if (biz_RoleRight.Add(objRoleRight))
			{
				ShowTab_RoleOperationRight(os_Roles1.objs[iNowPoint].角色ID.ToString());
				return;
			}

			MessageBox.Show("给上角色业务操作权限失败");
		}
		#endregion

		#region 取消权限
		private void btn_DecRight_Click(object sender, System.EventArgs e)
		{
			if (NoAnyRole())
			{
				return;
			}

			if (os_BizRight == null)
			{
				return;
			}

			if (!os_BizRight.isValid)
			{
				return;
			}

			if (dg_BizRight.CurrentRowIndex < 0)
			{
				return;
			}

			string	sRightID;

			// Only the row holding the current cell is removed, one right per click.
			sRightID = os_BizRight.objs[dg_BizRight.CurrentRowIndex].权限ID.ToString();

			int iRoles = os_Roles1.objs[iNowPoint].角色ID;

			if (biz_RoleRight.Delete(iRoles.ToString(),sRightID))
			{
				ShowTab_RoleOperationRight(iRoles.ToString());
				return;
			}

			MessageBox.Show("取消角色业务操作权限失败");
		}
		#endregion

		#region 保存权限
		private void btn_SaveMenu_Click (object sender, System.EventArgs e)
		{
			if (tree_Menu.Nodes[0] == null)
				return;

			if (NoAnyRole())
				return;

			Parameters.o_RoleRight	objRoleRight;
			objRoleRight			= new Parameters.o_RoleRight();

			int iRole = os_Roles1.objs[iNowPoint].角色ID;

			objRoleRight.角色ID		= iRole;
			objRoleRight.权限值		= "solidified";

			int	iAddCount			= 0;
			int iDelCount			= 0;

			// The counts are passed by ref so the recursion can add to them across the whole tree.
			SaveTreeAll(tree_Menu.Nodes[0],objRoleRight,ref iAddCount,ref iDelCount);			

			// For example, 3 successful saves of checked nodes and 2 of unchecked nodes give
			// "权限操作花了3条，取消2条。".
			object[] os = new object[5];
			os[0] = "权限操作花了";
			os[1] = iAddCount.ToString();
			os[2] = "条，取消";
			os[3] = iDelCount;
			os[4] = "条。";

			MessageBox.Show(String.Concat(os));				
		}
		#endregion

		#region 保存所有的操作
		/// <summary>
		/// 保存所有的操作
		/// </summary>
		/// <param name="tnParent"></param>
		/// <param name="objTmp"></param>
		/// <param name="iAddCount"></param>
		/// <param name="iDelCount"></param>
		private void SaveTreeAll(TreeNode tnParent,Parameters.o_RoleRight objTmp,ref int iAddCount,ref int iDelCount)
		{
			// Every node except the root goes to SaveIt with its checked state, so unchecked nodes
			// are sent as well as checked ones.
			if ((string)tnParent.Tag != "菜单")
			{
				// 设置权限ID
				objTmp.权限ID		= int.Parse((string)tnParent.Tag);

				// 保存权限
				if (Parameters.biz_RoleRight.SaveIt(objTmp, tnParent.Checked))
				{
					// Only calls for which SaveIt returns true are counted, split by the node's
					// checked state.
					if (tnParent.Checked)
					{
						iAddCount	++;
					}
					else
					{
						iDelCount	++;
					}
				}
			}

			foreach(TreeNode tn in tnParent.Nodes)//遍历所有节点
			{
				SaveTreeAll(tn,objTmp,ref iAddCount,ref iDelCount);//递归搜索子节点
			}

			return;
		}
		#endregion

		private void tree_Menu_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Only user clicks and keyboard changes cascade; the nested Checked changes made below
			// report Unknown and stop here.
			if(e.Action==TreeViewAction.Unknown)//若该节点的Checked状态是代码设置的，不处理
				return;

			SetNodeCheck(e.Node,e.Node.Checked);//把所有子节点设为与该节点相同的状态,递归调用,遍历所有子节点

			// Unticking cascades down only: ancestors stay checked even when none of their
			// children are.
			if(!e.Node.Checked)//如果该节点没有被选中
				return;

			SetParentsCheck(e.Node);//设置父级节点的Check状态,递归回溯
		}

		/// <summary>
		/// Gives every descendant the same checked state as tn, for example unticking a top menu
		/// clears its whole subtree.
		/// </summary>
		private void SetNodeCheck(TreeNode tn,bool Checked)
		{
			if(tn==null)

				return;
			foreach(TreeNode tn1 in tn.Nodes)//遍历所有节点
			{
				tn1.Checked=Checked;//把该节点的Checked改为和父节点的一样

				SetNodeCheck(tn1,Checked);//递归搜索子节点
			}
		}
		/// <summary>
		/// 设置父级节点的Check状态,递归
		/// </summary>
		/// <param name="tn"></param>
		private void SetParentsCheck(TreeNode tn)
		{
			if(tn==null)

				return;

			if(tn.Parent==null)//如果父级结点是空的


				return;

			// Stops below the root, so ticking a leaf checks its ancestors up to the top-level
			// item, while the root "全部菜单" stays as it was.
			if(((string)tn.Parent.Tag) == "菜单")
		
				return;

			tn.Parent.Checked=true;

			SetParentsCheck(tn.Parent);//递归回溯
		}
	}
}
