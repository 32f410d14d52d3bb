/*
 * A modal dialog that asks for a payment amount and whether older or newer bills are filled first.
 * The caller sets _payType and _payMoney before showing it, and Load copies those values into the
 * radio buttons and the amount box. On OK the click handler checks the text, writes both fields
 * back and only then sets DialogResult to OK, since the designer leaves btn_Ok at None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Frame;


namespace Finance 
{
	/// <summary>
	/// 自动填金额对话框。
	/// </summary>
	public class FrmD_自动填金额 : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;
        private TextNumBox txt_付款金额;
        private Label lb_付款金额;
        private RadioButton rb_优先付新票据;
        private RadioButton rb_优先付旧票据;

        /// <summary>
        /// Two-way channel with the caller: set before showing so Load preselects the radio
        /// buttons, read back after an OK result. 0 means older bills first, any other value newer
        /// bills first.
        /// </summary>
        public int _payType;
        /// <summary>
        /// Shown in the amount box on Load, and overwritten with the parsed amount only when OK
        /// gets past the checks.
        /// </summary>
        public decimal _payMoney;
        #region 初始化窗体

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null, since InitializeComponent never assigns it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.lb_付款金额 = new System.Windows.Forms.Label();
            this.rb_优先付新票据 = new System.Windows.Forms.RadioButton();
            this.rb_优先付旧票据 = new System.Windows.Forms.RadioButton();
            this.txt_付款金额 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(315, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(225, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(315, 40);
            this.lb_Caption.Text = "自动填金额";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_优先付新票据);
            this.panel_Main.Controls.Add(this.rb_优先付旧票据);
            this.panel_Main.Controls.Add(this.txt_付款金额);
            this.panel_Main.Controls.Add(this.lb_付款金额);
            this.panel_Main.Size = new System.Drawing.Size(315, 204);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_优先付旧票据, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_优先付新票据, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 160);
            this.panel_Bottom.Size = new System.Drawing.Size(315, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(74, 0);
            // 
            // lb_付款金额
            // 
            this.lb_付款金额.AutoSize = true;
            this.lb_付款金额.Location = new System.Drawing.Point(25, 57);
            this.lb_付款金额.Name = "lb_付款金额";
            this.lb_付款金额.Size = new System.Drawing.Size(35, 14);
            this.lb_付款金额.TabIndex = 6;
            this.lb_付款金额.Text = "金额:";
            // 
            // rb_优先付新票据
            // 
            this.rb_优先付新票据.AutoSize = true;
            this.rb_优先付新票据.Location = new System.Drawing.Point(197, 100);
            this.rb_优先付新票据.Name = "rb_优先付新票据";
            this.rb_优先付新票据.Size = new System.Drawing.Size(109, 18);
            this.rb_优先付新票据.TabIndex = 9;
            this.rb_优先付新票据.Text = "优先开新票据";
            this.rb_优先付新票据.UseVisualStyleBackColor = true;
            // 
            // rb_优先付旧票据
            // 
            this.rb_优先付旧票据.AutoSize = true;
            this.rb_优先付旧票据.Checked = true;
            this.rb_优先付旧票据.Location = new System.Drawing.Point(28, 100);
            this.rb_优先付旧票据.Name = "rb_优先付旧票据";
            this.rb_优先付旧票据.Size = new System.Drawing.Size(109, 18);
            this.rb_优先付旧票据.TabIndex = 8;
            this.rb_优先付旧票据.TabStop = true;
            this.rb_优先付旧票据.Text = "优先开旧票据";
            this.rb_优先付旧票据.UseVisualStyleBackColor = true;
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.allowDown = true;
            this.txt_付款金额.allowEnter = true;
            this.txt_付款金额.AllowNegative = false;
            this.txt_付款金额.allowUp = true;
            this.txt_付款金额.Border.Class = "TextBoxBorder";
            this.txt_付款金额.DecimalPlaces = 2;
            this.txt_付款金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_付款金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_付款金额.Location = new System.Drawing.Point(66, 55);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(100, 23);
            this.txt_付款金额.TabIndex = 7;
            // 
            // FrmD_自动填金额
            // 
            this.ClientSize = new System.Drawing.Size(315, 244);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_自动填金额";
            this.Text = "自动填金额";
            this.Load += new System.EventHandler(this.FrmD_自动填金额_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmD_自动填金额()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			// The base constructor has already built the inherited panels and btn_Ok, so they
			// exist when the designer code sets their layout and hooks the click.
			InitializeComponent();
		}

        /// <summary>
        /// 窗体加载，显示付款方式和金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_自动填金额_Load(object sender, EventArgs e)
        {
            if (_payType == 0)
            {
                rb_优先付旧票据.Checked = true;
            }
            else
            {
                rb_优先付新票据.Checked = true;
            }
            // The box shows the decimal with its own scale, so 12.5m shows as "12.5".
            txt_付款金额.Text = _payMoney.ToString();
        }
        #region 按钮事件
        /// <summary>
        /// 单击确定按钮，返回付款方式和金额
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Each early return leaves DialogResult at None (btn_Ok is set to None in the
            // designer), so the dialog stays open and both fields keep their incoming values.
            if (txt_付款金额.Text == null)
            {
                return;
            }
            // Only the exact text "0.00" counts as zero here; "0" or "0.0" passes on to parsing.
            if (txt_付款金额.Text == "0.00")
            {
                return;
            }
            if (txt_付款金额.Text == "")
            {
                return;
            }
            else
            {
                // decimal.Parse uses the current culture and throws on text it cannot read.
                _payMoney = decimal.Parse(txt_付款金额.Text.ToString());
            } 
            if (rb_优先付旧票据.Checked)
            {
                _payType = 0;
            }
            else
            {
                // Any state other than the older-bills button being checked maps to 1, which
                // matches the nonzero test in Load.
                _payType = 1;
            }
            // Setting DialogResult closes the modal dialog and tells the caller to read _payType
            // and _payMoney.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
    }
}
