namespace Common
{
    partial class MyCountBar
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.lb_Remain = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_Right = new DevComponents.DotNetBar.ButtonX();
            this.btn_Left = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.ColumnCount = 1;
            this.panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_Main.Controls.Add(this.lb_Remain, 0, 0);
            this.panel_Main.Location = new System.Drawing.Point(1, 1);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.RowCount = 1;
            this.panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_Main.Size = new System.Drawing.Size(481, 71);
            this.panel_Main.TabIndex = 2;
            // 
            // lb_Remain
            // 
            this.lb_Remain.BackColor = System.Drawing.Color.White;
            this.lb_Remain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Remain.Location = new System.Drawing.Point(0, 0);
            this.lb_Remain.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Remain.Name = "lb_Remain";
            this.lb_Remain.Size = new System.Drawing.Size(481, 71);
            this.lb_Remain.TabIndex = 0;
            this.lb_Remain.Text = "未设置";
            this.lb_Remain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_Right);
            this.panelEx1.Controls.Add(this.panel_Main);
            this.panelEx1.Controls.Add(this.btn_Left);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(524, 73);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // btn_Right
            // 
            this.btn_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Right.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Right.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Right.Enabled = false;
            this.btn_Right.Location = new System.Drawing.Point(506, 31);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(15, 15);
            this.btn_Right.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Right.TabIndex = 4;
            this.btn_Right.Text = "";
            this.btn_Right.Tooltip = "右";
            this.btn_Right.Click += new System.EventHandler(this.btn_Right_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Left.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Left.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Left.Enabled = false;
            this.btn_Left.Location = new System.Drawing.Point(485, 31);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(15, 15);
            this.btn_Left.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Left.TabIndex = 4;
            this.btn_Left.Text = "";
            this.btn_Left.Tooltip = "左";
            this.btn_Left.Click += new System.EventHandler(this.btn_Left_Click);
            // 
            // MyCountBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelEx1);
            this.Name = "MyCountBar";
            this.Size = new System.Drawing.Size(524, 73);
            this.Load += new System.EventHandler(this.MyCountBar_Load);
            this.panel_Main.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel panel_Main;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_Remain;
        private DevComponents.DotNetBar.ButtonX btn_Left;
        private DevComponents.DotNetBar.ButtonX btn_Right;


    }
}
