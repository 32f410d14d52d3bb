/*
 * Shows a dialog with one numeric box and, on OK, checks that it is filled and not negative before
 * storing its parsed value in a public field. Invalid input shows a message and keeps the dialog
 * open.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// Dialog for entering one default purchase price; the caller reads dec_默认进价 after ShowDialog
    /// returns OK.
    /// </summary>
    public class Frm_批量设置默认进价 : FrmBaseDialog
    {
        /// <summary>
        /// Stays 0 unless OK passes both checks; only meaningful when the result is OK.
        /// </summary>
        public decimal dec_默认进价 = 0;
        private System.ComponentModel.IContainer components;
        private Frame.TextNumBox txt_浮动比例;
        private Label label2;

        public Frm_批量设置默认进价()
        {
            InitializeComponent();
        }

        private void Frm_批量设置默认进价_Load(object sender, EventArgs e)
        {
            
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The box disallows negatives, yet this check still refuses a negative value.
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("百分比值不能为空！");
                // Resetting DialogResult to None keeps the dialog open, so the user can correct
                // the input.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (DataType.strToDecimal(txt_浮动比例.Text) < 0)
            {
                MessageBox.Show("默认进价不能为负数！");
                this.DialogResult = DialogResult.None;
                return;
            }

            dec_默认进价 = DataType.strToDecimal(txt_浮动比例.Text);

            // Setting OK before Close makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// Releases the designer container only on explicit disposal, then defers to the base
        /// dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds the numeric box and its label to the inherited panel_Main and wires btn_Ok to
        /// btn_Ok_Click. The box takes at most four decimal places in 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_浮动比例 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 68);
            this.panel_Bottom.Size = new System.Drawing.Size(434, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(193, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(434, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(344, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(434, 40);
            this.lb_Caption.Text = "Frm_批量设置默认进价";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_浮动比例);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(434, 112);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_浮动比例, 0);
            // 
            // txt_浮动比例
            // 
            this.txt_浮动比例.allowDown = true;
            this.txt_浮动比例.allowEnter = true;
            this.txt_浮动比例.AllowNegative = false;
            this.txt_浮动比例.allowUp = true;
            this.txt_浮动比例.Border.Class = "TextBoxBorder";
            this.txt_浮动比例.DecimalPlaces = 4;
            this.txt_浮动比例.FocusHighlightEnabled = true;
            this.txt_浮动比例.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_浮动比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_浮动比例.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_浮动比例.Location = new System.Drawing.Point(158, 23);
            this.txt_浮动比例.MaxLength = 10;
            this.txt_浮动比例.Name = "txt_浮动比例";
            this.txt_浮动比例.Size = new System.Drawing.Size(149, 23);
            this.txt_浮动比例.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "默认进价：";
            //
            // Frm_批量设置默认进价
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(434, 152);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            Name = "Frm_批量设置默认进价";
            Text = "Frm_批量设置默认进价";
            Load += new System.EventHandler(Frm_批量设置默认进价_Load);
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
