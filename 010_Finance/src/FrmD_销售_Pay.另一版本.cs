/*
 * Lays out a payment dialog: two account dropdowns, a read-only total, an editable paid amount, a
 * read-only change box, remarks and an operator dropdown. OK and Cancel close it with
 * DialogResult.OK or Cancel. Paid-amount edits, account changes, form load and key presses go to
 * handlers wired here, and KeyPreview lets the form see keys before the focused control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Finance
{
    //销售付款窗体
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        public FrmD_销售_Pay()
        {
            // Creates every control and attaches all event handlers, so it must run before any
            // control field is used.
            this.InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label总金额 = new System.Windows.Forms.Label();
            this.txtAmountTotal = new Frame.TextNumBox();
            this.txtRemarks = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.VoiceType = new Common.MyComboBox();
            this.btn确定 = new DevComponents.DotNetBar.ButtonX();
            this.btn取消 = new DevComponents.DotNetBar.ButtonX();
            this.myLable备注1 = new Frame.MyControls.LableLine();
            this.label支付方式 = new System.Windows.Forms.Label();
            this.label操作人 = new System.Windows.Forms.Label();
            this.txtEmployee = new Common.MyComboBox();
            this.label已付 = new System.Windows.Forms.Label();
            this.txtAmountPaid = new Frame.TextNumBox();
            this.label找零 = new System.Windows.Forms.Label();
            this.txtChange = new Frame.TextNumBox();
            this.textBoxX_编辑操作 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_结算账户1 = new System.Windows.Forms.Label();
            this.MyCbo_结算账户1 = new Common.MyComboBox();
            this.label_结算账户2 = new System.Windows.Forms.Label();
            this.MyCbo_结算账户2 = new Common.MyComboBox();
            this.myLable备注2 = new Frame.MyControls.LableLine();
            this.label金额1 = new System.Windows.Forms.Label();
            this.txtAmount1 = new Frame.TextNumBox();
            this.label金额2 = new System.Windows.Forms.Label();
            this.txtAmount2 = new Frame.TextNumBox();
            this.SuspendLayout();
            // 
            // label总金额
            // 
            this.label总金额.AutoSize = true;
            this.label总金额.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label总金额.Location = new System.Drawing.Point(103, 73);
            this.label总金额.Name = "label总金额";
            this.label总金额.Size = new System.Drawing.Size(68, 17);
            this.label总金额.TabIndex = 47;
            this.label总金额.Text = "总  金  额";
            // 
            // txtAmountTotal
            // 
            this.txtAmountTotal.allowDown = false;
            this.txtAmountTotal.allowEnter = false;
            this.txtAmountTotal.allowUp = false;
            // 
            // 
            // 
            this.txtAmountTotal.Border.Class = "TextBoxBorder";
            this.txtAmountTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmountTotal.DecimalPlaces = 2;
            this.txtAmountTotal.FocusHighlightColor = System.Drawing.Color.Blue;
            this.txtAmountTotal.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAmountTotal.FormattingEnabled = false;
            this.txtAmountTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAmountTotal.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字_正负及小数;
            this.txtAmountTotal.InputType = Frame.TextNumBox.enumInputType.只输入数值;
            this.TextBoxX_Set(this.txtAmountTotal, "1");
            this.txtAmountTotal.Location = new System.Drawing.Point(176, 70);
            this.txtAmountTotal.Name = "txtAmountTotal";
            this.txtAmountTotal.ReadOnly = true;
            this.txtAmountTotal.Size = new System.Drawing.Size(172, 21);
            this.txtAmountTotal.TabIndex = 48;
            this.txtAmountTotal.TabStop = false;
            this.txtAmountTotal.Text = "0.00";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtRemarks.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.txtRemarks.Border.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(225)))));
            this.txtRemarks.Border.Class = "TextBoxBorder";
            this.txtRemarks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemarks.FocusHighlightColor = System.Drawing.Color.Blue;
            this.txtRemarks.FocusHighlightEnabled = true;
            this.txtRemarks.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtRemarks.Location = new System.Drawing.Point(176, 132);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(172, 62);
            this.txtRemarks.TabIndex = 2;
            this.txtRemarks.WordWrap = false;
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // VoiceType
            // 
            this.VoiceType.Add_Space = false;
            this.VoiceType.allowDown = false;
            this.VoiceType.allowEnter = false;
            this.VoiceType.allowUp = false;
            this.VoiceType.BackColor = System.Drawing.Color.White;
            this.VoiceType.ContentType = Common.EnumContentType.不限制;
            this.VoiceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.VoiceType.DropDownHeight = 90;
            this.VoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VoiceType.FormattingEnabled = true;
            this.VoiceType.IntegralHeight = false;
            this.VoiceType.ItemHeight = 20;
            this.VoiceType.Location = new System.Drawing.Point(176, 40);
            this.VoiceType.MyFlag = null;
            this.VoiceType.Name = "VoiceType";
            this.VoiceType.option = "字段,备注,字典";
            this.VoiceType.PerformSend = true;
            this.VoiceType.ReadOnly = false;
            this.VoiceType.SelectIndex = 0;
            this.VoiceType.Size = new System.Drawing.Size(172, 26);
            this.VoiceType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.VoiceType.TabIndex = 0;
            this.VoiceType.TabStop = false;
            // 
            // btn确定
            // 
            this.btn确定.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn确定.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn确定.Location = new System.Drawing.Point(256, 310);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(79, 30);
            this.btn确定.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn确定.TabIndex = 0;
            this.btn确定.Text = "确定（&S）";
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // btn取消
            // 
            this.btn取消.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn取消.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn取消.Location = new System.Drawing.Point(161, 310);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(79, 30);
            this.btn取消.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn取消.TabIndex = 1;
            this.btn取消.Text = "取消（&C）";
            this.btn取消.UseVisualStyleBackColor = false;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // myLable备注1
            // 
            this.myLable备注1.BackColor = System.Drawing.Color.Transparent;
            this.myLable备注1.LineColor = System.Drawing.Color.Gainsboro;
            this.myLable备注1.Location = new System.Drawing.Point(83, 281);
            this.myLable备注1.Name = "myLable备注1";
            this.myLable备注1.Size = new System.Drawing.Size(281, 1);
            this.myLable备注1.TabIndex = 54;
            // 
            // label支付方式
            // 
            this.label支付方式.AutoSize = true;
            this.label支付方式.Font = new System.Drawing.Font("黑体", 10.5F);
            this.label支付方式.Location = new System.Drawing.Point(104, 42);
            this.label支付方式.Name = "label支付方式";
            this.label支付方式.Size = new System.Drawing.Size(68, 17);
            this.label支付方式.TabIndex = 47;
            this.label支付方式.Text = "支付方式";
            // 
            // label操作人
            // 
            this.label操作人.AutoSize = true;
            this.label操作人.Font = new System.Drawing.Font("黑体", 10.5F);
            this.label操作人.Location = new System.Drawing.Point(120, 257);
            this.label操作人.Name = "label操作人";
            this.label操作人.Size = new System.Drawing.Size(52, 17);
            this.label操作人.TabIndex = 47;
            this.label操作人.Text = "操作人";
            // 
            // txtEmployee
            // 
            this.txtEmployee.Add_Space = false;
            this.txtEmployee.allowDown = false;
            this.txtEmployee.allowEnter = false;
            this.txtEmployee.allowUp = false;
            this.txtEmployee.BackColor = System.Drawing.Color.White;
            this.txtEmployee.ContentType = Common.EnumContentType.不限制;
            this.txtEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtEmployee.DropDownHeight = 90;
            this.txtEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtEmployee.FormattingEnabled = true;
            this.txtEmployee.IntegralHeight = false;
            this.txtEmployee.ItemHeight = 20;
            this.txtEmployee.Location = new System.Drawing.Point(176, 254);
            this.txtEmployee.MyFlag = null;
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.option = "字段,备注,字典";
            this.txtEmployee.PerformSend = true;
            this.txtEmployee.ReadOnly = false;
            this.txtEmployee.SelectIndex = 0;
            this.txtEmployee.Size = new System.Drawing.Size(172, 26);
            this.txtEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtEmployee.TabIndex = 0;
            this.txtEmployee.TabStop = false;
            // 
            // label已付
            // 
            this.label已付.AutoSize = true;
            this.label已付.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label已付.Location = new System.Drawing.Point(118, 99);
            this.label已付.Name = "label已付";
            this.label已付.Size = new System.Drawing.Size(52, 17);
            this.label已付.TabIndex = 47;
            this.label已付.Text = "已    付";
            // 
            // txtAmountPaid
            // 
            this.txtAmountPaid.allowDown = false;
            this.txtAmountPaid.allowEnter = false;
            this.txtAmountPaid.allowUp = false;
            // 
            // 
            // 
            this.txtAmountPaid.Border.Class = "TextBoxBorder";
            this.txtAmountPaid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmountPaid.DecimalPlaces = 2;
            this.txtAmountPaid.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAmountPaid.FormattingEnabled = false;
            this.txtAmountPaid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAmountPaid.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字_正负及小数;
            this.txtAmountPaid.InputType = Frame.TextNumBox.enumInputType.只输入数值;
            this.TextBoxX_Set(this.txtAmountPaid, "1");
            this.txtAmountPaid.Location = new System.Drawing.Point(176, 96);
            this.txtAmountPaid.Name = "txtAmountPaid";
            this.txtAmountPaid.ReadOnly = false;
            this.txtAmountPaid.Size = new System.Drawing.Size(172, 21);
            this.txtAmountPaid.TabIndex = 48;
            this.txtAmountPaid.Text = "0.00";
            this.txtAmountPaid.TextChanged += new System.EventHandler(this.txtAmountPaid_TextChanged);
            // 
            // label找零
            // 
            this.label找零.AutoSize = true;
            this.label找零.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label找零.Location = new System.Drawing.Point(118, 200);
            this.label找零.Name = "label找零";
            this.label找零.Size = new System.Drawing.Size(52, 17);
            this.label找零.TabIndex = 47;
            this.label找零.Text = "找    零";
            // 
            // txtChange
            // 
            this.txtChange.allowDown = false;
            this.txtChange.allowEnter = false;
            this.txtChange.allowUp = false;
            // 
            // 
            // 
            this.txtChange.Border.Class = "TextBoxBorder";
            this.txtChange.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChange.DecimalPlaces = 2;
            this.txtChange.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtChange.FormattingEnabled = false;
            this.txtChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtChange.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字_正负及小数;
            this.txtChange.InputType = Frame.TextNumBox.enumInputType.只输入数值;
            this.TextBoxX_Set(this.txtChange, "1");
            this.txtChange.Location = new System.Drawing.Point(176, 197);
            this.txtChange.Name = "txtChange";
            this.txtChange.ReadOnly = true;
            this.txtChange.Size = new System.Drawing.Size(172, 21);
            this.txtChange.TabIndex = 48;
            this.txtChange.TabStop = false;
            this.txtChange.Text = "0.00";
            // 
            // textBoxX_编辑操作
            // 
            this.textBoxX_编辑操作.BackColor = System.Drawing.Color.Silver;
            // 
            // 
            // 
            this.textBoxX_编辑操作.Border.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(225)))));
            this.textBoxX_编辑操作.Border.Class = "TextBoxBorder";
            this.textBoxX_编辑操作.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_编辑操作.Enabled = false;
            this.textBoxX_编辑操作.Font = new System.Drawing.Font("黑体", 10.5F);
            this.textBoxX_编辑操作.Location = new System.Drawing.Point(88, 316);
            this.textBoxX_编辑操作.Name = "textBoxX_编辑操作";
            this.textBoxX_编辑操作.Size = new System.Drawing.Size(61, 21);
            this.textBoxX_编辑操作.TabIndex = 56;
            this.textBoxX_编辑操作.TabStop = false;
            this.textBoxX_编辑操作.Visible = false;
            // 
            // label_结算账户1
            // 
            this.label_结算账户1.AutoSize = true;
            this.label_结算账户1.Font = new System.Drawing.Font("黑体", 10.5F);
            this.label_结算账户1.Location = new System.Drawing.Point(119, 13);
            this.label_结算账户1.Name = "label_结算账户1";
            this.label_结算账户1.Size = new System.Drawing.Size(52, 17);
            this.label_结算账户1.TabIndex = 47;
            this.label_结算账户1.Text = "账 户1";
            // 
            // MyCbo_结算账户1
            // 
            this.MyCbo_结算账户1.Add_Space = false;
            this.MyCbo_结算账户1.allowDown = false;
            this.MyCbo_结算账户1.allowEnter = false;
            this.MyCbo_结算账户1.allowUp = false;
            this.MyCbo_结算账户1.BackColor = System.Drawing.Color.White;
            this.MyCbo_结算账户1.ContentType = Common.EnumContentType.不限制;
            this.MyCbo_结算账户1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MyCbo_结算账户1.DropDownHeight = 90;
            this.MyCbo_结算账户1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MyCbo_结算账户1.FormattingEnabled = true;
            this.MyCbo_结算账户1.IntegralHeight = false;
            this.MyCbo_结算账户1.ItemHeight = 20;
            this.MyCbo_结算账户1.Location = new System.Drawing.Point(176, 10);
            this.MyCbo_结算账户1.MyFlag = null;
            this.MyCbo_结算账户1.Name = "MyCbo_结算账户1";
            this.MyCbo_结算账户1.option = "字段,备注,字典";
            this.MyCbo_结算账户1.PerformSend = true;
            this.MyCbo_结算账户1.ReadOnly = false;
            this.MyCbo_结算账户1.SelectIndex = 0;
            this.MyCbo_结算账户1.Size = new System.Drawing.Size(172, 26);
            this.MyCbo_结算账户1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MyCbo_结算账户1.TabIndex = 0;
            this.MyCbo_结算账户1.TabStop = false;
            this.MyCbo_结算账户1.SelectedValueChanged += new System.EventHandler(this.MyCbo_结算账户1_SelectedValueChanged);
            // 
            // label_结算账户2
            // 
            this.label_结算账户2.AutoSize = true;
            this.label_结算账户2.Font = new System.Drawing.Font("黑体", 10.5F);
            this.label_结算账户2.Location = new System.Drawing.Point(119, 159);
            this.label_结算账户2.Name = "label_结算账户2";
            this.label_结算账户2.Size = new System.Drawing.Size(52, 17);
            this.label_结算账户2.TabIndex = 47;
            this.label_结算账户2.Text = "账 户2";
            // 
            // MyCbo_结算账户2
            // 
            this.MyCbo_结算账户2.Add_Space = false;
            this.MyCbo_结算账户2.allowDown = false;
            this.MyCbo_结算账户2.allowEnter = false;
            this.MyCbo_结算账户2.allowUp = false;
            this.MyCbo_结算账户2.BackColor = System.Drawing.Color.White;
            this.MyCbo_结算账户2.ContentType = Common.EnumContentType.不限制;
            this.MyCbo_结算账户2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MyCbo_结算账户2.DropDownHeight = 90;
            this.MyCbo_结算账户2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MyCbo_结算账户2.FormattingEnabled = true;
            this.MyCbo_结算账户2.IntegralHeight = false;
            this.MyCbo_结算账户2.ItemHeight = 20;
            this.MyCbo_结算账户2.Location = new System.Drawing.Point(176, 156);
            this.MyCbo_结算账户2.MyFlag = null;
            this.MyCbo_结算账户2.Name = "MyCbo_结算账户2";
            this.MyCbo_结算账户2.option = "字段,备注,字典";
            this.MyCbo_结算账户2.PerformSend = true;
            this.MyCbo_结算账户2.ReadOnly = false;
            this.MyCbo_结算账户2.SelectIndex = 0;
            this.MyCbo_结算账户2.Size = new System.Drawing.Size(172, 26);
            this.MyCbo_结算账户2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MyCbo_结算账户2.TabIndex = 4;
            this.MyCbo_结算账户2.TabStop = false;
            this.MyCbo_结算账户2.SelectedValueChanged += new System.EventHandler(this.MyCbo_结算账户2_SelectedValueChanged);
            // 
            // myLable备注2
            // 
            this.myLable备注2.BackColor = System.Drawing.Color.Transparent;
            this.myLable备注2.LineColor = System.Drawing.Color.Gainsboro;
            this.myLable备注2.Location = new System.Drawing.Point(83, 233);
            this.myLable备注2.Name = "myLable备注2";
            this.myLable备注2.Size = new System.Drawing.Size(281, 1);
            this.myLable备注2.TabIndex = 55;
            // 
            // label金额1
            // 
            this.label金额1.AutoSize = true;
            this.label金额1.Font = new System.Drawing.Font("黑体", 10.5F);
            this.label金额1.Location = new System.Drawing.Point(119, 42);
            this.label金额1.Name = "label金额1";
            this.label金额1.Size = new System.Drawing.Size(52, 17);
            this.label金额1.TabIndex = 47;
            this.label金额1.Text = "金     额";
            this.label金额1.Visible = false;
            // 
            // txtAmount1
            // 
            this.txtAmount1.allowDown = false;
            this.txtAmount1.allowEnter = false;
            this.txtAmount1.allowUp = false;
            // 
            // 
            // 
            this.txtAmount1.Enabled = false;
            this.txtAmount1.WatermarkEnabled = false;
            this.txtAmount1.Border.Class = "TextBoxBorder";
            this.txtAmount1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmount1.DecimalPlaces = 2;
            this.txtAmount1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAmount1.FormattingEnabled = false;
            this.txtAmount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAmount1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字_正负及小数;
            this.txtAmount1.InputType = Frame.TextNumBox.enumInputType.只输入数值;
            this.TextBoxX_Set(this.txtAmount1, "1");
            this.txtAmount1.Location = new System.Drawing.Point(176, 39);
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.ReadOnly = true;
            this.txtAmount1.Size = new System.Drawing.Size(172, 21);
            this.txtAmount1.TabIndex = 48;
            this.txtAmount1.TabStop = false;
            this.txtAmount1.Text = "0.00";
            this.txtAmount1.Visible = false;
            // 
            // label金额2
            // 
            this.label金额2.AutoSize = true;
            this.label金额2.Font = new System.Drawing.Font("黑体", 10.5F);
            this.label金额2.Location = new System.Drawing.Point(119, 186);
            this.label金额2.Name = "label金额2";
            this.label金额2.Size = new System.Drawing.Size(52, 17);
            this.label金额2.TabIndex = 47;
            this.label金额2.Text = "金     额";
            this.label金额2.Visible = false;
            // 
            // txtAmount2
            // 
            this.txtAmount2.allowDown = false;
            this.txtAmount2.allowEnter = false;
            this.txtAmount2.allowUp = false;
            // 
            // 
            // 
            this.txtAmount2.Enabled = false;
            this.txtAmount2.Border.Class = "TextBoxBorder";
            this.txtAmount2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmount2.DecimalPlaces = 2;
            this.txtAmount2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAmount2.FormattingEnabled = false;
            this.txtAmount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAmount2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字_正负及小数;
            this.txtAmount2.InputType = Frame.TextNumBox.enumInputType.只输入数值;
            this.TextBoxX_Set(this.txtAmount2, "1");
            this.txtAmount2.Location = new System.Drawing.Point(175, 183);
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.ReadOnly = true;
            this.txtAmount2.Size = new System.Drawing.Size(172, 21);
            this.txtAmount2.TabIndex = 48;
            this.txtAmount2.TabStop = false;
            this.txtAmount2.Text = "0.00";
            this.txtAmount2.Visible = false;
            // 
            // FrmD_销售_Pay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 350);
            this.Controls.Add(this.label_结算账户2);
            this.Controls.Add(this.MyCbo_结算账户2);
            this.Controls.Add(this.label_结算账户1);
            this.Controls.Add(this.MyCbo_结算账户1);
            this.Controls.Add(this.label支付方式);
            this.Controls.Add(this.label操作人);
            this.Controls.Add(this.label找零);
            this.Controls.Add(this.label已付);
            this.Controls.Add(this.label总金额);
            this.Controls.Add(this.label金额2);
            this.Controls.Add(this.label金额1);
            this.Controls.Add(this.myLable备注1);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.myLable备注2);
            this.Controls.Add(this.txtEmployee);
            this.Controls.Add(this.VoiceType);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtAmountTotal);
            this.Controls.Add(this.txtChange);
            this.Controls.Add(this.txtAmountPaid);
            this.Controls.Add(this.txtAmount2);
            this.Controls.Add(this.txtAmount1);
            this.Controls.Add(this.textBoxX_编辑操作);
            this.KeyPreview = true;
            this.Name = "FrmD_销售_Pay";
            this.Text = "付款信息";
            this.Load += new System.EventHandler(this.FrmD_Pay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_销售_Pay_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label总金额;
        private Frame.TextNumBox txtAmountTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemarks;
        private Common.MyComboBox VoiceType;
        private DevComponents.DotNetBar.ButtonX btn确定;
        private DevComponents.DotNetBar.ButtonX btn取消;
        private Frame.MyControls.LableLine myLable备注1;
        private System.Windows.Forms.Label label支付方式;
        private System.Windows.Forms.Label label操作人;
        private Common.MyComboBox txtEmployee;
        private System.Windows.Forms.Label label已付;
        private Frame.TextNumBox txtAmountPaid;
        private System.Windows.Forms.Label label找零;
        private Frame.TextNumBox txtChange;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_编辑操作;
        private System.Windows.Forms.Label label_结算账户1;
        private Common.MyComboBox MyCbo_结算账户1;
        private System.Windows.Forms.Label label_结算账户2;
        private Common.MyComboBox MyCbo_结算账户2;
        private Frame.MyControls.LableLine myLable备注2;
        private System.Windows.Forms.Label label金额1;
        /// <summary>
        /// Starts hidden, disabled and read-only, like txtAmount2 and both 金额 labels.
        /// </summary>
        private Frame.TextNumBox txtAmount1;
        private System.Windows.Forms.Label label金额2;
        private Frame.TextNumBox txtAmount2;
    }
}
