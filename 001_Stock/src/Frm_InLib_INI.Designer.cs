namespace Stock
{
    partial class Frm_InLib_INI
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("direct", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("tiles", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InLib_INI));
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("direct", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("tiles", System.Windows.Forms.HorizontalAlignment.Left);
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.lstv_方式A = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.btn_反审核A = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_right = new System.Windows.Forms.Panel();
            this.lstv_方式B = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel_A4 = new System.Windows.Forms.Panel();
            this.btn_反审核B = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开2 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A3 = new System.Windows.Forms.Panel();
            this.btn_新票2 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabPanel_框架.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_A2.SuspendLayout();
            this.panel_A1.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel_A4.SuspendLayout();
            this.panel_A3.SuspendLayout();
            this.SuspendLayout();
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.AutoCloseTimeOut = 8;
            this.balloonTipBase.DefaultBalloonWidth = 300;
            this.balloonTipBase.ShowBalloonOnFocus = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(951, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(861, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(951, 40);
            this.lb_Caption.Text = "初始化入库单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabPanel_框架);
            this.panel_Main.Size = new System.Drawing.Size(951, 477);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabPanel_框架
            // 
            this.tabPanel_框架.ColumnCount = 2;
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.Controls.Add(this.panel_left, 0, 0);
            this.tabPanel_框架.Controls.Add(this.panel_right, 1, 0);
            this.tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_框架.Location = new System.Drawing.Point(0, 0);
            this.tabPanel_框架.Name = "tabPanel_框架";
            this.tabPanel_框架.RowCount = 1;
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabPanel_框架.Size = new System.Drawing.Size(951, 477);
            this.tabPanel_框架.TabIndex = 0;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.lstv_方式A);
            this.panel_left.Controls.Add(this.panel_A2);
            this.panel_left.Controls.Add(this.panel_A1);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(3, 3);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(469, 471);
            this.panel_left.TabIndex = 0;
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.lstv_方式B);
            this.panel_right.Controls.Add(this.panel_A4);
            this.panel_right.Controls.Add(this.panel_A3);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(478, 3);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(470, 471);
            this.panel_right.TabIndex = 1;
            // 
            // btn_新票
            // 
            this.btn_新票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新票.Image = ((System.Drawing.Image)(resources.GetObject("btn_新票.Image")));
            this.btn_新票.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新票.Location = new System.Drawing.Point(10, 9);
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(137, 52);
            this.btn_新票.TabIndex = 0;
            this.btn_新票.Text = "    新 票";
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            // 
            // panel_A2
            // 
            this.panel_A2.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A2.Controls.Add(this.btn_反审核A);
            this.panel_A2.Controls.Add(this.btn_删除);
            this.panel_A2.Controls.Add(this.btn_打开);
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Location = new System.Drawing.Point(0, 429);
            this.panel_A2.Name = "panel_A2";
            this.panel_A2.Size = new System.Drawing.Size(469, 42);
            this.panel_A2.TabIndex = 3;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "    删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "    打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel_A1
            // 
            this.panel_A1.Controls.Add(this.btn_新票);
            this.panel_A1.Controls.Add(this.label3);
            this.panel_A1.Controls.Add(this.label1);
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A1.Location = new System.Drawing.Point(0, 0);
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Size = new System.Drawing.Size(469, 70);
            this.panel_A1.TabIndex = 1;
            // 
            // panel_A3
            // 
            this.panel_A3.Controls.Add(this.btn_新票2);
            this.panel_A3.Controls.Add(this.label4);
            this.panel_A3.Controls.Add(this.label2);
            this.panel_A3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A3.Location = new System.Drawing.Point(0, 0);
            this.panel_A3.Name = "panel_A3";
            this.panel_A3.Size = new System.Drawing.Size(470, 70);
            this.panel_A3.TabIndex = 0;
            // 
            // panel_A4
            // 
            this.panel_A4.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A4.Controls.Add(this.btn_反审核B);
            this.panel_A4.Controls.Add(this.btn_反审核);
            this.panel_A4.Controls.Add(this.btn_删除2);
            this.panel_A4.Controls.Add(this.btn_打开2);
            this.panel_A4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A4.Location = new System.Drawing.Point(0, 429);
            this.panel_A4.Name = "panel_A4";
            this.panel_A4.Size = new System.Drawing.Size(470, 42);
            this.panel_A4.TabIndex = 2;
            // 
            // lstv_方式A
            // 
            this.lstv_方式A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_方式A.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_方式A.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "direct";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "tiles";
            listViewGroup2.Name = "listViewGroup2";
            this.lstv_方式A.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstv_方式A.HideSelection = false;
            this.lstv_方式A.LargeImageList = this.imageListMain;
            this.lstv_方式A.Location = new System.Drawing.Point(0, 70);
            this.lstv_方式A.MultiSelect = false;
            this.lstv_方式A.Name = "lstv_方式A";
            this.lstv_方式A.ShowItemToolTips = true;
            this.lstv_方式A.Size = new System.Drawing.Size(469, 359);
            this.lstv_方式A.TabIndex = 4;
            this.lstv_方式A.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_方式A.UseCompatibleStateImageBehavior = false;
            this.lstv_方式A.View = System.Windows.Forms.View.Tile;
            this.lstv_方式A.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_方式A_KeyDown);
            this.lstv_方式A.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_方式A_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // lstv_方式B
            // 
            this.lstv_方式B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_方式B.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lstv_方式B.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup3.Header = "direct";
            listViewGroup3.Name = "listViewGroup1";
            listViewGroup4.Header = "tiles";
            listViewGroup4.Name = "listViewGroup2";
            this.lstv_方式B.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            this.lstv_方式B.HideSelection = false;
            this.lstv_方式B.LargeImageList = this.imageListMain;
            this.lstv_方式B.Location = new System.Drawing.Point(0, 70);
            this.lstv_方式B.MultiSelect = false;
            this.lstv_方式B.Name = "lstv_方式B";
            this.lstv_方式B.ShowItemToolTips = true;
            this.lstv_方式B.Size = new System.Drawing.Size(470, 359);
            this.lstv_方式B.TabIndex = 3;
            this.lstv_方式B.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_方式B.UseCompatibleStateImageBehavior = false;
            this.lstv_方式B.View = System.Windows.Forms.View.Tile;
            this.lstv_方式B.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_方式B_KeyDown);
            this.lstv_方式B.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_方式B_MouseDoubleClick);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(345, 234);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 5;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_入库票编辑窗口的父容器_VisibleChanged);
            // 
            // btn_新票2
            // 
            this.btn_新票2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新票2.Image = ((System.Drawing.Image)(resources.GetObject("btn_新票2.Image")));
            this.btn_新票2.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新票2.Location = new System.Drawing.Point(10, 9);
            this.btn_新票2.Name = "btn_新票2";
            this.btn_新票2.Size = new System.Drawing.Size(137, 52);
            this.btn_新票2.TabIndex = 1;
            this.btn_新票2.Text = "    新 票";
            this.btn_新票2.Tooltip = "Ctrl+N";
            this.btn_新票2.Click += new System.EventHandler(this.btn_新票2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(152, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(301, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "按照品名、规格、单位、生产厂家简介相同原则";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(238, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "按照品名、规格、批次、有效期简介相同原则";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(192, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "方式B";
            // 
            // btn_删除2
            // 
            this.btn_删除2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除2.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除2.Location = new System.Drawing.Point(87, 5);
            this.btn_删除2.Name = "btn_删除2";
            this.btn_删除2.Size = new System.Drawing.Size(72, 28);
            this.btn_删除2.TabIndex = 2;
            this.btn_删除2.Text = "    删除";
            this.btn_删除2.Click += new System.EventHandler(this.btn_删除2_Click);
            // 
            // btn_打开2
            // 
            this.btn_打开2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开2.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开2.Location = new System.Drawing.Point(9, 5);
            this.btn_打开2.Name = "btn_打开2";
            this.btn_打开2.Size = new System.Drawing.Size(72, 28);
            this.btn_打开2.TabIndex = 1;
            this.btn_打开2.Text = "    打开";
            this.btn_打开2.Click += new System.EventHandler(this.btn_打开2_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(195, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 19);
            this.label4.TabIndex = 3;
            this.label4.Text = "方式A";
            // 
            // btn_反审核
            // 
            this.btn_反审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核.BackColor = System.Drawing.SystemColors.Control;
            this.btn_反审核.Enabled = false;
            this.btn_反审核.Location = new System.Drawing.Point(388, 6);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(72, 28);
            this.btn_反审核.TabIndex = 3;
            this.btn_反审核.Text = " 反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核B_Click);
            // 
            // btn_反审核B
            // 
            this.btn_反审核B.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核B.BackColor = System.Drawing.SystemColors.Control;
            this.btn_反审核B.Location = new System.Drawing.Point(388, 6);
            this.btn_反审核B.Name = "btn_反审核B";
            this.btn_反审核B.Size = new System.Drawing.Size(72, 28);
            this.btn_反审核B.TabIndex = 3;
            this.btn_反审核B.Text = " 反审核";
            this.btn_反审核B.Click += new System.EventHandler(this.btn_反审核B_Click);
            // 
            // btn_反审核A
            // 
            this.btn_反审核A.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核A.BackColor = System.Drawing.SystemColors.Control;
            this.btn_反审核A.Location = new System.Drawing.Point(382, 5);
            this.btn_反审核A.Name = "btn_反审核A";
            this.btn_反审核A.Size = new System.Drawing.Size(72, 28);
            this.btn_反审核A.TabIndex = 3;
            this.btn_反审核A.Text = " 反审核";
            this.btn_反审核A.Click += new System.EventHandler(this.btn_反审核A_Click);
            // 
            // Frm_InLib_INI
            // 
            this.ClientSize = new System.Drawing.Size(951, 517);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            this.Name = "Frm_InLib_INI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "初始化入库单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_FormClosing);
            this.Load += new System.EventHandler(this.Frm_InLib_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabPanel_框架.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_A2.ResumeLayout(false);
            this.panel_A1.ResumeLayout(false);
            this.panel_A1.PerformLayout();
            this.panel_right.ResumeLayout(false);
            this.panel_A4.ResumeLayout(false);
            this.panel_A3.ResumeLayout(false);
            this.panel_A3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private System.Windows.Forms.ListView lstv_方式A;
        private System.Windows.Forms.ListView lstv_方式B;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panel_A1;
        private System.Windows.Forms.Panel panel_A2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel_A3;
        private System.Windows.Forms.Panel panel_A4;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.ButtonX btn_新票2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_删除2;
        private DevComponents.DotNetBar.ButtonX btn_打开2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_反审核B;
        private DevComponents.DotNetBar.ButtonX btn_反审核A;
    }
}
