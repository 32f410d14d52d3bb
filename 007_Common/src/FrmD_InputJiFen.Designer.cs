namespace Common
{
    partial class FrmD_InputJiFen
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_仓库ID = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_仓库ID = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_消耗积分 = new Frame.TextNumBox();
            this.txt_兑现商品 = new Frame.TextNumBox();
            this.txt_设置ID = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(4, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(352, 40);
            this.lb_Caption.Text = "积分商品设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_兑现商品);
            this.panel_Main.Controls.Add(this.txt_设置ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_消耗积分);
            this.panel_Main.Controls.Add(this.lb_仓库ID);
            this.panel_Main.Controls.Add(this.txt_仓库ID);
            this.panel_Main.Size = new System.Drawing.Size(352, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_仓库ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_仓库ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_消耗积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_设置ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_兑现商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 123);
            this.panel_Bottom.Size = new System.Drawing.Size(352, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(71, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(352, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(340, 0);
            this.panel_Close.Size = new System.Drawing.Size(12, 40);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(51, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.TabIndex = 77;
            this.label3.Text = "兑现商品：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(51, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 78;
            this.label1.Text = "消耗积分：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(51, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 79;
            this.label2.Text = "设置ID：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // lb_仓库ID
            // 
            this.lb_仓库ID.AutoSize = true;
            this.lb_仓库ID.Location = new System.Drawing.Point(48, 194);
            this.lb_仓库ID.Name = "lb_仓库ID";
            this.lb_仓库ID.Size = new System.Drawing.Size(49, 14);
            this.lb_仓库ID.TabIndex = 34;
            this.lb_仓库ID.Text = "仓  库：";
            this.lb_仓库ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_仓库ID.Visible = false;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(51, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 79;
            this.label4.Text = "备  注：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_仓库ID
            // 
            this.txt_仓库ID.allowDown = true;
            this.txt_仓库ID.allowEnter = true;
            this.txt_仓库ID.AllowNegative = true;
            this.txt_仓库ID.allowUp = true;
            this.txt_仓库ID.Border.Class = "TextBoxBorder";
            this.txt_仓库ID.DecimalPlaces = 0;
            this.txt_仓库ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_仓库ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_仓库ID.Location = new System.Drawing.Point(117, 192);
            this.txt_仓库ID.Name = "txt_仓库ID";
            this.txt_仓库ID.Size = new System.Drawing.Size(187, 23);
            this.txt_仓库ID.TabIndex = 2;
            this.txt_仓库ID.Visible = false;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(148, 69);
            this.txt_备注.MaxLength = 30;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(136, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_兑现商品_KeyDown);
            // 
            // txt_消耗积分
            // 
            this.txt_消耗积分.allowDown = true;
            this.txt_消耗积分.allowEnter = true;
            this.txt_消耗积分.AllowNegative = true;
            this.txt_消耗积分.allowUp = true;
            this.txt_消耗积分.Border.Class = "TextBoxBorder";
            this.txt_消耗积分.DecimalPlaces = 2;
            this.txt_消耗积分.FocusHighlightEnabled = true;
            this.txt_消耗积分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_消耗积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_消耗积分.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_消耗积分.Location = new System.Drawing.Point(148, 40);
            this.txt_消耗积分.MaxLength = 14;
            this.txt_消耗积分.Name = "txt_消耗积分";
            this.txt_消耗积分.Size = new System.Drawing.Size(136, 23);
            this.txt_消耗积分.TabIndex = 1;
            this.txt_消耗积分.TextChanged += new System.EventHandler(this.txt_消耗积分_TextChanged);
            this.txt_消耗积分.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_消耗积分_KeyDown);
            // 
            // txt_兑现商品
            // 
            this.txt_兑现商品.allowDown = true;
            this.txt_兑现商品.allowEnter = true;
            this.txt_兑现商品.AllowNegative = true;
            this.txt_兑现商品.allowUp = true;
            this.txt_兑现商品.Border.Class = "TextBoxBorder";
            this.txt_兑现商品.DecimalPlaces = 0;
            this.txt_兑现商品.FocusHighlightEnabled = true;
            this.txt_兑现商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_兑现商品.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_兑现商品.Location = new System.Drawing.Point(148, 11);
            this.txt_兑现商品.MaxLength = 30;
            this.txt_兑现商品.Name = "txt_兑现商品";
            this.txt_兑现商品.Size = new System.Drawing.Size(136, 23);
            this.txt_兑现商品.TabIndex = 0;
            this.txt_兑现商品.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_兑现商品_KeyDown_1);
            // 
            // txt_设置ID
            // 
            this.txt_设置ID.allowDown = true;
            this.txt_设置ID.allowEnter = true;
            this.txt_设置ID.AllowNegative = true;
            this.txt_设置ID.allowUp = true;
            this.txt_设置ID.Border.Class = "TextBoxBorder";
            this.txt_设置ID.DecimalPlaces = 0;
            this.txt_设置ID.FocusHighlightEnabled = true;
            this.txt_设置ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_设置ID.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_设置ID.Location = new System.Drawing.Point(148, 98);
            this.txt_设置ID.Name = "txt_设置ID";
            this.txt_设置ID.Size = new System.Drawing.Size(136, 23);
            this.txt_设置ID.TabIndex = 76;
            this.txt_设置ID.Visible = false;
            // 
            // FrmD_InputJiFen
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 214);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJiFen";
            this.Text = "FrmD_InputJiFen";
            this.Load += new System.EventHandler(this.FrmD_InputSetJiFen_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_仓库ID;
        private Frame.TextNumBox txt_仓库ID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_兑现商品;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_消耗积分;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_设置ID;
    }
}
