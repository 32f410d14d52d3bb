/*
 * Shows a search result that the caller supplies in a dialog: the caller fills the public fields
 * before showing the form, and Load copies them into the controls.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace ItemsSetting
{
    public class FrmD_TestActionLog : FrmBaseDialog
    {
        public FrmD_TestActionLog()
        {
            InitializeComponent();
        }
        public string str_partten = "";
        public string str_搜索结果;
        public int int_结果数;

        /// <summary>
        /// Runs once when the form loads, so later changes to the fields are not shown. It replaces
        /// the designer's caption text, and sets the count label to the bare number in place of its
        /// default text.
        /// </summary>
        void FrmD_TestActionLog_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = (str_partten + "匹配模式：");
            richTextBox1.Text = str_搜索结果;
            lb_记录数.Text = int_结果数.ToString();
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lb_记录数 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_记录数);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_记录数, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "日志搜索";
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.richTextBox1);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.richTextBox1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(598, 253);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // lb_记录数
            // 
            this.lb_记录数.AutoSize = true;
            this.lb_记录数.Location = new System.Drawing.Point(27, 21);
            this.lb_记录数.Name = "lb_记录数";
            this.lb_记录数.Size = new System.Drawing.Size(112, 14);
            this.lb_记录数.TabIndex = 6;
            this.lb_记录数.Text = "共0条";
            // 
            // FrmD_TestActionLog
            // 
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_TestActionLog";
            this.Text = "日志搜索";
            this.Load += new System.EventHandler(this.FrmD_TestActionLog_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lb_记录数;

    }
}
