/*
 * A WinForms dialog that collects one report filter condition: an operator from a drop-down and a
 * value typed into a text box. The caller sets DataType, which rebuilds the operator list and the
 * value box's input mode. On OK, the dialog checks that an operator is chosen and that the value
 * fits the type. Only then does it close with DialogResult.OK, leaving the caller to read cb_符号
 * and txt_条件值, which are public. The cancel button is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Common
{
    /// <summary>
    /// Reuses the panels and buttons of FrmBaseDialog; the designer code below resizes and
    /// rearranges them instead of creating its own.
    /// </summary>
    public class Frm_添加条件_Report : Frame.FrmBaseDialog
    {
        #region 公共属性

        private System.ComponentModel.IContainer components;
        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        public Frame.TextNumBox txt_条件值;
        public Frame.TextNumBox txt_dgv列名;
        public int _iDgv当前列;
        public int _iDgv当前行;
        /// <summary>
        /// Backing field for DataType; btn_Ok_Click reads it directly to choose which validation to
        /// run.
        /// </summary>
        private grproLib.GRFieldType _DataType;
        public grproLib.GRFieldType DataType
        {
            get { return _DataType; }
            // Setting the type rebuilds the operator list at once, so set it before showing the
            // dialog; the designer list holds all eight operators until then.
            set { _DataType = value; set控件数据类型(); }
        }

        #endregion

        #region 构造函数

        public Frm_添加条件_Report()
        {
            InitializeComponent();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK button's DialogResult is None, so clicking it never closes the dialog by itself;
        /// btn_Ok_Click decides. The designer list holds all eight operators in the order 包含, 等于,
        /// 开头, 不等于, then the comparisons.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.cb_符号 = new MyComboBox();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "列名";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] { this.包含, this.等于, this.开头, this.不等于, this.大于, this.大于等于, this.小于, this.小于等于 });
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 大于
            // 
            this.大于.Text = "大于";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "大于等于";
            // 
            // 小于
            // 
            this.小于.Text = "小于";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "小于等于";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_dgv列名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // Frm_添加条件_Report
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_添加条件_Report";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void set控件数据类型()
        {
            // Any earlier selection is dropped here, and a type not handled below leaves the list
            // empty, so OK can never pass the operator check.
            cb_符号.Items.Clear();

            #region 字符
            // Strings get only the four text operators, and the value box accepts any input.
            if (_DataType == grproLib.GRFieldType.grftString)
            {
                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于 });

                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            #endregion
            #region 数值
            else if (_DataType == grproLib.GRFieldType.grftDateTime)
            {
                // Date values are typed freely here and checked against a date pattern only when
                // OK is clicked.
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;

                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
            }
            else if (_DataType == grproLib.GRFieldType.grftInteger)
            {
                // Integers use the same decimal input mode as floats, and OK checks them with
                // decimal.Parse, so a value like "2.5" passes for an integer column.
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;

                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
            }
            else if (_DataType == grproLib.GRFieldType.grftFloat)
            {
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;

                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
            }
            #endregion
        }

        #region 事件

        /// <summary>
        /// Only integer, float and date types have their values checked; for strings and other
        /// types, any text, including empty, is accepted once an operator is selected.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An index below zero means no operator was picked.
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择符号！");
                return;
            }

            #region 数值
            //数值
            if (_DataType == grproLib.GRFieldType.grftInteger || _DataType == grproLib.GRFieldType.grftFloat)
            {
                try
                {
                    // The parsed value is discarded; this only confirms the text is a decimal.
                    // Empty text, or text out of decimal range, throws and keeps the dialog open.
                    decimal.Parse(txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("值不是有效的数值");
                    return;
                }
            }
            #endregion
            #region 日期
            else if (_DataType == grproLib.GRFieldType.grftDateTime)
            {
                try
                {
                    // Only a bare yyyy-M-d date passes, e.g. "2024-3-5" or "2024-03-05"; a time
                    // part or other separators fail here before parsing.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{1,2}-\d{1,2}$");

                    if (!reg.IsMatch(txt_条件值.Text))
                    {
                        // Each throw in this block is caught below, so the user sees the date
                        // message rather than this exception text.
                        throw new Exception("您输入的条件不正确");
                    }

                    // Parsing still runs after the pattern matches, so out-of-range parts such as
                    // month 13 or day 32 throw and show the date message.
                    DateTime a = DateTime.Parse(txt_条件值.Text);

                    if (!txt_条件值.Text.Contains("-"))
                    {
                        throw new Exception("您输入的条件不正确");
                    }

                    if (txt_条件值.Text.Contains(":"))
                    {
                        throw new Exception("您输入的条件不正确");
                    }
                }
                catch
                {
                    MessageBox.Show("值不是有效的日期");
                    return;
                }
            }
            #endregion

            // Setting DialogResult before Close makes ShowDialog return OK; every failed check
            // returns earlier and leaves the dialog open.
            DialogResult = DialogResult.OK; Close();
        }

        #endregion
    }
}
