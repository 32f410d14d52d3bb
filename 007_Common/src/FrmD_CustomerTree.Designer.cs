using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
	partial class FrmD_CustomerTree : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;

		/// <summary>
		/// btn_Ok has DialogResult None, so the dialog closes only when btn_Ok_Click sets a result
		/// after its checks pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txt_编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.txt_编号);
			this.panel_Main.Controls.Add(this.txt_名称);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Size = new System.Drawing.Size(401, 190);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.label1, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(160, 0);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 146);
			this.panel_Bottom.Size = new System.Drawing.Size(401, 44);
			// 
			// panel_Top
			// 
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Size = new System.Drawing.Size(401, 40);
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(401, 40);
			this.lb_Caption.Text = "客户分类";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(391, 0);
			this.panel_Close.Size = new System.Drawing.Size(10, 40);
			// 
			// btn_Ok
			// 
			this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(-82, 5);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(50, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 14);
			this.label1.TabIndex = 6;
			this.label1.Text = "名称：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(50, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 6;
			this.label2.Text = "编码：";
			// 
			// txt_名称
			// 
			// 
			// 
			// 
			this.txt_名称.Border.Class = "TextBoxBorder";
			this.txt_名称.FocusHighlightEnabled = true;
			this.txt_名称.Location = new System.Drawing.Point(91, 63);
			this.txt_名称.Name = "txt_名称";
			this.txt_名称.Size = new System.Drawing.Size(265, 23);
			this.txt_名称.TabIndex = 7;
			// 
			// txt_编号
			// 
			// 
			// 
			// 
			this.txt_编号.Border.Class = "TextBoxBorder";
			this.txt_编号.Location = new System.Drawing.Point(91, 100);
			this.txt_编号.Name = "txt_编号";
			this.txt_编号.ReadOnly = true;
			this.txt_编号.Size = new System.Drawing.Size(265, 23);
			this.txt_编号.TabIndex = 8;
			// 
			// FrmD_CustomerTree
			// 
			this.ClientSize = new System.Drawing.Size(401, 230);
			this.KeyPreview = true;
			this.Name = "FrmD_CustomerTree";
			this.Text = "客户分类";
			this.Load += new System.EventHandler(this.FrmD_CustomerTree_Load);
			this.Shown += new System.EventHandler(this.FrmD_CustomerTree_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_CustomerTree_KeyDown);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
