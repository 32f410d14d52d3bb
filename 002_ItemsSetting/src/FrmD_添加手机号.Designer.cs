namespace ItemsSetting
{
    partial class FrmD_添加手机号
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
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.lb_产地ID = new System.Windows.Forms.Label();
            this.txt_手机号 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 76);
            this.panel_Bottom.Size = new System.Drawing.Size(326, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(85, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(326, 40);
            this.lb_Caption.Text = "添加手机号";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(306, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(326, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.txt_手机号);
            this.panel_Main.Controls.Add(this.lb_产地ID);
            this.panel_Main.Size = new System.Drawing.Size(326, 120);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_产地ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(61, 18);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(256, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(19, 17);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(41, 21);
            this.lb_名称.TabIndex = 45;
            this.lb_名称.Text = "姓名";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_产地ID
            // 
            this.lb_产地ID.Location = new System.Drawing.Point(4, 44);
            this.lb_产地ID.Name = "lb_产地ID";
            this.lb_产地ID.Size = new System.Drawing.Size(56, 21);
            this.lb_产地ID.TabIndex = 45;
            this.lb_产地ID.Text = "手机号";
            this.lb_产地ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_手机号
            // 
            this.txt_手机号.allowDown = true;
            this.txt_手机号.allowEnter = true;
            this.txt_手机号.AllowNegative = true;
            this.txt_手机号.allowUp = true;
            this.txt_手机号.Border.Class = "TextBoxBorder";
            this.txt_手机号.DecimalPlaces = 0;
            this.txt_手机号.FocusHighlightEnabled = true;
            this.txt_手机号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_手机号.Location = new System.Drawing.Point(61, 44);
            this.txt_手机号.MaxLength = 50;
            this.txt_手机号.Name = "txt_手机号";
            this.txt_手机号.Size = new System.Drawing.Size(256, 23);
            this.txt_手机号.TabIndex = 0;
            // 
            // FrmD_添加手机号
            // 
            this.ClientSize = new System.Drawing.Size(326, 160);
            this.Name = "FrmD_添加手机号";
            this.Text = "添加手机号";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_手机号;
        private System.Windows.Forms.Label lb_产地ID;
    }
}
