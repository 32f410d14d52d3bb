/*
 * Scans every customer's prepayment, compares it with a recomputed figure and lists each mismatch
 * in the upper grid; selecting a listed customer loads that customer's transaction records into
 * the lower grid. One button drives the scan through start, pause, continue and reset, keyed on
 * its caption text. The scan's state lives in fields: the customer table, the next row index and a
 * run flag. The loop polls that flag after each Application.DoEvents call, so a pause click is
 * handled partway through the loop.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;


namespace Finance {
    public partial class FrmQ_查询异常预收 : Frame.FrmBaseFrame {

        public FrmQ_查询异常预收() {
            InitializeComponent();
            // The run flag starts true so the first scan loop is not stopped before it begins.
            _bl_执行 = true;
        }

        private void FrmQ_查询异常预收_Load(object sender, EventArgs e) {
            // Only the designer columns appear, each bound to a table column through its
            // DataPropertyName.
            dgv_往来.AutoGenerateColumns = dgv_预收差异.AutoGenerateColumns = false;
        }

        #region 变量
        private int _当前数组下标;

        DataTable _dt_顾客预收;
        /// <summary>
        /// _dt_预收差异.顾客名称
        ///              .顾客ID
        ///              .条码
        ///              .预收款
        ///              .期初预收额
        ///              .统计预收款
        /// </summary>
        DataTable _dt_预收差异;
        bool _bl_执行;
        #endregion 变量

        #region
        /// <summary>
        /// 准备检索 预收与统计预收 异常
        /// </summary>
        private void Star_搜素异常应付() {
            #region 检查顾客信息

            // An empty box means every customer; otherwise the text must parse to a positive
            // number, which the loop later uses as the lowest customer ID to check.
            if (txt_顾客ID.Text.Trim() != "" && Frame.DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0) {
                MessageBox.Show("顾客编码必须是大于0的数字");
                return;
            }
            // Kept disabled while a scan exists, because each continue rereads this box to get the
            // starting ID.
            txt_顾客ID.Enabled = false;
            _dt_顾客预收 = Common.CheckData.Get_全部顾客();
            if (_dt_顾客预收 == null) {
                return;
            }

            #endregion 检查顾客信息

            progressBar.Minimum = 0;
            // One progress step per customer row, so Value equal to Maximum means every row has
            // been checked.
            progressBar.Maximum = _dt_顾客预收.Rows.Count;
            progressBar.Step = 1;

            _dt_预收差异 = new DataTable();
            _dt_预收差异.Columns.Add("顾客名称");
            _dt_预收差异.Columns.Add("顾客ID");
            _dt_预收差异.Columns.Add("条码");
            // The amount columns hold strings, so the decimal written in Add_异常应付 is stored as its
            // text form.
            _dt_预收差异.Columns.Add("预收款", Type.GetType("System.String"));
            _dt_预收差异.Columns.Add("期初预收额", Type.GetType("System.String"));
            _dt_预收差异.Columns.Add("统计预收款", Type.GetType("System.String"));

            #region 最终结果显示
            dgv_预收差异.DataSource = _dt_预收差异;
            #endregion 最终结果显示
        }

        /// <summary>
        /// 添加异常应付数据
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额) {
            DataRow dr = _dt_预收差异.NewRow();
            dr["顾客名称"] = _dt_顾客预收.Rows[i]["顾客名称"];
            dr["顾客ID"] = _dt_顾客预收.Rows[i]["顾客ID"];
            dr["条码"] = _dt_顾客预收.Rows[i]["条码"];
            dr["预收款"] = _dt_顾客预收.Rows[i]["预收款"];
            dr["期初预收额"] = _dt_顾客预收.Rows[i]["期初预收额"];
            dr["统计预收款"] = deci_统计应付额;
            _dt_预收差异.Rows.Add(dr);
        }

        private void btn_控制进度条_Click(object sender, EventArgs e) {
            if (btn_控制进度条.Text == "开始") {
                Star_搜素异常应付();
                if (_dt_顾客预收 == null) {
                    return;
                }
                // With no customer rows, Maximum and Value are both 0, so the scan does not start.
                if (this.progressBar.Value == this.progressBar.Maximum) {
                    return;
                }
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                Check_应付与统计应付();
            } else if (btn_控制进度条.Text == "暂停") {
                // Only the flag changes here; the running loop sees it after its next DoEvents
                // call and breaks.
                _bl_执行 = false;
                btn_控制进度条.Text = "继续";
            } else if (btn_控制进度条.Text == "继续") {
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                Check_应付与统计应付();
            } else if (btn_控制进度条.Text == "重置") {
                Clear_变量();
                btn_控制进度条.Text = "开始";
            }
        }

        private void Clear_变量() {
            this.progressBar.Value = 0;//进度条
            lb_检索位置.Text = "";

            _当前数组下标 = 0;
            txt_顾客ID.Enabled = true;
            dgv_往来.DataSource = dgv_预收差异.DataSource = null;
            _dt_顾客预收 = null;
            _dt_预收差异 = null;
            _bl_执行 = true;
        }

        private void Check_应付与统计应付() {
            int int_起始顾客ID = Frame.DataType.strToInt(txt_顾客ID.Text.Trim());
            decimal deci_统计预收 = 0;
            if (_dt_顾客预收 == null) {
                return;
            }
            for (int i = _当前数组下标; i < _dt_顾客预收.Rows.Count; i++) {
                Application.DoEvents();
                if (_bl_执行 == false) {
                    break;
                }
                // Skipping applies only until the first row is checked. With IDs 1, 2, 5 and 8 and
                // a typed 5, rows 0 and 1 are skipped, moving progress to 1 and then 2, and row 2
                // is checked.
                if (int_起始顾客ID > 0 && _当前数组下标 < 1) {
                    if (Frame.DataType.int_from_obj(_dt_顾客预收.Rows[i]["顾客ID"]) < int_起始顾客ID) {
                        this.progressBar.Value = i + 1;
                        continue;
                    }
                    this.progressBar.Value = i;
                }
                lb_检索位置.Text = "检索数据中，第" + _dt_顾客预收.Rows[i]["顾客ID"].ToString();
                decimal deci_预收 = Frame.DataType.decimal_from_obj(_dt_顾客预收.Rows[i]["预收款"]);
                decimal deci_期初预收 = Frame.DataType.decimal_from_obj(_dt_顾客预收.Rows[i]["期初预收额"]);

                // A false result marks a mismatch, and the recomputed amount comes back through
                // the ref argument.
                if (!Common.CheckData.Check_预收(_dt_顾客预收.Rows[i]["顾客ID"].ToString(), deci_预收, deci_期初预收, ref deci_统计预收)) {
                    Add_异常应付(i, deci_统计预收);
                }
                this.progressBar.Value = i + 1;
                // Saving the next index lets a continue click resume from this row.
                _当前数组下标 = i + 1;
            }
            // A paused loop exits with Value below Maximum, so the caption stays on 继续.
            if (this.progressBar.Value == this.progressBar.Maximum) {
                btn_控制进度条.Text = "重置";
                lb_检索位置.Text = "检索完成";
            }
        }

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e) {
            if (dgv_预收差异.CurrentRow == null) {
                return;
            }
            string str_顾客ID = Frame.DataType.string_from_obj(dgv_预收差异.CurrentRow.Cells["顾客ID"].Value);
            ReFresh_顾客应收明细(str_顾客ID);
        }

        /// <summary>
        /// 从上方列表选定一个顾客，获取此顾客相关的往来记录并显示。
        /// </summary>
        private void ReFresh_顾客应收明细(string str_顾客ID) {
            if (str_顾客ID == "") {
                dgv_往来.DataSource = null;
                return;
            }
            // The ID text is converted to an integer before it is joined into the where clause.
            DataSet ds = new Parameters.db_YingSF_rec().Select_预收往来记录("where 来往单位ID=" + Frame.DataType.strToInt(str_顾客ID));

            if (ds == null) {
                dgv_往来.DataSource = null;
                return;
            }
            DataTable dt = ds.Tables[0];
            dgv_往来.DataSource = dt;
        }

        #endregion 辅助事件
    }
}
