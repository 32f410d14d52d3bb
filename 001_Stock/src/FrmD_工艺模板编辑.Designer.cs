using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Stock
{
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {

        /// <summary>
        /// Designer layout; btn_Ok has DialogResult None, so btn_Ok_Click must close the dialog
        /// itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btn_增加原料 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.bnt_增加产品 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_设置 = new DevComponents.DotNetBar.ButtonX();
            this.lb_开户地点 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.txt_工艺名称 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip_加工前右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_设置仓库 = new System.Windows.Forms.ToolStripMenuItem();
            this.工艺明细ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工艺ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工艺明细ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工艺ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除_产品 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.contextMenuStrip_加工前右键菜单.SuspendLayout();
            this.SuspendLayout();

            this.btn_Cancel.Location = new System.Drawing.Point(130, 14);

            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 14);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);

            this.panel_Bottom.Location = new System.Drawing.Point(0, 479);
            this.panel_Bottom.Size = new System.Drawing.Size(986, 50);

            this.panel_BottomBtn.Location = new System.Drawing.Point(745, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 50);

            this.panel_Top.Size = new System.Drawing.Size(986, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;

            this.panel_Close.Location = new System.Drawing.Point(896, 0);

            this.lb_Caption.Size = new System.Drawing.Size(986, 40);

            this.panel_Main.Controls.Add(this.btn_设置);
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.txt_工艺名称);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.tableLayoutPanel2);
            this.panel_Main.Controls.Add(this.lb_开户地点);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(986, 529);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_开户地点, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_工艺名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_设置, 0);

            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.CausesValidation = false;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.39211F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.60789F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_right, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 5);
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(983, 393);
            this.tableLayoutPanel2.TabIndex = 10;

            this.panel3.Controls.Add(this.labelX5);
            this.panel3.Controls.Add(this.btn_增加原料);
            this.panel3.Controls.Add(this.dgv_原料);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Size = new System.Drawing.Size(472, 387);
            this.panel3.TabIndex = 0;

            this.labelX5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(191, 3);
            this.labelX5.Size = new System.Drawing.Size(89, 25);
            this.labelX5.TabIndex = 1;

            this.btn_增加原料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_增加原料.Location = new System.Drawing.Point(5, 24);
            this.btn_增加原料.Size = new System.Drawing.Size(108, 30);
            this.btn_增加原料.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_增加原料.TabIndex = 42;
            this.btn_增加原料.Click += new System.EventHandler(this.btn_选择原料_Click);

            this.dgv_原料.AllowUserToAddRows = false;
            this.dgv_原料.AllowUserToDeleteRows = false;
            this.dgv_原料.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_原料.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_原料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_原料,
            this.工艺ID_原料,
            this.商品ID_原料,
            this.品名_原料,
            this.规格_原料,
            this.单位_原料,
            this.品牌_原料,
            this.数量_原料,
            this.仓库,
            this.仓库ID});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_原料.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_原料.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_原料.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_原料.Location = new System.Drawing.Point(4, 60);
            this.dgv_原料.MultiSelect = false;
            this.dgv_原料.RowHeadersWidth = 25;
            this.dgv_原料.RowTemplate.Height = 23;
            this.dgv_原料.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_原料.Size = new System.Drawing.Size(468, 324);
            this.dgv_原料.TabIndex = 3;
            this.dgv_原料.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_原料_CellMouseDown);
            this.dgv_原料.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_原料_DataError);

            this.panel7.Controls.Add(this.labelX6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(481, 3);
            this.panel7.Size = new System.Drawing.Size(45, 387);
            this.panel7.TabIndex = 1;

            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(1, 175);
            this.labelX6.Size = new System.Drawing.Size(43, 37);
            this.labelX6.TabIndex = 1;

            this.panel_right.Controls.Add(this.labelX7);
            this.panel_right.Controls.Add(this.bnt_增加产品);
            this.panel_right.Controls.Add(this.dgv_产品);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(532, 3);
            this.panel_right.Size = new System.Drawing.Size(448, 387);
            this.panel_right.TabIndex = 2;

            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(178, 5);
            this.labelX7.Size = new System.Drawing.Size(96, 23);
            this.labelX7.TabIndex = 1;

            this.bnt_增加产品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bnt_增加产品.Location = new System.Drawing.Point(3, 24);
            this.bnt_增加产品.Size = new System.Drawing.Size(104, 30);
            this.bnt_增加产品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bnt_增加产品.TabIndex = 43;
            this.bnt_增加产品.Click += new System.EventHandler(this.bnt_增加产品_Click);

            this.dgv_产品.AllowUserToAddRows = false;
            this.dgv_产品.AllowUserToDeleteRows = false;
            this.dgv_产品.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_产品.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_产品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_产品,
            this.工艺ID_产品,
            this.商品ID_产品,
            this.品名_产品,
            this.规格_产品,
            this.单位_产品,
            this.品牌_产品,
            this.数量_产品,
            this.删除_产品});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_产品.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_产品.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_产品.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_产品.Location = new System.Drawing.Point(3, 60);
            this.dgv_产品.MultiSelect = false;
            this.dgv_产品.RowHeadersWidth = 25;
            this.dgv_产品.RowTemplate.Height = 23;
            this.dgv_产品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_产品.Size = new System.Drawing.Size(444, 324);
            this.dgv_产品.TabIndex = 4;
            this.dgv_产品.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_产品_CellClick);
            this.dgv_产品.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_产品_CellMouseUp);
            this.dgv_产品.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_产品_DataError);

            this.btn_设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设置.Location = new System.Drawing.Point(17, 403);
            this.btn_设置.Size = new System.Drawing.Size(96, 19);
            this.btn_设置.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设置.TabIndex = 43;
            this.btn_设置.Click += new System.EventHandler(this.btn_设置_Click);

            this.lb_开户地点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_开户地点.BackColor = System.Drawing.Color.Transparent;
            this.lb_开户地点.Location = new System.Drawing.Point(45, 454);
            this.lb_开户地点.Size = new System.Drawing.Size(48, 21);
            this.lb_开户地点.TabIndex = 41;
            this.lb_开户地点.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(99, 453);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Size = new System.Drawing.Size(574, 23);
            this.txt_备注.TabIndex = 40;

            this.chk_停用.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_停用.AutoSize = true;
            this.chk_停用.Location = new System.Drawing.Point(886, 451);
            this.chk_停用.Size = new System.Drawing.Size(54, 18);
            this.chk_停用.TabIndex = 42;
            this.chk_停用.UseVisualStyleBackColor = true;

            this.txt_工艺名称.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_工艺名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_工艺名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_工艺名称.Location = new System.Drawing.Point(99, 427);
            this.txt_工艺名称.MaxLength = 50;
            this.txt_工艺名称.Size = new System.Drawing.Size(574, 23);
            this.txt_工艺名称.TabIndex = 40;

            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(26, 427);
            this.label1.Size = new System.Drawing.Size(67, 21);
            this.label1.TabIndex = 41;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.contextMenuStrip_加工前右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_删除,
            this.ToolStripMenuItem_设置仓库});
            this.contextMenuStrip_加工前右键菜单.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip_加工前右键菜单.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_加工前右键菜单_Opening);

            this.ToolStripMenuItem_删除.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_删除.Click += new System.EventHandler(this.ToolStripMenuItem_删除_Click);

            this.ToolStripMenuItem_设置仓库.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_设置仓库.Click += new System.EventHandler(this.ToolStripMenuItem_设置仓库_Click);

            this.工艺明细ID_原料.ReadOnly = true;
            this.工艺明细ID_原料.Visible = false;

            this.工艺ID_原料.Visible = false;

            this.商品ID_原料.Visible = false;

            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.品名_原料.DefaultCellStyle = dataGridViewCellStyle3;
            this.品名_原料.ReadOnly = true;
            this.品名_原料.Width = 165;

            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.规格_原料.DefaultCellStyle = dataGridViewCellStyle4;
            this.规格_原料.ReadOnly = true;
            this.规格_原料.Width = 70;

            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.单位_原料.DefaultCellStyle = dataGridViewCellStyle5;
            this.单位_原料.ReadOnly = true;
            this.单位_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_原料.Width = 42;

            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.品牌_原料.DefaultCellStyle = dataGridViewCellStyle6;
            this.品牌_原料.ReadOnly = true;
            this.品牌_原料.Visible = false;

            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量_原料.DefaultCellStyle = dataGridViewCellStyle7;
            this.数量_原料.MaxInputLength = 14;
            this.数量_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_原料.Width = 42;

            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.仓库.DefaultCellStyle = dataGridViewCellStyle8;
            this.仓库.ReadOnly = true;
            this.仓库.Width = 70;

            this.仓库ID.Visible = false;
            this.仓库ID.Width = 70;

            this.工艺明细ID_产品.ReadOnly = true;
            this.工艺明细ID_产品.Visible = false;

            this.工艺ID_产品.Visible = false;

            this.商品ID_产品.Visible = false;

            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.品名_产品.DefaultCellStyle = dataGridViewCellStyle9;
            this.品名_产品.ReadOnly = true;
            this.品名_产品.Width = 165;

            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.规格_产品.DefaultCellStyle = dataGridViewCellStyle10;
            this.规格_产品.ReadOnly = true;
            this.规格_产品.Width = 70;

            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.单位_产品.DefaultCellStyle = dataGridViewCellStyle11;
            this.单位_产品.ReadOnly = true;
            this.单位_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_产品.Width = 42;

            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.品牌_产品.DefaultCellStyle = dataGridViewCellStyle12;
            this.品牌_产品.ReadOnly = true;
            this.品牌_产品.Visible = false;

            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量_产品.DefaultCellStyle = dataGridViewCellStyle13;
            this.数量_产品.MaxInputLength = 14;
            this.数量_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_产品.Width = 42;

            this.删除_产品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.删除_产品.ReadOnly = true;
            this.删除_产品.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.删除_产品.UseColumnTextForButtonValue = true;
            this.删除_产品.Width = 41;

            this.ClientSize = new System.Drawing.Size(986, 569);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Load += new System.EventHandler(this.FrmD_工艺模板编辑_Load);
            this.Shown += new System.EventHandler(this.FrmD_工艺模板编辑_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.contextMenuStrip_加工前右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
