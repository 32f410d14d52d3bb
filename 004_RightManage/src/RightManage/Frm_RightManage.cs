/*
 * Shows a fixed dialog for adding or editing one permission record of kind 菜单, 业务权限 or 操作权限, and
 * saves it through biz_Right. Before showing the form, the caller sets str_Operate to 修改, 发送 or
 * 增加. The caller also sets oRight, except when adding a new top-level menu. On load, Do_Load picks
 * which of the mostly hidden controls to reveal and where to place them. Then ShowTexts copies
 * oRight into the controls for 修改 or 发送, or ShowTexts_Add seeds the parent ID and caption for 增加.
 * 保存 runs SaveAll, which checks the input, builds a new o_Right from the controls and calls Modify
 * or Add; the form closes with OK only when no exception escapes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.Data;
using System.Data.SqlClient;

using Frame;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// The panels, caption label, close button and balloon tip used here are inherited from
    /// FrmBaseFrame, since this class does not declare them. The two public fields are the form's
    /// whole input and must be set before it loads.
    /// </summary>
    public class Frm_RightManage : FrmBaseFrame
    {
        /// <summary>
        /// 要操作的对象(修改时传入)
        /// </summary>
        public o_Right oRight = null;

        /// <summary>
        /// 操作状态
        /// </summary>
        public string str_Operate = "";

        #region Form自动生成代码区域

        /// <summary>
        /// InitializeComponent never assigns this container, so it can stay null; Dispose checks
        /// for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MyTextBox txt_权限ID;
        private Label label1;
        private ComboBox cb_权限类别;
        private MyTextBox txt_上级菜单ID;
        private MyTextBox txt_菜单标题;
        private ComboBox cb_多窗口限制;
        private Label label2;
        private MyTextBox txt_按钮图片;
        private MyTextBox txt_按钮坐标Y;
        private MyTextBox txt_按钮坐标X;
        private MyTextBox txt_菜单显示顺序;
        private MyTextBox txt_菜单层次;
        private CheckBox chk_显示菜单;
        private CheckBox chk_使用MDI窗口;
        private CheckBox chk_使用模式窗口;
        private CheckBox chk_显示按钮;
        private MyTextBox txt_DLL名称;
        private MyTextBox txt_附加信息;
        private MyTextBox txt_系统功能;
        private MyTextBox txt_功能说明;
        private Label label3;
        private System.Windows.Forms.TextBox txt_程序访问名称;
        /// <summary>
        /// Holds the related-function IDs as one string, edited through the FrmD_关联功能ID dialog
        /// rather than typed directly.
        /// </summary>
        private System.Windows.Forms.TextBox txt_关联功能ID;
        private System.Windows.Forms.Label label4;
        private ButtonX btn_保存;
        private ButtonX btn_关键功能ID设置;
        private ButtonX btn_取消;
        private MyTextBox txt_业务权限名称;
        private ComboBox cb_按钮分类;
        private Label label6;
        private ComboBox cb_按钮样式;
        private Label label5;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_RightManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The null check matters because nothing shown here creates components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most controls start hidden and Do_Load reveals them case by case. Some share a spot:
        /// txt_业务权限名称 at (17,87) sits over txt_菜单标题 at (17,88), so each case shows only one of
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_权限ID = new Frame.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_权限类别 = new System.Windows.Forms.ComboBox();
            this.txt_上级菜单ID = new Frame.MyTextBox();
            this.txt_菜单标题 = new Frame.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_多窗口限制 = new System.Windows.Forms.ComboBox();
            this.txt_菜单层次 = new Frame.MyTextBox();
            this.txt_菜单显示顺序 = new Frame.MyTextBox();
            this.txt_按钮坐标X = new Frame.MyTextBox();
            this.txt_按钮坐标Y = new Frame.MyTextBox();
            this.txt_按钮图片 = new Frame.MyTextBox();
            this.chk_显示菜单 = new System.Windows.Forms.CheckBox();
            this.chk_显示按钮 = new System.Windows.Forms.CheckBox();
            this.chk_使用模式窗口 = new System.Windows.Forms.CheckBox();
            this.chk_使用MDI窗口 = new System.Windows.Forms.CheckBox();
            this.txt_功能说明 = new Frame.MyTextBox();
            this.txt_系统功能 = new Frame.MyTextBox();
            this.txt_附加信息 = new Frame.MyTextBox();
            this.txt_DLL名称 = new Frame.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_程序访问名称 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_关联功能ID = new System.Windows.Forms.TextBox();
            this.btn_关键功能ID设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_取消 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务权限名称 = new Frame.MyTextBox();
            this.cb_按钮样式 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_按钮分类 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(584, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(494, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(584, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_按钮分类);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.cb_按钮样式);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_业务权限名称);
            this.panel_Main.Controls.Add(this.btn_取消);
            this.panel_Main.Controls.Add(this.btn_保存);
            this.panel_Main.Controls.Add(this.btn_关键功能ID设置);
            this.panel_Main.Controls.Add(this.txt_关联功能ID);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_程序访问名称);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_DLL名称);
            this.panel_Main.Controls.Add(this.txt_附加信息);
            this.panel_Main.Controls.Add(this.txt_系统功能);
            this.panel_Main.Controls.Add(this.txt_功能说明);
            this.panel_Main.Controls.Add(this.chk_使用MDI窗口);
            this.panel_Main.Controls.Add(this.chk_使用模式窗口);
            this.panel_Main.Controls.Add(this.chk_显示按钮);
            this.panel_Main.Controls.Add(this.chk_显示菜单);
            this.panel_Main.Controls.Add(this.txt_按钮图片);
            this.panel_Main.Controls.Add(this.txt_按钮坐标Y);
            this.panel_Main.Controls.Add(this.txt_按钮坐标X);
            this.panel_Main.Controls.Add(this.txt_菜单显示顺序);
            this.panel_Main.Controls.Add(this.txt_菜单层次);
            this.panel_Main.Controls.Add(this.cb_多窗口限制);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_菜单标题);
            this.panel_Main.Controls.Add(this.txt_上级菜单ID);
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_权限ID);
            this.panel_Main.Size = new System.Drawing.Size(584, 477);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // txt_权限ID
            // 
            this.txt_权限ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_权限ID.Caption = "权限ID";
            this.txt_权限ID.Location = new System.Drawing.Point(17, 30);
            this.txt_权限ID.Name = "txt_权限ID";
            this.txt_权限ID.ReadOnly = false;
            this.txt_权限ID.Size = new System.Drawing.Size(258, 23);
            this.txt_权限ID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "权限类别";
            // 
            // cb_权限类别
            // 
            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.Items.AddRange(new object[] {
            "菜单",
            "业务权限",
            "操作权限"});
            this.cb_权限类别.Location = new System.Drawing.Point(121, 59);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(154, 22);
            this.cb_权限类别.TabIndex = 2;
            // 
            // txt_上级菜单ID
            // 
            this.txt_上级菜单ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_上级菜单ID.Caption = "上级菜单ID";
            this.txt_上级菜单ID.Location = new System.Drawing.Point(296, 30);
            this.txt_上级菜单ID.Name = "txt_上级菜单ID";
            this.txt_上级菜单ID.ReadOnly = false;
            this.txt_上级菜单ID.Size = new System.Drawing.Size(258, 23);
            this.txt_上级菜单ID.TabIndex = 3;
            // 
            // txt_菜单标题
            // 
            this.txt_菜单标题.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单标题.Caption = "菜单标题";
            this.txt_菜单标题.Location = new System.Drawing.Point(17, 88);
            this.txt_菜单标题.Name = "txt_菜单标题";
            this.txt_菜单标题.ReadOnly = false;
            this.txt_菜单标题.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单标题.TabIndex = 4;
            this.txt_菜单标题.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(317, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "多窗口限制";
            this.label2.Visible = false;
            // 
            // cb_多窗口限制
            // 
            this.cb_多窗口限制.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_多窗口限制.FormattingEnabled = true;
            this.cb_多窗口限制.Items.AddRange(new object[] {
            "不限制",
            "单窗口",
            "多窗口"});
            this.cb_多窗口限制.Location = new System.Drawing.Point(400, 59);
            this.cb_多窗口限制.Name = "cb_多窗口限制";
            this.cb_多窗口限制.Size = new System.Drawing.Size(154, 22);
            this.cb_多窗口限制.TabIndex = 6;
            this.cb_多窗口限制.Visible = false;
            // 
            // txt_菜单层次
            // 
            this.txt_菜单层次.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单层次.Caption = "菜单层次";
            this.txt_菜单层次.Location = new System.Drawing.Point(17, 145);
            this.txt_菜单层次.Name = "txt_菜单层次";
            this.txt_菜单层次.ReadOnly = false;
            this.txt_菜单层次.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单层次.TabIndex = 7;
            this.txt_菜单层次.Visible = false;
            // 
            // txt_菜单显示顺序
            // 
            this.txt_菜单显示顺序.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单显示顺序.Caption = "菜单显示顺序";
            this.txt_菜单显示顺序.Location = new System.Drawing.Point(17, 118);
            this.txt_菜单显示顺序.Name = "txt_菜单显示顺序";
            this.txt_菜单显示顺序.ReadOnly = false;
            this.txt_菜单显示顺序.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单显示顺序.TabIndex = 8;
            this.txt_菜单显示顺序.Visible = false;
            // 
            // txt_按钮坐标X
            // 
            this.txt_按钮坐标X.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮坐标X.Caption = "按钮坐标X";
            this.txt_按钮坐标X.Location = new System.Drawing.Point(296, 88);
            this.txt_按钮坐标X.Name = "txt_按钮坐标X";
            this.txt_按钮坐标X.ReadOnly = false;
            this.txt_按钮坐标X.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮坐标X.TabIndex = 9;
            this.txt_按钮坐标X.Visible = false;
            // 
            // txt_按钮坐标Y
            // 
            this.txt_按钮坐标Y.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮坐标Y.Caption = "按钮坐标Y";
            this.txt_按钮坐标Y.Location = new System.Drawing.Point(296, 117);
            this.txt_按钮坐标Y.Name = "txt_按钮坐标Y";
            this.txt_按钮坐标Y.ReadOnly = false;
            this.txt_按钮坐标Y.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮坐标Y.TabIndex = 10;
            this.txt_按钮坐标Y.Visible = false;
            // 
            // txt_按钮图片
            // 
            this.txt_按钮图片.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮图片.Caption = "按钮图片";
            this.txt_按钮图片.Location = new System.Drawing.Point(17, 174);
            this.txt_按钮图片.Name = "txt_按钮图片";
            this.txt_按钮图片.ReadOnly = false;
            this.txt_按钮图片.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮图片.TabIndex = 11;
            this.txt_按钮图片.Visible = false;
            // 
            // chk_显示菜单
            // 
            this.chk_显示菜单.AutoSize = true;
            this.chk_显示菜单.Location = new System.Drawing.Point(121, 347);
            this.chk_显示菜单.Name = "chk_显示菜单";
            this.chk_显示菜单.Size = new System.Drawing.Size(82, 18);
            this.chk_显示菜单.TabIndex = 12;
            this.chk_显示菜单.Text = "显示菜单";
            this.chk_显示菜单.UseVisualStyleBackColor = true;
            this.chk_显示菜单.Visible = false;
            // 
            // chk_显示按钮
            // 
            this.chk_显示按钮.AutoSize = true;
            this.chk_显示按钮.Location = new System.Drawing.Point(121, 375);
            this.chk_显示按钮.Name = "chk_显示按钮";
            this.chk_显示按钮.Size = new System.Drawing.Size(82, 18);
            this.chk_显示按钮.TabIndex = 13;
            this.chk_显示按钮.Text = "显示按钮";
            this.chk_显示按钮.UseVisualStyleBackColor = true;
            this.chk_显示按钮.Visible = false;
            // 
            // chk_使用模式窗口
            // 
            this.chk_使用模式窗口.AutoSize = true;
            this.chk_使用模式窗口.Location = new System.Drawing.Point(296, 347);
            this.chk_使用模式窗口.Name = "chk_使用模式窗口";
            this.chk_使用模式窗口.Size = new System.Drawing.Size(110, 18);
            this.chk_使用模式窗口.TabIndex = 14;
            this.chk_使用模式窗口.Text = "使用模式窗口";
            this.chk_使用模式窗口.UseVisualStyleBackColor = true;
            this.chk_使用模式窗口.Visible = false;
            // 
            // chk_使用MDI窗口
            // 
            this.chk_使用MDI窗口.AutoSize = true;
            this.chk_使用MDI窗口.Location = new System.Drawing.Point(296, 376);
            this.chk_使用MDI窗口.Name = "chk_使用MDI窗口";
            this.chk_使用MDI窗口.Size = new System.Drawing.Size(103, 18);
            this.chk_使用MDI窗口.TabIndex = 15;
            this.chk_使用MDI窗口.Text = "使用MDI窗口";
            this.chk_使用MDI窗口.UseVisualStyleBackColor = true;
            this.chk_使用MDI窗口.Visible = false;
            // 
            // txt_功能说明
            // 
            this.txt_功能说明.BackColor = System.Drawing.Color.Transparent;
            this.balloonTipBase.SetBalloonCaption(this.txt_功能说明, null);
            this.txt_功能说明.Caption = "功能说明";
            this.txt_功能说明.Location = new System.Drawing.Point(17, 288);
            this.txt_功能说明.Name = "txt_功能说明";
            this.txt_功能说明.ReadOnly = false;
            this.txt_功能说明.Size = new System.Drawing.Size(537, 23);
            this.txt_功能说明.TabIndex = 16;
            this.txt_功能说明.Visible = false;
            this.txt_功能说明.Load += new System.EventHandler(this.txt_功能说明_Load);
            // 
            // txt_系统功能
            // 
            this.txt_系统功能.BackColor = System.Drawing.Color.Transparent;
            this.txt_系统功能.Caption = "系统功能";
            this.txt_系统功能.Location = new System.Drawing.Point(296, 146);
            this.txt_系统功能.Name = "txt_系统功能";
            this.txt_系统功能.ReadOnly = false;
            this.txt_系统功能.Size = new System.Drawing.Size(258, 23);
            this.txt_系统功能.TabIndex = 17;
            this.txt_系统功能.Visible = false;
            // 
            // txt_附加信息
            // 
            this.txt_附加信息.BackColor = System.Drawing.Color.Transparent;
            this.txt_附加信息.Caption = "附加信息";
            this.txt_附加信息.Location = new System.Drawing.Point(296, 203);
            this.txt_附加信息.Name = "txt_附加信息";
            this.txt_附加信息.ReadOnly = false;
            this.txt_附加信息.Size = new System.Drawing.Size(258, 23);
            this.txt_附加信息.TabIndex = 18;
            this.txt_附加信息.Visible = false;
            // 
            // txt_DLL名称
            // 
            this.txt_DLL名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_DLL名称.Caption = "DLL名称";
            this.txt_DLL名称.Location = new System.Drawing.Point(17, 231);
            this.txt_DLL名称.Name = "txt_DLL名称";
            this.txt_DLL名称.ReadOnly = false;
            this.txt_DLL名称.Size = new System.Drawing.Size(258, 23);
            this.txt_DLL名称.TabIndex = 19;
            this.txt_DLL名称.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "程序访问名称";
            this.label3.Visible = false;
            // 
            // txt_程序访问名称
            // 
            this.txt_程序访问名称.Location = new System.Drawing.Point(121, 259);
            this.txt_程序访问名称.Name = "txt_程序访问名称";
            this.txt_程序访问名称.Size = new System.Drawing.Size(433, 23);
            this.txt_程序访问名称.TabIndex = 21;
            this.txt_程序访问名称.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "关联功能ID";
            this.label4.Visible = false;
            // 
            // txt_关联功能ID
            // 
            this.txt_关联功能ID.Location = new System.Drawing.Point(121, 317);
            this.txt_关联功能ID.Name = "txt_关联功能ID";
            this.txt_关联功能ID.Size = new System.Drawing.Size(381, 23);
            this.txt_关联功能ID.TabIndex = 23;
            this.txt_关联功能ID.Visible = false;
            // 
            // btn_关键功能ID设置
            // 
            this.btn_关键功能ID设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关键功能ID设置.BackColor = System.Drawing.SystemColors.Control;
            this.btn_关键功能ID设置.Location = new System.Drawing.Point(508, 317);
            this.btn_关键功能ID设置.Name = "btn_关键功能ID设置";
            this.btn_关键功能ID设置.Size = new System.Drawing.Size(46, 25);
            this.btn_关键功能ID设置.TabIndex = 26;
            this.btn_关键功能ID设置.Text = "设置";
            this.btn_关键功能ID设置.Visible = false;
            this.btn_关键功能ID设置.Click += new System.EventHandler(this.btn_关键功能ID设置_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_保存.BackColor = System.Drawing.SystemColors.Control;
            this.btn_保存.Location = new System.Drawing.Point(370, 435);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(100, 30);
            this.btn_保存.TabIndex = 27;
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // btn_取消
            // 
            this.btn_取消.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_取消.BackColor = System.Drawing.SystemColors.Control;
            this.btn_取消.Location = new System.Drawing.Point(475, 435);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(100, 30);
            this.btn_取消.TabIndex = 28;
            this.btn_取消.Text = "取消";
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);
            // 
            // txt_业务权限名称
            // 
            this.txt_业务权限名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_业务权限名称.Caption = "业务权限名称";
            this.txt_业务权限名称.Location = new System.Drawing.Point(17, 87);
            this.txt_业务权限名称.Name = "txt_业务权限名称";
            this.txt_业务权限名称.ReadOnly = false;
            this.txt_业务权限名称.Size = new System.Drawing.Size(258, 23);
            this.txt_业务权限名称.TabIndex = 29;
            this.txt_业务权限名称.Visible = false;
            // 
            // cb_按钮样式
            // 
            this.cb_按钮样式.FormattingEnabled = true;
            this.cb_按钮样式.Items.AddRange(new object[] {
            "图片",
            "文字",
            "图文"});
            this.cb_按钮样式.Location = new System.Drawing.Point(400, 175);
            this.cb_按钮样式.Name = "cb_按钮样式";
            this.cb_按钮样式.Size = new System.Drawing.Size(154, 22);
            this.cb_按钮样式.TabIndex = 31;
            this.cb_按钮样式.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(331, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "按钮样式";
            this.label5.Visible = false;
            // 
            // cb_按钮分类
            // 
            this.cb_按钮分类.FormattingEnabled = true;
            this.cb_按钮分类.Items.AddRange(new object[] {
            "常用"});
            this.cb_按钮分类.Location = new System.Drawing.Point(121, 203);
            this.cb_按钮分类.Name = "cb_按钮分类";
            this.cb_按钮分类.Size = new System.Drawing.Size(154, 22);
            this.cb_按钮分类.TabIndex = 33;
            this.cb_按钮分类.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "按钮分类";
            this.label6.Visible = false;
            // 
            // Frm_RightManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 517);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RightManage";
            this.Text = "权限定义";
            this.Load += new System.EventHandler(this.Frm_RightManage_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        ///<summary>
        ///窗体加载
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void Frm_RightManage_Load(object sender, System.EventArgs e)
        {
            #region "操作类型控制"
            // A form opened without an operation cannot choose a layout, so it cancels and closes
            // before anything else runs.
            if (str_Operate == "")
            {
                MessageBox.Show("传入的参数有误，请退出后再试");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // With the inherited close button hidden, the form can only be left through 保存, 取消 or
            // Escape.
            btn_Close.Visible = false;
            // The combo is seeded before Do_Load because Do_Load may overwrite it with 操作权限, and
            // ShowTexts_Add later reads it to build the caption.
            cb_权限类别.Text = (oRight == null) ? "菜单" : oRight.权限类别;
            Do_Load();

            if (str_Operate == "修改" || str_Operate == "发送")
            {
                ShowTexts();
            }
            if (str_Operate == "增加")
            {
                ShowTexts_Add();
            }

            // The ID and category are locked for both add and edit, so the user cannot change what
            // kind of record is saved.
            txt_权限ID.Enabled = false;
            cb_权限类别.Enabled = false;
            #endregion
        }

        /// <summary>
        /// 执行Load操作
        /// </summary>
        private void Do_Load()
        {
            #region "根据操作类型显示相关控件"

            // This case covers a new top-level menu (oRight null) and editing a non-business
            // record whose parent ID is 0. It shows only the menu fields and fixes the level at
            // "0". ShowTexts later replaces that level with the stored value when editing.
            if (oRight == null || (oRight.权限类别 != "业务权限" && oRight.上级菜单ID == 0 && str_Operate == "修改"))
            {
                txt_菜单标题.Visible = true;
                txt_菜单层次.Visible = true;
                txt_菜单层次.Text = "0";
                txt_菜单层次.Enabled = false;
                txt_菜单显示顺序.Visible = true;
                txt_按钮图片.Visible = true;
                label6.Visible = true;
                cb_按钮分类.Visible = true;
                chk_显示菜单.Visible = true;
                chk_显示按钮.Visible = true;
                return;
            }

            // Business permissions reuse the name, description, order and extra-info boxes, and
            // move the last two up to fill the gap left by hidden menu fields.
            if (oRight.权限类别 == "业务权限")
            {
                txt_业务权限名称.Visible = true;
                txt_功能说明.Visible = true;
                txt_菜单显示顺序.Visible = true;
                txt_附加信息.Visible = true;
                txt_附加信息.Location = new Point(17, 145);
                txt_功能说明.Location = new Point(17, 174);
                return;
            }

            bool bl_顶级菜单 = (oRight.上级菜单ID == 0);

            // This case is reached for a top-level record when not editing, or for a 菜单 being
            // edited or sent. It reveals every menu and button control. Editing a 菜单 whose parent
            // ID is 0 never gets here, because the first case already returned for it.
            if (bl_顶级菜单 || ((str_Operate == "修改" || str_Operate == "发送") && oRight.权限类别 == "菜单"))
            {
                txt_菜单标题.Visible = true;
                txt_菜单层次.Visible = true;
                txt_菜单层次.Text = "菜单";
                txt_菜单层次.Enabled = false;
                txt_菜单显示顺序.Visible = true;
                txt_按钮图片.Visible = true;
                label6.Visible = true;
                cb_按钮分类.Visible = true;
                chk_显示菜单.Visible = true;
                txt_按钮坐标X.Visible = true;
                txt_按钮坐标Y.Visible = true;
                txt_功能说明.Visible = true;
                txt_附加信息.Visible = true;
                cb_按钮样式.Visible = true;
                label5.Visible = true;
                txt_程序访问名称.Visible = true;
                label3.Visible = true;
                txt_关联功能ID.Visible = true;
                label4.Visible = true;
                btn_关键功能ID设置.Visible = true;
                chk_显示按钮.Visible = true;
                chk_使用模式窗口.Visible = true;
                chk_使用MDI窗口.Visible = true;
                label2.Visible = true;
                cb_多窗口限制.Visible = true;
                txt_DLL名称.Visible = true;
                txt_系统功能.Visible = true;
            }
            else if (oRight.权限类别 == "操作权限" || (str_Operate == "增加" && oRight.权限类别 == "菜单"))
            {
                txt_菜单层次.Text = "操作";
                txt_业务权限名称.Caption = "操作权限名称";
                txt_业务权限名称.Visible = true;
                txt_功能说明.Visible = true;
                txt_附加信息.Visible = true;
                cb_权限类别.Text = "操作权限";
                txt_附加信息.Location = new Point(17, 118);
                txt_功能说明.Location = new Point(17, 145);
            }
            #endregion
        }

        /// <summary>
        /// 显示文本框
        /// </summary>
        private void ShowTexts()
        {
            // The caption always ends in " - 修改", for 发送 as well as 修改.
            lb_Caption.Text = oRight.权限类别 + " - 修改";

            if (oRight != null)
            {
                txt_权限ID.Text = oRight.权限ID.ToString();
                cb_权限类别.Text = oRight.权限类别;
                txt_业务权限名称.Text = oRight.业务权限名称;

                // An empty stored value leaves the combo with no selection instead of writing
                // empty text into it.
                if (oRight.多窗口限制.Length > 0)
                {
                    cb_多窗口限制.Text = oRight.多窗口限制;
                }
                else
                {
                    cb_多窗口限制.SelectedIndex = -1;
                }

                txt_菜单层次.Text = oRight.菜单层次.ToString();
                txt_菜单显示顺序.Text = oRight.菜单顺序.ToString();
                txt_菜单标题.Text = oRight.菜单标题;
                txt_上级菜单ID.Text = oRight.上级菜单ID.ToString();
                txt_DLL名称.Text = oRight.DLL名称;
                txt_程序访问名称.Text = oRight.程序访问名称;

                txt_按钮坐标X.Text = oRight.按钮坐标_X.ToString();
                txt_按钮坐标Y.Text = oRight.按钮坐标_Y.ToString();
                txt_按钮图片.Text = oRight.按钮图片.ToString();
                cb_按钮分类.Text = oRight.按钮分类;
                cb_按钮样式.Text = oRight.按钮样式;
                txt_附加信息.Text = oRight.附加信息;
                txt_功能说明.Text = oRight.功能说明;
                txt_系统功能.Text = oRight.系统功能;

                // Each flag is stored as an int; only 1 checks the box, and any other value, such
                // as 2, leaves it unchecked.
                chk_显示按钮.Checked = (oRight.是否显示按钮 == 1) ? true : false;
                chk_显示菜单.Checked = (oRight.是否显示菜单 == 1) ? true : false;
                chk_使用模式窗口.Checked = (oRight.是否模式窗口 == 1) ? true : false;
                chk_使用MDI窗口.Checked = (oRight.是否MDI窗口 == 1) ? true : false;

                // The box is cleared first so a null value shows as empty rather than keeping
                // earlier text.
                txt_关联功能ID.Text = "";
                if (oRight.关联功能ID != null)
                {
                    txt_关联功能ID.Text = oRight.关联功能ID;
                }
            }
        }

        /// <summary>
        /// 显示文本框--增加状态
        /// </summary>
        private void ShowTexts_Add()
        {
            //部分赋初值
            if (oRight == null)
            {
                // With no source record, the new entry is a top-level menu, so its parent ID is 0.
                txt_上级菜单ID.Text = "0";
                lb_Caption.Text = "新增菜单权限";
                return;
            }

            // Adding under a 业务权限 uses that record's ID as the parent. For example, a source
            // record with ID 12 gives a parent ID of 12.
            if (oRight.权限类别 == "业务权限")
            {
                txt_上级菜单ID.Text = oRight.权限ID.ToString();
            }
            else if (str_Operate == "增加")
            {
                txt_上级菜单ID.Text = "0";
            }
            // This reads the combo after Do_Load has run. Adding under a 菜单 with a non-zero parent
            // therefore reads "新增操作权限", not "菜单 - 新增".
            lb_Caption.Text = ((cb_权限类别.Text == "操作权限") ? "新增操作权限" : oRight.权限类别 + " - 新增");
        }

        /// <summary>
        /// 处理按键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Escape closes without setting DialogResult here, unlike 取消, which sets Cancel
                // explicitly.
                case Keys.Escape:
                    this.Close();
                    break;
            }
            // Every key, Escape included, goes on to the base handling after the form is asked to
            // close.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 保存文本框的修改
        /// </summary>
        /// <param name="strOperate"></param>
        private void SaveAll(string strOperate)
        {
            // The object is built from scratch, so every field comes from the controls, including
            // ones that stayed hidden for this record's kind.
            o_Right myOb = new o_Right();

            #region "输入检查"
            // A validation failure throws before anything is built. btn_保存_Click shows the
            // message, and the form stays open for correction.
            if (cb_权限类别.Text == "菜单")
            {
                if (txt_菜单标题.Text == "")
                {
                    throw new Exception("请确认您所输入的信息是否正确!");
                }
            }
            if (cb_权限类别.Text == "业务权限" || cb_权限类别.Text == "操作权限")
            {
                if (txt_业务权限名称.Text == "")
                {
                    throw new Exception(cb_权限类别.Text + "名称不能为空!");
                }
                // Business and operation permissions also store their name as the menu title, so
                // every saved record has a title.
                txt_菜单标题.Text = txt_业务权限名称.Text;

                // The duplicate check runs only when adding. Editing a record with the same
                // category and name is allowed.
                if (strOperate == "增加")
                {
                    if (Is_权限重复())
                    {
                        cb_权限类别.Focus();
                        throw new Exception(cb_权限类别.Text + "只能修改,不能增加!");
                    }
                }
            }
            #endregion

            #region "保存并处理异常"
            try
            {
                myOb.权限ID = DataType.int_from_obj(txt_权限ID.Text);
                myOb.权限类别 = cb_权限类别.Text;
                myOb.业务权限名称 = txt_业务权限名称.Text;
                myOb.多窗口限制 = cb_多窗口限制.Text;
                myOb.菜单层次 = DataType.int_from_obj(txt_菜单层次.Text);
                myOb.菜单顺序 = DataType.int_from_obj(txt_菜单显示顺序.Text);
                myOb.菜单标题 = txt_菜单标题.Text;

                myOb.上级菜单ID = DataType.int_from_obj(txt_上级菜单ID.Text);

                myOb.DLL名称 = txt_DLL名称.Text;
                myOb.程序访问名称 = txt_程序访问名称.Text;

                myOb.按钮坐标_X = DataType.int_from_obj(txt_按钮坐标X.Text);
                myOb.按钮坐标_Y = DataType.int_from_obj(txt_按钮坐标Y.Text);
                myOb.按钮图片 = txt_按钮图片.Text;
                myOb.按钮分类 = cb_按钮分类.Text;
                myOb.按钮样式 = cb_按钮样式.Text;

                myOb.附加信息 = txt_附加信息.Text;

                myOb.功能说明 = txt_功能说明.Text;
                myOb.系统功能 = txt_系统功能.Text;

                myOb.是否显示按钮 = (chk_显示按钮.Checked) ? 1 : 0;
                myOb.是否显示菜单 = (chk_显示菜单.Checked) ? 1 : 0;
                myOb.是否模式窗口 = (chk_使用模式窗口.Checked) ? 1 : 0;
                myOb.是否MDI窗口 = (chk_使用MDI窗口.Checked) ? 1 : 0;
                myOb.关联功能ID = txt_关联功能ID.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion

            // Errors from the business layer are rethrown, so the caller shows them and keeps the
            // form open.
            if (str_Operate == "修改")
            {
                //保存处理
                try
                {
                    biz_Right.Modify(myOb);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
            }
            else
            {
                //保存处理
                try
                {
                    biz_Right.Add(myOb);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        #region "快捷帮助菜单的设置"
        /// <summary>
        /// 设置操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_关键功能ID设置_Click(object sender, System.EventArgs e)
        {
            try
            {
                FrmD_关联功能ID f = new FrmD_关联功能ID();

                f.ids= txt_关联功能ID.Text;

                // The IDs go in as the dialog's starting value and are copied back only when it
                // returns OK, so cancelling keeps the old text.
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    txt_关联功能ID.Text = f.ids;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion
        #region "加工处理"
        /// <summary>
        /// 保存/写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_保存_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any validation or save exception is shown and the method returns, so the form
                // stays open and DialogResult stays unset.
                SaveAll(str_Operate);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_取消_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 判断权限是否重复
        /// </summary>
        /// <returns></returns>
        private bool Is_权限重复()
        {
            string str=string.Empty;
            // The filter matches on category and name together. Single quotes are doubled so they
            // stay inside the literals; for example, a name ab'c becomes ab''c.
            str = "权限类别='" + cb_权限类别.Text.Replace("'", "''") + "' and 业务权限名称='" + txt_业务权限名称.Text.Replace("'", "''") + "'";
            DataSet ds = new Parameters.db_Right().SelectByTypeName(str);
            // Only a DataSet with at least one matching row counts as a duplicate.
            if(ds==null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_功能说明_Load(object sender, System.EventArgs e)
        {
            // The tip is set only for a 菜单 record that is top-level or being edited. Other cases
            // return without setting it.
            if (oRight == null)
                return;

            if (oRight.权限类别 != "菜单")
                return;

            if (oRight.上级菜单ID != 0 && str_Operate != "修改")
                return;

            // A stored description of 8 or more characters becomes the tip text. A shorter one,
            // such as 5 characters, gives the prompt instead.
            if (oRight.功能说明.Length >= 8)
            {
                this.balloonTipBase.SetBalloonText(this.txt_功能说明, oRight.功能说明);
            }
            else
            {
                this.balloonTipBase.SetBalloonText(this.txt_功能说明, "请输入功能说明");
            }
        }
    }
}
