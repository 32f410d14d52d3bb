/*
 * Collects a date, a source and a target asset category, an amount, a handler and a note, then
 * hands the transfer to one save call as two finance records. Load reads the operator's date
 * right, fills both category lists from one query and preselects their first entries, and Shown
 * then focuses the source list. Enter moves focus from field to field, and Enter in the note
 * clicks OK, so keyboard and mouse both run btn_Ok_Click's checks. That handler looks both
 * categories up again by their displayed names to get their IDs. It builds a negated record for
 * the source and a positive one for the target, and sets DialogResult to OK only when the save
 * returns an empty string.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Resources;

namespace Finance
{
    /// <summary>
    /// Dialog that moves an amount from one asset category to another and saves it as a pair of
    /// finance records. It closes with OK only after the save reports success.
    /// </summary>
    public class FrmD_Finance_流转 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Stays null unless the designer adds components to it, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_到资产分类;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_资产分类;
        private Frame.TextNumBox txt_金额;
        /// <summary>
        /// Its InputType is 不限制 with MaxLength 20, and its Text is copied unchanged into 经办人 on
        /// both records.
        /// </summary>
        private Frame.TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_从资产分类;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_经办人;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.MyComboBox txt_备注;
        /// <summary>
        /// InitializeComponent binds this button and btn_SmallDoc1 to txt_备注, each with the 备注
        /// category.
        /// </summary>
        private Common.btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private Common.btn_SmallDoc btn_SmallDoc1;
        /// <summary>
        /// Set once in Load from the operator's rights. It decides whether the date can be changed
        /// from the current business date.
        /// </summary>
        private bool _IsHave_日期修改权;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true), then hands
        /// off to the base dialog.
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
        /// Besides layout, these settings shape closing: btn_Ok has DialogResult None plus a Click
        /// handler, AcceptButton is null, and KeyPreview is true. Together they mean only
        /// btn_Ok_Click or the Escape handler ends the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_流转));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            this.cb_到资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_从资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.txt_经办人 = new Frame.TextNumBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(130, 5);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 253);
            this.panel_Bottom.Size = new System.Drawing.Size(461, 41);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(220, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(461, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(426, 0);
            this.panel_Close.Size = new System.Drawing.Size(35, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(27, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(461, 40);
            this.lb_Caption.Text = "资产流转";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_SmallDoc1);
            this.panel_Main.Controls.Add(this.lb_资产分类);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dateInput_日期);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.cb_从资产分类);
            this.panel_Main.Controls.Add(this.lb_经办人);
            this.panel_Main.Controls.Add(this.txt_经办人);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.cb_到资产分类);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(461, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_到资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_从资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.dateInput_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_SmallDoc1, 0);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(191, 123);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(29, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "到";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_资产分类
            // 
            this.lb_资产分类.BackgroundStyle.Class = "";
            this.lb_资产分类.Location = new System.Drawing.Point(191, 46);
            this.lb_资产分类.Name = "lb_资产分类";
            this.lb_资产分类.Size = new System.Drawing.Size(29, 23);
            this.lb_资产分类.TabIndex = 6;
            this.lb_资产分类.Text = "从";
            this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cb_到资产分类
            // 
            this.cb_到资产分类.DisplayMember = "Text";
            this.cb_到资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_到资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到资产分类.FormattingEnabled = true;
            this.cb_到资产分类.IntegralHeight = false;
            this.cb_到资产分类.ItemHeight = 17;
            this.cb_到资产分类.Location = new System.Drawing.Point(229, 101);
            this.cb_到资产分类.Name = "cb_到资产分类";
            this.cb_到资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_到资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_到资产分类.TabIndex = 1;
            this.cb_到资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_到资产分类_KeyDown);
            // 
            // cb_从资产分类
            // 
            this.cb_从资产分类.DisplayMember = "Text";
            this.cb_从资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_从资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从资产分类.FormattingEnabled = true;
            this.cb_从资产分类.IntegralHeight = false;
            this.cb_从资产分类.ItemHeight = 17;
            this.cb_从资产分类.Location = new System.Drawing.Point(229, 39);
            this.cb_从资产分类.Name = "cb_从资产分类";
            this.cb_从资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_从资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_从资产分类.TabIndex = 0;
            this.cb_从资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_从资产分类_KeyDown);
            // 
            // lb_余额
            // 
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(166, 165);
            this.lb_余额.Name = "lb_余额";
            this.lb_余额.Size = new System.Drawing.Size(56, 23);
            this.lb_余额.TabIndex = 6;
            this.lb_余额.Text = "金额";
            this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = false;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(229, 163);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 3;
            // 
            // lb_经办人
            // 
            this.lb_经办人.BackgroundStyle.Class = "";
            this.lb_经办人.Location = new System.Drawing.Point(166, 193);
            this.lb_经办人.Name = "lb_经办人";
            this.lb_经办人.Size = new System.Drawing.Size(56, 23);
            this.lb_经办人.TabIndex = 6;
            this.lb_经办人.Text = "经办人";
            this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_备注
            // 
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(166, 223);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(56, 23);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_经办人
            // 
            this.txt_经办人.allowDown = true;
            this.txt_经办人.allowEnter = true;
            this.txt_经办人.AllowNegative = true;
            this.txt_经办人.allowUp = true;
            this.txt_经办人.Border.Class = "TextBoxBorder";
            this.txt_经办人.DecimalPlaces = 0;
            this.txt_经办人.FocusHighlightEnabled = true;
            this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经办人.Location = new System.Drawing.Point(229, 192);
            this.txt_经办人.MaxLength = 20;
            this.txt_经办人.Name = "txt_经办人";
            this.txt_经办人.Size = new System.Drawing.Size(180, 23);
            this.txt_经办人.TabIndex = 4;
            this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_经办人_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(166, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "日期";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dateInput_日期
            // 
            this.dateInput_日期.AllowEmptyState = false;
            this.dateInput_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput_日期.ButtonDropDown.Visible = true;
            this.dateInput_日期.CustomFormat = "yyyy-MM-dd";
            this.dateInput_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateInput_日期.Location = new System.Drawing.Point(229, 9);
            this.dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dateInput_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.TodayButtonVisible = true;
            this.dateInput_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput_日期.Name = "dateInput_日期";
            this.dateInput_日期.Size = new System.Drawing.Size(180, 23);
            this.dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateInput_日期.TabIndex = 8;
            this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // 
            // txt_备注
            // 
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.none;
            this.txt_备注.DisplayMember = "Text";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(229, 221);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 5;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(408, 210);
            this.btn_小资料.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(51, 42);
            this.btn_小资料.TabIndex = 10;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(176, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(39, 108);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "↓";
            // 
            // img_Big
            // 
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(30, 6);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 129);
            this.img_Big.TabIndex = 11;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.BackColor = System.Drawing.Color.Transparent;
            this.btn_SmallDoc1.Location = new System.Drawing.Point(478, 253);
            this.btn_SmallDoc1.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.txt_备注;
            this.btn_SmallDoc1.Set_资料分类 = Common.Small_Class.备注;
            this.btn_SmallDoc1.Size = new System.Drawing.Size(44, 36);
            this.btn_SmallDoc1.TabIndex = 12;
            // 
            // FrmD_Finance_流转
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(461, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_Finance_流转";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_流转_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_流转_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the controls only. Rights, the date and the category lists are filled later in
        /// Load.
        /// </summary>
        public FrmD_Finance_流转()
        {
            InitializeComponent();
        }

        private void FrmD_Finance_流转_Load(object sender, EventArgs e)
        {
            // Without the "更改日期" right the date input is disabled, so the saved date is always the
            // current business date.
            this._IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务-台账", "更改日期");
            // The same resource key "btn_小资料32" is written into 收入或支出 on both saved records.
            this.img_Big.Image = Common.CommonBiz.GetImageResource("btn_小资料32");
            // The date starts at CurrentDate() whether or not the operator may edit it.
            this.dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();
            this.dateInput_日期.Enabled = this._IsHave_日期修改权;
            // This overrides the designer's item height of 17 so each entry's image fits in the
            // list.
            this.cb_从资产分类.ItemHeight = 50;
            this.cb_到资产分类.ItemHeight = 50;
            this.txt_备注.option = "App_Memo";
            this.txt_备注.Text = "";
            // Runs last, after both lists' item heights are set.
            this.Init_资产分类();
        }

        private void FrmD_Finance_流转_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because a WinForms control generally cannot take focus before
            // its form is visible.
            this.cb_从资产分类.Focus();
        }

        private void Init_资产分类()
        {
            // The condition "1=1" matches every row, so every category is offered in both lists.
            Parameters.os_Finance_ZiChan os_资产 = Parameters.biz_Finance_ZiChan.Query_osByCond("1=1");
            if (os_资产 != null && os_资产.objs != null && os_资产.objs.Length > 0)
            {
                DevComponents.Editors.ComboItem item;
                Parameters.o_Finance_ZiChan temp;

                // Both lists get the same items in the same order. Since index 0 is preselected in
                // each, source and target start out equal, and the user must change one before OK
                // gets past the equality check.
                for (int i = 0; i < os_资产.objs.Length; i++)
                {
                    temp = os_资产.objs[i];
                    // One ComboItem instance is added to both lists, so an entry's Text, later
                    // used as the lookup name, is identical in each.
                    item = new DevComponents.Editors.ComboItem();
                    item.Text = temp.名称;
                    // The image comes from the resource key stored in the category's 图片编号.
                    item.Image = Common.CommonBiz.GetImageResource(temp.图片编号);
                    item.TextLineAlignment = System.Drawing.StringAlignment.Center;
                    this.cb_从资产分类.Items.Add(item);
                    this.cb_到资产分类.Items.Add(item);
                }
            }
            // If the query returns nothing, both lists stay empty. OK then stops at the empty-text
            // check for the source.
            if (this.cb_从资产分类.Items.Count > 0)
            {
                this.cb_从资产分类.SelectedIndex = 0;
            }
            if (this.cb_到资产分类.Items.Count > 0)
            {
                this.cb_到资产分类.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// AcceptButton is null and btn_Ok has DialogResult None, so Escape here is the keyboard
        /// way to cancel.
        /// </summary>
        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // On a modal form, setting DialogResult closes it. KeyPreview lets this fire
                // whichever field has focus.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Enter moves focus through the fields: date, target, amount. Source also jumps to target.
        /// </summary>
        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_到资产分类.Focus();
            }
        }

        private void cb_到资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_金额.Focus();
            }
        }

        private void cb_从资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_到资产分类.Focus();
            }
        }

        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_备注.Focus();
            }
        }

        /// <summary>
        /// Enter in the note submits through the same checks as clicking OK.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Checks run in order, and each failure focuses the offending field and returns with the
        /// dialog still open. Nothing is saved until every check passes and the user confirms.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The 200-character limit matches the note box's MaxLength.
            if (this.txt_备注.Text.Length > 200)
            {
                MessageBox.Show("备注不能超过200个字符.");
                this.txt_备注.Select();
                return;
            }
            // With DropDownList style, Text is the selected item's Text, and it is empty only when
            // no item is selected.
            if (this.cb_从资产分类.Text == "")
            {
                MessageBox.Show("请选择从资产分类.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_从资产分类.Focus();
                return;
            }
            if (this.cb_到资产分类.Text == "")
            {
                MessageBox.Show("请选择从资产分类.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_到资产分类.Focus();
                return;
            }
            // Categories are compared by displayed name. If both lists show the same name, the
            // message shows that name on both sides of the dash.
            if (this.cb_从资产分类.Text == this.cb_到资产分类.Text)
            {
                string errorMsg = "转账双方的资产分类不能一样: " + this.cb_从资产分类.Text + " - " + this.cb_到资产分类.Text;
                MessageBox.Show(errorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_到资产分类.Focus();
                return;
            }

            // Single quotes are doubled so the name stays inside the condition's string literal.
            // For example, A'B becomes A''B.
            Parameters.o_Finance_ZiChan o_从资产 = Parameters.biz_Finance_ZiChan.Query_oByCond("[名称] = '" + this.cb_从资产分类.Text.Replace("'", "''") + "'");
            if (o_从资产 == null)
            {
                MessageBox.Show("找不到从资产分类.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_从资产分类.Focus();
                return;
            }
            // Same name-based lookup as for the source. Its 资产分类ID becomes the target record's
            // category.
            Parameters.o_Finance_ZiChan o_到资产 = Parameters.biz_Finance_ZiChan.Query_oByCond("[名称] = '" + this.cb_到资产分类.Text.Replace("'", "''") + "'");
            if (o_到资产 == null)
            {
                MessageBox.Show("找不到到资产分类.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_到资产分类.Focus();
                return;
            }
            // Only zero needs rejecting here. The amount box disallows negatives, so any amount
            // that passes is positive.
            if (Frame.DataType.strToDecimal(this.txt_金额.Text) == 0)
            {
                MessageBox.Show("金额不能等于零.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_金额.Focus();
                return;
            }
            // A false result aborts without a message from this dialog.
            if (Frame.DateFun.continue_DateError(this.dateInput_日期.Value) == false)
            {
                return;
            }
            // Cancel leaves the dialog open with every field as entered.
            if (MessageBox.Show("确定要转账吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            // Outgoing half on the source category. Its amount is negated, so entering 100.00
            // stores -100.00 here and +100.00 on the target. Both records share the date, handler,
            // operator, the "转账[-]" note prefix, 经营分类ID -2 and 自动记录 1, so keep the two blocks in
            // step.
            Parameters.o_FinanceRecord rec = new Parameters.o_FinanceRecord();
            rec.经营分类ID = -2;
            // .Date drops the time of day, so both records carry midnight of the chosen date.
            rec.日期 = this.dateInput_日期.Value.Date;
            rec.收入或支出 = "btn_小资料32";
            rec.经办人 = this.txt_经办人.Text;
            rec.操作员 = Frame.global_Set.sNowOperatorName;
            rec.备注 = "转账[-]" + this.txt_备注.Text;
            rec.自动记录 = 1;
            rec.资产分类ID = o_从资产.资产分类ID;
            rec.金额 = Frame.DataType.decimal_from_obj(this.txt_金额.Text) * -1;

            // Incoming half on the target category, with the amount as entered.
            Parameters.o_FinanceRecord o_FinanceRecord = new Parameters.o_FinanceRecord();
            o_FinanceRecord.经营分类ID = -2;
            o_FinanceRecord.日期 = this.dateInput_日期.Value.Date;
            o_FinanceRecord.收入或支出 = "btn_小资料32";
            o_FinanceRecord.经办人 = this.txt_经办人.Text;
            o_FinanceRecord.操作员 = Frame.global_Set.sNowOperatorName;
            o_FinanceRecord.备注 = "转账[-]" + this.txt_备注.Text;
            o_FinanceRecord.自动记录 = 1;
            o_FinanceRecord.资产分类ID = o_到资产.资产分类ID;
            o_FinanceRecord.金额 = Frame.DataType.decimal_from_obj(this.txt_金额.Text);

            string str_错误;
            // An empty string means both records were saved. Any other value is shown to the user
            // as the error, and the dialog stays open.
            if ((str_错误 = Parameters.Biz_Finance.Save_FinanceRecord_流转(rec, o_FinanceRecord)) != "")
            {
                MessageBox.Show(str_错误, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // This is the only place that sets OK, and it runs only after every check, the
            // confirmation and the save succeed.
            this.DialogResult = DialogResult.OK;
        }
    }
}
