/*
 * Dialog that asks how to handle a duplicate name and returns the choice as a code in str_票名称处理方式.
 * The caller should read that code only after ShowDialog returns OK, because only the OK button
 * copies the checked radio button into it.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_InputEmployee_名称重复 : Frame.FrmBaseDialog
    {
        public string str_票名称处理方式;//0-不处理，1-处理本月，2-全部处理

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton rb_不处理;
        private System.Windows.Forms.RadioButton rb_仅处理本月;
        private System.Windows.Forms.RadioButton rb_全部处理;

        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
            // Default "0" matches rb_不处理 being checked at start, so Cancel or an unchanged dialog
            // reads as no processing.
            str_票名称处理方式 = "0";
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // If no radio button matches, the previous code is kept.
            if (this.rb_不处理.Checked == true)
                str_票名称处理方式 = "0";
            else if (this.rb_仅处理本月.Checked == true)
                str_票名称处理方式 = "1";
            else if (this.rb_全部处理.Checked == true)
                str_票名称处理方式 = "2";

            // Setting DialogResult before Close lets ShowDialog callers tell OK from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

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
            this.rb_不处理 = new System.Windows.Forms.RadioButton();
            this.rb_仅处理本月 = new System.Windows.Forms.RadioButton();
            this.rb_全部处理 = new System.Windows.Forms.RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 135);
            this.panel_Bottom.Size = new System.Drawing.Size(471, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(230, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(471, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(381, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(471, 40);
            this.lb_Caption.Text = "名称重复处理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_全部处理);
            this.panel_Main.Controls.Add(this.rb_仅处理本月);
            this.panel_Main.Controls.Add(this.rb_不处理);
            this.panel_Main.Size = new System.Drawing.Size(471, 179);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_不处理, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_仅处理本月, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_全部处理, 0);
            // 
            // rb_不处理
            // 
            this.rb_不处理.AutoSize = true;
            this.rb_不处理.Checked = true;
            this.rb_不处理.Location = new System.Drawing.Point(181, 22);
            this.rb_不处理.Name = "rb_不处理";
            this.rb_不处理.Size = new System.Drawing.Size(67, 18);
            this.rb_不处理.TabIndex = 6;
            this.rb_不处理.TabStop = true;
            this.rb_不处理.Text = "0";
            this.rb_不处理.UseVisualStyleBackColor = true;
            // 
            // rb_仅处理本月
            // 
            this.rb_仅处理本月.AutoSize = true;
            this.rb_仅处理本月.Location = new System.Drawing.Point(181, 56);
            this.rb_仅处理本月.Name = "rb_仅处理本月";
            this.rb_仅处理本月.Size = new System.Drawing.Size(193, 18);
            this.rb_仅处理本月.TabIndex = 7;
            this.rb_仅处理本月.Text = "仅处理本月";
            this.rb_仅处理本月.UseVisualStyleBackColor = true;
            // 
            // rb_全部处理
            // 
            this.rb_全部处理.AutoSize = true;
            this.rb_全部处理.Location = new System.Drawing.Point(181, 90);
            this.rb_全部处理.Name = "rb_全部处理";
            this.rb_全部处理.Size = new System.Drawing.Size(207, 18);
            this.rb_全部处理.TabIndex = 8;
            this.rb_全部处理.Text = "全部处理";
            this.rb_全部处理.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee_名称重复
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 219);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_InputEmployee_名称重复";
            this.Text = "名称重复处理";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
