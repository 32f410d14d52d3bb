/*
 * A dialog for adding one filter condition on a grid column. The caller assigns DataType, and for
 * dates also format. That choice fills the operator combo with the operators that fit the type and
 * sets the input rule of the value box. The user then picks an operator and types a value.
 * Pressing OK checks the value against the same type and closes with DialogResult.OK only if the
 * checks pass. The public fields and controls let the caller fill in the column name and read back
 * the chosen operator and value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Frame;

namespace Common
{
    public partial class Frm_添加条件 : FrmBaseDialog
    {
        /// <summary>
        /// 表格列 ToolTipText 以此开头：该列的条件放在 having 里，其后是条件用的 SQL 表达式
        /// </summary>
        public const string const_HavingSql = "[Having]";
        /// <summary>
        /// 表格列 ToolTipText 含有此标记：该列不出现在查询条件和隐藏列的列表中
        /// </summary>
        public const string const_隐藏列Str = "[隐藏列]";

        /// <summary>
        /// Grid column and row indexes held for the caller; nothing in this class reads or writes
        /// them.
        /// </summary>
        public int _iDgv当前列;
        public int _iDgv当前行;

        /// <summary>
        /// Null until DataType is assigned; with null, btn_Ok_Click runs none of its type checks.
        /// </summary>
        Type _DataType;
        public Type DataType
        {
            get { return _DataType; }
            // Rebuilds the operator list on every assignment, so set this only after the
            // constructor has created cb_符号.
            set { _DataType = value; set控件数据类型(); }
        }
        /// <summary>
        /// The column's display format (e.g. "yyyy-MM-dd"), supplied by the caller; for a date column
        /// the OK check picks the allowed pattern from it as MagicQuery's query check does.
        /// </summary>
        public string format;

        /// <summary>
        /// 根据控件情况设置数据类型
        /// </summary>
        void set控件数据类型()
        {
            // Clears the designer's full list of ten items, so only the operators for the current
            // type stay.
            cb_符号.Items.Clear();
            // For example, typeof(decimal) yields the six comparison items with 等于 preselected,
            // and the value box switches to 小数 input.
            if (_DataType == typeof(System.Int32) || _DataType == typeof(System.Decimal) || _DataType == typeof(System.Double))
            {
                // Numeric columns use the 等于_数值 and 不等于_数值 items rather than 等于 and 不等于. Their
                // texts are the same, but they are separate objects from the string operators.
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值});
                // Int32 columns take whole numbers; decimal and double columns take decimals.
                txt_条件值.InputType = _DataType == typeof(System.Int32) ? TextNumBox.enumInputType.整数 : TextNumBox.enumInputType.小数;
            }
            else if (_DataType == typeof(System.String))
            {
                // Only string columns get 包含 and 开头, and their input stays unrestricted.
                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头,不等于});
                txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
            else if (_DataType == typeof(System.DateTime))
            {
                // Dates share the numeric operator items, but the value box is left unrestricted,
                // so the date text is checked only when OK is pressed.
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值});
                txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
            // Preselects the first operator. The list stays empty only for types not handled
            // above, so the OK check's "operator empty" message fires only for those types.
            if (this.cb_符号.Items.Count > 0) cb_符号.SelectedIndex = 0;
        }

        public Frm_添加条件()
        {
            // SetBackColor touches only the form's own BackColor, so it does not need the child
            // controls that InitializeComponent creates.
            SetBackColor(this);

            InitializeComponent();
        }

        /// <summary>
        /// 设置窗口底色（与标题栏的浅蓝色相同）
        /// </summary>
        private static void SetBackColor(Control control)
        {
            // The same RGB value is the gradient end colour of panel_Top in InitializeComponent.
            control.BackColor = Color.FromArgb(227, 239, 255);
        }
        


        #region Windows 窗体设计器生成的代码
        private IContainer components;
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
        public TextNumBox txt_条件值;
        public TextNumBox txt_dgv列名;
        private DevComponents.Editors.ComboItem 等于_数值;
        private DevComponents.Editors.ComboItem 不等于_数值;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is disposed only when one was created.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the cancel button and gives btn_Ok DialogResult None, so the form closes only
        /// through btn_Ok_Click. Also loads all ten operator items, which set控件数据类型 later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.cb_符号 = new Common.MyComboBox();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.等于_数值 = new DevComponents.Editors.ComboItem();
            this.不等于_数值 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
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
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(89, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";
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
            // 
            // 
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "lb_列名";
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
            this.txt_条件值.Location = new System.Drawing.Point(177, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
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
            this.cb_符号.Items.AddRange(new object[] {
            this.包含,
            this.等于,
            this.开头,
            this.不等于,
            this.等于_数值,
            this.不等于_数值,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于});
            this.cb_符号.Location = new System.Drawing.Point(102, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(75, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // 等于_数值
            // 
            this.等于_数值.Text = "等于";
            // 
            // 不等于_数值
            // 
            this.不等于_数值.Text = "不等于";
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
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 窗体底部
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, including when the list is empty.
            if (this.cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("对比条件不能为空");
                return;
            }

            // All three numeric types are checked with decimal.Parse, so an empty or blank box
            // fails and shows the message.
            if (this._DataType == typeof(System.Int32) || this._DataType == typeof(System.Decimal) || this._DataType == typeof(System.Double))
            {
                try
                {
                    // The parsed value is discarded; the call only checks the text, and any parse
                    // failure counts as invalid.
                    decimal.Parse(this.txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("数值类型不正确！");
                    return;
                }
            }

            if (this._DataType == typeof(System.DateTime))
            {
                #region 检查数据的合理性
                try
                {
                    // Regex.IsMatch is not anchored, so the pattern only has to occur somewhere in
                    // the text; a date followed by a time still matches. With the four-digit
                    // pattern, text such as "12" fails, while any text holding four digits in a
                    // row passes this step.
                    string pattern = @"\d{4}-\d{2}-\d{2}";
                    // A date shown as year, year-month or day needs only its year; the value must
                    // also parse as a date and carry no comparison sign of its own.
                    if (format == "yyyy-MM-dd" || format == "yyyy-MM" || format == "yyyy")
                    {
                        pattern = @"\d{4}";
                    }
                    if (!Regex.IsMatch(this.txt_条件值.Text, pattern))
                    {
                        throw new Exception("数值类型不正确！");
                    }
                    // DateTime.Parse follows the current culture and throws on text it cannot read
                    // as a date, which sends control to the catch block. The parsed value is not
                    // used afterwards.
                    DateTime dt = DateTime.Parse(this.txt_条件值.Text);
                    if (format == "包含" || format == "开头" || format == "等于")
                    {
                        if (this.txt_条件值.Text.Contains("="))
                        {
                            throw new Exception("数值类型不正确！");
                        }
                    }
                    else if (this.txt_条件值.Text.Contains("<") || this.txt_条件值.Text.Contains(">"))
                    {
                        throw new Exception("数值类型不正确！");
                    }
                }
                catch
                {
                // Any exception in the checks above ends here, and the dialog stays open.
                if( format=="包含"|| format=="开头"|| format=="等于")
                {
                    MessageBox.Show("请输入正确 的比较信息");
                }else
                {
                    MessageBox.Show("比较信息类型不一致");
                }
                
                    return;
                }
                #endregion
            }

            // btn_Ok has DialogResult None, so the form closes with OK only after every check
            // passes.
            this.DialogResult = DialogResult.OK;
            this.Close ();
        }

        #endregion

    }
}
