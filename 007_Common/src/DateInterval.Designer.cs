using System.ComponentModel;
namespace Common
{
    partial class DateInterval
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_至 = new System.Windows.Forms.Label();
            this.btn_Menu = new DevComponents.DotNetBar.ButtonX();
            this.Menu_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_今天 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_昨天 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_前天 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_最近一周 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_最近一月 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_本月 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_上月 = new System.Windows.Forms.ToolStripMenuItem();
            this.dtp_To = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_From = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_日期区间 = new DevComponents.DotNetBar.ButtonX();
            this.Menu_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_From)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_至
            // 
            this.lb_至.Location = new System.Drawing.Point(125, 0);
            this.lb_至.Name = "lb_至";
            this.lb_至.Size = new System.Drawing.Size(20, 23);
            this.lb_至.TabIndex = 1;
            this.lb_至.Text = "至";
            this.lb_至.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Menu
            // 
            this.btn_Menu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Menu.Location = new System.Drawing.Point(275, 0);
            this.btn_Menu.Name = "btn_Menu";
            this.btn_Menu.Size = new System.Drawing.Size(20, 23);
            this.btn_Menu.TabIndex = 2;
            this.btn_Menu.Text = "▼";
            this.btn_Menu.Click += new System.EventHandler(this.btn_Menu_Click);
            // 
            // Menu_Main
            // 
            this.Menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_今天,
            this.Menu_昨天,
            this.Menu_前天,
            this.toolStripSeparator1,
            this.Menu_最近一周,
            this.Menu_最近一月,
            this.toolStripSeparator2,
            this.Menu_本月,
            this.Menu_上月});
            this.Menu_Main.Name = "Menu_Main";
            this.Menu_Main.Size = new System.Drawing.Size(119, 170);
            this.Menu_Main.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Menu_Main_ItemClicked);
            // 
            // Menu_今天
            // 
            this.Menu_今天.Name = "Menu_今天";
            this.Menu_今天.Size = new System.Drawing.Size(118, 22);
            this.Menu_今天.Text = "今天";
            // 
            // Menu_昨天
            // 
            this.Menu_昨天.Name = "Menu_昨天";
            this.Menu_昨天.Size = new System.Drawing.Size(118, 22);
            this.Menu_昨天.Text = "昨天";
            // 
            // Menu_前天
            // 
            this.Menu_前天.Name = "Menu_前天";
            this.Menu_前天.Size = new System.Drawing.Size(118, 22);
            this.Menu_前天.Text = "前天";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // Menu_最近一周
            // 
            this.Menu_最近一周.Name = "Menu_最近一周";
            this.Menu_最近一周.Size = new System.Drawing.Size(118, 22);
            this.Menu_最近一周.Text = "最近一周";
            // 
            // Menu_最近一月
            // 
            this.Menu_最近一月.Name = "Menu_最近一月";
            this.Menu_最近一月.Size = new System.Drawing.Size(118, 22);
            this.Menu_最近一月.Text = "最近一月";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // Menu_本月
            // 
            this.Menu_本月.Name = "Menu_本月";
            this.Menu_本月.Size = new System.Drawing.Size(118, 22);
            this.Menu_本月.Text = "当月（1号-最后一天）";
            // 
            // Menu_上月
            // 
            this.Menu_上月.Name = "Menu_上月";
            this.Menu_上月.Size = new System.Drawing.Size(118, 22);
            this.Menu_上月.Text = "上月curentDate";
            // 
            // dtp_To
            // 
            // 
            // 
            // 
            this.dtp_To.AllowEmptyState = false;
            this.dtp_To.BackgroundStyle.Class = "TextBoxBorder";
            this.dtp_To.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_To.ButtonDropDown.Visible = true;
            this.dtp_To.CustomFormat = "yyyy年M月d日";
            this.dtp_To.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_To.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_To.Location = new System.Drawing.Point(150, 0);
            // 
            // 
            // 
            this.dtp_To.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_To.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_To.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_To.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_To.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_To.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_To.MonthCalendar.TodayButtonVisible = true;
            this.dtp_To.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_To.Name = "dtp_To";
            this.dtp_To.Size = new System.Drawing.Size(120, 23);
            this.dtp_To.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_To.TabIndex = 3;
            this.dtp_To.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
            // 
            // dtp_From
            // 
            // 
            // 
            // 
            this.dtp_From.AllowEmptyState = false;
            this.dtp_From.BackgroundStyle.Class = "TextBoxBorder";
            this.dtp_From.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_From.ButtonDropDown.Visible = true;
            this.dtp_From.CustomFormat = "yyyy年M月d日";
            this.dtp_From.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_From.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_From.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.dtp_From.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_From.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_From.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_From.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_From.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_From.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_From.MonthCalendar.TodayButtonVisible = true;
            this.dtp_From.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.Size = new System.Drawing.Size(120, 23);
            this.dtp_From.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_From.TabIndex = 4;
            this.dtp_From.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
            // 
            // btn_日期区间
            // 
            this.btn_日期区间.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_日期区间.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_日期区间.Location = new System.Drawing.Point(300, 0);
            this.btn_日期区间.Name = "btn_日期区间";
            this.btn_日期区间.Size = new System.Drawing.Size(20, 23);
            this.btn_日期区间.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_日期区间.TabIndex = 5;
            this.btn_日期区间.Text = "...";
            this.btn_日期区间.Click += new System.EventHandler(this.btn_日期区间_Click);
            // 
            // DateInterval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_日期区间);
            this.Controls.Add(this.dtp_From);
            this.Controls.Add(this.dtp_To);
            this.Controls.Add(this.btn_Menu);
            this.Controls.Add(this.lb_至);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximumSize = new System.Drawing.Size(320, 23);
            this.MinimumSize = new System.Drawing.Size(320, 23);
            this.Name = "DateInterval";
            this.Size = new System.Drawing.Size(320, 23);
            this.Load += new System.EventHandler(this.DateInterval_Load);
            this.SizeChanged += new System.EventHandler(this.DateInterval_SizeChanged);
            this.Menu_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_From)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Label lb_至;
        private DevComponents.DotNetBar.ButtonX btn_Menu;
        private System.Windows.Forms.ContextMenuStrip Menu_Main;
        private System.Windows.Forms.ToolStripMenuItem Menu_昨天;
        private System.Windows.Forms.ToolStripMenuItem Menu_今天;
        private System.Windows.Forms.ToolStripMenuItem Menu_前天;
        private System.Windows.Forms.ToolStripMenuItem Menu_最近一周;
        private System.Windows.Forms.ToolStripMenuItem Menu_最近一月;
        private System.Windows.Forms.ToolStripMenuItem Menu_本月;
        private System.Windows.Forms.ToolStripMenuItem Menu_上月;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_To;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_From;
        private DevComponents.DotNetBar.ButtonX btn_日期区间;
    }
}
