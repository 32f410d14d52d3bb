/*
 * Lists customers whose birthday falls in the next seven days, today included. On Load it queries
 * every customer and filters each one through the static is临近生日 check. Each match adds a name,
 * month-day and phone row. A null query result leaves the list empty.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 临近生日提醒（Frm_Customer 的菜单）：列出今天起 7 天内过生日的顾客。
    /// </summary>
    public class FrmD_生日提醒 : FrmBaseDialog
    {
        /// <summary>
        /// Window length passed to is临近生日; 7 covers today plus the next six days.
        /// </summary>
        private const int int_提醒天数 = 7;

        public FrmD_生日提醒()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 生日（只看月、日）是否落在 today 起的 days 天之内（含今天）；未填生日（年份不大于 1900）不算。
        /// 2 月 29 日的生日在平年按 3 月 1 日算。
        /// </summary>
        public static bool is临近生日(DateTime 生日, DateTime today, int days)
        {
            if (生日.Year <= 1900)
                return false;
            // Dropping the time of day keeps a birthday at today's midnight from falling before
            // the window start.
            today = today.Date;
            // Trying this year and next handles windows that cross New Year: checked on Dec 30, a
            // Jan 3 birthday is already past this year but next year's Jan 3 lies within Dec 30 to
            // Jan 5.
            for (int year = today.Year; year <= today.Year + 1; year++)
            {
                DateTime 当年生日 = (生日.Month == 2 && 生日.Day == 29 && !DateTime.IsLeapYear(year))
                    ? new DateTime(year, 3, 1) : new DateTime(year, 生日.Month, 生日.Day);
                // The upper bound is exclusive, so with 7 days the seventh day after today is
                // outside.
                if (当年生日 >= today && 当年生日 < today.AddDays(days))
                    return true;
            }
            return false;
        }

        private void FrmD_生日提醒_Load(object sender, EventArgs e)
        {
            lstv_顾客.Items.Clear();
            os_Customer os = biz_Customer.QueryAll();
            if (os == null || os.objs == null)
                return;
            foreach (o_Customer o in os.objs)
            {
                if (!is临近生日(o.生日, DateTime.Today, int_提醒天数))
                    continue;
                // Shows the stored month-day, so a Feb 29 birthday still reads 02-29 in a non-leap
                // year.
                ListViewItem item = new ListViewItem(new string[] { o.顾客名称, o.生日.ToString("MM-dd"), o.联系电话 });
                lstv_顾客.Items.Add(item);
            }
        }

        private System.Windows.Forms.ListView lstv_顾客;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        private void InitializeComponent()
        {
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "临近生日提醒";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lstv_顾客);
            // 
            // lstv_顾客
            // 
            this.lstv_顾客.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstv_顾客.FullRowSelect = true;
            this.lstv_顾客.Location = new System.Drawing.Point(6, 6);
            this.lstv_顾客.Name = "lstv_顾客";
            this.lstv_顾客.Size = new System.Drawing.Size(420, 250);
            this.lstv_顾客.TabIndex = 0;
            this.lstv_顾客.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "顾客名称";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "生日";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "联系电话";
            this.columnHeader3.Width = 140;
            // 
            // FrmD_生日提醒
            // 
            this.ClientSize = new System.Drawing.Size(432, 350);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_生日提醒";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_生日提醒_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
