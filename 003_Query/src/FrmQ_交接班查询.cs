/*
 * Lists handover records for a chosen date range and shows per-payment-method statistics for the
 * selected record. Load sets the range from one month back through today and calls RefreshHisRec,
 * which filters on transDate, binds the records to dgv_His and writes the received and handed-over
 * totals. Selecting a row in dgv_His calls RefreshStat with a filter on that row's 班组ID, which
 * fills dgv_Stat.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
 
namespace Query
{
    public partial class FrmQ_交接班查询 : FrmBaseFrame
    {
        public FrmQ_交接班查询()
        {
            InitializeComponent();
        }
 
        private void FrmQ_交接班查询_Load(object sender, EventArgs e)
        {
            this.dtp_日期._BeginDate = Biz_Common.CurrentDate().AddMonths(-1);
            this.dtp_日期._EndDate = Biz_Common.CurrentDate();

            // Without this, the grids would add a column for every bound property beside the
            // designer columns matched by DataPropertyName.
            this.dgv_Stat.AutoGenerateColumns = false;
            this.dgv_His.AutoGenerateColumns = false;
            RefreshHisRec();
        }
 
        private void btn_历史交接班记录_Click(object sender, EventArgs e)
        {
            RefreshHisRec();
        }
 
        private void RefreshHisRec()
        {
            string Result = "";
            os_ChangeGroup os_変更記録;
            string[] CondArea = new string[5];
            CondArea[0] = @"((transDate Is Not NULL And transDate >= '";
            CondArea[1] = dtp_日期._strBeginDate;
            CondArea[2] = @"')  And (transDate <= '";
            CondArea[3] = dtp_日期._strEndDate;
            // The end date is joined in SQL with 23:59:59, so records from any time on the end day
            // still match.
            CondArea[4] = @"' + ' 23:59:59'))";
            Result = String.Concat(CondArea);
 
            os_変更記録 = biz_ChangeGroup.Query_osByCond(Result);
            // A missing or empty result clears both grids and the totals text, so no data from an
            // earlier query stays on screen.
            if (os_変更記録 == null || os_変更記録.objs == null || os_変更記録.objs.Length <= 0)
            {
                dgv_His.DataSource = null;
                dgv_Stat.DataSource = null;
                this.txt_票合计.Text = "";
                return;
            }
 
            this.dgv_His.DataSource = os_変更記録.objs;
 
            decimal subtotal = 0, total = 0;
 
            // Example: two rows with 收款金额 100 and 40 give a subtotal of 140.
            for (int i = 0; i < os_変更記録.objs.Length; i++)
            {
                subtotal = subtotal + os_変更記録.objs[i].收款金额;
                total = total + os_変更記録.objs[i].交班金额;
            }
            this.txt_票合计.Text = @"実収金額：" + subtotal.ToString() + "      交班金額：" + total.ToString();
        }
 
        /// <summary>
        /// 付款方式別統計
        /// </summary>
        private void RefreshStat(string cond)
        {
            DataSet ds;
            db_ChangeGroup db_variable = new db_ChangeGroup();
            ds = db_variable.SelectShouKuanByCond(cond);
 
            if (ds == null) { dgv_Stat.DataSource = null; return; }
 
            if (ds.Tables != null && ds.Tables[0].Rows.Count > 0) { dgv_Stat.DataSource = ds.Tables[0]; } else { dgv_Stat.DataSource = null; }
        }
 
        private void dgv_His_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the query when no row is current, such as after the grid is cleared.
            if (dgv_His.CurrentRow == null) return;
            if (dgv_His.CurrentRow.IsNewRow) return;
            RefreshStat(getCond());
        }
 
        private string getCond()
        {
            // Single quotes in the ID are doubled so the value stays inside the quoted literal.
            string result = @"(班组ID = '" + this.dgv_His.CurrentRow.Cells["班组ID"].Value.ToString().Replace("'", "''") + "')";
            return result;
        }
    }
}
