namespace Common
{
    partial class FrmD_商品图片
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Size = new System.Windows.Forms.Panel();
            this.panel_Max = new System.Windows.Forms.Panel();
            this.btn_更透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_不透明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_无图 = new System.Windows.Forms.Label();
            this.panel_Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_关闭.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_关闭.Location = new System.Drawing.Point(350, 1);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(60, 20);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 8;
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // panel_Size
            // 
            this.panel_Size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Size.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel_Size.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_Size.Location = new System.Drawing.Point(384, 250);
            this.panel_Size.Name = "panel_Size";
            this.panel_Size.Size = new System.Drawing.Size(26, 19);
            this.panel_Size.TabIndex = 9;
            this.panel_Size.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseMove);
            this.panel_Size.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseDown);
            this.panel_Size.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseUp);
            // 
            // panel_Max
            // 
            this.panel_Max.BackColor = System.Drawing.Color.Transparent;
            this.panel_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Max.Controls.Add(this.lb_无图);
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Max.Location = new System.Drawing.Point(0, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new System.Drawing.Size(411, 270);
            this.panel_Max.TabIndex = 10;
            this.panel_Max.DoubleClick += new System.EventHandler(this.FrmD_商品图片_DoubleClick);
            this.panel_Max.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseMove);
            this.panel_Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseDown);
            this.panel_Max.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseUp);
            // 
            // btn_更透明
            // 
            this.btn_更透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更透明.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_更透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_更透明.Location = new System.Drawing.Point(349, 249);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new System.Drawing.Size(17, 20);
            this.btn_更透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_更透明.TabIndex = 9;
            this.btn_更透明.Text = "更透明";
            this.btn_更透明.Tooltip = "更透明";
            this.btn_更透明.Click += new System.EventHandler(this.btn_更透明_Click);
            // 
            // btn_不透明
            // 
            this.btn_不透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_不透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_不透明.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_不透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_不透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_不透明.Location = new System.Drawing.Point(366, 249);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new System.Drawing.Size(17, 20);
            this.btn_不透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_不透明.TabIndex = 10;
            this.btn_不透明.Text = "不透明";
            this.btn_不透明.Tooltip = "不透明";
            this.btn_不透明.Click += new System.EventHandler(this.btn_不透明_Click);
            // 
            // lb_无图
            // 
            this.lb_无图.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_无图.AutoSize = true;
            this.lb_无图.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_无图.Location = new System.Drawing.Point(147, 76);
            this.lb_无图.Name = "lb_无图";
            this.lb_无图.Size = new System.Drawing.Size(104, 16);
            this.lb_无图.TabIndex = 11;
            this.lb_无图.Text = "无图";
            // 
            // FrmD_商品图片
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new System.Drawing.Size(411, 270);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Size);
            this.Controls.Add(this.btn_关闭);
            this.Controls.Add(this.panel_Max);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_商品图片";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品图片";
            this.Load += new System.EventHandler(this.FrmD_商品图片_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_商品图片_FormClosing);
            this.panel_Max.ResumeLayout(false);
            this.panel_Max.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private System.Windows.Forms.Panel panel_Size;
        private System.Windows.Forms.Panel panel_Max;
        private DevComponents.DotNetBar.ButtonX btn_不透明;
        private DevComponents.DotNetBar.ButtonX btn_更透明;
        private System.Windows.Forms.Label lb_无图;
    }
}
