/*
 * Scans a supplier payables table taken from FrmQ_应收_供应商往来帐 row by row. Each row's amount and paid
 * amount go to CheckData.Check_应付_By票, and rows it rejects are collected in a result table bound
 * to dgv_应付差异2. One button drives the scan through its caption: start, pause, continue, restart.
 * The scan position, the run flag and both tables are shared fields, so a paused scan resumes at
 * the next unchecked row, and Clear_变量2 must reset them before a new start. Selecting a result row
 * loads that supplier's payable details into dgv_往来2.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using BusinessManage;
using RightManage;

namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
        #region 搜索异常应付
        /// <summary>
        /// 搜索异常应付
        /// </summary>
        private void Star_搜素异常应付2()
        {
            // An empty ID means scan from the first row; a non-empty one must parse to a positive
            // integer, so "0" or "abc" shows the message and stops before any table is loaded.
            if (txt_供应商ID2.Text.Trim() != "")
            {
                int id;
                if (!int.TryParse(txt_供应商ID2.Text.Trim(), out id) || id <= 0)
                {
                    MessageBox.Show("请输入正确的供应商ID");
                    return;
                }
            }
            txt_供应商ID2.ReadOnly = false;//可录入，供用户选取
            _dt_供应商应付2 = FrmQ_应收_供应商往来帐.Bl_DT_供应商往来帐;
            if (_dt_供应商应付2 == null)
            {
                return;
            }
            progressBar2.Minimum = 0;
            // Maximum equals the row count so Value reaches it exactly when the last row is
            // checked; with zero rows both are 0, and the click handler then returns without
            // scanning.
            progressBar2.Maximum = _dt_供应商应付2.Rows.Count;//赋值总数
            progressBar2.Step = 1;
            // The result table is rebuilt on every start and bound to the grid before any rows are
            // checked.
            _dt_应付差异2 = new DataTable();
            //加载列名
            _dt_应付差异2.Columns.Add(db_YingSFData.发票号, typeof(string));
            _dt_应付差异2.Columns.Add(db_YingSFData.供货企业ID, typeof(string));
            _dt_应付差异2.Columns.Add(db_YingSFData.金额, typeof(decimal));
            _dt_应付差异2.Columns.Add(db_YingSFData.汇总金额, typeof(decimal));
            dgv_应付差异2.DataSource = _dt_应付差异2;
        }
        #endregion

        #region 核对供应商统计应付金额与每笔应付是否相等
        /// <summary>
        /// 核对供应商统计应付金额与每笔应付是否相等
        /// </summary>
        private void Check_应付与统计应付2()
        {
            // count is the starting supplier ID and stays 0 when the box is blank.
            int count = 0;
            int.TryParse(txt_供应商ID2.Text.Trim(), out count);
            // Reset to 0 on every call, including a resume, and passed by ref so Check_应付_By票 can
            // update it before it is stored with a rejected row.
            decimal deci_统计应付额 = 0;//用来累加记录每笔供应商对应的应付金额
            if (_dt_供应商应付2 == null)
            {
                return;
            }
            for (int i = _当前数组下标2; i < _dt_供应商应付2.Rows.Count; i++)
            {
                // DoEvents lets a pause click run inside this loop; it clears _bl_执行2, and the
                // next iteration breaks, leaving _当前数组下标2 at the first unchecked row.
                Application.DoEvents();
                if (!_bl_执行2)
                {
                    break;
                }

                // Only before any row is checked, rows with a supplier ID below count are skipped.
                // With count 50 and IDs 10, 30, 55, 20: rows 0 and 1 are skipped, and row 2 is
                // checked. _当前数组下标2 then becomes 3, which turns the filter off, so ID 20 is
                // checked too.
                if (count > 0 && _当前数组下标2 < 1)
                {
                    if (Convert.ToInt32(_dt_供应商应付2.Rows[i][db_YingSFData.供货企业ID]) < count)
                    {
                        continue;
                    }
                    progressBar2.Value = i;
                }

                lb_检索位置2.Text = "供应商:" + _dt_供应商应付2.Rows[i][db_YingSFData.供货企业ID].ToString();
                //统计总额
                if (!CheckData.Check_应付_By票(_dt_供应商应付2.Rows[i][db_YingSFData.供货企业ID].ToString(), Convert.ToDecimal(_dt_供应商应付2.Rows[i][db_YingSFData.金额]), Convert.ToDecimal(_dt_供应商应付2.Rows[i][db_YingSFData.已付金额]), ref deci_统计应付额))
                {
                    Add_异常应付2(i, deci_统计应付额);//加非正常的付款信息
                }
                progressBar2.Value = i + 1;
                // Saved after each row so a later continue resumes at i + 1.
                _当前数组下标2 = i + 1;
            }

            // Only a finished scan switches the button to restart; a pause leaves Value below
            // Maximum.
            if (progressBar2.Maximum == progressBar2.Value)
            {
                btn_控制进度条2.Text = "重新搜索";
                lb_检索位置2.Text = "等待查询";
            }
        }
        #endregion

        #region 添加用来保存非正常应付的信息
        /// <summary>
        /// 添加用来保存非正常应付的信息
        /// </summary>
        /// <param name="i">数组下标</param>
        /// <param name="deci_统计应付额">统计的应付额</param>
        private void Add_异常应付2(int i, decimal deci_统计应付额)
        {
            DataRow r;
            // Rows added here show at once in dgv_应付差异2, which is bound to this table.
            r = _dt_应付差异2.NewRow();
            r[db_YingSFData.供货企业ID] = _dt_供应商应付2.Rows[i][db_YingSFData.供货企业ID];
            r[db_YingSFData.汇总金额] = deci_统计应付额;
            r[db_YingSFData.金额] = Convert.ToDecimal(_dt_供应商应付2.Rows[i][db_YingSFData.金额]);
            r[db_YingSFData.发票号] = _dt_供应商应付2.Rows[i][db_YingSFData.发票号].ToString();
            _dt_应付差异2.Rows.Add(r);
        }
        #endregion

        #region 转档控制进度条
        /// <summary>
        /// 转档控制进度条
        /// </summary>
        private void btn_控制进度条2_Click(object sender, EventArgs e)
        {
            // The caption is the scan state; each branch sets the next caption.
            if (btn_控制进度条2.Text.Trim() == "开始搜索")
            {
                Star_搜素异常应付2();
                if (progressBar2.Maximum == progressBar2.Value)
                {
                    return;
                }
                _bl_执行2 = true;
                btn_控制进度条2.Text = "暂停搜索";
                Check_应付与统计应付2();
                return;
            }
            if (btn_控制进度条2.Text.Trim() == "暂停搜索")
            {
                // Only clears the flag; the running loop sees it after its next DoEvents and
                // breaks.
                _bl_执行2 = false;
                btn_控制进度条2.Text = "继续搜索";
                return;
            }
            if (btn_控制进度条2.Text.Trim() == "继续搜索")
            {
                _bl_执行2 = true;
                btn_控制进度条2.Text = "暂停搜索";
                // Resumes from _当前数组下标2; once at least one row was checked, the starting-ID filter
                // no longer applies.
                Check_应付与统计应付2();
                return;
            }
            if (btn_控制进度条2.Text.Trim() == "重新搜索")
            {
                // Resetting _当前数组下标2 to 0 here is what makes the next start scan from the first
                // row again.
                Clear_变量2();
                btn_控制进度条2.Text = "开始搜索";
            }
        }
        #endregion

        #region 重新解析2
        /// <summary>
        /// 重新解析
        /// </summary>
        private void Clear_变量2()
        {
            // Locks the supplier ID box until the next start unlocks it.
            txt_供应商ID2.ReadOnly = true;
            progressBar2.Value = 0;
            _dt_应付差异2 = null;
            _dt_供应商应付2 = null;
            _bl_执行2 = true;
            lb_检索位置2.Text = "";
            dgv_往来2.DataSource = null;
            dgv_应付差异2.DataSource = null;
            _当前数组下标2 = 0;
        }
        #endregion


        #region 更新供应商应付明细
        /// <summary>
        /// 更新供应商应付明细2
        /// </summary>
        /// <param name="str_供应商ID">供应商ID</param>
        private void ReFresh_供应商应付明细2(string str_供应商ID)
        {
            // An empty ID clears the detail grid without a query.
            if (str_供应商ID == "")
            {
                dgv_往来2.DataSource = null;
                return;
            }
            else
            {
                DataSet ds = (DataSet)new db_YingSF_rec().Find供应商应付_客户端(str_供应商ID);
                if (ds == null)
                {
                    dgv_往来2.DataSource = null;
                    return;
                }
                // Only the first table of the returned set is shown.
                DataTable dt_供应商应付明细 = (DataTable)ds.Tables[0];//应付_负债(应付)
                dgv_往来2.DataSource = dt_供应商应付明细;
                return;
            }
        }
        #endregion

        #region 点击差异中一条记录，改变供应商往来账
        /// <summary>
        /// 点击差异中一条记录，改变供应商往来账
        /// </summary>
        private void dgv_应收差异2_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_应付差异2.CurrentRow == null)
            {
                return;
            }
            // The supplier ID of the selected anomaly row picks which details to load.
            string str_供应商ID = dgv_应付差异2.CurrentRow.Cells[db_YingSFData.供货企业ID].Value.ToString();
            ReFresh_供应商应付明细2(str_供应商ID);
        }
        #endregion

        #region 查看总品种和总品种表(发票对应的账套对应的明细)
        private void btn_票检查_Click(object sender, EventArgs e)
        {
            string str_发票号 = "";

            DataSet ds_明细数据 = (DataSet)new Do应收_发票().SelectModel(str_发票号);
            if (ds_明细数据 == null)
            {
                MessageBox.Show("查到总品种数据为空");
                return;
            }
            // The first table is shown in a modal dialog with _is_询问 set to false.
            FrmD_整单提示 frmD_整单提示 = new FrmD_整单提示()
            {
                _dt = (DataTable)ds_明细数据.Tables[0],
                _is_询问 = false,
                _str_提示 = "检查明细：",
                
            };
            frmD_整单提示.ShowDialog();
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, before the base form releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
