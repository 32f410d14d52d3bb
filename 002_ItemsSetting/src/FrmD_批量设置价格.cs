/*
 * A dialog in which the user picks one price field and a number to adjust it by, then returns the
 * choice through three public fields. On load it drops the reference prices when
 * global_Set.is_售价方案 is "售价方案2" and preselects the first entry. The checkbox switches between
 * percentage and absolute-difference mode and swaps the labels to match. OK rejects an empty
 * input, otherwise fills dec_浮动比例, is固定金额 and str_选择价格 and closes with DialogResult.OK. Those
 * fields are set only on that path, so callers should read them only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
	/// <summary>
	/// FrmD_批量设置价格 的摘要说明。
	/// </summary>
	public class FrmD_批量设置价格 : FrmBaseDialog
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private Frame.TextNumBox txt_浮动比例;
		private Common.MyComboBox cb_选择价格;
		private DevComponents.Editors.ComboItem cbi_售价;
		private DevComponents.Editors.ComboItem cbi_参考售价1;
		private DevComponents.Editors.ComboItem cbi_参考售价2;
		private DevComponents.Editors.ComboItem cbi_参考售价3;
		private DevComponents.Editors.ComboItem cbi_最低限价;
		private DevComponents.Editors.ComboItem cbi_普通限价;
		private DevComponents.Editors.ComboItem cbi_商品特价;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// 本次选择的浮动比例
		/// </summary>
		public decimal dec_浮动比例;
		/// <summary>
		/// 本次选择的价格
		/// </summary>
		public string str_选择价格;

		/// <summary>
		/// 是不是固定金额
		/// </summary>
		public bool is固定金额;
		/// <summary>
		/// Its Checked state decides how btn_Ok_Click scales the entered number and is copied into
		/// is固定金额.
		/// </summary>
		private System.Windows.Forms.CheckBox chk_固定价格;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cb_选择价格 = new Common.MyComboBox();
			this.cbi_售价 = new DevComponents.Editors.ComboItem();
			this.cbi_参考售价1 = new DevComponents.Editors.ComboItem();
			this.cbi_参考售价2 = new DevComponents.Editors.ComboItem();
			this.cbi_参考售价3 = new DevComponents.Editors.ComboItem();
			this.cbi_商品特价 = new DevComponents.Editors.ComboItem();
			this.cbi_最低限价 = new DevComponents.Editors.ComboItem();
			this.cbi_普通限价 = new DevComponents.Editors.ComboItem();
			this.txt_浮动比例 = new Frame.TextNumBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chk_固定价格 = new System.Windows.Forms.CheckBox();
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
			this.panel_Bottom.Controls.Add(this.chk_固定价格);
			this.panel_Bottom.Location = new System.Drawing.Point(0, 43);
			this.panel_Bottom.Size = new System.Drawing.Size(433, 44);
			this.panel_Bottom.Controls.SetChildIndex(this.chk_固定价格, 0);
			this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(192, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(433, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(343, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(433, 40);
			this.lb_Caption.Text = "批量设置价格";
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.label3);
			this.panel_Main.Controls.Add(this.txt_浮动比例);
			this.panel_Main.Controls.Add(this.cb_选择价格);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Size = new System.Drawing.Size(433, 87);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.label1, 0);
			this.panel_Main.Controls.SetChildIndex(this.cb_选择价格, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_浮动比例, 0);
			this.panel_Main.Controls.SetChildIndex(this.label3, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(41, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 14);
			this.label1.TabIndex = 6;
			this.label1.Text = "选择价格";
			// 
			// cb_选择价格
			// 
			this.cb_选择价格.Add_Space = false;
			this.cb_选择价格.allowDown = true;
			this.cb_选择价格.allowEnter = true;
			this.cb_选择价格.allowUp = true;
			this.cb_选择价格.ContentType = Common.EnumContentType.none;
			this.cb_选择价格.DisplayMember = "Text";
			this.cb_选择价格.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_选择价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_选择价格.FormattingEnabled = true;
			this.cb_选择价格.ItemHeight = 17;
			this.cb_选择价格.Items.AddRange(new object[] {
			this.cbi_售价,
			this.cbi_参考售价1,
			this.cbi_参考售价2,
			this.cbi_参考售价3,
			this.cbi_商品特价,
			this.cbi_最低限价,
			this.cbi_普通限价});
			this.cb_选择价格.Location = new System.Drawing.Point(104, 9);
			this.cb_选择价格.Name = "cb_选择价格";
			this.cb_选择价格.option = "";
			this.cb_选择价格.Size = new System.Drawing.Size(149, 23);
			this.cb_选择价格.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cb_选择价格.TabIndex = 7;
			// 
			// cbi_售价
			// 
			this.cbi_售价.Text = "售价";
			// 
			// cbi_参考售价1
			// 
			this.cbi_参考售价1.Text = "参考售价1";
			// 
			// cbi_参考售价2
			// 
			this.cbi_参考售价2.Text = "参考售价2";
			// 
			// cbi_参考售价3
			// 
			this.cbi_参考售价3.Text = "参考售价3";
			// 
			// cbi_商品特价
			// 
			this.cbi_商品特价.Text = "商品特价";
			// 
			// cbi_最低限价
			// 
			this.cbi_最低限价.Text = "最低限价";
			// 
			// cbi_普通限价
			// 
			this.cbi_普通限价.Text = "普通限价";
			// 
			// txt_浮动比例
			// 
			this.txt_浮动比例.allowDown = true;
			this.txt_浮动比例.allowEnter = true;
			this.txt_浮动比例.AllowNegative = false;
			this.txt_浮动比例.allowUp = true;
			this.txt_浮动比例.Border.Class = "TextBoxBorder";
			this.txt_浮动比例.DecimalPlaces = 2;
			this.txt_浮动比例.FocusHighlightEnabled = true;
			this.txt_浮动比例.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_浮动比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
			this.txt_浮动比例.InputType = Frame.TextNumBox.enumInputType.小数;
			this.txt_浮动比例.Location = new System.Drawing.Point(267, 9);
			this.txt_浮动比例.MaxLength = 6;
			this.txt_浮动比例.Name = "txt_浮动比例";
			this.txt_浮动比例.Size = new System.Drawing.Size(86, 23);
			this.txt_浮动比例.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(353, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(14, 14);
			this.label3.TabIndex = 84;
			this.label3.Text = "%";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(253, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 14);
			this.label2.TabIndex = 85;
			this.label2.Text = "*";
			// 
			// chk_固定价格
			// 
			this.chk_固定价格.AutoSize = true;
			this.chk_固定价格.Location = new System.Drawing.Point(44, 14);
			this.chk_固定价格.Name = "chk_固定价格";
			this.chk_固定价格.Size = new System.Drawing.Size(117, 18);
			this.chk_固定价格.TabIndex = 6;
			this.chk_固定价格.Text = "实际调价差价";
			this.chk_固定价格.UseVisualStyleBackColor = true;
			this.chk_固定价格.CheckedChanged += new System.EventHandler(this.chk_固定价格_CheckedChanged);
			// 
			// FrmD_批量设置价格
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(433, 127);
			this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.Name = "FrmD_批量设置价格";
			this.Text = "批量设置价格";
			this.Load += new System.EventHandler(this.FrmD_批量设置价格_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public FrmD_批量设置价格()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		private void FrmD_批量设置价格_Load(object sender, EventArgs e)
		{
			// Under 售价方案2 the three reference prices are not offered, so only the other four items
			// remain.
			if ( global_Set.is_售价方案 == "售价方案2" )
			{
				cb_选择价格.Items.Remove( cbi_参考售价1 );
				cb_选择价格.Items.Remove( cbi_参考售价2 );
				cb_选择价格.Items.Remove( cbi_参考售价3 );
			}
			// Selecting index 0 after the removals guarantees SelectedItem is non-null when OK is
			// pressed.
			cb_选择价格.SelectedIndex = 0;
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Only empty text is rejected here; the box is configured for non-negative decimals
			// with two places and at most six characters.
			if ( this.txt_浮动比例.Text == "" )
			{
				MessageBox.Show("请输入数值");
				// None keeps the dialog open so the user can enter a value; an empty box never
				// reaches the conversion below.
				DialogResult = DialogResult.None;
				return;
			}

			if ( this.chk_固定价格.Checked )
			{
				dec_浮动比例 = DataType.strToDecimal(this.txt_浮动比例.Text);
			}
			else
			{
				// Percent mode stores a fraction: entering 15 yields 0.15; in fixed-amount mode
				// the entered number is kept as is.
				dec_浮动比例 = DataType.strToDecimal(this.txt_浮动比例.Text) / 100;
			}

			// The caller needs this flag to tell whether dec_浮动比例 is a fraction or an absolute
			// price difference.
			is固定金额 = this.chk_固定价格.Checked;

			// The caller receives the item's display text, so the combo texts act as the key for
			// which price to change.
			str_选择价格 = cb_选择价格.SelectedItem.ToString();

			// Setting OK before Close makes ShowDialog return OK so the caller applies the values.
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void chk_固定价格_CheckedChanged(object sender, EventArgs e)
		{
			// Hiding "*" and "%" shows the number is an absolute price difference, not a
			// percentage.
			if (this.chk_固定价格.Checked )
			{
				label3.Text = "";
				label2.Text = "";
			}
			else
			{
				label3.Text = "%";
				label2.Text = "*";
			}

		}


	}
}
