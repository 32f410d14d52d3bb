namespace Common
{
	partial class Frm_CustomPrint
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CustomPrint));
			this.panel_报表容器 = new DevComponents.DotNetBar.PanelEx();
			this.grid_view = new AxgrproLib.AxGRDisplayViewer();
			this.label9 = new System.Windows.Forms.Label();
			this.btn_设计报表 = new DevComponents.DotNetBar.ButtonX();
			this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
			this.magicQuery1 = new MagicQuery_Report();
			this.dtp_日期 = new DateInterval();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.panel_报表容器.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
			this.SuspendLayout();
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(1184, 40);
			this.lb_Caption.Text = "自定义打印";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(1087, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(1184, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
			this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.btn_打印);
			this.panel_Main.Controls.Add(this.btn_设计报表);
			this.panel_Main.Controls.Add(this.magicQuery1);
			this.panel_Main.Controls.Add(this.dtp_日期);
			this.panel_Main.Controls.Add(this.panel_报表容器);
			this.panel_Main.Controls.Add(this.label9);
			this.panel_Main.Size = new System.Drawing.Size(1184, 475);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			// 
			// panel_报表容器
			// 
			this.panel_报表容器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel_报表容器.CanvasColor = System.Drawing.Color.Transparent;
			this.panel_报表容器.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panel_报表容器.Controls.Add(this.grid_view);
			this.panel_报表容器.Location = new System.Drawing.Point(0, 44);
			this.panel_报表容器.Name = "panel_报表容器";
			this.panel_报表容器.Size = new System.Drawing.Size(1184, 431);
			this.panel_报表容器.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_报表容器.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_报表容器.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_报表容器.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panel_报表容器.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_报表容器.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_报表容器.Style.GradientAngle = 90;
			this.panel_报表容器.TabIndex = 43;
			// 
			// grid_view
			// 
			this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_view.Enabled = true;
			this.grid_view.Location = new System.Drawing.Point(0, 0);
			this.grid_view.Name = "grid_view";
			this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
			this.grid_view.Size = new System.Drawing.Size(1184, 431);
			this.grid_view.TabIndex = 36;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(6, 19);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 14);
			this.label9.TabIndex = 40;
			this.label9.Text = "日期";
			// 
			// btn_设计报表
			// 
			this.btn_设计报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_设计报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_设计报表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_设计报表.Location = new System.Drawing.Point(1078, 19);
			this.btn_设计报表.Name = "btn_设计报表";
			this.btn_设计报表.Size = new System.Drawing.Size(94, 22);
			this.btn_设计报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_设计报表.TabIndex = 47;
			this.btn_设计报表.Text = "设计报表";
			this.btn_设计报表.Click += new System.EventHandler(this.btn_设计报表_Click);
			// 
			// btn_打印
			// 
			this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_打印.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_打印.Location = new System.Drawing.Point(978, 19);
			this.btn_打印.Name = "btn_打印";
			this.btn_打印.Size = new System.Drawing.Size(94, 22);
			this.btn_打印.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_打印.TabIndex = 47;
			this.btn_打印.Text = "打印";
			this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
			// 
			// magicQuery1
			// 
			this.magicQuery1.BackColor = System.Drawing.Color.Transparent;
			this.magicQuery1.DisplayViewer_Using = null;
			this.magicQuery1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.magicQuery1.GridppReport_Using = null;
			this.magicQuery1.is横向 = true;
			this.magicQuery1.Location = new System.Drawing.Point(373, 14);
			this.magicQuery1.Name = "magicQuery1";
			this.magicQuery1.NoShowColumns = "";
			this.magicQuery1.Size = new System.Drawing.Size(177, 24);
			this.magicQuery1.TabIndex = 46;
			this.magicQuery1.MagicQuery查询事件 += new MagicQuery_Report.NewCondQueryHanlder(this.magicQuery1_MagicQuery查询事件);
			// 
			// dtp_日期
			// 
			this.dtp_日期._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
			this.dtp_日期._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
			this.dtp_日期._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
			this.dtp_日期._IsHorizontal = true;
			this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
			this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtp_日期.Location = new System.Drawing.Point(47, 14);
			this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
			this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Size = new System.Drawing.Size(320, 23);
			this.dtp_日期.TabIndex = 45;
			// 
			// Frm_CustomPrint
			// 
			this.ClientSize = new System.Drawing.Size(1184, 515);
			this.Font = new System.Drawing.Font("宋体", 10.5F);
			this.Name = "Frm_CustomPrint";
			this.Text = "";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Frm_EditReport_Load);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.panel_报表容器.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
			this.ResumeLayout(false);

		}

		private DateInterval dtp_日期;
		private DevComponents.DotNetBar.PanelEx panel_报表容器;
		private System.Windows.Forms.Label label9;
		private MagicQuery_Report magicQuery1;
		private AxgrproLib.AxGRDisplayViewer grid_view;
		private DevComponents.DotNetBar.ButtonX btn_设计报表;
		private DevComponents.DotNetBar.ButtonX btn_打印;
	}
}
