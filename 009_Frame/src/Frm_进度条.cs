/*
 * Shows a borderless, always-on-top window with a progress bar under a caption, laid out in panels
 * from FrmBaseFrame. Callers can set _str_标题 before the form loads to replace the default caption,
 * then call AddValue repeatedly to move the bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace Frame
{
	/// <summary>
	///  进度条
	/// </summary>
	public class Frm_进度条 : FrmBaseFrame
	{	
		public string _str_标题="";
		#region 变量定义
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
		#endregion
		#region 构造函数 析构函数
		public Frm_进度条()
		{
			InitializeComponent();
		}
		#endregion
		#region 进度条
		private void Frm_进度条_Load(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only title keeps the designer caption.
			if(_str_标题.Trim()!="")
				this.lb_Caption.Text=this._str_标题;
		}
		public void AddValue(int MaxValue,int myValue)
		{
			this.progressBarX1.Maximum  =MaxValue;
			this.progressBarX1.Value = myValue;
			// Forces a repaint only when myValue is a multiple of 10, such as 20 or 30, not 21.
			if(myValue % 10 ==0)
				this.Refresh();
		}
		#endregion
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// lb_Caption
			// 
			this.lb_Caption.Text = "进度条";
			// 
			// panel_Close
			// 
			this.panel_Close.Visible = false;
			// 
			// panel_Top
			// 
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.progressBarX1);
			this.panel_Main.Size = new System.Drawing.Size(546, 55);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			// 
			// progressBarX1
			// 
			this.progressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarX1.BackgroundStyle.Class = "";
			this.progressBarX1.Location = new System.Drawing.Point(12, 5);
			this.progressBarX1.Name = "progressBarX1";
			this.progressBarX1.Size = new System.Drawing.Size(522, 33);
			this.progressBarX1.TabIndex = 1;
			this.progressBarX1.Text = "progressBarX1";
			this.progressBarX1.Value = 30;
			// 
			// Frm_进度条
			// 
			this.ClientSize = new System.Drawing.Size(546, 95);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_进度条";
			this.Text = "进度条";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Frm_进度条_Load);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
