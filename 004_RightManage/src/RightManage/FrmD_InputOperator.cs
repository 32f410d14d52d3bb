/*
 * Dialog for adding or editing one operator record. Before showing it, the caller sets
 * _strOperatorType to EditState.ADD or EditState.MODIFY and, for MODIFY, sets _oOperator. On load,
 * ShowTexts copies _oOperator into the controls and reads whether the operator is in the
 * comma-separated local operator ID list. When OK is clicked, Save checks the name and the
 * deactivation rule, rebuilds _oOperator from the controls and hands it to biz_Operator.
 * Save_本机使用的操作员 then adds the ID to that global list or removes it, and writes the local settings.
 * Leaving the name box fills the input code from the first letter of each character.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;

namespace RightManage
{
    //==============================================================
    //TAG 重要声明
    //生成编号：900
    //生成时间：2008-09-29 10:47:19
    /// <summary>
    /// 功能说明 InputOperator
    /// </summary>
    public class FrmD_InputOperator :FrmBaseDialog
    {

        // 操作类型  ADD ：添加操作
        //           MODIFY ：修改操作
        public string _strOperatorType = "";
        /// <summary>
        /// Save replaces this with a new object built from the controls, so after an OK result the
        /// caller reads the saved values here, not the object it passed in.
        /// </summary>
        public o_Operator _oOperator = null;  //如果是添加操作，则其参数存储需要添加的信息，如果是修改操作，则其包含了修改前的信息
        private string _strObjectName = "操作员";        //当前对象名称

        /// <summary>
        /// Position of this operator's ID in the split global list, found by Get_是本机设置 on load.
        /// Save_本机使用的操作员 relies on it to skip that entry when rebuilding the list, so the list must
        /// not change between load and OK.
        /// </summary>
        public int int_存在本机使用数组下标 = -1;   // 没有存在本机使用集合，都为-1
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_InputOperator()
        {
            // The designer hides the password box, its label and the ID, permission-class and
            // expiry-date controls; Load shows the password box only for ADD.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.CheckBox chk_是否停用;
        private Frame.MyControls.MyDateBox txt_有效日期;
        private Frame.TextNumBox txt_Password;
        private Frame.TextNumBox txt_操作员ID;
        private Frame.TextNumBox txt_输入码;
        private Frame.TextNumBox txt_姓名;
        private Frame.TextNumBox txt_联系方式;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_输入码;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_销售优惠限额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_权限类别;
        private System.Windows.Forms.CheckBox chk_本机使用;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.chk_是否停用 = new System.Windows.Forms.CheckBox();
            this.txt_有效日期 = new Frame.MyControls.MyDateBox();
            this.txt_Password = new Frame.TextNumBox();
            this.txt_操作员ID = new Frame.TextNumBox();
            this.txt_输入码 = new Frame.TextNumBox();
            this.txt_姓名 = new Frame.TextNumBox();
            this.txt_联系方式 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_输入码 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_销售优惠限额 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_权限类别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_本机使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 205);
            this.panel_Bottom.Size = new System.Drawing.Size(581, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(581, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(468, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(581, 40);
            this.lb_Caption.Text = "操作员信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.lb_输入码);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.chk_本机使用);
            this.panel_Main.Controls.Add(this.chk_是否停用);
            this.panel_Main.Controls.Add(this.txt_有效日期);
            this.panel_Main.Controls.Add(this.txt_销售优惠限额);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.panel_Main.Controls.Add(this.txt_操作员ID);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.txt_联系方式);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(581, 256);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_操作员ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Password, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_销售优惠限额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_是否停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本机使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_权限类别, 0);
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
            // chk_是否停用
            // 
            this.chk_是否停用.AutoSize = true;
            this.chk_是否停用.Location = new System.Drawing.Point(399, 71);
            this.chk_是否停用.Name = "chk_是否停用";
            this.chk_是否停用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_是否停用.Size = new System.Drawing.Size(110, 18);
            this.chk_是否停用.TabIndex = 5;
            this.chk_是否停用.Text = "是否停用";
            this.chk_是否停用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_是否停用.UseVisualStyleBackColor = true;
            this.chk_是否停用.CheckedChanged += new System.EventHandler(this.chk_是否停用_CheckedChanged);
            this.chk_是否停用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // txt_有效日期
            // 
            this.txt_有效日期.allowDown = true;
            this.txt_有效日期.allowEnter = true;
            this.txt_有效日期.allowUp = true;
            this.txt_有效日期.BackgroundStyle.Class = "";
            this.txt_有效日期.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_有效日期.Location = new System.Drawing.Point(398, 127);
            this.txt_有效日期.Mask = "0000-00-00";
            this.txt_有效日期.Name = "txt_有效日期";
            this.txt_有效日期.Size = new System.Drawing.Size(170, 23);
            this.txt_有效日期.TabIndex = 9;
            this.txt_有效日期.Text = "    -  -";
            this.txt_有效日期.value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.txt_有效日期.Visible = false;
            // 
            // txt_Password
            // 
            this.txt_Password.allowDown = true;
            this.txt_Password.allowEnter = true;
            this.txt_Password.AllowNegative = true;
            this.txt_Password.allowUp = true;
            this.txt_Password.Border.Class = "TextBoxBorder";
            this.txt_Password.DecimalPlaces = 0;
            this.txt_Password.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Password.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_Password.Location = new System.Drawing.Point(114, 127);
            this.txt_Password.MaxLength = 64;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(169, 23);
            this.txt_Password.TabIndex = 7;
            this.txt_Password.Visible = false;
            // 
            // txt_操作员ID
            // 
            this.txt_操作员ID.allowDown = true;
            this.txt_操作员ID.allowEnter = true;
            this.txt_操作员ID.AllowNegative = true;
            this.txt_操作员ID.allowUp = true;
            this.txt_操作员ID.Border.Class = "TextBoxBorder";
            this.txt_操作员ID.DecimalPlaces = 0;
            this.txt_操作员ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_操作员ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_操作员ID.Location = new System.Drawing.Point(114, 156);
            this.txt_操作员ID.MaxLength = 9;
            this.txt_操作员ID.Name = "txt_操作员ID";
            this.txt_操作员ID.Size = new System.Drawing.Size(170, 23);
            this.txt_操作员ID.TabIndex = 8;
            this.txt_操作员ID.Visible = false;
            // 
            // txt_输入码
            // 
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_输入码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_输入码.Location = new System.Drawing.Point(114, 39);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(170, 23);
            this.txt_输入码.TabIndex = 1;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(114, 10);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(170, 23);
            this.txt_姓名.TabIndex = 0;
            this.txt_姓名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // txt_联系方式
            // 
            this.txt_联系方式.allowDown = true;
            this.txt_联系方式.allowEnter = true;
            this.txt_联系方式.AllowNegative = true;
            this.txt_联系方式.allowUp = true;
            this.txt_联系方式.Border.Class = "TextBoxBorder";
            this.txt_联系方式.DecimalPlaces = 0;
            this.txt_联系方式.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系方式.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系方式.Location = new System.Drawing.Point(399, 10);
            this.txt_联系方式.MaxLength = 30;
            this.txt_联系方式.Name = "txt_联系方式";
            this.txt_联系方式.Size = new System.Drawing.Size(170, 23);
            this.txt_联系方式.TabIndex = 3;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(114, 98);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(170, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_输入码
            // 
            this.lb_输入码.Location = new System.Drawing.Point(14, 40);
            this.lb_输入码.Name = "lb_输入码";
            this.lb_输入码.Size = new System.Drawing.Size(94, 20);
            this.lb_输入码.TabIndex = 46;
            this.lb_输入码.Text = "输入码";
            this.lb_输入码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(297, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 46;
            this.label1.Text = "权限类别";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 46;
            this.label2.Text = "姓名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "性别";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(297, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "联系方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 20);
            this.label9.TabIndex = 46;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.TabIndex = 46;
            this.label10.Text = "密码";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(297, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "有效日期";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(14, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "操作员ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Visible = false;
            // 
            // txt_销售优惠限额
            // 
            this.txt_销售优惠限额.allowDown = true;
            this.txt_销售优惠限额.allowEnter = true;
            this.txt_销售优惠限额.AllowNegative = true;
            this.txt_销售优惠限额.allowUp = true;
            this.txt_销售优惠限额.Border.Class = "TextBoxBorder";
            this.txt_销售优惠限额.DecimalPlaces = 0;
            this.txt_销售优惠限额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_销售优惠限额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_销售优惠限额.Location = new System.Drawing.Point(399, 39);
            this.txt_销售优惠限额.MaxLength = 14;
            this.txt_销售优惠限额.Name = "txt_销售优惠限额";
            this.txt_销售优惠限额.Size = new System.Drawing.Size(170, 23);
            this.txt_销售优惠限额.TabIndex = 4;
            // 
            // label5
            // 
            this.balloonTipBase.SetBalloonCaption(this.label5, null);
            this.balloonTipBase.SetBalloonText(this.label5, "该操作员销售时允许给予顾客的最大优惠金额");
            this.label5.Location = new System.Drawing.Point(297, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 46;
            this.label5.Text = "优惠限额";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(114, 69);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(169, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 48;
            // 
            // cb_权限类别
            // 
            this.cb_权限类别.DisplayMember = "Text";
            this.cb_权限类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.ItemHeight = 17;
            this.cb_权限类别.Items.AddRange(new object[] {
            "普通"});
            this.cb_权限类别.Location = new System.Drawing.Point(397, 157);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(172, 23);
            this.cb_权限类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_权限类别.TabIndex = 49;
            this.cb_权限类别.Visible = false;
            // 
            // chk_本机使用
            // 
            this.chk_本机使用.AutoSize = true;
            this.chk_本机使用.Location = new System.Drawing.Point(400, 95);
            this.chk_本机使用.Name = "chk_本机使用";
            this.chk_本机使用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_本机使用.Size = new System.Drawing.Size(82, 18);
            this.chk_本机使用.TabIndex = 5;
            this.chk_本机使用.Text = "本机使用";
            this.chk_本机使用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_本机使用.UseVisualStyleBackColor = true;
            this.chk_本机使用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // FrmD_InputOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 296);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputOperator";
            this.Text = "操作员信息";
            this.Load += new System.EventHandler(this.FrmD_InputOperator_Load);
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

        /// <summary>
        /// 窗口展示
        /// </summary>
        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            ShowTexts();
            if (_strOperatorType == EditState.ADD)
            {
                // Only a new operator gets a password typed here, and Save hashes it. When
                // modifying, the old password value stays in the hidden box and Save copies it
                // back unchanged.
                label10.Visible =txt_Password.Visible  = true;
                txt_Password.Text = "";
            }
            txt_输入码.SelectAll();
            txt_输入码.Focus();

        }


        //==============================================================
        ///<summary>
        ///点击确认按钮
        ///</summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Save returns false after its own validation messages too, so the generic failure
            // message below also follows those.
            if (Save())
            {
                Save_本机使用的操作员();
            }
            else
            {
                MessageBox.Show(_strOperatorType + _strObjectName + "失败");
                return;
            }
            // btn_Ok has DialogResult None in the designer, so the dialog closes with OK only
            // here, after a successful save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        //==============================================================
        ///<summary>
        ///显示数据
        ///</summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Index 0 gives both drop-downs a default selection before any stored values are
            // applied.
            cb_权限类别.SelectedIndex = 0;
            cb_性别.SelectedIndex = 0;
            // Without an operation type the whole input panel is disabled and nothing is loaded.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型，不能编辑";
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            #region 修改时，必须有修改前的信息
            if (_strOperatorType == EditState.MODIFY && _oOperator == null)
            {
                lb_Msg.Text = "没有需要修改的操作员信息";
                panel_Main.Enabled = false;
                return;
            }
            #endregion

            #region 显示数据
            if (_oOperator != null)
            {
                txt_操作员ID.Text = _oOperator.操作员ID.ToString();
                txt_输入码.Text = _oOperator.输入码;
                cb_权限类别.Text = _oOperator.权限类别;
                txt_姓名.Text = _oOperator.姓名;
                cb_性别.Text = _oOperator.性别;
                txt_有效日期.DateValue(_oOperator.有效日期);
                txt_联系方式.Text = _oOperator.联系方式;
                txt_备注.Text = _oOperator.备注;
                txt_Password.Text = _oOperator.密码;
                // The flag is stored as the strings "是" or "否". Setting Checked to true raises
                // chk_是否停用_CheckedChanged, so its checks run during loading as well and can clear
                // the box again.
                this.chk_是否停用.Checked = (_oOperator.是否停用 == "是");
                txt_销售优惠限额.Text = _oOperator.销售优惠限额.ToString();
            }
            #endregion

            // Runs for both ADD and MODIFY so the local-use checkbox reflects the global list.
            Get_是本机设置();
        }

        //==============================================================
        ///<summary>
        ///保存数据
        ///</summary>
        private bool Save()
        {
            string strExpression = "";
            string strWhere = "";
            bool bl = false;

            if (txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            //停用操作员时，其他启用的操作员中必须有拥有权限授予权限的
            if (_strOperatorType == EditState.MODIFY && chk_是否停用.Checked)
            {
                // The rule is enforced only when the current login's rights contain the "操作/权限授予"
                // entry, which supplies the 权限ID to search for.
                Parameters.o_Right oRight = Parameters.biz_Right.os_NowOperatorRights.getRight("操作", "权限授予");
                if (oRight != null)
                {
                    // Finds other enabled operators holding that right. If none are found, or the
                    // query returns null, deactivation is refused.
                    string strSql = "where 是否停用='否' and 操作员ID<>" + DataType.strToInt(txt_操作员ID.Text)
                        + " and 操作员ID in (select 操作员ID from 操作员权限 where 权限ID=" + oRight.权限ID + ")";
                    DataSet dsOperator = new Parameters.db_Operator().SelectByWhere(strSql);
                    if (dsOperator == null || dsOperator.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("停用该操作员后，将没有其他操作员拥有权限授予的权限，不能停用！");
                        return false;
                    }
                }
            }

            //检测姓名是否存在，由于姓名不允许重复，所以修改时排除自己
            strWhere = "where 姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "'";
            // When modifying, the record's own ID is excluded, so keeping an unchanged name does
            // not count as a duplicate. Single quotes in the name are doubled so the name stays
            // inside the SQL string literal.
            if (_strOperatorType == EditState.MODIFY)
            {
                strWhere += " and 操作员ID<>" + DataType.strToInt(txt_操作员ID.Text);
            }
            Parameters.os_Operator oss = Parameters.biz_Operator.QueryAllByCond(strWhere);
            if (oss != null && oss.objs != null && oss.objs.Length > 0)       //表示在数据表中存在相同的姓名
            {
                MessageBox.Show("该姓名已经存在，请更换其他姓名后继续操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // A fresh object is filled from the controls. Only MODIFY copies the ID across; ADD
            // leaves it to what biz_Operator.Add does.
            _oOperator = new o_Operator();
            try
            {
                //把页面值赋值到类变量中
                _oOperator.权限类别 = cb_权限类别.Text.Trim();
                strExpression = "";
                _oOperator.姓名 = txt_姓名.Text;
                strExpression = "";
                _oOperator.有效日期 = txt_有效日期.DateValue();
                strExpression = "";
                _oOperator.是否停用 = chk_是否停用.Checked ? "是" : "否";
                strExpression = "";
                if (_strOperatorType == EditState.MODIFY)
                {
                    _oOperator.操作员ID = DataType.strToInt(txt_操作员ID.Text);
                }
                strExpression = "";
                _oOperator.输入码 = txt_输入码.Text;
                strExpression = "";
                _oOperator.联系方式 = txt_联系方式.Text;
                strExpression = "";
                _oOperator.性别 = cb_性别.Text;
                strExpression = "";
                _oOperator.备注 = txt_备注.Text;
                strExpression = "";
                // The discount limit goes through DataType.strToDecimal, and the ID above through
                // DataType.strToInt, instead of a direct parse.
                _oOperator.销售优惠限额 = DataType.strToDecimal(txt_销售优惠限额.Text);
                strExpression = "";
                _oOperator.密码 = txt_Password.Text;
            }
            catch
            {
                MessageBox.Show(strExpression + "输入数据检测失败！");
                return false;
            }

            //添加时，密码加密后保存
            if (_strOperatorType == EditState.ADD)
            {
                // The password is stored as its MD5 hash only when adding. On success the message
                // tells the user to log in with the new name.
                _oOperator.密码 = SymmetryCrypt.MD5_Encrypt(txt_Password.Text);
                bl = biz_Operator.Add(_oOperator);
                if (bl)
                {
                    MessageBox.Show("操作员[" + _oOperator.姓名 + "]添加成功，请使用[" + _oOperator.姓名 + "]登录");
                }
            }
            if (_strOperatorType == EditState.MODIFY)
            {
                bl = biz_Operator.Modify(_oOperator);
            }
            return bl;
        }

        #region 检测是否是本机使用的操作员
        /// <summary>
        /// 检测是否是本机使用的操作员
        /// </summary>
        private void Get_是本机设置()
        {            
            // Outside chain mode the checkbox is hidden and the index is left unchanged.
            if (!Frame.global_Set.is_连锁模式)
            {
                chk_本机使用.Visible = false;
                return;
            }
            if (this._oOperator != null)
            {
                // IDs are matched as exact strings. For example, with "3,7,12" and operator ID 7
                // the index becomes 1. An empty setting splits into a single empty entry, which
                // matches no ID.
                string[] id集合 = Frame.global_Set.str_本机操作员ID.Split(new char[] { ',' });
                int_存在本机使用数组下标 = -1;
                for (int i = 0; i < id集合.Length; i++)
                {
                    if (id集合[i] == this._oOperator.操作员ID.ToString() )
                    {
                        int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }
            // With no operator loaded, as when adding, the index stays -1 and the box starts
            // unchecked.
            chk_本机使用.Checked = (int_存在本机使用数组下标 == -1?false :true);
        }
        #endregion

        #region 保存本机使用的操作员
        /// <summary>
        /// 保存本机使用的操作员
        /// </summary>
        private bool Save_本机使用的操作员()
        {
            if (!Frame.global_Set.is_连锁模式)
            {
                return true;
            }
            if (chk_本机使用.Checked)
            {
                //添加到本机使用的操作员中
                if (int_存在本机使用数组下标 == -1)
                {
                    // The comma is added only between entries. From "" the list becomes "5"; from
                    // "3,7" it becomes "3,7,5".
                    if (Frame.global_Set.str_本机操作员ID != "")
                    {
                        Frame.global_Set.str_本机操作员ID += ",";
                    }
                    Frame.global_Set.str_本机操作员ID += _oOperator.操作员ID.ToString();
                }
            }
            else if (int_存在本机使用数组下标 >= 0)
            {
                //从本机使用的操作员中移除
                string[] id集合 = Frame.global_Set.str_本机操作员ID.Split(new char[] { ',' });
                string id集合_str = "";
                // Rebuilds the list without the entry at the remembered index. For example,
                // "3,7,12" with index 1 becomes "3,12".
                for (int i = 0; i < id集合.Length; i++)
                {
                    if (i != int_存在本机使用数组下标)
                    {
                        if (id集合_str != "")
                        {
                            id集合_str += ",";
                        }
                        id集合_str += id集合[i];
                    }
                }
                Frame.global_Set.str_本机操作员ID = id集合_str;
            }
            // Settings are written whenever chain mode is on, even if nothing changed. A failure
            // shows a message, but the method still returns true.
            if (!Frame.global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存本机设置失败！");
            }
            return true;
        }
        #endregion

        //txt_顾客备注的回车事件
        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the remark box acts as clicking OK.
                btn_Ok.PerformClick();
            }
        }

        //姓名的离开事件
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // The input code is regenerated every time the name box loses focus, overwriting
            // anything typed into it by hand.
            txt_输入码.Text = ShuRuMa(txt_姓名.Text.Trim());
        }

        /// <summary>
        /// 获取录入的编码，使用汉字的首字母，如果没有，则首字母为空
        /// </summary>
        /// <param name="TextStr">原文本</param>
        /// <returns>返回编码</returns>
        public static String ShuRuMa(string TextStr)
        {
            //定义两个变量
            int i;
            // Converts each character separately with GetPinYin_FirstNumber and joins the results
            // in order, so the output has the same length as the trimmed input.
            string output = "";
            //去掉首尾空格后，如果传入的字符串为空，则跳出函数
            TextStr = TextStr.Trim();
            if (TextStr == "")
            {
                return "";
            }
            int len = TextStr.Length;//保存传入字符串的长度
            string[] allLetter = new string[len];//定义字符串
            //循环计算每个汉子的编码
            for (i = 0; i < len; i++)
            {
                // Substring(i, 1) takes one UTF-16 code unit at a time.
                allLetter[i] = TextStr.Substring(i, 1);
                output = output + GetPinYin_FirstNumber(allLetter[i]);//保存编码

            }
            return output;
        }
        /// <summary>
        /// 计算单个汉字的编码
        /// </summary>
        /// <param name="str">进入的字符串</param>
        /// <returns>返回字符串的汉语拼音（首字母）</returns>
        static private string GetPinYin_FirstNumber(Object str)
        {
            // The one-character string is compared with a chain of boundary characters using
            // culture-sensitive string.CompareTo. The first boundary it sorts before decides the
            // capital letter returned. A character that sorts before the first boundary is
            // returned unchanged.
            if (((string)str).CompareTo("吖") < 0) { return str.ToString(); }
            else if (((string)str).CompareTo("八") < 0) { return "A"; }
            else if (((string)str).CompareTo("嚓") < 0) { return "B"; }
            else if (((string)str).CompareTo("咑") < 0) { return "C"; }
            else if (((string)str).CompareTo("妸") < 0) { return "D"; }
            else if (((string)str).CompareTo("发") < 0) { return "E"; }
            else if (((string)str).CompareTo("旮") < 0) { return "F"; }
            else if (((string)str).CompareTo("铪") < 0) { return "G"; }
            else if (((string)str).CompareTo("讥") < 0) { return "H"; }
            else if (((string)str).CompareTo("咔") < 0) { return "J"; }
            else if (((string)str).CompareTo("垃") < 0) { return "K"; }
            else if (((string)str).CompareTo("嘸") < 0) { return "L"; }
            else if (((string)str).CompareTo("拿") < 0) { return "M"; }
            else if (((string)str).CompareTo("噢") < 0) { return "N"; }
            else if (((string)str).CompareTo("妑") < 0) { return "O"; }
            else if (((string)str).CompareTo("七") < 0) { return "P"; }
            else if (((string)str).CompareTo("亽") < 0) { return "Q"; }
            else if (((string)str).CompareTo("仨") < 0) { return "R"; }
            else if (((string)str).CompareTo("他") < 0) { return "S"; }
            else if (((string)str).CompareTo("哇") < 0) { return "T"; }
            else if (((string)str).CompareTo("夕") < 0) { return "W"; }
            else if (((string)str).CompareTo("丫") < 0) { return "X"; }
            else if (((string)str).CompareTo("帀") < 0) { return "Y"; }
            else if (((string)str).CompareTo("咗") < 0) { return "Z"; }
            // A character that sorts at or after the last boundary is also returned unchanged.
            return str.ToString();
        }

        //是否停用
        private void chk_是否停用_CheckedChanged(object sender, EventArgs e)
        {
            // Checks run only when the box becomes checked for an existing operator.
            if (!chk_是否停用.Checked || this._oOperator == null)
            {
                return;
            }
            //操作员不能被自已停用
            if(Frame.global_Set.sNowOperatorID==this._oOperator.操作员ID.ToString())
            {
                MessageBox.Show("不能停用当前登录的操作员自己");
                this.chk_是否停用.Checked = false;
                return;
            }
            //其他启用的操作员中，至少要有一个拥有权限授予的权限
            Parameters.os_Operator oss;

            // Lists the other enabled operators. A null result means none exist, and the box is
            // unchecked again.
            oss = Parameters.biz_Operator.Query_osByCond("where 是否停用 ='否' and 操作员ID<>" + _oOperator.操作员ID.ToString());
            if (oss == null)
            {
                MessageBox.Show("没有其他启用的操作员，不能停用");
                chk_是否停用.Checked = false;
                return;
            }
            bool blHaveRight = false;
            foreach (o_Operator o in oss.objs)
            {
                // Loads each candidate's rights in turn and stops at the first one that holds
                // "操作/权限授予". The box stays checked only if such an operator is found.
                Parameters.os_Right osRights = Parameters.biz_Right.QueryAllByOperator(o.操作员ID.ToString());
                if (osRights != null && osRights.HaveRight("操作", "权限授予"))
                {
                    blHaveRight = true;
                    break;
                }
            }
            if (!blHaveRight)
            {
                MessageBox.Show("其他操作员都没有权限授予的权限，不能停用该操作员");
                chk_是否停用.Checked = false;
            }
        }

        /// <summary>
        /// Both checkboxes share this handler: Enter moves focus to the remark box.
        /// </summary>
        private void chk_是否停用_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_备注.Focus();
            }
        }

    }
}
