/*
 * Scans every supplier and compares its recorded payable against a total recomputed by
 * Common.CheckData, listing each mismatch in dgv_应付差异. Selecting a mismatch loads that supplier's
 * ledger with a running balance. The caption of btn_控制进度条 acts as the state: 检索 loads suppliers
 * and starts the scan, 停止 halts it, 诊断 resumes it from _当前数组下标, and 重置 clears everything through
 * Clear_变量. The scan runs on the UI thread and calls Application.DoEvents for each row, so a 停止
 * click can clear _bl_执行 and break the loop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Frame;

namespace Finance
{
    /// <summary>
    /// 功能：查询异常应收应付款
    /// </summary>
    public partial class FrmQ_查询异常应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Index of the next supplier row to check. It is kept across stop and resume and reset to
        /// 0 only by Clear_变量.
        /// </summary>
        int _当前数组下标;
        DataTable _dt_供应商应付;
        /// <summary>
        /// Mismatch rows bound to dgv_应付差异 and filled by Add_异常应付.
        /// </summary>
        DataTable _dt_应付差异;
        /// <summary>
        /// Set to false by 停止; the scan loop reads it after each DoEvents and breaks.
        /// </summary>
        private bool _bl_执行;//控制检索按钮，在不同模式的
        int _当前数组下标2;
        DataTable _dt_供应商应付2;
        DataTable _dt_应付差异2;
        private bool _bl_执行2;//控制检索按钮，在不同模式的
        public FrmQ_查询异常应付()
        {
            //初始化方法
            _bl_执行 = true;
            _bl_执行2 = true;
            InitializeComponent();
        }
        private void FrmQ_查询异常应付_Load(object sender, EventArgs e)
        {
            // Clears the read-only flags that InitializeComponent set on all four grids.
            this.dgv_应付差异.ReadOnly = false;
            this.dgv_往来.ReadOnly = false;
            this.dgv_应付差异2.ReadOnly = false;
            this.dgv_往来2.ReadOnly = false;
        }
        private void Star_搜素异常应付()
        {
            if ("" != this.txt_供应商ID.Text.Trim())
            {
                // Non-numeric text and values of zero or below reach this message.
                int i_供应商ID;
                if (!int.TryParse(this.txt_供应商ID.Text.Trim(), out i_供应商ID) || i_供应商ID <= 0)
                {
                    MessageBox.Show("请输入供应商编号！");
                    return;
                }
            }

            // The box stays disabled until 重置, so the start ID that Check_应付与统计应付 reads cannot
            // change during a scan.
            this.txt_供应商ID.Enabled = false;

            _dt_供应商应付 = Common.CheckData.Get_所有供应商();
            if (_dt_供应商应付 == null)
            {
                return;
            }
            progressBar.Minimum = 0;
            // The bar counts rows, so Value == Maximum is what both the click handler and
            // Check_应付与统计应付 treat as finished. With zero suppliers that holds at once and the scan
            // is not started.
            progressBar.Maximum = _dt_供应商应付.Rows.Count;
            progressBar.Step = 1;

            _dt_应付差异 = new DataTable();
            _dt_应付差异.Columns.Add("供应商名称");
            _dt_应付差异.Columns.Add("供应商ID");
            _dt_应付差异.Columns.Add("应付额", Type.GetType("System.Decimal"));
            _dt_应付差异.Columns.Add("统计应付额", Type.GetType("System.Decimal"));

            //列出核对异常的应收记录
            dgv_应付差异.DataSource = _dt_应付差异;
        }
        private void Check_应付与统计应付()
        {
            // Convert.ToInt32 relies on Star_搜素异常应付 having already rejected non-numeric text.
            int i_起始编号 = "" == txt_供应商ID.Text.Trim() ? 0 : Convert.ToInt32(txt_供应商ID.Text.Trim());
            decimal deci_统计应付 = 0;
            if (_dt_供应商应付 == null)
            {
                return;
            }
            for (int i_供应商编号 = _当前数组下标;
                i_供应商编号 < _dt_供应商应付.Rows.Count; i_供应商编号++)
            {
                Application.DoEvents();
                if (!_bl_执行)
                {
                    break;
                }
                //从指定的供应商编号开始检索
                if (i_起始编号 > 0 && _当前数组下标 < 1)
                {
                    if (Convert.ToInt32(_dt_供应商应付.Rows[i_供应商编号]["供应商ID"]) < i_起始编号)
                    {
                        progressBar.Value = i_供应商编号 + 1;
                        continue;
                    }
                    progressBar.Value = i_供应商编号;
                }
                string str_供应商编号 = _dt_供应商应付.Rows[i_供应商编号]["供应商ID"].ToString();
                lb_检索位置.Text = "正在查找编号：" + str_供应商编号;

                // A false result marks a mismatch, and the recomputed total is written into
                // deci_统计应付 through the ref argument.
                if (!Common.CheckData.Check_应付_By付款记录(_dt_供应商应付.Rows[i_供应商编号]["供应商ID"].ToString(),
                    Convert.ToDecimal(_dt_供应商应付.Rows[i_供应商编号]["应付额"]),
                    Convert.ToDecimal(_dt_供应商应付.Rows[i_供应商编号]["应该应付"]),
                    ref deci_统计应付))
                {
                    Add_异常应付(i_供应商编号, deci_统计应付);
                }
                progressBar.Value = i_供应商编号 + 1;
                // Remembers the next row index so that 诊断 restarts the loop after this row
                // instead of from zero.
                _当前数组下标 = i_供应商编号 + 1;
            }
            // A break from 停止 leaves Value short of Maximum, so the caption stays 诊断 for resuming.
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                btn_控制进度条.Text = "重置";
                lb_检索位置.Text = "诊断完成";
            }
        }
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            DataRow dr;
            dr = _dt_应付差异.NewRow();
            dr["供应商ID"] = _dt_供应商应付.Rows[i]["供应商ID"];
            dr["供应商名称"] = _dt_供应商应付.Rows[i]["供应商名称"].ToString();
            dr["应付额"] = Convert.ToDecimal(_dt_供应商应付.Rows[i]["应付额"]);
            dr["统计应付额"] = deci_统计应付额;
            _dt_应付差异.Rows.Add(dr);
        }
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // Each branch matches the current caption and sets the next one.
            if (btn_控制进度条.Text == "检索")
            {
                this.Star_搜素异常应付();
                // Null here means validation failed before any load, or the supplier query
                // returned nothing.
                if (_dt_供应商应付 != null && this.progressBar.Value != this.progressBar.Maximum)
                {
                    _bl_执行 = true;
                    this.btn_控制进度条.Text = "停止";
                    this.Check_应付与统计应付();
                }
                return;
            }
            if (btn_控制进度条.Text == "停止")
            {
                _bl_执行 = false;
                btn_控制进度条.Text = "诊断";
                return;
            }
            if (btn_控制进度条.Text == "诊断")
            {
                _bl_执行 = true;
                this.btn_控制进度条.Text = "停止";
                this.Check_应付与统计应付();
                return;
            }
            if (btn_控制进度条.Text == "重置")
            {
                Clear_变量();
                btn_控制进度条.Text = "检索";
            }
        }
        //清除变量
        void Clear_变量()
        {
            // Returns the form to its pre-检索 state, so the next 检索 reloads suppliers and builds a
            // new mismatch table.
            _bl_执行 = true;
            lb_检索位置.Text = "";
            _当前数组下标 = 0;
            _dt_供应商应付 = null;
            _dt_应付差异 = null;
            this.txt_供应商ID.Enabled = true;

            this.progressBar.Value = 0;
            this.dgv_应付差异.DataSource = null;
            this. dgv_往来.DataSource = null;
        }

        /// <summary>
        /// 刷新来往明细
        /// </summary>
        /// <param name="str_供应商ID"></param>
        void ReFresh_供应商应付明细(string str_供应商ID)
        {
            if (str_供应商ID == "")
            {
                this.dgv_往来.DataSource = null;
                return;
            }
            DataSet dataSet = new Parameters.db_YingSF_rec().Select_供应商应付明细(str_供应商ID);
            if (dataSet == null)
            {
                this.dgv_往来.DataSource = null;
                return;
            }
            DataTable dataTable = dataSet.Tables[0];

            // Builds a running balance in the order the query returns rows, each row adding 期初 +
            // 入库 − 付款 − 优惠. For example, rows (100,0,0,0) then (0,50,30,5) give 100 then 115.
            decimal deci_结余金额=0;
            foreach (DataRow drTemp in dataTable.Rows)
            {
                deci_结余金额 = deci_结余金额 + (Convert.ToDecimal(drTemp["期初金额"]) + Convert.ToDecimal(drTemp["入库金额"]) -
                    Convert.ToDecimal(drTemp["付款金额_贷"]) - Convert.ToDecimal(drTemp["优惠金额"]));
                drTemp["结余金额"] = deci_结余金额;
            }
            this.dgv_往来.DataSource = dataTable;
        }

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_应付差异.CurrentRow == null)
            {
                return;
            }
            // The 供应商ID column of _dt_应付差异 is created without a type, so it holds strings and the
            // cast matches.
            string str_单号 = (string)this.dgv_应付差异.CurrentRow.Cells["供应商ID"].Value;
            ReFresh_供应商应付明细(str_单号);
        }
    }
}
