/*
 * Lists customers with their receivable amounts and opens an embedded receipt form for the
 * selected one. RefreshData builds one condition string from the name and pinyin boxes, the amount
 * combo, the selected tree category and the MagicQuery control, then binds the matching customers
 * to dgv_Main and writes a count-and-sum line. Collecting is guarded by a busy flag: btn_收款_Click
 * claims it before hosting a Frm_CustomerPiaoPay in panel_编辑窗口容器, and hiding that panel releases
 * it and refreshes if a payment was made. An embedded FrmQ_往来记录_应收 shows the current row's records
 * while the checkbox is ticked, and its Boiled event also triggers a refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;
using Parameters;
using Parameters.My_System;
using Common;
using Frame;
using Frame.MyControls;

namespace Finance
{
    /// <summary>
    /// 顾客收款
    /// </summary>
    public class Frm_CustomerPay : FrmBaseFrame 
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_收款;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel_List;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel_往来记录;
        private System.Windows.Forms.CheckBox chk_往来记录;
        private DevComponents.DotNetBar.ButtonX btn_查询异常应收;
        private System.Windows.Forms.Panel panel_合计;
        private Common.CustomerTree custTree;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_应收额条件;
        private Common.MagicQuery Query_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否默认顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;

        /// <summary>
        /// Child records form, created in the constructor so that Load can dock it inside
        /// panel_往来记录.
        /// </summary>
        FrmQ_往来记录_应收 FrmQ往来记录应收;
        /// <summary>
        /// Customer id last passed to FrmQ往来记录应收.RefreshAll; 0 when there is no current row, the id
        /// cell is null or the query returned nothing.
        /// </summary>
        int i_顾客ID = 0;
        /// <summary>
        /// Receipt form most recently embedded; it stays assigned after closing so VisibleChanged
        /// can still read _Is_已经收款.
        /// </summary>
        Frm_CustomerPiaoPay _FrmPay;
        
        /// <summary>
        /// The size and position set after InitializeComponent replace the designer's 944x495
        /// client size.
        /// </summary>
        public Frm_CustomerPay()
        {
            InitializeComponent();
            FrmQ往来记录应收 = new FrmQ_往来记录_应收();
            SetAll_双缓存();
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every caption, column name and condition fragment in this form is fetched through this
        /// lookup by numeric id and cast to string.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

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
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.btn_收款 = new DevComponents.DotNetBar.ButtonX();
            this.panel = new System.Windows.Forms.Panel();
            this.panel_List = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_往来记录 = new System.Windows.Forms.Panel();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.chk_往来记录 = new System.Windows.Forms.CheckBox();
            this.btn_查询异常应收 = new DevComponents.DotNetBar.ButtonX();
            this.custTree = new Common.CustomerTree(this.components);
            this.cb_应收额条件 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_顾客 = new Common.MagicQuery();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否默认顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_合计.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(831, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = GetString(24082);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.Query_顾客);
            this.panel_Main.Controls.Add(this.cb_应收额条件);
            this.panel_Main.Controls.Add(this.custTree);
            this.panel_Main.Controls.Add(this.btn_查询异常应收);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.panel);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.btn_收款);
            this.panel_Main.Size = new System.Drawing.Size(944, 455);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(3, 9);
            this.lb_拼音码.Name = GetString(358);
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = GetString(374);
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(181, 9);
            this.lb_顾客名称.Name = GetString(384);
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 35;
            this.lb_顾客名称.Text = GetString(402);
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = GetString(410);
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = GetString(440);
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = GetString(410);
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 5);
            this.txt_名称.Name = GetString(458);
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            this.txt_名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_名称_KeyDown);
            // 
            // btn_收款
            // 
            this.btn_收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_收款.Location = new System.Drawing.Point(819, 33);
            this.btn_收款.Name = GetString(24098);
            this.btn_收款.Size = new System.Drawing.Size(111, 36);
            this.btn_收款.TabIndex = 36;
            this.btn_收款.Text = GetString(24114);
            this.btn_收款.Click += new System.EventHandler(this.btn_收款_Click);
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.panel_List);
            this.panel.Controls.Add(this.splitter1);
            this.panel.Controls.Add(this.panel_往来记录);
            this.panel.Location = new System.Drawing.Point(200, 33);
            this.panel.Name = GetString(24128);
            this.panel.Size = new System.Drawing.Size(614, 422);
            this.panel.TabIndex = 39;
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.panel_合计);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = GetString(578);
            this.panel_List.Size = new System.Drawing.Size(614, 146);
            this.panel_List.TabIndex = 2;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(GetString(624), 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.应收额,
            this.预收款,
            this.顾客类型,
            this.积分,
            this.联系电话,
            this.顾客地址,
            this.是否允许欠款,
            this.是否默认顾客,
            this.已停用,
            this.证件号码,
            this.顾客备注,
            this.拼音码,
            this.条码,
            this.默认业务员});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(GetString(624), 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = GetString(632);
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(614, 117);
            this.dgv_Main.TabIndex = 32;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Main_MouseDoubleClick);
            // 
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.txt_合计);
            this.panel_合计.Controls.Add(this.label1);
            this.panel_合计.Controls.Add(this.dgvToolButton1);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Location = new System.Drawing.Point(0, 117);
            this.panel_合计.Name = GetString(24142);
            this.panel_合计.Size = new System.Drawing.Size(614, 29);
            this.panel_合计.TabIndex = 33;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = GetString(602);
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(37, 8);
            this.txt_合计.Name = GetString(608);
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(498, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 9);
            this.label1.Name = GetString(800);
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = GetString(816);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(542, 4);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = GetString(756);
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = GetString(788);
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = GetString(824);
            this.splitter1.Size = new System.Drawing.Size(614, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = GetString(846);
            this.panel_往来记录.Size = new System.Drawing.Size(614, 273);
            this.panel_往来记录.TabIndex = 0;
            this.panel_往来记录.Visible = false;
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(736, 268);
            this.panel_编辑窗口容器.Name = GetString(24162);
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(168, 55);
            this.panel_编辑窗口容器.TabIndex = 11;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // chk_往来记录
            // 
            this.chk_往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_往来记录.AutoSize = true;
            this.chk_往来记录.Location = new System.Drawing.Point(820, 83);
            this.chk_往来记录.Name = GetString(870);
            this.chk_往来记录.Size = new System.Drawing.Size(110, 18);
            this.chk_往来记录.TabIndex = 40;
            this.chk_往来记录.Text = GetString(890);
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // btn_查询异常应收
            // 
            this.btn_查询异常应收.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常应收.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常应收.Location = new System.Drawing.Point(814, 429);
            this.btn_查询异常应收.Name = GetString(906);
            this.btn_查询异常应收.Size = new System.Drawing.Size(126, 23);
            this.btn_查询异常应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常应收.TabIndex = 41;
            this.btn_查询异常应收.Text = GetString(930);
            this.btn_查询异常应收.Click += new System.EventHandler(this.btn_查询异常应收_Click);
            // 
            // custTree
            // 
            this.custTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.custTree.canEditTree = true;
            this.custTree.HideSelection = false;
            this.custTree.ItemHeight = 20;
            this.custTree.Location = new System.Drawing.Point(0, 34);
            this.custTree.Name = GetString(24190);
            this.custTree.Size = new System.Drawing.Size(194, 418);
            this.custTree.TabIndex = 44;
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // cb_应收额条件
            // 
            this.cb_应收额条件.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_应收额条件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_应收额条件.FormattingEnabled = true;
            this.cb_应收额条件.ItemHeight = 17;
            this.cb_应收额条件.Items.AddRange(new object[] {
            GetString(24210),
            GetString(24232)});
            this.cb_应收额条件.Location = new System.Drawing.Point(328, 5);
            this.cb_应收额条件.Name = GetString(24248);
            this.cb_应收额条件.Size = new System.Drawing.Size(174, 23);
            this.cb_应收额条件.TabIndex = 45;
            // 
            // Query_顾客
            // 
            this.Query_顾客.BackColor = System.Drawing.Color.Transparent;
            this.Query_顾客.dgv_Using = this.dgv_Main;
            this.Query_顾客.Font = new System.Drawing.Font(GetString(624), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_顾客.is横向 = true;
            this.Query_顾客.Location = new System.Drawing.Point(517, 6);
            this.Query_顾客.Name = GetString(24268);
            this.Query_顾客.NoShowColumns = GetString(24288);
            this.Query_顾客.Size = new System.Drawing.Size(178, 24);
            this.Query_顾客.TabIndex = 73;
            this.Query_顾客.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_顾客_MagicQuery查询事件);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = GetString(2912);
            this.顾客ID.HeaderText = GetString(2912);
            this.顾客ID.Name = GetString(2912);
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = GetString(6020);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.顾客名称.HeaderText = GetString(7938);
            this.顾客名称.Name = GetString(6020);
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 120;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = GetString(6152);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Format = GetString(662);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.应收额.DefaultCellStyle = dataGridViewCellStyle4;
            this.应收额.HeaderText = GetString(6152);
            this.应收额.Name = GetString(6152);
            this.应收额.ReadOnly = true;
            this.应收额.Width = 75;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = GetString(24298);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = GetString(662);
            this.预收款.DefaultCellStyle = dataGridViewCellStyle5;
            this.预收款.HeaderText = GetString(24298);
            this.预收款.Name = GetString(24298);
            this.预收款.ReadOnly = true;
            this.预收款.Visible = false;
            this.预收款.Width = 75;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = GetString(24308);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客类型.HeaderText = GetString(24308);
            this.顾客类型.Name = GetString(24308);
            this.顾客类型.ReadOnly = true;
            this.顾客类型.ToolTipText = GetString(24320);
            this.顾客类型.Width = 80;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = GetString(24366);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = GetString(24374);
            this.积分.DefaultCellStyle = dataGridViewCellStyle7;
            this.积分.HeaderText = GetString(24366);
            this.积分.Name = GetString(24366);
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = GetString(674);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = GetString(674);
            this.联系电话.Name = GetString(674);
            this.联系电话.ReadOnly = true;
            this.联系电话.ToolTipText = GetString(24388);
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = GetString(24426);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle9;
            this.顾客地址.HeaderText = GetString(708);
            this.顾客地址.Name = GetString(24426);
            this.顾客地址.ReadOnly = true;
            this.顾客地址.Width = 120;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = GetString(24438);
            this.是否允许欠款.HeaderText = GetString(24454);
            this.是否允许欠款.Name = GetString(24438);
            this.是否允许欠款.ReadOnly = true;
            this.是否允许欠款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否允许欠款.ToolTipText = GetString(24466);
            this.是否允许欠款.Width = 70;
            // 
            // 是否默认顾客
            // 
            this.是否默认顾客.DataPropertyName = GetString(24576);
            this.是否默认顾客.HeaderText = GetString(24592);
            this.是否默认顾客.Name = GetString(24576);
            this.是否默认顾客.ReadOnly = true;
            this.是否默认顾客.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否默认顾客.ToolTipText = GetString(24604);
            this.是否默认顾客.Width = 70;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = GetString(746);
            this.已停用.HeaderText = GetString(746);
            this.已停用.Name = GetString(746);
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.ToolTipText = GetString(24712);
            this.已停用.Width = 55;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = GetString(24814);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.证件号码.DefaultCellStyle = dataGridViewCellStyle10;
            this.证件号码.HeaderText = GetString(24814);
            this.证件号码.Name = GetString(24814);
            this.证件号码.ReadOnly = true;
            this.证件号码.Visible = false;
            this.证件号码.Width = 145;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = GetString(24826);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle11;
            this.顾客备注.HeaderText = GetString(3132);
            this.顾客备注.Name = GetString(24826);
            this.顾客备注.ReadOnly = true;
            this.顾客备注.Visible = false;
            this.顾客备注.Width = 120;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = GetString(374);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle12;
            this.拼音码.HeaderText = GetString(374);
            this.拼音码.Name = GetString(374);
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = GetString(6088);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle13;
            this.条码.HeaderText = GetString(6088);
            this.条码.Name = GetString(6088);
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 70;
            // 
            // 默认业务员
            // 
            this.默认业务员.DataPropertyName = GetString(24838);
            this.默认业务员.HeaderText = GetString(24838);
            this.默认业务员.Name = GetString(24838);
            this.默认业务员.ReadOnly = true;
            this.默认业务员.ToolTipText = GetString(24852);
            // 
            // Frm_CustomerPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font(GetString(624), 10.5F);
            this.Name = GetString(24886);
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = GetString(24082);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CustomerPay_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CustomerPay_Load);
            this.Shown += new System.EventHandler(this.Frm_CustomerPay_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_合计.ResumeLayout(false);
            this.panel_合计.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Frm_CustomerPay_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation keeps only the designer columns, which bind to table
            // columns through DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            custTree.Refresh_Tree();
            cb_应收额条件.SelectedIndex = 0;

            // A Form must stop being top-level before it can be added to a panel's Controls.
            FrmQ往来记录应收.TopLevel = false;    
            FrmQ往来记录应收.FormBorderStyle = FormBorderStyle.None;
            panel_往来记录.Controls.Add(FrmQ往来记录应收);
            FrmQ往来记录应收.Boiled += new FrmQ_往来记录_应收.BoiledEventHandler(_作废_Boiled);
            FrmQ往来记录应收.Show();
            FrmQ往来记录应收.Dock = DockStyle.Fill;            
            Query_顾客.refresh_Dgv所有列();
        }
        /// <summary>
        /// The first query runs on Shown, after Load has filled the tree and selected combo index
        /// 0.
        /// </summary>
        private void Frm_CustomerPay_Shown(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Raised by the records form; the result list is reloaded so amounts match its changes.
        /// </summary>
        private void _作废_Boiled(object sender)
        {
            if (FrmQ往来记录应收 != null)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Each non-empty filter appends a fragment, and quotes in user text are doubled, so a name
        /// typed as A'B is sent as A''B inside the literal.
        /// </summary>
        private void RefreshData()
        {
            string sCond = "";

            if (txt_名称.Text.Trim() != "")      sCond += GetString(24920) + txt_名称.Text.Trim().Replace("'", "''") + GetString(46);
            if (txt_拼音码.Text.Trim() != "")    sCond += GetString(54) + txt_拼音码.Text.Trim().Replace("'", "''") + GetString(46);
            // Any choice other than item GetString(24232) adds a fragment; Load selects index 0,
            // GetString(24210), so the default query includes it.
            if (cb_应收额条件.Text != GetString(24232))              sCond += GetString(24958);

            // Level 0 is the root, so selecting it adds no category limit.
            if (custTree.SelectedNode != null && custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
            // 如果选了顾客分类，就用分类的条件约束
            {
                Parameters.o_CustomerTree om商品类型 = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                // A category id of 0 or below adds nothing.
                if (om商品类型.分类ID > 0)
                {
                    sCond += GetString(25004) + om商品类型.分类编号 + GetString(46);
                }
            }

            if (Query_顾客.getWhere() != "")
                sCond += GetString(17916) + Query_顾客.getWhere();

            System.Data.DataSet DS = new db_Customer().SelectCustomerByCond(sCond);

            //显示查询结果
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                this.dgv_Main.DataSource = DS.Tables[0];

                txt_合计.Text =
                (
                    GetString(25066) + DS.Tables[0].Rows.Count.ToString() + GetString(25080) + CommFun.GetSumFrom_Dgv(dgv_Main, GetString(6152), "")
                );
            }
            else
            {
                // An empty result clears the grid and total and resets the records form to
                // customer 0.
                this.dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_顾客ID = 0;
                FrmQ往来记录应收.RefreshAll(i_顾客ID);
            }

            // The export/print footer carries the same summary text as the total box.
            dgvToolButton1.TheEndText = txt_合计.Text;
        }
        
        /// <summary>
        /// Returns silently when there are no rows, no selection, a blank id or no customer found
        /// for it.
        /// </summary>
        private void btn_收款_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string sID = dgv_Main.SelectedRows[0].Cells[GetString(2912)].Value.ToString();
            if (sID.Trim() == "")
            {
                return;
            }

            Parameters.o_Customer om = Parameters.biz_Customer.Query_oByID(sID);

            if (om == null)
            {
                return;
            }

            int iTemp = 0;
            // When another holder is busy with this customer, iTemp receives a value that is shown
            // in the message and no form opens.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(BusyState_收付款.收款, om.顾客ID, ref iTemp))
            {
                MessageBox.Show(GetString(25098) + iTemp + GetString(25120));
                return;
            }

            // The flag is claimed only after the test passes; if claiming fails, nothing opens.
            if (Parameters.My_System.忙状态控制.Set_Busy_收付款(BusyState_收付款.收款, om.顾客ID) == false)
            {
                MessageBox.Show(GetString(25134));
                return;
            }

            // The container is shrunk, undocked and emptied before showing, then filled once the
            // new receipt form is docked inside it.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;

            _FrmPay = new Frm_CustomerPiaoPay();
            _FrmPay.TopLevel = false;
            _FrmPay._oCustomer = om;
            _FrmPay.Show();
            this.panel_编辑窗口容器.Controls.Add(_FrmPay);
            _FrmPay.Dock = DockStyle.Fill;
            this.panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Focus();
        }

        /// <summary>
        /// Hiding the container ends a receipt session: the top bar returns, data reloads only if
        /// money was collected, and the busy flag is released.
        /// </summary>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            if (panel_编辑窗口容器.Visible)
                return;

            this.panel_Top.Visible = true;

            if (_FrmPay!=null)
            {
                if (_FrmPay._Is_已经收款)
                {
                    RefreshData();
                }
                    
            }

            // Release passes only the state, not the customer id that was claimed.
            if (Parameters.My_System.忙状态控制.CancelBusy_收付款(BusyState_收付款.收款) == false)
            {
                MessageBox.Show(GetString(25162));
            }
        }

        /// <summary>
        /// Skipped while the records panel is hidden; chk_往来记录_CheckedChanged does the same lookup
        /// when it is shown.
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (panel_往来记录.Visible == false)
                return;
            if (dgv_Main.CurrentRow == null)
            {
                i_顾客ID = 0;
            }
            else
            {
                if (dgv_Main.CurrentRow.Cells[GetString(2912)].Value == null)
                {
                    i_顾客ID = 0;
                }
                else
                {
                    // A missing row or a null id cell gives 0; otherwise the cell is converted
                    // with DataType.int_from_obj.
                    i_顾客ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells[GetString(2912)].Value);
                }
            }
            
            FrmQ往来记录应收.RefreshAll(i_顾客ID);
        }

        /// <summary>
        /// Special characters are stripped as the user types, before RefreshData reads the box.
        /// </summary>
        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            txt_名称.Text = Common.CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = Common.CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        }

        /// <summary>
        /// The records panel and the totals panel alternate: ticking shows records for the current
        /// row and hides the total line.
        /// </summary>
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_往来记录.Checked)
            {
                panel_往来记录.Visible = true;

                if (dgv_Main.CurrentRow == null)
                {
                    i_顾客ID = 0;
                }
                else
                {
                    if (dgv_Main.CurrentRow.Cells[GetString(2912)].Value == null)
                    {
                        i_顾客ID = 0;
                    }
                    else
                    {
                        i_顾客ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells[GetString(2912)].Value);
                    }
                }

                FrmQ往来记录应收.RefreshAll(i_顾客ID);
                panel_合计.Visible = false;
            }
            else
            {
                panel_往来记录.Visible = false;
                panel_合计.Visible = true;
            }
        }

        /// <summary>
        /// Double-clicking a row behaves exactly like pressing the collect button.
        /// </summary>
        private void dgv_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_收款.PerformClick();
        }
        
        /// <summary>
        /// Opens a modal query form; the list here is not refreshed afterwards.
        /// </summary>
        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常应收 om = new FrmQ_查询异常应收();
            om.ShowDialog();
        }
        
        /// <summary>
        /// While a receipt form is open, closing is cancelled and only the receipt form closes, so
        /// a second close is needed.
        /// </summary>
        private void Frm_CustomerPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果正在收付款中的话
            if (panel_编辑窗口容器.Visible == true)
            {
                if (_FrmPay != null)
                {
                    _FrmPay.Close();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Changing the category reruns the query at once; the text boxes wait for Enter.
        /// </summary>
        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }
        
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                RefreshData();
        }

        private void txt_名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                RefreshData();
        }

        private void Query_顾客_MagicQuery查询事件()
        {
            RefreshData();
        }
    }
}
