namespace Stock
{
    partial class FrmD_改密码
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
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_新密码1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_原密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_新密码2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 134);
            this.panel_Bottom.Size = new System.Drawing.Size(363, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(122, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(363, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(273, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(363, 40);
            this.lb_Caption.Text = "请输入密码";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_新密码1);
            this.panel_Main.Controls.Add(this.txt_原密码);
            this.panel_Main.Controls.Add(this.txt_新密码2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Size = new System.Drawing.Size(363, 178);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_新密码2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_原密码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_新密码1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(71, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "原密码";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(43, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "再输入新密码";
            // 
            // txt_新密码1
            // 
            // 
            // 
            // 
            this.txt_新密码1.Border.Class = "TextBoxBorder";
            this.txt_新密码1.FocusHighlightEnabled = true;
            this.txt_新密码1.Location = new System.Drawing.Point(122, 42);
            this.txt_新密码1.MaxLength = 20;
            this.txt_新密码1.Name = "txt_新密码1";
            this.txt_新密码1.PasswordChar = '*';
            this.txt_新密码1.Size = new System.Drawing.Size(174, 23);
            this.txt_新密码1.TabIndex = 1;
            // 
            // txt_原密码
            // 
            // 
            // 
            // 
            this.txt_原密码.Border.Class = "TextBoxBorder";
            this.txt_原密码.FocusHighlightEnabled = true;
            this.txt_原密码.Location = new System.Drawing.Point(122, 13);
            this.txt_原密码.MaxLength = 20;
            this.txt_原密码.Name = "txt_原密码";
            this.txt_原密码.PasswordChar = '*';
            this.txt_原密码.Size = new System.Drawing.Size(174, 23);
            this.txt_原密码.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(71, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "新密码";
            // 
            // txt_新密码2
            // 
            // 
            // 
            // 
            this.txt_新密码2.Border.Class = "TextBoxBorder";
            this.txt_新密码2.FocusHighlightEnabled = true;
            this.txt_新密码2.Location = new System.Drawing.Point(122, 70);
            this.txt_新密码2.MaxLength = 20;
            this.txt_新密码2.Name = "txt_新密码2";
            this.txt_新密码2.PasswordChar = '*';
            this.txt_新密码2.Size = new System.Drawing.Size(174, 23);
            this.txt_新密码2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(37, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "提示：仓库的管理员权限可以修改弹出钱箱密码";
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // FrmD_改密码
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(363, 218);
            this.Name = "FrmD_改密码";
            this.Text = "FrmBaseDialog";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_新密码1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_原密码;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_新密码2;
        private System.Windows.Forms.Label label1;
    }
}
