using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_公共付款对话框
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_收付款日期 = new System.Windows.Forms.Label();
            this.lb_收付款对象 = new System.Windows.Forms.Label();
            this.lb_应收付金额 = new System.Windows.Forms.Label();
            this.lb_付款方式 = new System.Windows.Forms.Label();
            this.lb_付款人 = new System.Windows.Forms.Label();
            this.lb_收款人 = new System.Windows.Forms.Label();
            this.txt_付款人 = new Frame.TextNumBox();
            this.txt_收款人 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_实际收付金额 = new Frame.TextNumBox();
            this.lb_实际收付金额 = new System.Windows.Forms.Label();
            this.lb_欠款金额 = new System.Windows.Forms.Label();
            this.txt_收付款对象 = new Frame.MyControls.LableLine(this.components);
            this.txt_应收付金额 = new Frame.MyControls.LableLine(this.components);
            this.txt_欠款金额 = new Frame.MyControls.LableLine(this.components);
            this.chk_收付款后打印 = new System.Windows.Forms.CheckBox();
            this.txt_收付款日期 = new Frame.MyControls.LableLine(this.components);
            this.btn_银行设置 = new DevComponents.DotNetBar.ButtonX();
            this.lb_以往欠款额 = new System.Windows.Forms.Label();
            this.btn_优惠 = new DevComponents.DotNetBar.ButtonX();
            this.txt_显示预付款 = new Frame.MyControls.LableLine(this.components);
            this.lb_显示预付款 = new System.Windows.Forms.Label();
            this.lb_输入优惠额 = new System.Windows.Forms.Label();
            this.txt_输入优惠额 = new Frame.TextNumBox();
            this.cb_付款方式 = new Common.MyComboBox();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Size = new System.Drawing.Size(100, 29);
            this.btn_Cancel.TabIndex = 8;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ok.Size = new System.Drawing.Size(100, 29);
            this.btn_Ok.TabIndex = 7;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_优惠);
            this.panel_Bottom.Controls.Add(this.chk_收付款后打印);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 291);
            this.panel_Bottom.Size = new System.Drawing.Size(529, 44);
            this.panel_Bottom.TabIndex = 20;
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_收付款后打印, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_优惠, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(288, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(529, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(439, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(529, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.cb_付款方式);
            this.panel_Main.Controls.Add(this.txt_显示预付款);
            this.panel_Main.Controls.Add(this.lb_显示预付款);
            this.panel_Main.Controls.Add(this.lb_以往欠款额);
            this.panel_Main.Controls.Add(this.btn_银行设置);
            this.panel_Main.Controls.Add(this.txt_收付款日期);
            this.panel_Main.Controls.Add(this.txt_收付款对象);
            this.panel_Main.Controls.Add(this.txt_输入优惠额);
            this.panel_Main.Controls.Add(this.txt_实际收付金额);
            this.panel_Main.Controls.Add(this.lb_收付款日期);
            this.panel_Main.Controls.Add(this.lb_收付款对象);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.lb_付款人);
            this.panel_Main.Controls.Add(this.lb_付款方式);
            this.panel_Main.Controls.Add(this.txt_欠款金额);
            this.panel_Main.Controls.Add(this.lb_输入优惠额);
            this.panel_Main.Controls.Add(this.txt_应收付金额);
            this.panel_Main.Controls.Add(this.lb_实际收付金额);
            this.panel_Main.Controls.Add(this.txt_收款人);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_收款人);
            this.panel_Main.Controls.Add(this.txt_付款人);
            this.panel_Main.Controls.Add(this.lb_欠款金额);
            this.panel_Main.Controls.Add(this.lb_应收付金额);
            this.panel_Main.Size = new System.Drawing.Size(529, 335);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_应收付金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_欠款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收款人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_收款人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_实际收付金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_应收付金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_输入优惠额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_欠款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_付款方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_付款人, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收付款对象, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收付款日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_实际收付金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入优惠额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_收付款对象, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_收付款日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_银行设置, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_以往欠款额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_显示预付款, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_显示预付款, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_付款方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_日期, 0);
            // 
            // lb_收付款日期
            // 
            this.lb_收付款日期.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_收付款日期.Location = new System.Drawing.Point(7, 46);
            this.lb_收付款日期.Name = "lb_收付款日期";
            this.lb_收付款日期.Size = new System.Drawing.Size(88, 16);
            this.lb_收付款日期.TabIndex = 15;
            this.lb_收付款日期.Text = "收付款日期：";
            this.lb_收付款日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收付款对象
            // 
            this.lb_收付款对象.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_收付款对象.Location = new System.Drawing.Point(7, 15);
            this.lb_收付款对象.Name = "lb_收付款对象";
            this.lb_收付款对象.Size = new System.Drawing.Size(88, 16);
            this.lb_收付款对象.TabIndex = 6;
            this.lb_收付款对象.Text = "收付款对象：";
            this.lb_收付款对象.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_应收付金额
            // 
            this.lb_应收付金额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_应收付金额.Location = new System.Drawing.Point(316, 49);
            this.lb_应收付金额.Name = "lb_应收付金额";
            this.lb_应收付金额.Size = new System.Drawing.Size(89, 16);
            this.lb_应收付金额.TabIndex = 6;
            this.lb_应收付金额.Text = "应收金额：";
            this.lb_应收付金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_付款方式
            // 
            this.lb_付款方式.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_付款方式.Location = new System.Drawing.Point(7, 84);
            this.lb_付款方式.Name = "lb_付款方式";
            this.lb_付款方式.Size = new System.Drawing.Size(88, 16);
            this.lb_付款方式.TabIndex = 6;
            this.lb_付款方式.Text = "付款方式：";
            this.lb_付款方式.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_付款人
            // 
            this.lb_付款人.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_付款人.Location = new System.Drawing.Point(8, 183);
            this.lb_付款人.Name = "lb_付款人";
            this.lb_付款人.Size = new System.Drawing.Size(88, 16);
            this.lb_付款人.TabIndex = 6;
            this.lb_付款人.Text = "付款人(&I)：";
            this.lb_付款人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收款人
            // 
            this.lb_收款人.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_收款人.Location = new System.Drawing.Point(7, 215);
            this.lb_收款人.Name = "lb_收款人";
            this.lb_收款人.Size = new System.Drawing.Size(88, 16);
            this.lb_收款人.TabIndex = 6;
            this.lb_收款人.Text = "收款人(&T)：";
            this.lb_收款人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_付款人
            // 
            // 
            // 
            // 
            this.txt_付款人.Border.Class = "";
            this.txt_付款人.DecimalPlaces = 0;
            this.txt_付款人.FocusHighlightEnabled = true;
            this.txt_付款人.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_付款人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_付款人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_付款人.Location = new System.Drawing.Point(100, 178);
            this.txt_付款人.MaxLength = 8;
            this.txt_付款人.Name = "txt_付款人";
            this.txt_付款人.Size = new System.Drawing.Size(174, 26);
            this.txt_付款人.TabIndex = 3;
            this.txt_付款人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_付款人_KeyDown);
            // 
            // txt_收款人
            // 
            // 
            // 
            // 
            this.txt_收款人.Border.Class = "";
            this.txt_收款人.DecimalPlaces = 0;
            this.txt_收款人.FocusHighlightEnabled = true;
            this.txt_收款人.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收款人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_收款人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_收款人.Location = new System.Drawing.Point(100, 210);
            this.txt_收款人.MaxLength = 8;
            this.txt_收款人.Name = "txt_收款人";
            this.txt_收款人.Size = new System.Drawing.Size(174, 26);
            this.txt_收款人.TabIndex = 4;
            // 
            // lb_备注
            // 
            this.lb_备注.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_备注.Location = new System.Drawing.Point(6, 247);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(88, 16);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备注(&N)：";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            // 
            // 
            // 
            this.txt_备注.Border.Class = "";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(100, 242);
            this.txt_备注.MaxLength = 199;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(398, 26);
            this.txt_备注.TabIndex = 5;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // txt_实际收付金额
            // 
            // 
            // 
            // 
            this.txt_实际收付金额.Border.Class = "";
            this.txt_实际收付金额.DecimalPlaces = 2;
            this.txt_实际收付金额.FocusHighlightEnabled = true;
            this.txt_实际收付金额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_实际收付金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_实际收付金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_实际收付金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_实际收付金额.Location = new System.Drawing.Point(100, 111);
            this.txt_实际收付金额.MaxLength = 12;
            this.txt_实际收付金额.Name = "txt_实际收付金额";
            this.txt_实际收付金额.Size = new System.Drawing.Size(174, 26);
            this.txt_实际收付金额.TabIndex = 1;
            this.txt_实际收付金额.TextChanged += new System.EventHandler(this.txt_实际收付金额_TextChanged);
            this.txt_实际收付金额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_实际收付金额_KeyDown);
            // 
            // lb_实际收付金额
            // 
            this.lb_实际收付金额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_实际收付金额.Location = new System.Drawing.Point(8, 116);
            this.lb_实际收付金额.Name = "lb_实际收付金额";
            this.lb_实际收付金额.Size = new System.Drawing.Size(88, 16);
            this.lb_实际收付金额.TabIndex = 6;
            this.lb_实际收付金额.Text = "实收/付：";
            this.lb_实际收付金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_欠款金额
            // 
            this.lb_欠款金额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_欠款金额.Location = new System.Drawing.Point(316, 117);
            this.lb_欠款金额.Name = "lb_欠款金额";
            this.lb_欠款金额.Size = new System.Drawing.Size(89, 16);
            this.lb_欠款金额.TabIndex = 6;
            this.lb_欠款金额.Text = "欠款金额：";
            this.lb_欠款金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_欠款金额.Visible = false;
            // 
            // txt_收付款对象
            // 
            // 
            // 
            // 
            this.txt_收付款对象.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_收付款对象.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_收付款对象.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_收付款对象.BackgroundStyle.Class = "";
            this.txt_收付款对象.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收付款对象.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_收付款对象.Location = new System.Drawing.Point(100, 12);
            this.txt_收付款对象.Name = "txt_收付款对象";
            this.txt_收付款对象.Size = new System.Drawing.Size(398, 23);
            this.txt_收付款对象.TabIndex = 74;
            this.txt_收付款对象.Text = "需填写";
            // 
            // txt_应收付金额
            // 
            // 
            // 
            // 
            this.txt_应收付金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_应收付金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_应收付金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_应收付金额.BackgroundStyle.Class = "";
            this.txt_应收付金额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_应收付金额.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_应收付金额.Location = new System.Drawing.Point(404, 46);
            this.txt_应收付金额.Name = "txt_应收付金额";
            this.txt_应收付金额.Size = new System.Drawing.Size(94, 23);
            this.txt_应收付金额.TabIndex = 74;
            this.txt_应收付金额.Text = "需填写";
            // 
            // txt_欠款金额
            // 
            // 
            // 
            // 
            this.txt_欠款金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_欠款金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_欠款金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_欠款金额.BackgroundStyle.Class = "";
            this.txt_欠款金额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_欠款金额.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_欠款金额.Location = new System.Drawing.Point(404, 114);
            this.txt_欠款金额.Name = "txt_欠款金额";
            this.txt_欠款金额.Size = new System.Drawing.Size(94, 23);
            this.txt_欠款金额.TabIndex = 74;
            this.txt_欠款金额.Text = "需填写";
            this.txt_欠款金额.Visible = false;
            // 
            // chk_收付款后打印
            // 
            this.chk_收付款后打印.AutoSize = true;
            this.chk_收付款后打印.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_收付款后打印.Location = new System.Drawing.Point(12, 13);
            this.chk_收付款后打印.Name = "chk_收付款后打印";
            this.chk_收付款后打印.Size = new System.Drawing.Size(139, 20);
            this.chk_收付款后打印.TabIndex = 0;
            this.chk_收付款后打印.Text = "收付款后打印单据";
            this.chk_收付款后打印.UseVisualStyleBackColor = true;
            this.chk_收付款后打印.CheckedChanged += new System.EventHandler(this.chk_收付款后打印_CheckedChanged);
            // 
            // txt_收付款日期
            // 
            // 
            // 
            // 
            this.txt_收付款日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_收付款日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_收付款日期.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_收付款日期.BackgroundStyle.Class = "";
            this.txt_收付款日期.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收付款日期.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_收付款日期.Location = new System.Drawing.Point(100, 41);
            this.txt_收付款日期.Name = "txt_收付款日期";
            this.txt_收付款日期.Size = new System.Drawing.Size(174, 23);
            this.txt_收付款日期.TabIndex = 75;
            this.txt_收付款日期.Text = "需填写";
            // 
            // btn_银行设置
            // 
            this.btn_银行设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_银行设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_银行设置.Location = new System.Drawing.Point(274, 80);
            this.btn_银行设置.Name = "btn_银行设置";
            this.btn_银行设置.Size = new System.Drawing.Size(28, 23);
            this.btn_银行设置.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_银行设置.TabIndex = 78;
            this.btn_银行设置.Text = "设";
            this.btn_银行设置.Click += new System.EventHandler(this.btn_银行设置_Click);
            // 
            // lb_以往欠款额
            // 
            this.lb_以往欠款额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_以往欠款额.Location = new System.Drawing.Point(333, 17);
            this.lb_以往欠款额.Name = "lb_以往欠款额";
            this.lb_以往欠款额.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_以往欠款额.Size = new System.Drawing.Size(165, 16);
            this.lb_以往欠款额.TabIndex = 85;
            this.lb_以往欠款额.Text = "";
            // 
            // btn_优惠
            // 
            this.btn_优惠.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_优惠.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_优惠.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_优惠.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_优惠.Location = new System.Drawing.Point(173, 16);
            this.btn_优惠.Name = "btn_优惠";
            this.btn_优惠.Size = new System.Drawing.Size(112, 18);
            this.btn_优惠.TabIndex = 6;
            this.btn_优惠.Text = "计算优惠额(&Z)";
            this.btn_优惠.Click += new System.EventHandler(this.btn_优惠_Click);
            // 
            // txt_显示预付款
            // 
            // 
            // 
            // 
            this.txt_显示预付款.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_显示预付款.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_显示预付款.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_显示预付款.BackgroundStyle.Class = "";
            this.txt_显示预付款.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_显示预付款.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_显示预付款.Location = new System.Drawing.Point(404, 80);
            this.txt_显示预付款.Name = "txt_显示预付款";
            this.txt_显示预付款.Size = new System.Drawing.Size(94, 23);
            this.txt_显示预付款.TabIndex = 86;
            this.txt_显示预付款.Text = "需填写";
            this.txt_显示预付款.Visible = false;
            // 
            // lb_显示预付款
            // 
            this.lb_显示预付款.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_显示预付款.Location = new System.Drawing.Point(329, 83);
            this.lb_显示预付款.Name = "lb_显示预付款";
            this.lb_显示预付款.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_显示预付款.Size = new System.Drawing.Size(76, 16);
            this.lb_显示预付款.TabIndex = 87;
            this.lb_显示预付款.Text = "预付款：";
            this.lb_显示预付款.Visible = false;
            // 
            // lb_输入优惠额
            // 
            this.lb_输入优惠额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_输入优惠额.Location = new System.Drawing.Point(8, 151);
            this.lb_输入优惠额.Name = "lb_输入优惠额";
            this.lb_输入优惠额.Size = new System.Drawing.Size(88, 16);
            this.lb_输入优惠额.TabIndex = 6;
            this.lb_输入优惠额.Text = "优惠额(&F)：";
            this.lb_输入优惠额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_输入优惠额
            // 
            // 
            // 
            // 
            this.txt_输入优惠额.Border.Class = "";
            this.txt_输入优惠额.DecimalPlaces = 2;
            this.txt_输入优惠额.FocusHighlightEnabled = true;
            this.txt_输入优惠额.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_输入优惠额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_输入优惠额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_输入优惠额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_输入优惠额.Location = new System.Drawing.Point(100, 146);
            this.txt_输入优惠额.MaxLength = 12;
            this.txt_输入优惠额.Name = "txt_输入优惠额";
            this.txt_输入优惠额.Size = new System.Drawing.Size(174, 26);
            this.txt_输入优惠额.TabIndex = 2;
            this.txt_输入优惠额.TextChanged += new System.EventHandler(this.txt_实际收付金额_TextChanged);
            // 
            // cb_付款方式
            // 
            this.cb_付款方式.ContentType = Common.EnumContentType.none;
            this.cb_付款方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_付款方式.DropDownWidth = 220;
            this.cb_付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_付款方式.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_付款方式.FormattingEnabled = true;
            this.cb_付款方式.IntegralHeight = false;
            this.cb_付款方式.ItemHeight = 20;
            this.cb_付款方式.Location = new System.Drawing.Point(100, 79);
            this.cb_付款方式.Name = "cb_付款方式";
            this.cb_付款方式.Size = new System.Drawing.Size(174, 26);
            this.cb_付款方式.TabIndex = 0;
            this.cb_付款方式.SelectedIndexChanged += new System.EventHandler(this.cb_付款方式_SelectedIndexChanged);
            this.cb_付款方式.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_付款方式_KeyDown);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.CustomFormat = "";
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(100, 41);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(174, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 90;
            this.dtp_日期.Visible = false;
            this.dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
            // 
            // FrmD_公共付款对话框
            // 
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(529, 375);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_公共付款对话框";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_CommonPay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_公共付款对话框_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label lb_付款方式;
        private System.Windows.Forms.Label lb_输入优惠额;
        private TextNumBox txt_输入优惠额;
        private System.Windows.Forms.Label lb_以往欠款额;
        private TextNumBox txt_付款人;
        private System.Windows.Forms.Label lb_付款人;
        private Frame.MyControls.LableLine txt_显示预付款;
        private System.Windows.Forms.Label lb_显示预付款;
        private TextNumBox txt_实际收付金额;
        private System.Windows.Forms.Label lb_实际收付金额;
        private TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_收款人;
        private System.Windows.Forms.Label lb_收付款对象;
        private System.Windows.Forms.Label lb_备注;
        private TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_应收付金额;
        private System.Windows.Forms.Label lb_收付款日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_收付款对象;
        private Frame.MyControls.LableLine txt_应收付金额;
        private Frame.MyControls.LableLine txt_欠款金额;
        private System.Windows.Forms.Label lb_欠款金额;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private DevComponents.DotNetBar.ButtonX btn_优惠;
        private Frame.MyControls.LableLine txt_收付款日期;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
    }
}
