/*
 * Shows a dialog for picking a range of days on a multi-select month calendar and hands the range
 * back through the public _dtFrom and _dtTo fields. A caller sets those fields before showing the
 * dialog, and on load they become the calendar selection. Confirming copies the selection back,
 * and any date selection confirms at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_ChooseDays : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.Editors.DateTimeAdv.MonthCalendarAdv monthCalendarAdv_日期;
        private DevComponents.DotNetBar.LabelX labelX1;

        public FrmD_ChooseDays()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.monthCalendarAdv_日期 = new DevComponents.Editors.DateTimeAdv.MonthCalendarAdv();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.labelX1);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 269);
            this.panel_Bottom.Size = new System.Drawing.Size(534, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(293, 0);
            this.panel_BottomBtn.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(534, 40);
            this.lb_Caption.Text = "Choose days";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(437, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(534, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.monthCalendarAdv_日期);
            this.panel_Main.Size = new System.Drawing.Size(534, 313);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.monthCalendarAdv_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // monthCalendarAdv_日期
            // 
            this.monthCalendarAdv_日期.AnnuallyMarkedDates = new System.DateTime[0];
            this.monthCalendarAdv_日期.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderLeftWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderRightWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderTopWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.Class = "";
            this.monthCalendarAdv_日期.CommandsBackgroundStyle.Class = "";
            this.monthCalendarAdv_日期.ContainerControlProcessDialogKey = true;
            this.monthCalendarAdv_日期.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.monthCalendarAdv_日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthCalendarAdv_日期.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.monthCalendarAdv_日期.Location = new System.Drawing.Point(0, 0);
            this.monthCalendarAdv_日期.MarkedDates = new System.DateTime[0];
            this.monthCalendarAdv_日期.MaxSelectionCount = 365;
            this.monthCalendarAdv_日期.MonthlyMarkedDates = new System.DateTime[0];
            this.monthCalendarAdv_日期.MultiSelect = true;
            this.monthCalendarAdv_日期.Name = "monthCalendarAdv_日期";
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)1;
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.Class = "";
            this.monthCalendarAdv_日期.Size = new System.Drawing.Size(534, 313);
            this.monthCalendarAdv_日期.TabIndex = 6;
            this.monthCalendarAdv_日期.Text = "Calendar";
            this.monthCalendarAdv_日期.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.monthCalendarAdv_日期.PaintLabel += new DevComponents.Editors.DateTimeAdv.DayPaintEventHandler(this.monthCalendarAdv_日期_PaintLabel);
            this.monthCalendarAdv_日期.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendarAdv_日期_DateSelected);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(12, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(242, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "Select a range of days";
            // 
            // FrmD_ChooseDays
            // 
            this.ClientSize = new System.Drawing.Size(534, 353);
            this.Name = "FrmD_ChooseDays";
            this.Text = "Choose days";
            this.Load += new System.EventHandler(this.FrmD_ChooseDays_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // The view starts five months back, so a dialog opened in June first shows January.
            monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);
            monthCalendarAdv_日期.SelectionStart = _dtFrom;
            monthCalendarAdv_日期.SelectionEnd = _dtTo;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // This is set here because the designer gives the button DialogResult None, so the
            // result comes only from this handler.
            DialogResult = DialogResult.OK;

            _dtTo = monthCalendarAdv_日期.SelectionEnd;
            _dtFrom = monthCalendarAdv_日期.SelectionStart;
        }

        public DateTime _dtFrom;
        public DateTime _dtTo;

        private void monthCalendarAdv_日期_PaintLabel(object sender, DevComponents.Editors.DateTimeAdv.DayPaintEventArgs e)
        {
            DevComponents.Editors.DateTimeAdv.DayLabel dayLabel = sender as DevComponents.Editors.DateTimeAdv.DayLabel;
            if (dayLabel == null)
            {
                return;
            }
            ///当日期不为最小日期值
            if (dayLabel.Date > DateTime.MinValue)
            {
                // Days after today are drawn in silver with hover tracking off, and RenderParts
                // None keeps the default drawing from painting over them.
                if (dayLabel.Date > DateTime.Today)
                {
                    ///去掉鼠标移动效果
                    dayLabel.TrackMouse = false;
                    e.PaintBackground();
                    e.PaintText(Color.Silver);
                    e.RenderParts = DevComponents.Editors.DateTimeAdv.eDayPaintParts.None;
                }
            }
        }

        /// <summary>
        /// Each completed selection triggers the OK handler straight away, so no separate confirm
        /// step is needed.
        /// </summary>
        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            ///模拟点击
            btn_Ok.PerformClick();
        }
    }
}
