namespace ItemsSetting
{
    partial class FrmD_选择类型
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
            this.rb_顾客类型 = new System.Windows.Forms.RadioButton();
            this.rb_顾客所属区域 = new System.Windows.Forms.RadioButton();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(326, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(85, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(326, 73);
            this.lb_Caption.Text = "选择类型";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(229, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 73);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(326, 73);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_顾客类型);
            this.panel_Main.Controls.Add(this.rb_顾客所属区域);
            this.panel_Main.Location = new System.Drawing.Point(0, 73);
            this.panel_Main.Size = new System.Drawing.Size(326, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.rb_顾客所属区域, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // rb_顾客类型
            // 
            this.rb_顾客类型.AutoSize = true;
            this.rb_顾客类型.Checked = true;
            this.rb_顾客类型.Location = new System.Drawing.Point(49, 22);
            this.rb_顾客类型.Name = "rb_顾客类型";
            this.rb_顾客类型.Size = new System.Drawing.Size(81, 18);
            this.rb_顾客类型.TabIndex = 7;
            this.rb_顾客类型.TabStop = true;
            this.rb_顾客类型.Text = "顾客类型";
            this.rb_顾客类型.UseVisualStyleBackColor = true;
            // 
            // rb_顾客所属区域
            // 
            this.rb_顾客所属区域.AutoSize = true;
            this.rb_顾客所属区域.Location = new System.Drawing.Point(142, 22);
            this.rb_顾客所属区域.Name = "rb_顾客所属区域";
            this.rb_顾客所属区域.Size = new System.Drawing.Size(165, 18);
            this.rb_顾客所属区域.TabIndex = 7;
            this.rb_顾客所属区域.Text = "顾客所属区域";
            this.rb_顾客所属区域.UseVisualStyleBackColor = true;
            // 
            // FrmD_选择类型
            // 
            this.ClientSize = new System.Drawing.Size(326, 183);
            this.Name = "FrmD_选择类型";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择类型_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_顾客类型;
        private System.Windows.Forms.RadioButton rb_顾客所属区域;
    }
}
