/*
 * Compares each customer's receivable total with the amount recalculated from its collection
 * records, and lists the customers whose figures disagree. A button whose caption holds the state
 * starts, pauses, resumes and resets the scan. The loop runs on the UI thread and stores its
 * position in _当前数组下标, so a resumed scan continues from the next row. Star_搜素异常应付 must run before
 * Check_应付与统计应付, because it loads the customer table, sizes the progress bar and binds the empty
 * mismatch table. Selecting a mismatch row loads that customer's detail with a running balance.
 */
namespace Finance
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmQ_查询异常应收 : FrmBaseFrame
    {
        public FrmQ_查询异常应收()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies the IDs and 应收额 of customer row i into the mismatch table, and writes the
        /// recalculated total into its 应付额 column. The table must already exist, so this is only
        /// reached after Star_搜素异常应付.
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            DataRow row = this._dt_应收差异.NewRow();
            row["应付ID"] = this._dt_顾客应收.Rows[i]["应付ID"];
            row["顾客ID"] = this._dt_顾客应收.Rows[i]["顾客ID"];
            row["应收ID"] = this._dt_顾客应收.Rows[i]["应收ID"];
            row["应付额"] = deci_统计应付额;
            row["应收额"] = this._dt_顾客应收.Rows[i]["应收额"];
            this._dt_应收差异.Rows.Add(row);
        }

        /// <summary>
        /// The caption strings are the states: 分析异常应收 starts a scan, 暂停 pauses it, 继续 resumes it,
        /// and 往来金额统计 appears once every row is checked and resets the form. These comparisons must
        /// match the texts set here and in Check_应付与统计应付 exactly.
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (this.btn_控制进度条.Text == "分析异常应收")
            {
                this.Star_搜素异常应付();
                // With zero customers, Maximum and Value are both 0, so no scan starts and the
                // caption stays 分析异常应收.
                if ((this._dt_顾客应收 != null) && (this.progressBar.Value != this.progressBar.Maximum))
                {
                    this._bl_执行 = true;
                    this.btn_控制进度条.Text = "暂停";
                    this.Check_应付与统计应付();
                }
            }
            else if (this.btn_控制进度条.Text == "暂停")
            {
                // Only the flag changes here. The running loop sees it after its next DoEvents and
                // breaks, leaving _当前数组下标 on the next unchecked row.
                this.btn_控制进度条.Text = "继续";
                this._bl_执行 = false;
            }
            else if (this.btn_控制进度条.Text == "继续")
            {
                this._bl_执行 = true;
                this.btn_控制进度条.Text = "暂停";
                this.Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text == "往来金额统计")
            {
                this.Clear_变量();
                this.btn_控制进度条.Text = "分析异常应收";
            }
        }

        private void Check_应付与统计应付()
        {
            int int_起始顾客ID = Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim());
            decimal deci_统计应收 = 0M;
            if (this._dt_顾客应收 == null)
            {
                return;
            }
            for (int i = this._当前数组下标; i < this._dt_顾客应收.Rows.Count; i++)
            {
                // Pumps messages so a click on 暂停 can set _bl_执行 to false while this loop is
                // running.
                Application.DoEvents();
                if (!this._bl_执行)
                {
                    break;
                }
                // The start-ID filter applies only on a fresh scan, while the saved index is still
                // 0. For example, start ID 50 skips rows with IDs below 50 and advances the bar
                // past each one, then sets Value to the index of the first row checked.
                if ((int_起始顾客ID > 0) && (this._当前数组下标 < 1))
                {
                    if (Frame.DataType.strToInt(this._dt_顾客应收.Rows[i]["顾客ID"].ToString()) < int_起始顾客ID)
                    {
                        this.progressBar.Value = i + 1;
                        continue;
                    }
                    this.progressBar.Value = i;
                }
                this.lb_检索位置.Text = "分析顾客ID: " + this._dt_顾客应收.Rows[i]["顾客ID"].ToString();
                // The recalculated total comes back through deci_统计应收, which each call overwrites.
                if (!Common.CheckData.Check_应收_By收款记录(this._dt_顾客应收.Rows[i]["顾客ID"].ToString(), Convert.ToDecimal(this._dt_顾客应收.Rows[i]["应收额"]), Convert.ToDecimal(this._dt_顾客应收.Rows[i]["收款ID"]), ref deci_统计应收))
                {
                    this.Add_异常应付(i, deci_统计应收);
                }
                this.progressBar.Value = i + 1;
                // Saved after each row so that 继续 restarts after it.
                this._当前数组下标 = i + 1;
            }
            // Completion is detected only by the bar reaching Maximum. A paused scan stops short
            // of it and keeps 继续.
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "往来金额统计";
                this.lb_检索位置.Text = "分析完成";
            }
        }

        /// <summary>
        /// Returns the form to its state before a scan; the next start rebuilds both tables.
        /// </summary>
        private void Clear_变量()
        {
            this._bl_执行 = true;
            this._当前数组下标 = 0;
            this.txt_顾客ID.Enabled = true;
            this.dgv_往来.DataSource = null;
            this.dgv_应收差异.DataSource = null;
            this._dt_顾客应收 = null;
            this.progressBar.Value = 0;
            this.lb_检索位置.Text = "";
            this._dt_应收差异 = null;
        }

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_应收差异.CurrentRow == null)
            {
                return;
            }
            string str_顾客ID = this.dgv_应收差异.CurrentRow.Cells["顾客ID"].Value.ToString();
            this.ReFresh_顾客应收明细(str_顾客ID);
        }

        private void FrmQ_查询异常应收_Load(object sender, EventArgs e)
        {
            // With column generation off, only columns already defined on the four grids appear
            // when a table is bound.
            this.dgv_应收差异.AutoGenerateColumns = this.dgv_往来.AutoGenerateColumns = this.dgv_往来2.AutoGenerateColumns = this.dgv_应收差异2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// An empty ID or a null query result clears the detail grid instead.
        /// </summary>
        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            if (str_顾客ID != "")
            {
                DataSet set = new db_YingSF_rec().Select_顾客应收明细(str_顾客ID);
                if (set != null)
                {
                    DataTable table = set.Tables[0];
                    decimal deci_余额 = 0M;
                    foreach (DataRow row in table.Rows)
                    {
                        // Keeps a running balance in row order. For example, 增加额 200, 收款额 0, 累计坏账额
                        // 20 and 不用收款额 10 give 170; a next row with only 增加额 30 gives 200.
                        deci_余额 = deci_余额 + (((Convert.ToDecimal(row["增加额"]) + Convert.ToDecimal(row["收款额"])) - Convert.ToDecimal(row["累计坏账额"])) - Convert.ToDecimal(row["不用收款额"]));
                        row["余额"] = deci_余额;
                    }
                    this.dgv_往来.DataSource = table;
                }
                else
                {
                    this.dgv_往来.DataSource = null;
                }
            }
            else
            {
                this.dgv_往来.DataSource = null;
            }
        }

        private void Star_搜素异常应付()
        {
            // Blank text is accepted and means scan from the first customer. Any other text whose
            // strToInt value is 0 or below is rejected.
            if ((this.txt_顾客ID.Text.Trim() != "") && (Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim()) <= 0))
            {
                MessageBox.Show("请输入正确的顾客ID");
                return;
            }
            // Locks the start ID for the whole run; only Clear_变量 enables it again.
            this.txt_顾客ID.Enabled = false;
            this._dt_顾客应收 = Common.CheckData.Get_全部顾客();
            if (this._dt_顾客应收 == null)
            {
                return;
            }
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = this._dt_顾客应收.Rows.Count;
            this.progressBar.Step = 1;
            this._dt_应收差异 = new DataTable();
            this._dt_应收差异.Columns.Add("应付ID");
            this._dt_应收差异.Columns.Add("顾客ID");
            this._dt_应收差异.Columns.Add("应收ID");
            this._dt_应收差异.Columns.Add("应收额", Type.GetType("System.Decimal"));
            this._dt_应收差异.Columns.Add("应付额", Type.GetType("System.Decimal"));
            this.dgv_应收差异.DataSource = this._dt_应收差异;
        }

        /// <summary>
        /// Prepares the second set of controls the same way, using txt_顾客ID2, progressBar2 and
        /// dgv_应收差异2.
        /// </summary>
        private void Star_搜素异常应付2()
        {
            if ((this.txt_顾客ID2.Text.Trim() != "") && (Frame.DataType.strToInt(this.txt_顾客ID2.Text.Trim()) <= 0))
            {
                MessageBox.Show("请输入正确的顾客ID");
                return;
            }
            this.txt_顾客ID2.Enabled = false;
            this._dt_顾客应收2 = Common.CheckData.Get_全部顾客();
            if (this._dt_顾客应收2 == null)
            {
                return;
            }
            this.progressBar2.Minimum = 0;
            this.progressBar2.Maximum = this._dt_顾客应收2.Rows.Count;
            this.progressBar2.Step = 1;
            this._dt_应收差异2 = new DataTable();
            this._dt_应收差异2.Columns.Add("应付ID");
            this._dt_应收差异2.Columns.Add("顾客ID");
            this._dt_应收差异2.Columns.Add("应收ID");
            this._dt_应收差异2.Columns.Add("应收额", Type.GetType("System.Decimal"));
            this._dt_应收差异2.Columns.Add("应付额", Type.GetType("System.Decimal"));
            this.dgv_应收差异2.DataSource = this._dt_应收差异2;
        }
    }
}
