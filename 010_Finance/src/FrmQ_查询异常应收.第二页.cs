/*
 * Checks customer receivable rows one by one and collects the rows whose check fails into a
 * difference table for review. One button cycles through its captions to start, cancel, resume and
 * reset the scan. The loop and the button share the saved row index, the run flag and the progress
 * bar, so a cancelled scan can resume from where it stopped. Selecting a difference row loads that
 * customer's receivable details into a second grid.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame
    {
        private void Check_应付与统计应付2()
        {
            // A positive value here sets the 票ID at which the scan starts.
            int _int_顾客应收数 = Convert.ToInt32(txt_顾客ID2.Text.Trim());
            decimal _able_统计应付额 = 0;
            if (_dt_顾客应收2 == null)
            {
                return;
            }
            // Resuming restarts at the saved index, which holds the row after the last processed
            // one, so no row is checked twice.
            for (int i = _当前数组下标2; i < _dt_顾客应收2.Rows.Count; i++)
            {
                // Lets the button click run during the loop, so a cancel can clear the flag that
                // is tested next.
                Application.DoEvents();
                if (!_bl_执行2)
                {
                    break;
                }
                // The 票ID filter applies only while the saved index is still 0. For example, if
                // 100 is entered and the rows have 票ID 90, 95 and 100, the first two rows are
                // skipped. Once a row is processed the index is at least 1, so later rows are not
                // filtered, even on resume.
                if (_int_顾客应收数 > 0 && _当前数组下标2 < 1)
                {
                    if (Convert.ToInt32(_dt_顾客应收2.Rows[i]["票ID"]) < _int_顾客应收数)
                    {
                        continue;
                    }
                    this.progressBar2.Value = i;
                }
                lb_检索位置2.Text = "正在处理第" + _dt_顾客应收2.Rows[i]["票ID"].ToString();
                if (Common.CheckData.Check_应收_By票(_dt_顾客应收2.Rows[i]["票ID"].ToString(), Convert.ToInt32(_dt_顾客应收2.Rows[i]["销售来源"]), Convert.ToInt32(_dt_顾客应收2.Rows[i]["财务来源"]), ref _able_统计应付额) == false)
                {
                    Add_异常应付2(i, _able_统计应付额);
                }
                this.progressBar2.Value = i + 1;
                // Saves the next row to process, so a resume starts after this one.
                _当前数组下标2 = i + 1;
            }
            // Only a full bar marks the scan as finished; a cancelled scan keeps its caption.
            if (progressBar2.Value == progressBar2.Maximum)//进度条满
            {
                btn_控制进度条2.Text = "进度条满";
                lb_检索位置2.Text = "应收核对完成";
            }
        }

        /// <summary>
        /// Copies the key columns of row i and the computed total into the difference table. The
        /// table must exist, because Clear_变量2 sets it to null.
        /// </summary>
        private void Add_异常应付2(int i, decimal deci_统计应付额)
        {
            DataRow dr11;
            dr11 = _dt_应收差异2.NewRow();
            dr11["顾客ID"] = _dt_顾客应收2.Rows[i]["顾客ID"];
            dr11["统计应付额"] = deci_统计应付额;
            dr11["票ID"] = _dt_顾客应收2.Rows[i]["票ID"];
            dr11["月份"] = _dt_顾客应收2.Rows[i]["月份"];
            dr11["发生金额"] = _dt_顾客应收2.Rows[i]["发生金额"];

            _dt_应收差异2.Rows.Add(dr11);

        }



        /// <summary>
        /// The button caption is the state, and each branch sets the caption for the next click.
        /// </summary>
        private void btn_控制进度条2_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条2.Text == "进度条满")
            {
                Clear_变量2();
                btn_控制进度条2.Text = "查询";
            }
            else if (btn_控制进度条2.Text == "查询")
            {
                Star_搜素异常应付2();
                // If setup already leaves the bar full, the scan is skipped and the caption stays
                // "查询".
                if (progressBar2.Value == progressBar2.Maximum)
                {
                    return;
                }
                _bl_执行2 = true;
                btn_控制进度条2.Text = "取消检索";
                Check_应付与统计应付2();
            }
            else if (btn_控制进度条2.Text == "取消检索")
            {
                // Only clears the flag; the running loop stops at its next row.
                _bl_执行2 = false;
                btn_控制进度条2.Text = "继续检索";
            }
            else if (btn_控制进度条2.Text == "继续检索")
            {
                _bl_执行2 = true;
                btn_控制进度条2.Text = "取消检索";
                Check_应付与统计应付2();
            }


        }

        /// <summary>
        /// Leaves the run flag true, so the next start runs without being set again.
        /// </summary>
        private void Clear_变量2()
        {
            txt_顾客ID2.IsInputReadOnly = true;
            progressBar2.Value = 0;
            _dt_顾客应收2 = null;
            _dt_应收差异2 = null;
            _当前数组下标2 = 0;
            _bl_执行2 = true;
            dgv_往来2.DataSource = null;
            dgv_应收差异2.DataSource = null;

            lb_检索位置2.Text = "";
             


        }


        private void ReFresh_顾客应收明细2(string str_顾客ID)
        {
            // An empty ID clears the detail grid instead of querying.
            if (str_顾客ID == "")
            {
                dgv_往来2.DataSource = null;
                return;
            }
            Parameters.db_YingSF_rec _Y1 = new Parameters.db_YingSF_rec();
            DataSet ds1 = _Y1.Select_顾客应收明细2(str_顾客ID);

            if (ds1 == null)
            {
                dgv_往来2.DataSource = null;
            }
            else
            {
                DataTable dt = ds1.Tables[0];

                dgv_往来2.DataSource = dt;
            }
        }

        private void dgv_应收差异2_SelectionChanged_1(object sender, EventArgs e)
        {
            // Selection can be empty, for example while the grid is rebound.
            if (dgv_应收差异2.SelectedRows.Count == 0) { return; }
            string str_顾客ID = Convert.ToString(dgv_应收差异2.SelectedRows[0].Cells["顾客ID"].Value);
            ReFresh_顾客应收明细2(str_顾客ID);
        }

        private void btn_票检查_Click(object sender, EventArgs e)
        {
            string sql = "YingSF_rec_Search_顾客所有未销账";
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            // A null result shows a message, and no dialog is opened.
            if (ds == null)
            {
                MessageBox.Show("没有需要检查的数据");
                return;
            }
            Common.FrmD_整单提示 f = new FrmD_整单提示();
            f._str_提示 = "确认要进行检查吗";
            f._is_询问 = false;
            f._dt = ds.Tables[0];
            f.ShowDialog();
            return;
        }
    }
}
