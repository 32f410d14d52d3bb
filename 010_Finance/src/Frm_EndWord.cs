/*
 * Runs a shift-handover dialog. On load it fills a grid of takings per payment method, a grid of
 * ticket details and a grid of past handovers for the last month. It then shows the current
 * operator, the time, the takings total and the discount, and lists operators to pick a successor
 * from. The takings total is summed from dgv_Stat, so RefreshStat must run before ShowText.
 * Confirming checks the successor, asks once more, then passes the successor, handed-over amount,
 * note and takings total to biz_ChangeGroup.EndWork, where an empty returned string counts as
 * success.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;


namespace Finance
{
    public partial class Frm_EndWord : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Holds designer-created components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_交班时间;
        private Frame.TextNumBox txt_交班金额;
        private Common.MyComboBox cb_接班操作员;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_交接班;
        private Frame.MyControls.LableLine txt_收款金额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Stat;
        private Frame.MyControls.LableLine txt_交班时间;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tp_收款明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_His;
        private DevComponents.DotNetBar.TabItem tp_历史交接班记录;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_历史交接班记录;
        private DevComponents.DotNetBar.PanelEx panel_input;
        private Frame.MyControls.LableLine txt_交班操作员;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_交接班;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID_历史交接班记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 接班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_历史交接班记录;
        private System.Windows.Forms.Label txt_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前台收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        public Frm_EndWord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: the grids are filled before ShowText reads dgv_Stat, and focus
        /// ends on the handed-over amount with its text selected so typing replaces it.
        /// </summary>
        private void Frm_EndWord_Load(object sender, EventArgs e)
        {
            // Without the blank new-row line, RowCount equals the data rows, which the ticket
            // count in RefreshDetail relies on.
            dgv_票.AllowUserToAddRows = false;
            dgv_Stat.AllowUserToAddRows = false;

            // The history range runs from one month before the current date up to it; AddMonths
            // clamps to month end, so a current 31st gives the last day of a shorter previous
            // month.
            dtp_日期._BeginDate = Biz_Common.CurrentDate().AddMonths(-1);
            dtp_日期._EndDate = Biz_Common.CurrentDate();

            RefreshStat();

            RefreshDetail();

            RefreshHisRec();

            ShowText();

            txt_交班金额.SelectAll();

            txt_交班金额.Focus();
        }

        private void ShowText()
        {
            txt_交班操作员.Text = global_Set.sNowOperatorName;
            // Uses the local machine clock, unlike the history range, which comes from
            // Biz_Common.CurrentDate.
            txt_交班时间.Text = DateTime.Now.ToString();

            db_ChangeGroup change = new db_ChangeGroup();
            txt_收款金额.Text = CommFun.GetSumFrom_Dgv(dgv_Stat, "收款金额", "").ToString("0.00");
            txt_优惠额.Text = "优惠额：" + change.GetDiscountAmount().ToString("0.00") + "元";

            Parameters.os_Operator para;
            para = Parameters.biz_Operator.QueryAll();

            // With no operators the combo is left empty and the method returns early, so
            // confirming is later refused as an empty successor.
            if (para == null || para.objs == null || para.objs.Length <= 0)
            {
                cb_接班操作员.DataSource = null;
                return;
            }

            cb_接班操作员.DataSource = para.objs;
            cb_接班操作员.DisplayMember = "姓名";
            cb_接班操作员.ValueMember = "操作员ID";

            // Clearing the text means no successor is preselected; the user must choose one before
            // the OK checks pass.
            cb_接班操作员.Text = "";
        }

        /// <summary>
        /// Binds the first table of the payment-method statement, or clears the grid when the data
        /// set is null or that table has no rows.
        /// </summary>
        void RefreshStat()
        {
            db_ChangeGroup change = new db_ChangeGroup();

            System.Data.DataSet ds = change.GetstatemenPayMethod();
            if (ds != null && ds.Tables != null)
                if (ds.Tables[0].Rows.Count > 0)
                    dgv_Stat.DataSource = ds.Tables[0];
                else
                    dgv_Stat.DataSource = null;
            else
                dgv_Stat.DataSource = null;
        }
        /// <summary>
        /// Unlike RefreshStat, only a null data set clears the grid; an empty table is still bound
        /// and the summary then reports zero tickets and zero amounts.
        /// </summary>
        void RefreshDetail()
        {
            db_ChangeGroup change = new db_ChangeGroup();

            System.Data.DataSet ds = change.Getstatement票();
            if (ds == null)
            {
                dgv_票.DataSource = null;
                txt_票合计.Text = "";
                return;
            }

            dgv_票.DataSource = ds.Tables[0];

            // Builds the summary line from the grid itself: ticket count from RowCount, and sums
            // of the 品种数, 销售金额 and 前台收款 columns, the amounts to two decimals.
            txt_票合计.Text = "合计：" + "    共“" + dgv_票.RowCount.ToString() + "”张，" +
                                            "品种数“" + CommFun.GetSumFrom_Dgv(dgv_票, "品种数", "").ToString() + "”，" +
                                            "金额“" + CommFun.GetSumFrom_Dgv(dgv_票, "销售金额", "").ToString("0.00") + "”元," +
                                               "零售金额“" + CommFun.GetSumFrom_Dgv(dgv_票, "前台收款", "").ToString("0.00") + "”元";
        }
        /// <summary>
        /// The grid is cleared first, so any null or empty result below leaves it blank instead of
        /// showing stale rows.
        /// </summary>
        void RefreshHisRec()
        {
            dgv_His.DataSource = null;

            string sql;
            string[] s = new string[5];

            // The date strings from dtp_日期 are pasted into the SQL as they are, so their format
            // and any quoting come from DateInterval; the end bound is exclusive and the newest
            // handovers come first.
            s[0] = "select * from 班组账 where 交班日期>=";
            s[1] = dtp_日期._strBeginDate;
            s[2] = " and 交班日期<";
            s[3] = dtp_日期._strEndDate;
            s[4] = " order by 交班日期 desc";

            sql = s[0] + s[1] + s[2] + s[3] + s[4];

            Parameters.os_ChangeGroup para;
            para = new db_ChangeGroup().GetDgvSource(sql);

            if (para == null)
                return;

            if (para.objs == null)
                return;

            if (para.objs.Length <= 0)
                return;

            dgv_His.DataSource = para.objs;
        }


        /// <summary>
        /// Reloads the history with whatever range is currently chosen in dtp_日期.
        /// </summary>
        void btn_历史交接班记录_Click(object sender, EventArgs e)
        {
            this.RefreshHisRec();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Compares display names, not IDs, so two operators sharing a name would also be
            // refused.
            if (txt_交班操作员.Text == cb_接班操作员.Text)
            {
                MessageBox.Show("接班操作员不能等于交接操作员", "", MessageBoxButtons.OK);
                cb_接班操作员.Focus();
                return;
            }


            if (cb_接班操作员.Text.Trim() == "")
            {
                MessageBox.Show("接班操作员不能为空！", "", MessageBoxButtons.OK);
                cb_接班操作员.Focus();
                return;
            }

            // Cancelling leaves the dialog open with all input kept.
            if (MessageBox.Show("是否确定交班？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }


            string str;
            db_ChangeGroup change = new db_ChangeGroup();
            // An empty handed-over amount reads as 0. Convert.ToDecimal throws on empty or
            // non-numeric text, so the takings total must hold a number here; it comes from the
            // display string set in ShowText, formatted to two decimals.
            str = biz_ChangeGroup.EndWork(cb_接班操作员.Text, DataType.strToDecimal(txt_交班金额.Text), txt_备注.Text, Convert.ToDecimal(txt_收款金额.Text));

            // Any non-blank return is treated as an error message and shown after a fixed code;
            // the dialog stays open so the user can retry.
            if (str.Trim() != "")
            {
                MessageBox.Show("交接班失败！Error0317138" + "\r\n" + str);
                return;
            }
            else
            {
                // Setting DialogResult to OK tells the caller the handover was recorded.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Enter in the note field submits through the same checks as clicking OK.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Frees the designer container before the base dialog disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
