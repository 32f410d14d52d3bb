namespace Common
{
    partial class Frm_EditReport
    {
        private System.ComponentModel.IContainer components;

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
            this.btn_编辑报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_恢复报表 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.list_报表显示名称 = new System.Windows.Forms.ListBox();
            this.btn_下载报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(447, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(357, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(447, 40);
            this.lb_Caption.Text = "设置报表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_下载报表);
            this.panel_Main.Controls.Add(this.btn_上传报表);
            this.panel_Main.Controls.Add(this.list_报表显示名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_恢复报表);
            this.panel_Main.Controls.Add(this.btn_编辑报表);
            this.panel_Main.Size = new System.Drawing.Size(447, 434);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_编辑报表
            // 
            this.btn_编辑报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_编辑报表.Location = new System.Drawing.Point(319, 27);
            this.btn_编辑报表.Name = "btn_编辑报表";
            this.btn_编辑报表.Size = new System.Drawing.Size(108, 46);
            this.btn_编辑报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表.TabIndex = 0;
            this.btn_编辑报表.Text = "编辑选中报表";
            this.btn_编辑报表.Click += new System.EventHandler(this.btn_编辑报表_Click);
            // 
            // btn_恢复报表
            // 
            this.btn_恢复报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_恢复报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_恢复报表.Location = new System.Drawing.Point(319, 79);
            this.btn_恢复报表.Name = "btn_恢复报表";
            this.btn_恢复报表.Size = new System.Drawing.Size(108, 30);
            this.btn_恢复报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_恢复报表.TabIndex = 0;
            this.btn_恢复报表.Text = "恢复默认报表";
            this.btn_恢复报表.Click += new System.EventHandler(this.btn_恢复默认报表_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "报表显示名称";
            // 
            // list_报表显示名称
            // 
            this.list_报表显示名称.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_报表显示名称.FormattingEnabled = true;
            this.list_报表显示名称.ItemHeight = 14;
            this.list_报表显示名称.Items.AddRange(new object[] {
            "FrmI_ItemRegister",
            "FrmI_Customer",
            "FrmI_Modality",
            "FrmI_Personnel",
            "FrmI_SampleSheet",
            "FrmI_AuthEmRegister",
            "报表-项目登记",
            "报表-测量基本数据",
            "报表-测量计算",
            "FrmI_ItemRegister_New",
            "FrmI_NdtItemRegister",
            "FrmI_SamplingSheet",
            "FrmI_MaterialsTransferSheet",
            "FrmI_NdtMeasure",
            "FrmI_NdtMeasure_ZQ",
            "FrmI_NdtMeasure_TX",
            "FrmI_NdtMeasure_three_routine"});
            this.list_报表显示名称.Location = new System.Drawing.Point(24, 27);
            this.list_报表显示名称.Name = "list_报表显示名称";
            this.list_报表显示名称.Size = new System.Drawing.Size(278, 396);
            this.list_报表显示名称.TabIndex = 4;
            this.list_报表显示名称.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // btn_下载报表
            // 
            this.btn_下载报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_下载报表, "下载报表");
            this.balloonTipBase.SetBalloonText(this.btn_下载报表, "从数据库下载选中的报表");
            this.btn_下载报表.Location = new System.Drawing.Point(319, 115);
            this.btn_下载报表.Name = "btn_下载报表";
            this.btn_下载报表.Size = new System.Drawing.Size(108, 30);
            this.btn_下载报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载报表.TabIndex = 6;
            this.btn_下载报表.Text = "下载报表";
            this.btn_下载报表.Click += new System.EventHandler(this.btn_下载报表_Click);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "将选中的报表上传到数据库");
            this.btn_上传报表.Location = new System.Drawing.Point(319, 393);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(108, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 5;
            this.btn_上传报表.Text = "上传报表";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            // 
            // Frm_EditReport
            // 
            this.ClientSize = new System.Drawing.Size(447, 474);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_EditReport";
            this.Load += new System.EventHandler(this.Frm_EditReport_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btn_恢复报表;
        private DevComponents.DotNetBar.ButtonX btn_编辑报表;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox list_报表显示名称;
        private DevComponents.DotNetBar.ButtonX btn_下载报表;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;
    }
}
