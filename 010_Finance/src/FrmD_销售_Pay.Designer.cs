using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the three LableLine controls built with this.components, so
            // disposing it disposes them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This must run whether or not disposing is true, so the base form can release its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_积分折现1 = new System.Windows.Forms.Label();
            this.lb_预收款 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_收款1 = new Frame.TextNumBox();
            this.cb_收款方式1 = new Common.MyComboBox();
            this.txt_应收金额 = new Frame.MyControls.LableLine(this.components);
            this.lb_应收付金额 = new System.Windows.Forms.Label();
            this.lb_优惠 = new System.Windows.Forms.Label();
            this.pl_3种付款 = new System.Windows.Forms.Panel();
            this.lb_积分折现3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_收款3 = new Frame.TextNumBox();
            this.cb_收款方式3 = new Common.MyComboBox();
            this.pl_2种付款 = new System.Windows.Forms.Panel();
            this.lb_积分折现2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_收款2 = new Frame.TextNumBox();
            this.cb_收款方式2 = new Common.MyComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_进预收款 = new Frame.MyControls.LableLine(this.components);
            this.lb_进预收款 = new System.Windows.Forms.Label();
            this.btn_进预收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算打折 = new DevComponents.DotNetBar.ButtonX();
            this.btn_说明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_优惠 = new DevComponents.DotNetBar.ButtonX();
            this.txt_付款人 = new Frame.TextNumBox();
            this.lb_付款人 = new System.Windows.Forms.Label();
            this.txt_收款人 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.btn_增加付款方式 = new DevComponents.DotNetBar.ButtonX();
            this.lb_积分余额 = new DevComponents.DotNetBar.LabelX();
            this.lb_收款人 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_优惠 = new Frame.MyControls.LableLine(this.components);
            this.txt_找零 = new Frame.MyControls.LableLine(this.components);
            this.lb_找零 = new System.Windows.Forms.Label();
            this.chk_收款后打印 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pl_3种付款.SuspendLayout();
            this.pl_2种付款.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_收款后打印);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 357);
            this.panel_Bottom.Size = new System.Drawing.Size(646, 51);
            this.panel_Bottom.TabIndex = 4;
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_收款后打印, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(365, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            this.panel_BottomBtn.TabIndex = 0;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(646, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(533, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(646, 47);
            this.lb_Caption.Text = "对话框 -- 销售付款方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel3);
            this.panel_Main.Controls.Add(this.pl_3种付款);
            this.panel_Main.Controls.Add(this.pl_2种付款);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Font = new System.Drawing.Font("宋体", 16F);
            this.panel_Main.Location = new System.Drawing.Point(0, 47);
            this.panel_Main.Size = new System.Drawing.Size(646, 408);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel2, 0);
            this.panel_Main.Controls.SetChildIndex(this.pl_2种付款, 0);
            this.panel_Main.Controls.SetChildIndex(this.pl_3种付款, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel3, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lb_积分折现1);
            this.panel2.Controls.Add(this.lb_预收款);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txt_收款1);
            this.panel2.Controls.Add(this.cb_收款方式1);
            this.panel2.Controls.Add(this.txt_应收金额);
            this.panel2.Controls.Add(this.lb_应收付金额);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(646, 74);
            this.panel2.TabIndex = 0;
            // 
            // lb_积分折现1
            // 
            this.lb_积分折现1.AutoSize = true;
            this.lb_积分折现1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_积分折现1.Location = new System.Drawing.Point(456, 49);
            this.lb_积分折现1.Name = "lb_积分折现1";
            this.lb_积分折现1.Size = new System.Drawing.Size(77, 12);
            this.lb_积分折现1.TabIndex = 100;
            this.lb_积分折现1.Text = "0分折现0.00元";
            this.lb_积分折现1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_积分折现1.Visible = false;
            // 
            // lb_预收款
            // 
            this.lb_预收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_预收款.BackgroundStyle.Class = "";
            this.lb_预收款.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_预收款.Location = new System.Drawing.Point(353, 8);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_预收款.Size = new System.Drawing.Size(281, 20);
            this.lb_预收款.TabIndex = 90;
            this.lb_预收款.Text = "预收付款不足，尚欠：0.00元";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(47, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 29);
            this.label2.TabIndex = 101;
            this.label2.Text = "第一种付款：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_收款1
            // 
            // 
            // 
            // 
            this.txt_收款1.Border.Class = "TextBoxBorder";
            this.txt_收款1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收款1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_收款1.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_收款1.DecimalPlaces = 2;
            this.txt_收款1.Location = new System.Drawing.Point(129, 39);
            this.txt_收款1.Name = "txt_收款1";
            this.txt_收款1.Size = new System.Drawing.Size(130, 30);
            this.txt_收款1.TabIndex = 0;
            this.txt_收款1.TextChanged += new System.EventHandler(this.txt_收款1_TextChanged);
            this.txt_收款1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_收款1_KeyDown);
            // 
            // cb_收款方式1
            // 
            this.cb_收款方式1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收款方式1.DropDownHeight = 220;
            this.cb_收款方式1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收款方式1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_收款方式1.FormattingEnabled = true;
            this.cb_收款方式1.IntegralHeight = false;
            this.cb_收款方式1.ItemHeight = 24;
            this.cb_收款方式1.Location = new System.Drawing.Point(265, 39);
            this.cb_收款方式1.Name = "cb_收款方式1";
            this.cb_收款方式1.Size = new System.Drawing.Size(185, 30);
            this.cb_收款方式1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收款方式1.TabIndex = 1;
            this.cb_收款方式1.SelectedValueChanged += new System.EventHandler(this.cb_收款方式1_SelectedValueChanged);
            // 
            // txt_应收金额
            // 
            // 
            // 
            // 
            this.txt_应收金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_应收金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_应收金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_应收金额.BackgroundStyle.Class = "";
            this.txt_应收金额.Location = new System.Drawing.Point(130, 3);
            this.txt_应收金额.Name = "txt_应收金额";
            this.txt_应收金额.Size = new System.Drawing.Size(129, 29);
            this.txt_应收金额.TabIndex = 99;
            this.txt_应收金额.Text = "1";
            // 
            // lb_应收付金额
            // 
            this.lb_应收付金额.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_应收付金额.Location = new System.Drawing.Point(22, 7);
            this.lb_应收付金额.Name = "lb_应收付金额";
            this.lb_应收付金额.Size = new System.Drawing.Size(102, 29);
            this.lb_应收付金额.TabIndex = 1;
            this.lb_应收付金额.Text = "应收付金额：";
            this.lb_应收付金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_优惠
            // 
            this.lb_优惠.AutoSize = true;
            this.lb_优惠.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_优惠.Location = new System.Drawing.Point(275, 12);
            this.lb_优惠.Name = "lb_优惠";
            this.lb_优惠.Size = new System.Drawing.Size(49, 20);
            this.lb_优惠.TabIndex = 96;
            this.lb_优惠.Text = "优惠：";
            this.lb_优惠.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_优惠.Visible = false;
            // 
            // pl_3种付款
            // 
            this.pl_3种付款.Controls.Add(this.lb_积分折现3);
            this.pl_3种付款.Controls.Add(this.label5);
            this.pl_3种付款.Controls.Add(this.txt_收款3);
            this.pl_3种付款.Controls.Add(this.cb_收款方式3);
            this.pl_3种付款.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_3种付款.Location = new System.Drawing.Point(0, 110);
            this.pl_3种付款.Name = "pl_3种付款";
            this.pl_3种付款.Size = new System.Drawing.Size(646, 36);
            this.pl_3种付款.TabIndex = 2;
            // 
            // lb_积分折现3
            // 
            this.lb_积分折现3.AutoSize = true;
            this.lb_积分折现3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_积分折现3.Location = new System.Drawing.Point(456, 12);
            this.lb_积分折现3.Name = "lb_积分折现3";
            this.lb_积分折现3.Size = new System.Drawing.Size(77, 12);
            this.lb_积分折现3.TabIndex = 100;
            this.lb_积分折现3.Text = "0分折现0.00元";
            this.lb_积分折现3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_积分折现3.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(47, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 29);
            this.label5.TabIndex = 97;
            this.label5.Text = "第一种付款：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_收款3
            // 
            // 
            // 
            // 
            this.txt_收款3.Border.Class = "TextBoxBorder";
            this.txt_收款3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收款3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_收款3.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_收款3.DecimalPlaces = 2;
            this.txt_收款3.Location = new System.Drawing.Point(129, 2);
            this.txt_收款3.Name = "txt_收款3";
            this.txt_收款3.Size = new System.Drawing.Size(130, 30);
            this.txt_收款3.TabIndex = 2;
            this.txt_收款3.TextChanged += new System.EventHandler(this.txt_收款3_TextChanged);
            this.txt_收款3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_收款3_KeyDown);
            // 
            // cb_收款方式3
            // 
            this.cb_收款方式3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收款方式3.DropDownHeight = 220;
            this.cb_收款方式3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收款方式3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_收款方式3.FormattingEnabled = true;
            this.cb_收款方式3.IntegralHeight = false;
            this.cb_收款方式3.ItemHeight = 24;
            this.cb_收款方式3.Location = new System.Drawing.Point(265, 2);
            this.cb_收款方式3.Name = "cb_收款方式3";
            this.cb_收款方式3.Size = new System.Drawing.Size(185, 30);
            this.cb_收款方式3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收款方式3.TabIndex = 1;
            this.cb_收款方式3.SelectedValueChanged += new System.EventHandler(this.cb_收款方式3_SelectedValueChanged);
            // 
            // pl_2种付款
            // 
            this.pl_2种付款.Controls.Add(this.lb_积分折现2);
            this.pl_2种付款.Controls.Add(this.label3);
            this.pl_2种付款.Controls.Add(this.txt_收款2);
            this.pl_2种付款.Controls.Add(this.cb_收款方式2);
            this.pl_2种付款.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_2种付款.Location = new System.Drawing.Point(0, 74);
            this.pl_2种付款.Name = "pl_2种付款";
            this.pl_2种付款.Size = new System.Drawing.Size(646, 36);
            this.pl_2种付款.TabIndex = 1;
            // 
            // lb_积分折现2
            // 
            this.lb_积分折现2.AutoSize = true;
            this.lb_积分折现2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_积分折现2.Location = new System.Drawing.Point(456, 12);
            this.lb_积分折现2.Name = "lb_积分折现2";
            this.lb_积分折现2.Size = new System.Drawing.Size(77, 12);
            this.lb_积分折现2.TabIndex = 100;
            this.lb_积分折现2.Text = "0分折现0.00元";
            this.lb_积分折现2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_积分折现2.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(47, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 29);
            this.label3.TabIndex = 97;
            this.label3.Text = "第一种付款：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_收款2
            // 
            // 
            // 
            // 
            this.txt_收款2.Border.Class = "TextBoxBorder";
            this.txt_收款2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收款2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_收款2.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_收款2.DecimalPlaces = 2;
            this.txt_收款2.Location = new System.Drawing.Point(129, 2);
            this.txt_收款2.Name = "txt_收款2";
            this.txt_收款2.Size = new System.Drawing.Size(130, 30);
            this.txt_收款2.TabIndex = 1;
            this.txt_收款2.TextChanged += new System.EventHandler(this.txt_收款2_TextChanged);
            this.txt_收款2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_收款2_KeyDown);
            // 
            // cb_收款方式2
            // 
            this.cb_收款方式2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收款方式2.DropDownHeight = 220;
            this.cb_收款方式2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收款方式2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_收款方式2.FormattingEnabled = true;
            this.cb_收款方式2.IntegralHeight = false;
            this.cb_收款方式2.ItemHeight = 24;
            this.cb_收款方式2.Location = new System.Drawing.Point(265, 2);
            this.cb_收款方式2.Name = "cb_收款方式2";
            this.cb_收款方式2.Size = new System.Drawing.Size(185, 30);
            this.cb_收款方式2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收款方式2.TabIndex = 1;
            this.cb_收款方式2.SelectedValueChanged += new System.EventHandler(this.cb_收款方式2_SelectedValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_进预收款);
            this.panel3.Controls.Add(this.lb_进预收款);
            this.panel3.Controls.Add(this.btn_进预收款);
            this.panel3.Controls.Add(this.btn_计算打折);
            this.panel3.Controls.Add(this.btn_说明);
            this.panel3.Controls.Add(this.btn_优惠);
            this.panel3.Controls.Add(this.txt_付款人);
            this.panel3.Controls.Add(this.lb_付款人);
            this.panel3.Controls.Add(this.txt_收款人);
            this.panel3.Controls.Add(this.txt_备注);
            this.panel3.Controls.Add(this.btn_增加付款方式);
            this.panel3.Controls.Add(this.lb_积分余额);
            this.panel3.Controls.Add(this.lb_收款人);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txt_优惠);
            this.panel3.Controls.Add(this.txt_找零);
            this.panel3.Controls.Add(this.lb_找零);
            this.panel3.Controls.Add(this.lb_优惠);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 146);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(646, 262);
            this.panel3.TabIndex = 3;
            // 
            // txt_进预收款
            // 
            // 
            // 
            // 
            this.txt_进预收款.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_进预收款.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_进预收款.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_进预收款.BackgroundStyle.Class = "";
            this.txt_进预收款.Location = new System.Drawing.Point(130, 41);
            this.txt_进预收款.Name = "txt_进预收款";
            this.txt_进预收款.Size = new System.Drawing.Size(129, 29);
            this.txt_进预收款.TabIndex = 300;
            this.txt_进预收款.Text = "1";
            this.txt_进预收款.Visible = false;
            // 
            // lb_进预收款
            // 
            this.lb_进预收款.AutoSize = true;
            this.lb_进预收款.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_进预收款.Location = new System.Drawing.Point(34, 47);
            this.lb_进预收款.Name = "lb_进预收款";
            this.lb_进预收款.Size = new System.Drawing.Size(89, 20);
            this.lb_进预收款.TabIndex = 110;
            this.lb_进预收款.Text = "需终结预收款：";
            this.lb_进预收款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_进预收款
            // 
            this.btn_进预收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_进预收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_进预收款.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_进预收款.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_进预收款.Location = new System.Drawing.Point(382, 188);
            this.btn_进预收款.Name = "btn_进预收款";
            this.btn_进预收款.Size = new System.Drawing.Size(111, 18);
            this.btn_进预收款.TabIndex = 106;
            this.btn_进预收款.Text = "带入预收款";
            this.btn_进预收款.Click += new System.EventHandler(this.btn_进预收款_Click);
            // 
            // btn_计算打折
            // 
            this.btn_计算打折.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算打折.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_计算打折.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_计算打折.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_计算打折.Location = new System.Drawing.Point(242, 188);
            this.btn_计算打折.Name = "btn_计算打折";
            this.btn_计算打折.Size = new System.Drawing.Size(128, 18);
            this.btn_计算打折.TabIndex = 106;
            this.btn_计算打折.Text = "计算完毕得到优惠";
            this.btn_计算打折.Click += new System.EventHandler(this.btn_计算打折_Click);
            // 
            // btn_说明
            // 
            this.btn_说明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_说明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_说明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_说明.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_说明.Location = new System.Drawing.Point(551, 188);
            this.btn_说明.Name = "btn_说明";
            this.btn_说明.Size = new System.Drawing.Size(87, 18);
            this.btn_说明.TabIndex = 95;
            this.btn_说明.Text = "说明";
            this.btn_说明.Click += new System.EventHandler(this.btn_说明_Click);
            // 
            // btn_优惠
            // 
            this.btn_优惠.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_优惠.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_优惠.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_优惠.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_优惠.Location = new System.Drawing.Point(149, 188);
            this.btn_优惠.Name = "btn_优惠";
            this.btn_优惠.Size = new System.Drawing.Size(87, 18);
            this.btn_优惠.TabIndex = 95;
            this.btn_优惠.Text = "优惠";
            this.btn_优惠.Click += new System.EventHandler(this.btn_优惠_Click);
            // 
            // txt_付款人
            // 
            // 
            // 
            // 
            this.txt_付款人.Border.Class = "TextBoxBorder";
            this.txt_付款人.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_付款人.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_付款人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_付款人.Location = new System.Drawing.Point(130, 80);
            this.txt_付款人.Name = "txt_付款人";
            this.txt_付款人.Size = new System.Drawing.Size(130, 26);
            this.txt_付款人.TabIndex = 4;
            this.txt_付款人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_付款人_KeyDown);
            // 
            // lb_付款人
            // 
            this.lb_付款人.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_付款人.Location = new System.Drawing.Point(48, 79);
            this.lb_付款人.Name = "lb_付款人";
            this.lb_付款人.Size = new System.Drawing.Size(76, 29);
            this.lb_付款人.TabIndex = 0;
            this.lb_付款人.Text = "销售收款人：";
            this.lb_付款人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_收款人
            // 
            // 
            // 
            // 
            this.txt_收款人.Border.Class = "TextBoxBorder";
            this.txt_收款人.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_收款人.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_收款人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_收款人.Location = new System.Drawing.Point(130, 112);
            this.txt_收款人.Name = "txt_收款人";
            this.txt_收款人.Size = new System.Drawing.Size(130, 26);
            this.txt_收款人.TabIndex = 5;
            // 
            // txt_备注
            // 
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_备注.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(130, 144);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(321, 26);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // btn_增加付款方式
            // 
            this.btn_增加付款方式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_增加付款方式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_增加付款方式.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_增加付款方式.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_增加付款方式.Location = new System.Drawing.Point(12, 188);
            this.btn_增加付款方式.Name = "btn_增加付款方式";
            this.btn_增加付款方式.Size = new System.Drawing.Size(131, 18);
            this.btn_增加付款方式.TabIndex = 105;
            this.btn_增加付款方式.Text = "增加其他付款方式";
            this.btn_增加付款方式.Click += new System.EventHandler(this.btn_增加付款方式_Click);
            // 
            // lb_积分余额
            // 
            this.lb_积分余额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_积分余额.AutoSize = true;
            // 
            // 
            // 
            this.lb_积分余额.BackgroundStyle.Class = "";
            this.lb_积分余额.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb_积分余额.Location = new System.Drawing.Point(450, 148);
            this.lb_积分余额.Name = "lb_积分余额";
            this.lb_积分余额.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_积分余额.Size = new System.Drawing.Size(144, 20);
            this.lb_积分余额.TabIndex = 90;
            this.lb_积分余额.Text = "余：0分折现0.00元";
            this.lb_积分余额.Visible = false;
            // 
            // lb_收款人
            // 
            this.lb_收款人.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_收款人.Location = new System.Drawing.Point(48, 111);
            this.lb_收款人.Name = "lb_收款人";
            this.lb_收款人.Size = new System.Drawing.Size(76, 29);
            this.lb_收款人.TabIndex = 0;
            this.lb_收款人.Text = "销售收款人：";
            this.lb_收款人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(48, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "销售付款人：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_优惠
            // 
            // 
            // 
            // 
            this.txt_优惠.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_优惠.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_优惠.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_优惠.BackgroundStyle.Class = "";
            this.txt_优惠.Location = new System.Drawing.Point(325, 6);
            this.txt_优惠.Name = "txt_优惠";
            this.txt_优惠.Size = new System.Drawing.Size(124, 29);
            this.txt_优惠.TabIndex = 300;
            this.txt_优惠.Text = "0";
            this.txt_优惠.Visible = false;
            // 
            // txt_找零
            // 
            // 
            // 
            // 
            this.txt_找零.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_找零.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_找零.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_找零.BackgroundStyle.Class = "";
            this.txt_找零.Location = new System.Drawing.Point(130, 6);
            this.txt_找零.Name = "txt_找零";
            this.txt_找零.Size = new System.Drawing.Size(129, 29);
            this.txt_找零.TabIndex = 300;
            this.txt_找零.Text = "1";
            // 
            // lb_找零
            // 
            this.lb_找零.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_找零.Location = new System.Drawing.Point(12, 8);
            this.lb_找零.Name = "lb_找零";
            this.lb_找零.Size = new System.Drawing.Size(111, 29);
            this.lb_找零.TabIndex = 82;
            this.lb_找零.Text = "金额已舍零：";
            this.lb_找零.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_收款后打印
            // 
            this.chk_收款后打印.AutoSize = true;
            this.chk_收款后打印.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_收款后打印.Location = new System.Drawing.Point(26, 19);
            this.chk_收款后打印.Name = "chk_收款后打印";
            this.chk_收款后打印.Size = new System.Drawing.Size(115, 20);
            this.chk_收款后打印.TabIndex = 1;
            this.chk_收款后打印.Text = "收款后打印收据";
            this.chk_收款后打印.UseVisualStyleBackColor = true;
            this.chk_收款后打印.CheckedChanged += new System.EventHandler(this.chk_收款后打印_CheckedChanged);
            // 
            // FrmD_销售_Pay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 455);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_销售_Pay";
            this.Text = "对话框 -- 销售付款方式";
            this.Load += new System.EventHandler(this.FrmD_POS_Pay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_销售_Pay_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pl_3种付款.ResumeLayout(false);
            this.pl_3种付款.PerformLayout();
            this.pl_2种付款.ResumeLayout(false);
            this.pl_2种付款.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The payment-row panels are docked to the top, and their stacking order comes from
        /// SetChildIndex in InitializeComponent. Hiding a row closes its gap, and the rows below
        /// move up.
        /// </summary>
        private System.Windows.Forms.Panel pl_2种付款;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pl_3种付款;
        private System.Windows.Forms.Label lb_收款人;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_付款人;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_收款人;
        private DevComponents.DotNetBar.LabelX lb_积分余额;
        /// <summary>
        /// This is created with the components container, so it is disposed through that container.
        /// It starts hidden.
        /// </summary>
        private Frame.MyControls.LableLine txt_优惠;
        private DevComponents.DotNetBar.ButtonX btn_计算打折;
        /// <summary>
        /// This only displays the amount. The "1" set in the designer is placeholder text.
        /// </summary>
        private Frame.MyControls.LableLine txt_应收金额;
        private Frame.TextNumBox txt_收款2;
        private System.Windows.Forms.Label lb_应收付金额;
        private Common.MyComboBox cb_收款方式1;
        private System.Windows.Forms.Label lb_进预收款;
        /// <summary>
        /// This starts hidden, and the designer text "1" is only a placeholder.
        /// </summary>
        private Frame.MyControls.LableLine txt_进预收款;
        private DevComponents.DotNetBar.LabelX lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_进预收款;
        private TextNumBox txt_收款1;
        private System.Windows.Forms.Label lb_找零;
        private Frame.MyControls.LableLine txt_找零;
        private Common.MyComboBox cb_收款方式3;
        private Common.MyComboBox cb_收款方式2;
        private System.Windows.Forms.CheckBox chk_收款后打印;
        private System.Windows.Forms.Label lb_优惠;
        private DevComponents.DotNetBar.ButtonX btn_优惠;
        private TextNumBox txt_收款3;
        private System.Windows.Forms.Label lb_积分折现3;
        private System.Windows.Forms.Label lb_积分折现1;
        private System.Windows.Forms.Label lb_积分折现2;
        private DevComponents.DotNetBar.ButtonX btn_增加付款方式;
        private DevComponents.DotNetBar.ButtonX btn_说明;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private TextNumBox txt_备注;

    }
}
