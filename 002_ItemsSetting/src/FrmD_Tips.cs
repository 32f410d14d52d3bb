/*
 * Shows a tip dialog with a checkbox: the caller sets _TipText before showing it, Load copies it
 * into the label, and clicking OK stores the checkbox state in _NoTip for the caller to read
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
	/// <summary>
	/// FrmD_Tips 的摘要说明。
	/// </summary>
	public class FrmD_Tips : Frame.FrmBaseDialog
	{
		#region 自动变量
		private System.ComponentModel.IContainer components;
		#endregion

		#region 界面变量
		private System.Windows.Forms.CheckBox chk_不再提示;
		private System.Windows.Forms.Label lb_Text;
		#endregion

		#region 状态变量
		/// <summary>
		/// Within this class only btn_Ok_Click assigns this, so without an OK click it keeps false.
		/// </summary>
		public bool _NoTip;
		/// <summary>
		/// Read only once, on Load, so changes made after the form loads don't reach the label.
		/// </summary>
		public string _TipText="";
		#endregion

		#region 清理对象
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region 设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.chk_不再提示 = new System.Windows.Forms.CheckBox();
			this.lb_Text = new System.Windows.Forms.Label();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Ok
			// 
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 98);
			this.panel_Bottom.Size = new System.Drawing.Size(356, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(115, 0);
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(-82, 5);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(356, 10);
			this.lb_Caption.Text = "";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(346, 0);
			this.panel_Close.Size = new System.Drawing.Size(10, 10);
			this.panel_Close.Visible = false;
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(356, 10);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.lb_Text);
			this.panel_Main.Controls.Add(this.chk_不再提示);
			this.panel_Main.Location = new System.Drawing.Point(0, 10);
			this.panel_Main.Size = new System.Drawing.Size(356, 142);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.chk_不再提示, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_Text, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			// 
			// chk_不再提示
			// 
			this.chk_不再提示.AutoSize = true;
			this.chk_不再提示.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chk_不再提示.Location = new System.Drawing.Point(213, 76);
			this.chk_不再提示.Name = "chk_不再提示";
			this.chk_不再提示.Size = new System.Drawing.Size(132, 16);
			this.chk_不再提示.TabIndex = 6;
			this.chk_不再提示.Text = "每次启动自动检查";
			this.chk_不再提示.UseVisualStyleBackColor = true;
			// 
			// lb_Text
			// 
			this.lb_Text.AutoEllipsis = true;
			this.lb_Text.Location = new System.Drawing.Point(39, 13);
			this.lb_Text.Name = "lb_Text";
			this.lb_Text.Size = new System.Drawing.Size(283, 48);
			this.lb_Text.TabIndex = 7;
			// 
			// FrmD_Tips
			// 
			this.ClientSize = new System.Drawing.Size(356, 152);
			this.Name = "FrmD_Tips";
			this.Text = "";
			this.Load += new System.EventHandler(this.FrmD_Tips_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region 构造函数
		public FrmD_Tips()
		{
			InitializeComponent();
		}
		#endregion

		#region FrmD_Tips_Load
		private void FrmD_Tips_Load(object sender, System.EventArgs e)
		{
			lb_Text.Text=_TipText;
		}

		#endregion

		#region btn_Ok_Click
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
				_NoTip=chk_不再提示.Checked;
		}

		#endregion



	}
}
