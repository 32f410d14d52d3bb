/*
 * Runs the bulk text-message window. The user builds a recipient list on one of two tabs, writes a
 * text and sends it through the form's one SendMessage instance. Credentials live in
 * Frame.global_Set: the activation panel writes them, and the balance and send handlers read them
 * back through Check_企业代码及密码, which calls Reg_注册 before any other service call. On send, the
 * selected tab is read into one comma-joined string of checked numbers, which is then validated,
 * split, priced against the balance, de-duplicated, expanded into one text per number and handed
 * to a progress dialog. The last text is saved at send time and restored on load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    /// <summary>
    /// Extends Frame.FrmBaseFrame, whose panel_Top, panel_Close, lb_Caption and panel_Main are
    /// restyled in InitializeComponent; every control of this form is placed inside panel_Main.
    /// </summary>
    public class Frm_短信群发 : Frame.FrmBaseFrame
    {
        //*******************************************************************************//
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_短信内容;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_发送短信;
        private System.Windows.Forms.RichTextBox txt_短信内容;
        private DevComponents.DotNetBar.ButtonX btn_显示注册;
        private DevComponents.DotNetBar.TabControl tabControl_手机号码;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.ListBox list_手机号码_会员顾客;
        private DevComponents.DotNetBar.TabItem tabItem_会员顾客;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_自定义;
        private DevComponents.DotNetBar.PanelEx panel_活动面板;
        private DevComponents.DotNetBar.TabControl tabControl_注册充值;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_企业代码;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lb_提示注册;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private DevComponents.DotNetBar.ButtonX btn_注册;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.TabItem tabItem_注册;
        private DevComponents.DotNetBar.ButtonX btn_关闭活动面板;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.RichTextBox txt_手机号码_自定义;
        private System.Windows.Forms.Label lb_字数;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_调取;
        private DevComponents.DotNetBar.ButtonX btn_保存;

        /// <summary>
        /// One instance serves activation, the balance query and the credential check, so each of
        /// those handlers depends on the constructor having set it.
        /// </summary>
        private SendMessage sendMessage;       // 顾客短信
        private int _count_自定义手机号码有问题的数量 = 0;    // 这个值会在获取手机号码字符串的时候自动产生

        //*******************************************************************************//
        public Frm_短信群发()
        {
            InitializeComponent();
            // Created after InitializeComponent; no handler can run before the constructor
            // finishes, so it is always set when a button is clicked.
            sendMessage = new SendMessage();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the controls in Controls are released
            // by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_短信内容 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_调取 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_字数 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.btn_发送短信 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示注册 = new DevComponents.DotNetBar.ButtonX();
            this.list_手机号码_会员顾客 = new System.Windows.Forms.ListBox();
            this.tabControl_手机号码 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_会员顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_手机号码_自定义 = new System.Windows.Forms.RichTextBox();
            this.tabItem_自定义 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_活动面板 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl_注册充值 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_企业代码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_提示注册 = new DevComponents.DotNetBar.LabelX();
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_注册 = new DevComponents.DotNetBar.ButtonX();
            this.label22 = new System.Windows.Forms.Label();
            this.tabItem_注册 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_关闭活动面板 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_短信内容.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_手机号码)).BeginInit();
            this.tabControl_手机号码.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_活动面板.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_注册充值)).BeginInit();
            this.tabControl_注册充值.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(580, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(580, 40);
            this.lb_Caption.Text = "批量短信";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_活动面板);
            this.panel_Main.Controls.Add(this.tabControl_手机号码);
            this.panel_Main.Controls.Add(this.btn_显示注册);
            this.panel_Main.Controls.Add(this.panel_短信内容);
            this.panel_Main.Controls.Add(this.buttonX1);
            this.panel_Main.Size = new System.Drawing.Size(580, 375);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_短信内容
            // 
            this.panel_短信内容.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_短信内容.BackColor = System.Drawing.Color.Transparent;
            this.panel_短信内容.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_短信内容.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_短信内容.Controls.Add(this.btn_调取);
            this.panel_短信内容.Controls.Add(this.btn_保存);
            this.panel_短信内容.Controls.Add(this.label3);
            this.panel_短信内容.Controls.Add(this.lb_字数);
            this.panel_短信内容.Controls.Add(this.label2);
            this.panel_短信内容.Controls.Add(this.lb_顾客名称);
            this.panel_短信内容.Controls.Add(this.txt_短信内容);
            this.panel_短信内容.Controls.Add(this.btn_发送短信);
            this.panel_短信内容.DrawTitleBox = false;
            this.panel_短信内容.Location = new System.Drawing.Point(261, 6);
            this.panel_短信内容.Name = "panel_短信内容";
            this.panel_短信内容.Size = new System.Drawing.Size(316, 327);
            // 
            // 
            // 
            this.panel_短信内容.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_短信内容.Style.BackColorGradientAngle = 90;
            this.panel_短信内容.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_短信内容.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderBottomWidth = 1;
            this.panel_短信内容.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_短信内容.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderLeftWidth = 1;
            this.panel_短信内容.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderRightWidth = 1;
            this.panel_短信内容.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderTopWidth = 1;
            this.panel_短信内容.Style.Class = "";
            this.panel_短信内容.Style.CornerDiameter = 4;
            this.panel_短信内容.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel_短信内容.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel_短信内容.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_短信内容.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel_短信内容.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.panel_短信内容.StyleMouseOver.Class = "";
            this.panel_短信内容.TabIndex = 3;
            this.panel_短信内容.Text = "短信内容";
            // 
            // btn_调取
            // 
            this.btn_调取.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_调取.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_调取.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_调取.Location = new System.Drawing.Point(77, 271);
            this.btn_调取.Name = "btn_调取";
            this.btn_调取.Size = new System.Drawing.Size(62, 25);
            this.btn_调取.TabIndex = 36;
            this.btn_调取.Text = "调取";
            this.btn_调取.Click += new System.EventHandler(this.btn_调取_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_保存.Location = new System.Drawing.Point(15, 271);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(54, 25);
            this.btn_保存.TabIndex = 35;
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(13, 244);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(305, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "* 多个手机号码之间请用符号  ,   (英文逗号) 进行间隔。";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_字数
            // 
            this.lb_字数.AutoSize = true;
            this.lb_字数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_字数.ForeColor = System.Drawing.Color.Red;
            this.lb_字数.Location = new System.Drawing.Point(255, 195);
            this.lb_字数.Name = "lb_字数";
            this.lb_字数.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_字数.Size = new System.Drawing.Size(47, 12);
            this.lb_字数.TabIndex = 32;
            this.lb_字数.Text = "字数：0";
            this.lb_字数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(-2, 214);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(263, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "顾客输入手机号码:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_顾客名称.ForeColor = System.Drawing.Color.Gray;
            this.lb_顾客名称.Location = new System.Drawing.Point(-2, 195);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_顾客名称.Size = new System.Drawing.Size(215, 12);
            this.lb_顾客名称.TabIndex = 30;
            this.lb_顾客名称.Text = "顾客输入手机号码后,按[enter]生成顾客名称：";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Location = new System.Drawing.Point(3, 5);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(308, 186);
            this.txt_短信内容.TabIndex = 1;
            this.txt_短信内容.Text = "";
            this.txt_短信内容.TextChanged += new System.EventHandler(this.txt_短信内容_TextChanged);
            // 
            // btn_发送短信
            // 
            this.btn_发送短信.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_发送短信.Location = new System.Drawing.Point(210, 267);
            this.btn_发送短信.Name = "btn_发送短信";
            this.btn_发送短信.Size = new System.Drawing.Size(94, 33);
            this.btn_发送短信.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_发送短信.TabIndex = 2;
            this.btn_发送短信.Text = "发送短信";
            this.btn_发送短信.Click += new System.EventHandler(this.btn_发送短信_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(364, 336);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "余额查询";
            this.buttonX1.Click += new System.EventHandler(this.btn_显示余额_Click);
            // 
            // btn_显示注册
            // 
            this.btn_显示注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_显示注册.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_显示注册.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_显示注册.Location = new System.Drawing.Point(451, 336);
            this.btn_显示注册.Name = "btn_显示注册";
            this.btn_显示注册.Size = new System.Drawing.Size(75, 33);
            this.btn_显示注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_显示注册.TabIndex = 2;
            this.btn_显示注册.Text = "激活";
            this.btn_显示注册.Click += new System.EventHandler(this.btn_显示注册_Click);
            // 
            // list_手机号码_会员顾客
            // 
            this.list_手机号码_会员顾客.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_手机号码_会员顾客.FormattingEnabled = true;
            this.list_手机号码_会员顾客.ItemHeight = 14;
            this.list_手机号码_会员顾客.Location = new System.Drawing.Point(1, 1);
            this.list_手机号码_会员顾客.Name = "list_手机号码_会员顾客";
            this.list_手机号码_会员顾客.Size = new System.Drawing.Size(250, 298);
            this.list_手机号码_会员顾客.TabIndex = 100;
            // 
            // tabControl_手机号码
            // 
            this.tabControl_手机号码.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_手机号码.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_手机号码.CanReorderTabs = true;
            this.tabControl_手机号码.Controls.Add(this.tabControlPanel1);
            this.tabControl_手机号码.Controls.Add(this.tabControlPanel4);
            this.tabControl_手机号码.Location = new System.Drawing.Point(4, 7);
            this.tabControl_手机号码.Name = "tabControl_手机号码";
            this.tabControl_手机号码.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_手机号码.SelectedTabIndex = 0;
            this.tabControl_手机号码.Size = new System.Drawing.Size(252, 365);
            this.tabControl_手机号码.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_手机号码.TabIndex = 102;
            this.tabControl_手机号码.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_手机号码.Tabs.Add(this.tabItem_会员顾客);
            this.tabControl_手机号码.Tabs.Add(this.tabItem_自定义);
            this.tabControl_手机号码.Text = "tabControl2";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_添加);
            this.tabControlPanel1.Controls.Add(this.btn_清空);
            this.tabControlPanel1.Controls.Add(this.btn_删除);
            this.tabControlPanel1.Controls.Add(this.list_手机号码_会员顾客);
            this.tabControlPanel1.Controls.Add(this.btn_新增);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(252, 338);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_会员顾客;
            // 
            // btn_添加
            // 
            this.btn_添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加.BackColor = System.Drawing.Color.Transparent;
            this.btn_添加.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加.Location = new System.Drawing.Point(2, 308);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(53, 24);
            this.btn_添加.TabIndex = 102;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new System.EventHandler(this.btn_添加_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空.Location = new System.Drawing.Point(192, 308);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(52, 24);
            this.btn_清空.TabIndex = 101;
            this.btn_清空.Text = "清空";
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(137, 308);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(50, 24);
            this.btn_删除.TabIndex = 99;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.BackColor = System.Drawing.Color.Transparent;
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增.Location = new System.Drawing.Point(60, 308);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(72, 24);
            this.btn_新增.TabIndex = 99;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // tabItem_会员顾客
            // 
            this.tabItem_会员顾客.AttachedControl = this.tabControlPanel1;
            this.tabItem_会员顾客.Name = "tabItem_会员顾客";
            this.tabItem_会员顾客.Text = "会员/顾客";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.txt_手机号码_自定义);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(252, 338);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 2;
            this.tabControlPanel4.TabItem = this.tabItem_自定义;
            // 
            // txt_手机号码_自定义
            // 
            this.txt_手机号码_自定义.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_手机号码_自定义.Location = new System.Drawing.Point(1, 1);
            this.txt_手机号码_自定义.MaxLength = 900000;
            this.txt_手机号码_自定义.Name = "txt_手机号码_自定义";
            this.txt_手机号码_自定义.Size = new System.Drawing.Size(250, 336);
            this.txt_手机号码_自定义.TabIndex = 0;
            this.txt_手机号码_自定义.Text = "";
            this.txt_手机号码_自定义.Enter += new System.EventHandler(this.txt_手机号码_自定义_Enter);
            this.txt_手机号码_自定义.Leave += new System.EventHandler(this.txt_手机号码_自定义_Leave);
            // 
            // tabItem_自定义
            // 
            this.tabItem_自定义.AttachedControl = this.tabControlPanel4;
            this.tabItem_自定义.Name = "tabItem_自定义";
            this.tabItem_自定义.Text = "自定义";
            // 
            // panel_活动面板
            // 
            this.panel_活动面板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_活动面板.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_活动面板.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panel_活动面板.Controls.Add(this.tabControl_注册充值);
            this.panel_活动面板.Controls.Add(this.btn_关闭活动面板);
            this.panel_活动面板.Location = new System.Drawing.Point(101, 3);
            this.panel_活动面板.Name = "panel_活动面板";
            this.panel_活动面板.Size = new System.Drawing.Size(381, 349);
            this.panel_活动面板.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_活动面板.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_活动面板.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_活动面板.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_活动面板.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_活动面板.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_活动面板.Style.GradientAngle = 90;
            this.panel_活动面板.TabIndex = 103;
            this.panel_活动面板.Visible = false;
            // 
            // tabControl_注册充值
            // 
            this.tabControl_注册充值.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_注册充值.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_注册充值.CanReorderTabs = true;
            this.tabControl_注册充值.Controls.Add(this.tabControlPanel2);
            this.tabControl_注册充值.Location = new System.Drawing.Point(12, 40);
            this.tabControl_注册充值.Name = "tabControl_注册充值";
            this.tabControl_注册充值.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_注册充值.SelectedTabIndex = 2;
            this.tabControl_注册充值.Size = new System.Drawing.Size(351, 288);
            this.tabControl_注册充值.Style = DevComponents.DotNetBar.eTabStripStyle.Flat;
            this.tabControl_注册充值.TabIndex = 99;
            this.tabControl_注册充值.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_注册充值.Tabs.Add(this.tabItem_注册);
            this.tabControl_注册充值.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_企业代码);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.lb_提示注册);
            this.tabControlPanel2.Controls.Add(this.txt_密码);
            this.tabControlPanel2.Controls.Add(this.btn_注册);
            this.tabControlPanel2.Controls.Add(this.label22);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(351, 261);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_注册;
            // 
            // txt_企业代码
            // 
            // 
            // 
            // 
            this.txt_企业代码.Border.Class = "TextBoxBorder";
            this.txt_企业代码.Location = new System.Drawing.Point(109, 61);
            this.txt_企业代码.MaxLength = 20;
            this.txt_企业代码.Name = "txt_企业代码";
            this.txt_企业代码.Size = new System.Drawing.Size(172, 23);
            this.txt_企业代码.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 51;
            this.label1.Text = "企业代码：";
            // 
            // lb_提示注册
            // 
            this.lb_提示注册.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_提示注册.BackgroundStyle.Class = "";
            this.lb_提示注册.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示注册.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lb_提示注册.Location = new System.Drawing.Point(13, 212);
            this.lb_提示注册.Name = "lb_提示注册";
            this.lb_提示注册.Size = new System.Drawing.Size(322, 41);
            this.lb_提示注册.TabIndex = 50;
            this.lb_提示注册.Text = "       由于短信服务收费的可靠性, 暂不启用测试账户，感谢您的理解。";
            this.lb_提示注册.WordWrap = true;
            // 
            // txt_密码
            // 
            // 
            // 
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.Location = new System.Drawing.Point(109, 96);
            this.txt_密码.MaxLength = 20;
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(172, 23);
            this.txt_密码.TabIndex = 49;
            // 
            // btn_注册
            // 
            this.btn_注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_注册.BackColor = System.Drawing.Color.Transparent;
            this.btn_注册.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_注册.Location = new System.Drawing.Point(109, 135);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(81, 28);
            this.btn_注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btn_注册.TabIndex = 47;
            this.btn_注册.Text = "激活";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(68, 101);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 14);
            this.label22.TabIndex = 42;
            this.label22.Text = "密码：";
            // 
            // tabItem_注册
            // 
            this.tabItem_注册.AttachedControl = this.tabControlPanel2;
            this.tabItem_注册.Name = "tabItem_注册";
            this.tabItem_注册.Text = "激活";
            this.tabItem_注册.Visible = false;
            // 
            // btn_关闭活动面板
            // 
            this.btn_关闭活动面板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭活动面板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭活动面板.Location = new System.Drawing.Point(318, 7);
            this.btn_关闭活动面板.Name = "btn_关闭活动面板";
            this.btn_关闭活动面板.Size = new System.Drawing.Size(57, 24);
            this.btn_关闭活动面板.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_关闭活动面板.TabIndex = 98;
            this.btn_关闭活动面板.Text = "关闭";
            this.btn_关闭活动面板.Click += new System.EventHandler(this.btn_关闭活动面板_Click);
            // 
            // Frm_短信群发
            // 
            this.ClientSize = new System.Drawing.Size(580, 415);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_短信群发";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_短信群发_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_短信内容.ResumeLayout(false);
            this.panel_短信内容.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_手机号码)).EndInit();
            this.tabControl_手机号码.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel_活动面板.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_注册充值)).EndInit();
            this.tabControl_注册充值.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        //*******************************************************************************//
        private void Frm_短信群发_Load(object sender, EventArgs e)
        {
            // Shows the credentials kept in global settings, so a user who activated earlier sees
            // them already filled in.
            txt_企业代码.Text = Frame.global_Set.qydm_短信群发;
            txt_密码.Text = Frame.global_Set.pw_短信群发;

            // Loads the last text saved by the send button, falling back to the box's current
            // text.
            string str_短信内容 = Frame.CommonX.LoadReg("beldetia", "beldetia", "beldetia", txt_短信内容.Text);
            txt_短信内容.Text = str_短信内容;

            // Uses the same format as txt_短信内容_TextChanged; for a restored 40-character text it
            // reads 字数：40/65 (1条短信).
            lb_字数.Text = "字数：" + txt_短信内容.Text.Length + "/65 (1条短信)";
        }
        //*******************************************************************************//

        #region 注册充值

        /// <summary>
        /// 用户面板切换专用
        /// </summary>
        /// <param name="currTabItem"></param>
        void Show_活动面板项(DevComponents.DotNetBar.TabItem currTabItem)
        {
            // tabItem_注册 is the only tab in the panel. Hiding it first and then showing the
            // requested one keeps exactly one item visible.
            tabItem_注册.Visible = false;

            // The only caller passes tabItem_注册, so this shows again the tab that the line above
            // just hid.
            currTabItem.Visible = true;

            // The panel starts hidden in InitializeComponent and covers most of the recipient area
            // while shown.
            panel_活动面板.Visible = true;
        }

        //关闭活动窗口
        private void btn_关闭活动面板_Click(object sender, System.EventArgs e)
        {
            // Only hides the panel. Anything typed in the code and password boxes stays there
            // until the panel is opened again.
            panel_活动面板.Visible = false;
        }

        //失去焦点 关闭活动窗口
        private void panel_活动面板_Leave(object sender, System.EventArgs e)
        {
            panel_活动面板.Visible = false;
        }

        //点击 激活 按钮
        private void btn_显示注册_Click(object sender, EventArgs e)
        {
            Show_活动面板项(tabItem_注册);

            // Reloads the saved values each time the panel opens, so edits that were not activated
            // are discarded.
            txt_企业代码.Text = Frame.global_Set.qydm_短信群发;
            txt_密码.Text = Frame.global_Set.pw_短信群发;
        }
        //点击 手机号码自定义 进入 清除提示
        private void txt_手机号码_自定义_Enter(object sender, EventArgs e)
        {
            // Clears the box only when it still shows the hint text that the Leave handler puts
            // in.
            if (txt_手机号码_自定义.Text.Contains("每行输入"))
            {
                txt_手机号码_自定义.Text = "";
            }

        }
        //点击 手机号码自定义 离开 【手机号码】为空时 添加提示
        private void txt_手机号码_自定义_Leave(object sender, EventArgs e)
        {
            if (txt_手机号码_自定义.Text.Trim() == "")
            {
                txt_手机号码_自定义.Text = "每行输入一个手机号码";
            }

        }
        #endregion


        #region 注册充值
        //注册
        private void btn_注册_Click(object sender, EventArgs e)
        {
            //没有输入企业代码
            if (txt_企业代码.Text.Trim() == "")
            {
                // Both fields are required before Reg_注册 is called; blank or whitespace-only input
                // stops here.
                MessageBox.Show("请输入企业代码");
                return;
            }
            //没有输入密码
            if (txt_密码.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码");
                return;
            }

            try
            {
                //连接注册服务器
                int int_flag = sendMessage.Reg_注册(txt_企业代码.Text, txt_企业代码.Text, txt_密码.Text);

                // The code is only displayed. The saving below runs for any returned value and is
                // skipped only when Reg_注册 throws.
                MessageBox.Show("激活返回值：" + int_flag.ToString());

                //登录状态保存到本地
                Frame.global_Set.qydm_短信群发 = txt_企业代码.Text;
                // sn_短信群发 is given the company code as well. Check_企业代码及密码 later reads sn, not
                // qydm.
                Frame.global_Set.sn_短信群发 = txt_企业代码.Text;
                // The untrimmed box text is stored, so leading or trailing spaces become part of
                // the saved password.
                Frame.global_Set.pw_短信群发 = txt_密码.Text;

                // The in-memory settings above stay changed even when SaveAll_LocalSetting returns
                // false.
                if (!Frame.global_Set.SaveAll_LocalSetting())
                    MessageBox.Show("保存本地设置失败");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 余额查询

        //显示剩余短信数
        private void btn_显示余额_Click(object sender, EventArgs e)
        {
            // Check_企业代码及密码 shows its own message on failure, so this handler just returns.
            if (!Check_企业代码及密码())
                return;

            try
            {
                //查询余额
                int int_price = sendMessage.Accout_余额();
                // For example, a result of 120 shows 您的剩余短信数为：120.
                string str = "您的剩余短信数为：" + int_price.ToString();

                MessageBox.Show(str);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        #endregion

        #region 手机号码操作

        //新增
        private void btn_新增_Click(object sender, EventArgs e)
        {
            //监测里面是否已经有号码 在打开选择窗口时传递
            FrmD_选择手机号码 dlg = new FrmD_选择手机号码();
            // Passes the numbers already chosen on the selected tab to the dialog. The dialog's
            // result is appended to the list as it stands, with no duplicate check here.
            dlg._str_手机号s = get_手机号码字符串();

            // Any result other than OK adds nothing.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Entries are added as the dialog returns them. When numbers are gathered, an
                // entry that does not start with an 11-character number followed by a comma yields
                // "" and is skipped.
                for (int i = 0; i < dlg._array_会员顾客.Count; i++)
                {
                    list_手机号码_会员顾客.Items.Add(dlg._array_会员顾客[i]);
                }
            }
        }
        //删除
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the list is left unchanged.
            if (list_手机号码_会员顾客.SelectedIndex < 0)
                return;

            list_手机号码_会员顾客.Items.RemoveAt(list_手机号码_会员顾客.SelectedIndex);

            list_手机号码_会员顾客.Select();
        }
        //清空
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // Clearing needs confirmation. Cancel, which is also the result of closing the box,
            // keeps the list.
            if (MessageBox.Show("确定要清空手机号码吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            list_手机号码_会员顾客.Items.Clear();
        }

        //添加 用户添加手机名称
        private void btn_添加_Click(object sender, EventArgs e)
        {
            FrmD_添加手机号 frm = new FrmD_添加手机号();

            // Only Cancel aborts; any other dialog result adds the entry.
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            // Stored as "number,name", which is the form that get_手机号码字符串 and get_名称字符串 parse.
            list_手机号码_会员顾客.Items.Add(frm.str_手机号 + "," + frm.str_姓名);
        }
        #endregion

        #region 短信操作

        #region 发送短信
        /// <summary>
        /// Returns "" when the text and the number string can be sent, and otherwise the message to
        /// show. Each failure except the brace check also moves focus to the field that needs
        /// correcting.
        /// </summary>
        private string checkBefore_发送短信(string str_短信内容, string str_手机号码)
        {
            string str;
            int int_左;
            int int_右;

            //发送短信为空
            if (str_短信内容.Trim() == "")
            {
                txt_短信内容.Focus();
                return "短信内容为空";
            }

            //短信内容不符合标记格式
            if (!System.Text.RegularExpressions.Regex.IsMatch(str_短信内容, "()"))
            {
                txt_短信内容.Focus();
                return "短信内容的标记有问题";
            }

            //去掉标记后内容为空
            str = str_短信内容.Replace("()", "");
            // A text made only of markers, for example "()()", leaves "" once they are removed and
            // is rejected as empty.
            if (str == "")
            {
                txt_短信内容.Focus();
                return "短信内容为空";
            }

            //没有要发送的手机号码
            if (str_手机号码.Trim() == "")
            {
                // The hint follows the active tab, which is also the tab get_手机号码字符串 read the
                // numbers from.
                if (tabControl_手机号码.SelectedTab == tabItem_会员顾客)
                {
                    list_手机号码_会员顾客.Focus();
                    return "请选择要发送的会员顾客";
                }

                txt_手机号码_自定义.Focus();
                return "请输入要发送的手机号码";
            }

            //检查标记是否完整
            int_左 = str_短信内容.IndexOf("{");
            int_右 = str_短信内容.IndexOf("}");
            // Fails when exactly one of "{" or "}" appears: "a{b" fails, while "a{b}" and "ab"
            // pass. Order and count are not compared, so "}a{" passes.
            if ((int_左 < 0) != (int_右 < 0))
                return "短信内容的标记有问题";

            return "";
        }
        #endregion

        #region 检查企业代码及密码是否正确
        //检查企业代码及密码是否正确
        private bool Check_企业代码及密码()
        {
            //检查企业代码及密码是否为空
            if (Frame.global_Set.sn_短信群发.Trim() == "") //企业代码为空
            {
                MessageBox.Show("企业代码及密码不能为空");
                return false;
            }
            //检查企业代码及密码是否为空
            if (Frame.global_Set.pw_短信群发.Trim() == "") //密码为空
            {
                MessageBox.Show("企业代码及密码不能为空");
                return false;
            }


            //检查企业代码及密码是否正确
            try
            {
                // The stored code is passed as both the first and second argument, but the
                // password comes from the text box, not from global_Set. The first check above ran
                // on the stored password.
                sendMessage.Reg_注册(Frame.global_Set.sn_短信群发, Frame.global_Set.sn_短信群发, txt_密码.Text);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }


            // Reaching this line only means Reg_注册 did not throw; its return value is not used.
            return true;
        }
        #endregion
        //发送
        private void btn_发送短信_Click(object sender, EventArgs e)
        {
            string str_手机号码;
            string str_idCheck;
            string[] str_array;
            int int_余额;
            int int_短信条数;

            // The two lists run in parallel: once the message loop has run, index i of ls_短信内容
            // holds the text for ls_手机号[i].
            List<string> ls_手机号;//暂存放获得的手机号
            List<string> ls_短信内容;

            //保存当前短信内容
            Frame.CommonX.SaveReg("beldetia", "beldetia", "beldetia", txt_短信内容.Text);

            // The text is saved before the credential check, so it is restored on the next load
            // even when sending stops here. The button is still enabled at this point, so this
            // return does not need to re-enable it.
            if (!Check_企业代码及密码())
                return;

            // The button is disabled for the whole send. Every early return below must enable it
            // again, or it stays greyed out.
            btn_发送短信.Enabled = false;

            #region 检测与短信发送相关的各个问题
            // Reads whichever tab is selected now; the result has no leading or trailing comma.
            str_手机号码 = get_手机号码字符串();

            str_idCheck = checkBefore_发送短信(txt_短信内容.Text, str_手机号码);

            if (str_idCheck != "")
            {
                MessageBox.Show(str_idCheck);
                btn_发送短信.Enabled = true;
                return;
            }
            #endregion

            #region 拆分手机号码
            ls_手机号 = new List<string>();

            // The string is not empty after the check above, and each piece passed checkPhone, so
            // every element is one 11-digit number.
            str_array = str_手机号码.Split(',');

            for (int int_id = 0; int_id < str_array.Length; int_id++)
            {
                ls_手机号.Add(str_array[int_id]);//存入手机号码
            }
            #endregion

            #region 检查剩余短信数
            try
            {
                // The balance is queried on every send, after the numbers are known. Any exception
                // cancels the send.
                int_余额 = sendMessage.Accout_余额();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                btn_发送短信.Enabled = true;
                return;
            }

            // int_短信条数 is shown to the user and used by the balance test below. It is counted
            // before duplicates are removed, and it includes the doubling for long texts.
            int_短信条数 = ls_手机号.Count;
            // 65 characters count as one message. For example, 10 numbers with a 70-character text
            // make 20 messages.
            if (txt_短信内容.Text.Length > 65)//超过65个字按2条短信计算
                int_短信条数 *= 2;

            // Sending stops only when the message count exceeds the balance. With a balance of 5,
            // up to 5 messages can be sent.
            if (int_短信条数 > int_余额)
            {
                MessageBox.Show("您的剩余短信数为：" + int_余额 + "，本次需要发送：" + int_短信条数 + "条，余额不足。");
                btn_发送短信.Enabled = true;
                return;
            }
            #endregion

            #region 去除重复的手机号码
            // Duplicates are removed only after the balance check, so repeated numbers still count
            // against the balance above.
            ls_手机号 = del_重复手机号(ls_手机号);
            #endregion

            #region 生成每个手机号码的短信内容
            ls_短信内容 = new List<string>();

            for (int int_id = 0; int_id < ls_手机号.Count; int_id++)//将标记替换成顾客姓名
            {
                // Each number starts from the full box text, so the markers replaced for one
                // number do not affect the next.
                string str_tmp = txt_短信内容.Text;

                string str_姓名 = get_会员顾客名称(ls_手机号[int_id]);

                // Replaces every "()" marker with the customer's name, or with "" when no name is
                // found.
                str_tmp = str_tmp.Replace("()", str_姓名);

                ls_短信内容.Add(str_tmp);
            }
            #endregion

            #region 发送短信到服务器

            // From here on the work belongs to the progress dialog, which gets the two parallel
            // lists.
            FrmD_短信发送进度 dlg = new FrmD_短信发送进度();

            dlg._list_短信内容 = ls_短信内容;
            dlg._list_手机号 = ls_手机号;//传递数组给进度表
            // The flag is read from the box text, not from the per-number messages, so it is set
            // even when every name lookup returns "".
            dlg._is_标记了顾客名称 = txt_短信内容.Text.Contains("()");//如果标记字段含有姓名 提示发送的是不同的短信

            // ShowDialog blocks until the dialog closes, and only then is the button enabled
            // again.
            dlg.ShowDialog();

            #endregion

            btn_发送短信.Enabled = true;
        }
        //得到手机号码字符串
        private string get_手机号码字符串()
        {
            // Two overloads share this name. This one builds the comma-joined list for the
            // selected tab, while the one that takes a string pulls the number out of a single
            // "number,name" entry.
            string str_手机 = "";
            string str_手机号;

            #region 顾客面板 会员顾客里的手机号码

            // For the list entries "13912345678,张三", "abc,李四" and "13812345678,王五" the result is
            // "13912345678,13812345678", because "abc" yields "" and fails checkPhone.
            if (tabControl_手机号码.SelectedTab == tabItem_会员顾客)//如果是会员顾客面板
            {
                int int_计数 = 0;

                for (int int_i = 0; int_i < list_手机号码_会员顾客.Items.Count; int_i++)
                {
                    str_手机号 = get_手机号码字符串(list_手机号码_会员顾客.Items[int_i].ToString());

                    if (!checkPhone(str_手机号))
                        continue;

                    // int_计数 counts kept numbers, not list rows, so a skipped first row does not
                    // leave a leading comma.
                    if (int_计数 == 0)
                        str_手机 = str_手机号;
                    else
                        str_手机 = str_手机 + "," + str_手机号;

                    int_计数++;
                }

                // With the member tab selected, list entries whose number fails checkPhone are
                // skipped silently and are not counted in _count_自定义手机号码有问题的数量.
                return str_手机.Trim(new char[] { ',' });
            }

            #endregion
            #region 自定义面板 txt_手机号码_自定义里面的值
            else if (tabControl_手机号码.SelectedTab == tabItem_自定义)//如果是自定义面板
            {
                str_手机 = "";

                // Reset on every call so the count reflects only the lines read this time. Only
                // the custom tab updates it.
                _count_自定义手机号码有问题的数量 = 0;//纠错 每次点击发送按钮的时候 都会置零

                // Each line must hold exactly one number after trimming. A line such as
                // "13912345678,13812345678" fails checkPhone and is counted as bad.
                for (int int_i = 0; int_i < txt_手机号码_自定义.Lines.Length; int_i++)
                {
                    str_手机号 = txt_手机号码_自定义.Lines[int_i].ToString().Trim();

                    if (checkPhone(str_手机号))
                    {
                        // Every kept number gets a leading comma, and the trim on return strips
                        // the first one. Blank lines and the "每行输入一个手机号码" hint fail checkPhone and
                        // are counted as bad lines.
                        str_手机 = str_手机 + "," + str_手机号;
                    }
                    else
                    {
                        _count_自定义手机号码有问题的数量++;
                    }
                }

                return str_手机.Trim(new char[] { ',' }); //去除最首位和最后一位的 , 号
            }
            #endregion
            // Returns "" when neither tab is selected, and the send check then reports that no
            // numbers were given.
            return "";
        }

        //得到顾客姓名
        /// <summary>
        /// 传递的参数 手机号码里的手机号  str_手机号码 传递进来的是真正手机号并且不含 ,号 
        /// </summary>
        /// <param name="str_手机号码">传递进来的是真正手机号并且不含 ,号</param>
        /// <returns></returns>
        private string get_会员顾客名称(string str_手机号码)
        {
            int int_id;
            string str_姓名;         //list 中 手机号码,姓名 里的姓名
            string str_手机号;       //list 中 手机号码,姓名 里的手机号码

            if (tabControl_手机号码.SelectedTab != tabItem_会员顾客)//不是顾客面板 返回空值
                return "";

            // A linear scan on each call. The send loop calls this once per number, so the work
            // grows with the list size times the number count.
            for (int_id = 0; int_id < list_手机号码_会员顾客.Items.Count; int_id++)
            {
                str_手机号 = get_手机号码字符串(list_手机号码_会员顾客.Items[int_id].ToString());

                str_姓名 = get_名称字符串(list_手机号码_会员顾客.Items[int_id].ToString());

                // Returns the name from the first list entry whose number matches, so if a number
                // appears twice with different names, the earlier entry wins. Numbers from the
                // custom tab never get a name, because the tab test above returns "" first.
                if (str_手机号码 == str_手机号)      //如果手机号码相等 循环直到找到
                {
                    return str_姓名;//返回顾客姓名
                }
            }

            return "";
        }

        //得到名字字符串
        //例如：手机号码,姓名 返回 姓名
        private string get_名称字符串(string str)
        {
            // "13912345678,张三" gives "张三", "13912345678," gives "", and "13912345678" with no
            // comma also gives "".
            int int_id = str.IndexOf(",");

            if (int_id < 0)//如果无顾客名称
            {
                return "";
            }

            // Everything after the first comma is the name, so a name that itself contains commas
            // is kept whole.
            return str.Substring(int_id + 1);
        }


        //得到手机号码 例如：手机号码,姓名 返回 手机号码
        private string get_手机号码字符串(string str_手机)
        {
            string str;
            int int_id = str_手机.IndexOf(",");  //失败返回-1

            if (int_id < 0)
            {
                return "";
            }

            // Only the part before the first comma counts as the number, and it must be exactly 11
            // characters or "" is returned. "13912345678,张三" gives "13912345678". An entry with no
            // comma gives "" even if it is a valid number, so every list entry must keep the
            // "number,name" form.
            str = str_手机.Substring(0, int_id);

            if (str.Length == 11)
            {
                return str;
            }

            return "";
        }

        //得到手机数量
        private int get_手机数量(string str_手机号)
        {
            if (str_手机号 == "")
                return 0;
            else
            {
                // Leading and trailing commas are removed before splitting, so ",a,b," counts as
                // 2.
                str_手机号 = str_手机号.Trim(new char[] { ',' });
            }
            string[] arry = str_手机号.Split(',');
            return arry.Length;
        }

        //检测 第一位是 1   第二位  是 3或者 4或者5或者8 第三位以上为数字  保证字符串为数字且长度为11位
        private bool checkPhone(string number)
        {
            // Accepts exactly 11 digits starting with 1: second digit 3 or 8 with any third digit,
            // 4 followed by 5 or 7, or 5 followed by anything except 4. So "13912345678" passes,
            // "14612345678" fails, and "15412345678" fails.
            if (System.Text.RegularExpressions.Regex.IsMatch(number, "^1([38][0-9]|4[57]|5[^4])\\d{8}$"))
                return true;
            else
                return false;
        }

        //删除里面相同的手机号
        private List<string> del_重复手机号(List<string> list)
        {
            // Keeps the first occurrence of each number in its original order. Each lookup is a
            // linear search over the kept numbers.
            List<String> listNew = new List<string>();

            bool flag;

            //循环遍历老集合中的数据
            foreach (string s in list)
            {
                flag = false;

                //循环遍历新集合中的数据
                foreach (string str in listNew)
                {
                    if (str == s)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag == false) //没有重复
                {
                    listNew.Add(s);
                }
            }

            if (list.Count != listNew.Count)
            {
                // For 5 numbers with 2 repeats, the message reports 5, 2 and 3. It is only a
                // notice: the shortened list is what gets sent.
                MessageBox.Show(list.Count + "个手机号码\r\n" + "有" + (list.Count - listNew.Count) + "个手机号码重复\r\n" + "现只允许" + listNew.Count + "个手机号码接收短信。");
            }

            return listNew;
        }

        //实时检测发送短信的内容字数
        private void txt_短信内容_TextChanged(object sender, EventArgs e)
        {
            // The limit shown is fixed at 65, which is the point where the send code starts
            // counting two messages.
            lb_字数.Text = "字数：" + txt_短信内容.Text.Length + "/65 (1条短信)";
        }
        #endregion

        #region 保存和读取短信的功能
        //保存
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // A text of only whitespace is rejected as empty.
            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("短信内容不能为空");
                return;
            }
            FrmD_保存短信内容 dlg = new FrmD_保存短信内容();
            // The text is handed over untrimmed; storing it is left to the dialog.
            dlg.str_短信内容 = txt_短信内容.Text;

            dlg.ShowDialog();
        }

        //选择短信
        private void btn_调取_Click(object sender, EventArgs e)
        {
            FrmD_选择短信 dlg = new FrmD_选择短信();

            // Only an OK result replaces the box text. Setting the text fires TextChanged, which
            // updates the counter.
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            txt_短信内容.Text = dlg.str_短信内容;
        }

        #endregion
    }
}
