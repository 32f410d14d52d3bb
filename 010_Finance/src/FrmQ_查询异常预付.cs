/*
 * Checks each supplier from CheckData.Get_所有供应商 with CheckData.Check_预付 and lists those that fail
 * in the upper grid, together with the amount Check_预付 computed. One button drives the whole run,
 * and its caption text is the state. The scan loop calls Application.DoEvents so that a stop click
 * can clear _bl_执行 and break the loop. _当前数组下标 holds the next row to check, so a later start
 * resumes from there. Selecting a listed supplier loads its prepayment records into the lower
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_查询异常预付 : FrmBaseFrame
    {
        /// <summary>
        /// Index of the next supplier row to check. It survives a stop so the loop can resume at
        /// that row, and Clear_变量 resets it to 0.
        /// </summary>
        private int _当前数组下标;
        private DataTable _dt_供应商预付;
        private DataTable _dt_预付差异;
        /// <summary>
        /// Set false by the stop click while the loop is running; the loop reads it after each
        /// DoEvents call.
        /// </summary>
        private bool _bl_执行 = true;

        public FrmQ_查询异常预付()
        {
            InitializeComponent();
        }

        private void FrmQ_查询异常预付_Load(object sender, EventArgs e)
        {
            // The designer binds columns by DataPropertyName, so auto-generation is off to keep
            // the grids from adding extra columns.
            dgv_预付差异.AutoGenerateColumns = false;
            dgv_往来.AutoGenerateColumns = false;
        }

        private void Star_搜素异常应付()
        {
            // An empty box scans every supplier; any other text that strToInt turns into zero or
            // less is rejected before any data is loaded.
            if (txt_顾客ID.Text.Trim() != "")
            {
                if (DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("对不起，程序无法识别您输入的【供应商编号】");
                    return;
                }
            }

            // The box stays disabled until Clear_变量 enables it again.
            txt_顾客ID.Enabled = false;
            _dt_供应商预付 = CheckData.Get_所有供应商();
            if (_dt_供应商预付 == null)
            {
                return;
            }

            progressBar.Minimum = 0;
            // One step per supplier row, so a value equal to Maximum means every row was passed.
            progressBar.Maximum = _dt_供应商预付.Rows.Count;
            progressBar.Step = 1;
            _dt_预付差异 = new DataTable();
            _dt_预付差异.Columns.Add("供应商ID", Type.GetType("System.String"));
            _dt_预付差异.Columns.Add("供应商名称", Type.GetType("System.String"));
            _dt_预付差异.Columns.Add("预付款", Type.GetType("System.Decimal"));
            _dt_预付差异.Columns.Add("统计预付款", Type.GetType("System.Decimal"));
            dgv_预付差异.DataSource = _dt_预付差异;
        }
        /// <summary>
        /// 检查应收与统计应付差异
        /// </summary>
        private void Check_应付与统计应付()
        {
            // Read again on each start; an empty box gives 0, which turns off the skip below.
            int int_供应商ID = DataType.strToInt(txt_顾客ID.Text.Trim());
            decimal deci_统计应付额 = 0;

            if (_dt_供应商预付 == null) return;

            // Starts at the saved index, so a resumed run does not check earlier rows again.
            for (int i = _当前数组下标; i < _dt_供应商预付.Rows.Count; i++)
            {
                // Lets the stop click run on the UI thread while this loop is going.
                Application.DoEvents();
                if (_bl_执行 == false)
                {
                    break;
                }
                // Applies only while no row has been checked yet: rows whose ID is below the
                // entered ID are passed over, with the bar still advanced. For example, entering
                // 50 passes over suppliers 1 to 49. Once a row is checked, the index is at least 1
                // and the skip no longer applies.
                if (int_供应商ID > 0 && _当前数组下标 < 1)
                {
                    if (DataType.int_from_obj(_dt_供应商预付.Rows[i]["供应商ID"]) < int_供应商ID)
                    {
                        progressBar.Value = i + 1;
                        continue;
                    }
                    progressBar.Value = i;
                }
                lb_检索位置.Text = "运行停止,运行位置： " + _dt_供应商预付.Rows[i]["供应商ID"].ToString();
                decimal decimal_预付款 = DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["预付款"]);
                decimal decimal_期初预付额 = DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["期初预付额"]);

                // A false result marks the supplier as abnormal, and the amount computed through
                // ref is stored with it.
                if (CheckData.Check_预付(_dt_供应商预付.Rows[i]["供应商ID"].ToString(), decimal_预付款,
                                       decimal_期初预付额, ref deci_统计应付额) == false)
                {
                    Add_异常应付(i, deci_统计应付额);
                }
                progressBar.Value = i + 1;
                _当前数组下标 = i + 1;
            }

            // A stopped run ends below Maximum and keeps the continue caption; only a full pass
            // switches the button to restart.
            if (progressBar.Value != progressBar.Maximum) return;
            btn_控制进度条.Text = "重新开始(&R)";
            lb_检索位置.Text = "运行完成";
        }
        /// <summary>
        /// 添加异常预付
        /// </summary>
        /// <param name="i"></param>
        /// <param name="deci_统计应付额"></param>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            // Copies the source row at index i, plus the computed amount, into the result table
            // bound to the upper grid.
            DataRow dr = _dt_预付差异.NewRow();

            dr["供应商ID"] = _dt_供应商预付.Rows[i]["供应商ID"];
            dr["供应商名称"] = _dt_供应商预付.Rows[i]["供应商名称"];
            dr["预付款"] = _dt_供应商预付.Rows[i]["预付款"];
            dr["统计预付款"] = deci_统计应付额;
            _dt_预付差异.Rows.Add(dr);
        }
        /// <summary>
        /// 控制进度条运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The caption cycles query → stop while running → start after a stop → stop again; at
            // the end it shows restart, which clears everything and goes back to query.
            if (btn_控制进度条.Text == "停止(&S)")
            {
                _bl_执行 = false;
                btn_控制进度条.Text = "开始(&C)";
            }
            else if (btn_控制进度条.Text == "开始(&C)")
            {
                btn_控制进度条.Text = "停止(&S)";
                _bl_执行 = true;
                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "重新开始(&R)")
            {
                Clear_变量();
                btn_控制进度条.Text = "查询(&Q)";
            }
            else if (btn_控制进度条.Text == "查询(&Q)")
            {
                Star_搜素异常应付();
                if (_dt_供应商预付 != null && progressBar.Value != progressBar.Maximum)
                {
                    _bl_执行 = true;
                    btn_控制进度条.Text = "停止(&S)";
                    Check_应付与统计应付();
                }
            }
        }
        /// <summary>
        /// 清除变量
        /// </summary>
        private void Clear_变量()
        {
            // Returns the form to its state before a query and drops both tables.
            _当前数组下标 = 0;
            progressBar.Value = 0;
            _bl_执行 = true;
            txt_顾客ID.Enabled = true;
            lb_检索位置.Text = "";
            dgv_往来.DataSource = null;
            dgv_预付差异.DataSource = null;
            _dt_供应商预付 = null;
            _dt_预付差异 = null;
        }
        /// <summary>
        /// 往来差异选择时进行下的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_预付差异.CurrentRow == null) return;
            string str_供应商ID = DataType.string_from_obj
                       (dgv_预付差异.CurrentRow.Cells["供应商ID"].Value);
            ReFresh_顾客应收明细(str_供应商ID);
        }
        /// <summary>
        /// 刷新顾各应收差异
        /// </summary>
        /// <param name="str_供应商ID"></param>
        private void ReFresh_顾客应收明细(string str_供应商ID)
        {
            // An empty ID clears the detail grid instead of running a query.
            if (str_供应商ID == "")
            {
                dgv_往来.DataSource = null;
                return;
            }

            int int_供应商ID = DataType.strToInt(str_供应商ID);
            // The filter text is built from the parsed integer, not from the raw cell string.
            DataSet ds = new Parameters.db_YingSF_rec().Select_预付往来记录
                ("Where rec_Rec.[供应商ID] = " + int_供应商ID);
            if (ds == null)
            {
                dgv_往来.DataSource = null;
                return;
            }
            DataTable dt = ds.Tables[0];

            dgv_往来.DataSource = dt;

        }
    }
}
