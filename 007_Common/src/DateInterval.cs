/*
 * A date-range picker control: two date inputs hold the start and end, and the public _BeginDate
 * and _EndDate getters read those inputs directly. CurrentDate is the reference day that
 * SetCurrentDate and every preset in the pop-up menu count back from. The range can also be chosen
 * in a FrmD_ChooseDays dialog, whose result is copied back into the inputs. Any change to either
 * input raises this control's ValueChanged through Date_ValueChanged. SetHorizontal lays the child
 * controls out in one row or two and then freezes the control's size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 日期区间选择器
    /// </summary>
    public partial class DateInterval : UserControl
    {
        /// <summary>
        /// BeginDate and EndDate are only updated by the property setters and the preset menu;
        /// edits typed into the inputs or returned by the dialog are not copied here.
        /// </summary>
        private DateTime BeginDate = DateTime.Now;
        private DateTime EndDate = DateTime.Now;
        /// <summary>
        /// Reference day for every preset; presets whose end is DateTime.Now use the clock for the
        /// end and this value for the start.
        /// </summary>
        private DateTime CurrentDate = DateTime.Now;
        private bool IsHorizontal = true;

        public delegate void ValueChangeHanlder();

        /// <summary>
        /// 控件间隔
        /// </summary>
        private int iEdge = 5;

        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            // Assigning the input's Value raises its ValueChanged, so setting this property can
            // fire this control's ValueChanged event.
            set { dtp_From.Value = this.BeginDate = value; }
            get { return dtp_From.Value; }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            set { dtp_To.Value = this.EndDate = value; }
            get { return dtp_To.Value; }
        }

        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            // Besides storing the day, this resets both inputs to span that whole day.
            set { this.SetCurrentDate(value); }
            get { return this.CurrentDate; }
        }

        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            set { this.SetHorizontal(value); }
            get { return this.IsHorizontal; }
        }
        /// <summary>
        /// Raised once for each change of either input, so a preset or dialog result that changes
        /// both dates can raise it twice.
        /// </summary>
        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            if (this.ValueChanged != null) this.ValueChanged();
        }

        //----------------------------------------------------------------

        /// <summary>
        /// 开始日期字符串
        /// </summary>
        public string _strBeginDate
        {
            get
            {
                return dtp_From.Value.ToString("yyyy年M月d日");
            }
        }
        /// <summary>
        /// 结束日期字符串
        /// </summary>
        public string _strEndDate
        {
            get
            {
                return dtp_To.Value.ToString("yyyy年M月d日");
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public DateInterval()
        {
            InitializeComponent();
            // The chained assignment reads the clock once, so all three fields get the same
            // instant.
            this.EndDate = this.BeginDate = this.CurrentDate = DateTime.Now;

            this.dtp_From.Value = this.dtp_To.Value = DateTime.Now;
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void DateInterval_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)    // 不再运行面板里运行
                return;

            // At run time this overwrites any _CurrentDate set before load with the clock, while
            // the inputs keep the span that setter gave them.
            this.CurrentDate = DateTime.Now;
        }

        /// <summary>
        /// 设置当前日期
        /// </summary>
        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;
            // Convert.ToDateTime parses with the current culture, so this format must stay
            // parseable there. The start becomes midnight of the day and the end becomes 23:59:59 of
            // the same day.
            dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy年M月d日") + " 0:00");
            dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy年M月d日") + " 23:59:59");
        }

        /// <summary>
        /// 设置横向
        /// </summary>
        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;
            // The limits are cleared first so the Width and Height set below are not clamped to
            // the previous fixed size.
            this.MinimumSize = this.MaximumSize = new Size(0, 0);
            // Anchors are cleared so that resizing the control here does not move or stretch the
            // children; they are restored after positioning.
            dtp_From.Anchor = lb_至.Anchor = dtp_To.Anchor = btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.None;

            if (IsHorizontal)
            {
                // With the designer sizes this gives 120+120+20+20+20+5*4 = 320 wide and 23 high,
                // matching the designer's fixed size.
                this.Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + iEdge * 4;
                this.Height = dtp_From.Height;
                dtp_From.Top = lb_至.Top = dtp_To.Top = btn_Menu.Top = btn_日期区间.Top = 0;
                dtp_From.Left = 0;
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;
                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;
            }
            else
            {
                // With the designer sizes this gives 20+120+20+5*2 = 170 wide and 46 high; row one
                // holds dtp_From and btn_日期区间 at left 150, and row two holds lb_至, dtp_To and
                // btn_Menu.
                this.Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + iEdge * 2;
                this.Height = dtp_From.Height * 2;
                dtp_From.Top = btn_日期区间.Top = 0;
                lb_至.Left = 0;
                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;
                lb_至.Top = dtp_To.Top = btn_Menu.Top = dtp_From.Top + dtp_From.Height;
                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;
            }

            lb_至.Anchor = AnchorStyles.Left;
            dtp_To.Anchor = dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The new size is frozen as both minimum and maximum.
            this.MinimumSize = this.MaximumSize = new Size(this.Width, this.Height);
        }

        /// <summary>
        /// 弹出快捷菜单
        /// </summary>
        private void btn_Menu_Click(object sender, EventArgs e)
        {
            this.Menu_Main.Show(this.btn_Menu, new Point(0, this.btn_Menu.Height));
        }

        /// <summary>
        /// 按快捷菜单设置日期区间
        /// </summary>
        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The string round trip drops milliseconds; ss is only used by the last case.
            DateTime ss = Convert.ToDateTime(this.CurrentDate.ToString("yyyy年MM月dd日 HH:mm:ss"));
            string sItem = e.ClickedItem.Text;

            // Cases match the items' visible Text, so they must equal the designer's Text values
            // exactly; an unmatched item changes no input but still copies the inputs into
            // BeginDate and EndDate.
            switch (sItem)
            {
                case "今天":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.ToString("yyyy年M月d日") + " 0:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "昨天":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-1).ToString("yyyy年M月d日") + " 0:00");
                    dtp_To.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-1).ToString("yyyy年M月d日") + " 23:59:59");
                    break;
                case "前天":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-2).ToString("yyyy年M月d日") + " 0:00");
                    dtp_To.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-2).ToString("yyyy年M月d日") + " 23:59:59");
                    break;
                case "最近一周":
                    // Example: CurrentDate on the 10th gives a start of the 4th at 0:00, seven
                    // calendar days including that day.
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-6).ToString("yyyy年M月d日") + " 0:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "最近一月":
                    // AddMonths clamps to the month's end, so March 31 gives February 28 or 29.
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddMonths(-1).ToString("yyyy年M月d日") + " 0:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "当月（1号-最后一天）":
                    // Start is midnight of the 1st; the end is the clock, not the month's last
                    // day.
                    dtp_From.Value = new DateTime(this.CurrentDate.Year, this.CurrentDate.Month, 1);
                    dtp_To.Value = DateTime.Now;
                    break;
                case "上月curentDate":
                    // Example: CurrentDate 2024-03-15 10:20:30 gives a start of 2024-02-15
                    // 10:20:30 and an end of 2024-03-14 23:59:59.
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddMonths(-1).ToString("yyyy年MM月dd日 HH:mm:ss"));
                    dtp_To.Value = Convert.ToDateTime(ss.AddDays(-1).ToString("yyyy年M月d日") + " 23:59:59");
                    break;
                default:
                    break;
            }

            this.BeginDate = dtp_From.Value;
            this.EndDate = dtp_To.Value;
        }
        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选择日期区间
        /// </summary>
        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays ss = new FrmD_ChooseDays();
            DateTime now = DateTime.Now;
            string sShortDate = now.AddMonths(-5).ToString("yyyy年MM月dd日 HH:mm:ss");
            DateTime.Parse(sShortDate);

            // 开始日期不早于五个月前且结束日期不晚于当前时间时，才带入当前区间
            if (dtp_From.Value >= DateTime.Parse(DateTime.Now.AddMonths(-5).ToString("yyyy年MM月dd日 HH:mm:ss"))
                && dtp_To.Value <= DateTime.Now)
            {
                ss._dtFrom = dtp_From.Value;
                ss._dtTo = dtp_To.Value;
            }

            // On Cancel both inputs stay unchanged; otherwise the dialog's dates go into the
            // inputs but not into BeginDate or EndDate.
            if (ss.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            dtp_From.Value = ss._dtFrom;
            dtp_To.Value = ss._dtTo;
        }
        /// <summary>
        /// 日期改变
        /// </summary>
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Shared by both inputs, so a change to either one raises ValueChanged.
            FireValueChanged();
        }
    }
}
