/*
 * Date-picker dialog: loading preselects one month before today, and OK stores the picked date as
 * start, today as end, and the day gap in public fields.
 */
using System;
using System.Windows.Forms;

using Frame;
using Common;
using DataQuery;

namespace Stock
{
    public partial class FrmD_选择日期 : FrmBaseDialog
    {
        public String _BegionDate = "";
        public String _EndDate = "";
        public int _DayCount;

        public FrmD_选择日期()
        {
            InitializeComponent();
        }

        private void FrmD_选择日期_Load(object sender, EventArgs e)
        {
            dtp_日期.Value = DateTime.Now.AddMonths(-1);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _BegionDate = dtp_日期.Value.ToString("yyyy-MM-dd");
            // Both sides use .Date, so the time of day is ignored: a date ten days back gives 10,
            // and a future date gives a negative count.
            _DayCount = (DateTime.Now.Date - dtp_日期.Value.Date).Days;
            _EndDate = DateTime.Now.ToString("yyyy-MM-dd");
        }


    }
}
