/*
 * Records one income or expense entry against the operating category that the caller puts in
 * _oJingYing before showing the dialog. Load reads the operator's date right, fills the asset
 * combo, sets the date, and takes the labels and header image from the entry's direction. Enter
 * moves focus from the date to the asset, the amount and the handler, and Enter in the remark box
 * submits. While the user types, the amount's sign is corrected to match the direction. The OK
 * handler validates in order, asks for confirmation, saves through Biz_Finance, may print a
 * receipt, and only then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using ItemsSetting;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Finance
{
    public class FrmD_Finance_收入支出 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_资产分类;
        public Frame.TextNumBox txt_金额;
        private Frame.TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_资产分类;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_经办人;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.MyComboBox txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.TextBoxLine txt_经营分类;
        private System.Windows.Forms.CheckBox chk_打印;

        /// <summary>
        /// Set once in Load from the operator's rights; it decides whether the date picker stays
        /// enabled.
        /// </summary>
        bool _IsHave_日期修改权;
        /// <summary>
        /// Public so the caller can assign it after construction; Load and btn_Ok_Click dereference
        /// it directly, while InitImages and txt_金额_TextChanged return or fall back when it is
        /// null.
        /// </summary>
        public o_Finance_JingYing _oJingYing;

        /// <summary>
        /// txt_经营分类 is created with the components container, so disposing that container here also
        /// disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_收入支出));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            this.cb_资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.txt_经办人 = new Frame.TextNumBox();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_经营分类 = new Frame.TextBoxLine(this.components);
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_备注 = new Common.MyComboBox();
            this.chk_打印 = new System.Windows.Forms.CheckBox();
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
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_打印);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 223);
            this.panel_Bottom.Size = new System.Drawing.Size(457, 41);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_打印, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(216, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(457, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(423, 0);
            this.panel_Close.Size = new System.Drawing.Size(34, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(26, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(457, 40);
            this.lb_Caption.Text = "记账";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_经营分类);
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dateInput_日期);
            this.panel_Main.Controls.Add(this.cb_资产分类);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.lb_资产分类);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.lb_经办人);
            this.panel_Main.Controls.Add(this.txt_经办人);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(457, 264);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.dateInput_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(161, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "分类";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_资产分类
            // 
            this.lb_资产分类.BackgroundStyle.Class = "";
            this.lb_资产分类.Location = new System.Drawing.Point(161, 69);
            this.lb_资产分类.Name = "lb_资产分类";
            this.lb_资产分类.Size = new System.Drawing.Size(56, 23);
            this.lb_资产分类.TabIndex = 6;
            this.lb_资产分类.Text = "资产";
            this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cb_资产分类
            // 
            this.cb_资产分类.DisplayMember = "Text";
            this.cb_资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_资产分类.FormattingEnabled = true;
            this.cb_资产分类.IntegralHeight = false;
            this.cb_资产分类.ItemHeight = 17;
            this.cb_资产分类.Location = new System.Drawing.Point(223, 67);
            this.cb_资产分类.MaxDropDownItems = 3;
            this.cb_资产分类.Name = "cb_资产分类";
            this.cb_资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_资产分类.TabIndex = 1;
            this.cb_资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_资产分类_KeyDown);
            // 
            // lb_余额
            // 
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(161, 129);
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
            this.txt_金额.AllowNegative = true;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(223, 127);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 2;
            this.txt_金额.TextChanged += new System.EventHandler(this.txt_金额_TextChanged);
            this.txt_金额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_金额_KeyDown);
            // 
            // lb_经办人
            // 
            this.lb_经办人.BackgroundStyle.Class = "";
            this.lb_经办人.Location = new System.Drawing.Point(161, 158);
            this.lb_经办人.Name = "lb_经办人";
            this.lb_经办人.Size = new System.Drawing.Size(56, 23);
            this.lb_经办人.TabIndex = 6;
            this.lb_经办人.Text = "经办人";
            this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_备注
            // 
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(161, 187);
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
            this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经办人.Location = new System.Drawing.Point(223, 156);
            this.txt_经办人.MaxLength = 20;
            this.txt_经办人.Name = "txt_经办人";
            this.txt_经办人.Size = new System.Drawing.Size(180, 23);
            this.txt_经办人.TabIndex = 3;
            this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_经办人_KeyDown);
            // 
            // img_Big
            // 
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(31, 9);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 131);
            this.img_Big.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(161, 9);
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
            this.dateInput_日期.FocusHighlightEnabled = true;
            this.dateInput_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateInput_日期.Location = new System.Drawing.Point(223, 9);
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
            this.dateInput_日期.TabIndex = 0;
            this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // 
            // txt_经营分类
            // 
            this.txt_经营分类.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_经营分类.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_经营分类.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Border.BorderBottomWidth = 1;
            this.txt_经营分类.Border.Class = "TextBoxBorder";
            this.txt_经营分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Location = new System.Drawing.Point(223, 38);
            this.txt_经营分类.Name = "txt_经营分类";
            this.txt_经营分类.ReadOnly = true;
            this.txt_经营分类.Size = new System.Drawing.Size(180, 17);
            this.txt_经营分类.TabIndex = 11;
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(404, 183);
            this.btn_小资料.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(38, 31);
            this.btn_小资料.TabIndex = 5;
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
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(223, 185);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 4;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown_1);
            // 
            // chk_打印
            // 
            this.chk_打印.AutoSize = true;
            this.chk_打印.Location = new System.Drawing.Point(5, 12);
            this.chk_打印.Name = "chk_打印";
            this.chk_打印.Size = new System.Drawing.Size(96, 18);
            this.chk_打印.TabIndex = 6;
            this.chk_打印.Text = "打印";
            this.chk_打印.UseVisualStyleBackColor = true;
            // 
            // FrmD_Finance_收入支出
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(457, 304);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_Finance_收入支出";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_收入支出_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_收入支出_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Init

        /// <summary>
        /// Only builds the controls; nothing that depends on _oJingYing runs until Load.
        /// </summary>
        public FrmD_Finance_收入支出()
        {
            InitializeComponent();           
        }

        private void FrmD_Finance_收入支出_Load(object sender, EventArgs e)
        {
            // The right is looked up by module name and right path, both given as fixed strings.
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("财务管理", "费用管理->记账操作");

            // The header image comes first, then the asset list, so the combo can be resized after
            // its items exist.
            InitImages();

            Init资产分类();

            // The larger height makes room for the category images added in Init资产分类.
            cb_资产分类.ItemHeight = 50;

            // Text is cleared after option is set, so the remark box opens empty.
            txt_备注.option = "备注";
            txt_备注.Text = "";

            // When the operator lacks the 记账操作 right the date is locked to the current date from
            // Biz_Common.
            dateInput_日期.Value = Biz_Common.CurrentDate();
            dateInput_日期.Enabled = _IsHave_日期修改权;

            // _oJingYing must be set before the form loads; these lines read it without a null
            // check.
            lb_资产分类.Text = _oJingYing.收入或支出;
            this.lb_Caption.Text = "记账--" + _oJingYing.收入或支出;

            if (_oJingYing != null)
                txt_经营分类.Text = _oJingYing.名称;
        }

        private void FrmD_Finance_收入支出_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because controls cannot take focus reliably during Load.
            cb_资产分类.Focus();
        }

        /// <summary>
        /// Picks the header image from the record's direction; any other value of 收入或支出 keeps the
        /// designer image.
        /// </summary>
        private void InitImages()
        {
            // With no record the fixed expense image is used; otherwise the image is looked up by
            // the direction text.
            if (_oJingYing == null)
                img_Big.Image = CommonBiz.GetImageResource("FrmD_FinanceRecord_支出.png");
            else if(_oJingYing.收入或支出== "支出")
                img_Big.Image = CommonBiz.GetImageResource("支出");
            else if (_oJingYing.收入或支出 == "收入")
                img_Big.Image = CommonBiz.GetImageResource("收入");
        }

        /// <summary>
        /// Fills the asset list ordered by 编号 and selects the first entry, so the combo is never
        /// left empty when categories exist.
        /// </summary>
        void Init资产分类()
        {
            // The condition text is passed through as given and matches every row, ordered by 编号.
            os_Finance_ZiChan os = biz_Finance_ZiChan.Query_osByCond(" true order by 编号;");
            
            // If the query returns nothing the combo stays empty, and btn_Ok_Click then stops at
            // its empty-text check.
            if (os != null && os.objs != null)
                for (int i = 0; i < os.objs.Length; i++)
                {
                    o_Finance_ZiChan o = os.objs[i];
                    DevComponents.Editors.ComboItem comboItem = new DevComponents.Editors.ComboItem();
                    comboItem.Text = o.名称;
                    // Each item's image is looked up by the category's 图片编号, next to its 名称.
                    comboItem.Image = CommonBiz.GetImageResource(o.图片编号);
                    comboItem.TextLineAlignment = StringAlignment.Center;
                    cb_资产分类.Items.Add(comboItem);
                }

            if (cb_资产分类.Items.Count > 0)
                cb_资产分类.SelectedIndex = 0;
        }

        #endregion

        #region Event

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The checks run in this order: asset, remark length, amount, sign, date, one-year
            // gap, then confirmation; the first failure returns and leaves the dialog open.
            if (cb_资产分类.Text == "")
            {
                MessageBox.Show("请选择或输入类型", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cb_资产分类.Focus();
                return;
            }

            // Single quotes are doubled so a category name containing ' stays inside the SQL
            // string literal.
            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByCond("名称='" + cb_资产分类.Text.Replace("'", "''") + "'");
            // The combo items hold only text and an image, so the category is looked up again by
            // name to get its 资产分类ID.
            if (oZiChan == null)
            {
                MessageBox.Show("该资产分类不存在", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cb_资产分类.Focus();
                return;
            }

            // txt_备注 also has MaxLength 200; this covers text that arrives without passing through
            // that limit.
            if (txt_备注.Text.Length > 200)
            {
                MessageBox.Show("备注太长");
                txt_备注.Select();
                return;
            }

            // Only an empty box is rejected here; the amount's value is parsed later by
            // decimal_from_obj.
            if (txt_金额.Text == "")
            {
                MessageBox.Show("请输入金额", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_金额.Focus();
                return;
            }

            // Income is stored as a negative amount. The TextChanged handler already flips
            // positive input, so this check only catches text it did not rewrite.
            if (_oJingYing.收入或支出 == "收入" && Frame.DataType.decimal_from_obj(txt_金额.Text) > 0)
            {
                MessageBox.Show("收入金额应小于0", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_金额.Focus();
                return;
            }

            // When this returns false the save is abandoned and the dialog stays open.
            if (!Frame.DateFun.continue_DateError(dateInput_日期.Value))
                return;

            // Days is truncated toward zero and can be negative for a future date, hence Math.Abs;
            // a gap of 365 days and 23 hours still passes.
            TimeSpan span_相差 = (DateTime.Now - dateInput_日期.Value);

            // For example, a date 400 days before now gives Days = 400, so the user is asked to
            // confirm, while 200 days passes without asking.
            if (Math.Abs(span_相差.Days) > 365)
            {
                string s_调整 = "你输入的日期与当前日期相差一年,\n是否继续?";
                if (MessageBox.Show(s_调整, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }

            if (MessageBox.Show("确定保存吗?", "提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                return;

            // Nothing is written before this point, so cancelling any of the earlier prompts
            // leaves no record.
            Parameters.o_FinanceRecord oFee = new o_FinanceRecord();
            oFee.经营分类ID = _oJingYing.经营分类ID;

            oFee.资产分类ID = oZiChan.资产分类ID;
            // Only the calendar date is stored, because .Date drops the time part.
            oFee.日期 = dateInput_日期.Value.Date;
            oFee.收入或支出 = _oJingYing.收入或支出;
            // After the sign handling, an income amount is zero or negative and an expense amount
            // is zero or positive.
            oFee.金额 = Frame.DataType.decimal_from_obj(txt_金额.Text);
            // 余额 is sent as 0 here; the record is handed to Save_FinanceRecord_收支 without a
            // balance of its own.
            oFee.余额 = 0;
            oFee.经办人 = txt_经办人.Text;
            // The operator is taken from the global session setting, not from anything typed in
            // the form.
            oFee.操作员 = Frame.global_Set.sNowOperatorName;
            oFee.备注 = txt_备注.Text;

            // An empty string means the save succeeded; any other text is the message to show and
            // keeps the dialog open.
            string s = Parameters.Biz_Finance.Save_FinanceRecord_收支(oFee);
            if (s != "")
            {
                MessageBox.Show(s, "提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (chk_打印.Checked)
            {
                // 费用记录ID is read after saving, so the receipt uses the ID on oFee at that point.
                int i_费用记录ID = oFee.费用记录ID;
                // The print routine receives the record ID as a string.
                ToPrint.print_收入支出打印(i_费用记录ID.ToString());
            }

            // btn_Ok has DialogResult None, so the dialog closes only here, after every check and
            // the save have passed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region KeyDown
        /// <summary>
        /// KeyPreview is on, so Escape cancels from any control on the form.
        /// </summary>
        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting DialogResult on a modal dialog closes it with Cancel, and nothing is saved.
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Each Enter handler moves focus one field on: date, asset, amount, handler, remark.
        /// </summary>
        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cb_资产分类.Focus();
        }

        private void cb_资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Selects the whole amount so typing replaces it.
                txt_金额.Select(0, txt_金额.Text.Length);
                txt_金额.Focus();
            }
        }

        private void txt_金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the amount box moves on to the handler name.
                txt_经办人.Focus();
            }
        }

        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the handler box moves on to the remark box.
                txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // PerformClick goes through btn_Ok_Click, so Enter gets the same checks and
                // confirmation as a mouse click.
                btn_Ok.PerformClick();
            }
        }
        #endregion

        private void txt_金额_TextChanged(object sender, EventArgs e)
        {
            // _oJingYing is set by the caller; before that, nothing is known about the sign to
            // enforce.
            if (_oJingYing == null)
                return;

            // The text is parsed on every change, including the changes this handler makes itself.
            decimal dec = Frame.DataType.strToDecimal(txt_金额.Text);

            if (_oJingYing.收入或支出 == "支出")
            {
                if (dec < 0) 
                {
                    // For 支出 the amount is kept non-negative: a typed minus sign is dropped, so
                    // -12.5 becomes "12.50". Rewriting Text raises TextChanged again, but the new
                    // value is no longer negative, so the handler stops there.
                    dec = -dec;
                    txt_金额.Text = dec.ToString("0.00");
                    // Setting Text moves the caret to the start; putting it back at the end lets
                    // typing continue where it was.
                    txt_金额.Select(txt_金额.Text.Length, 0);
                }
            }
            else if (_oJingYing.收入或支出 == "收入")
            {
                if (dec > 0)
                {
                    // For 收入 the amount is kept non-positive, so 12.5 becomes "-12.5"; this
                    // matches the check in btn_Ok_Click that rejects an income above zero.
                    dec = -dec;
                    // The minus sign is put in front of the typed text rather than of a
                    // reformatted number, so the user's digits stay as they are; the new text is
                    // negative, so the TextChanged event it raises changes nothing.
                    txt_金额.Text = "-" + txt_金额.Text.Trim();
                    txt_金额.Select(txt_金额.Text.Length, 0);
                }
            }
        }

        private void txt_备注_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the remark box submits the form through the OK button's full validation
                // path.
                btn_Ok.PerformClick();
            }
        }
    }
}
