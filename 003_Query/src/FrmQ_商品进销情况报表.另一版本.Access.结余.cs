/*
 * When a product row becomes current in the product-statistics view, the form loads that product's
 * movement rows for the chosen date range into dgv_Main and sums seven quantity columns into
 * txt_合计. It then starts a BackgroundWorker to compute balance quantities. refresh_dgv结余库存_后台执行
 * snapshots the settings and a copy of _dt into fields. DoWork prepares the progress bar on the UI
 * thread and calls do_计算结余数据. When the worker completes, the copy is written back to _dt and bound
 * to the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using Parameters;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        //==================================================================

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            string s_sql = "";

            // Only runs in product-statistics mode with a selected row; otherwise the grid and
            // totals keep their previous content.
            if (rb_商品统计.Checked == false || dgv_商品列表.CurrentRow == null)
            {
                return;
            }

            string[] ss_截止日期 = new string[5];

            ss_截止日期[0] = "截止日期   ";
            ss_截止日期[1] = dtp_日期.GetsStartDateT().ToString("yyyy-MM-dd");
            ss_截止日期[2] = "\t\t\t\t";
            ss_截止日期[3] = dtp_日期.GetsEndDateT().ToString("yyyy-MM-dd");
            ss_截止日期[4] = "\t\t\t\t ";

            s_sql = string.Concat(ss_截止日期);

            // The product ID's single quotes are doubled before it is appended after the date
            // range text.
            s_sql = s_sql + "\t\t\t\t" + dgv_商品列表.CurrentRow
                    .Cells[ds_商品管理.tb_商品.s_ID].Value.ToString().Replace("'", "''");

            DataSet _ds = new db_Goods().GetDataSet(s_sql);

            // The grid and totals are cleared before the empty check, so an empty result leaves
            // both blank and _dt unchanged.
            dgv_Main.DataSource = null;

            txt_合计.Text = "";

            if (_ds == null || _ds.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            DataTable dt = _ds.Tables[0];

            dgv_Main.DataSource = dt;

            // _dt holds the loaded rows for the background balance computation.
            _dt = dt;

            decimal d合计_销售 =
                d_列合计(dt, c_ColumnName.s_出库数量);

            decimal d合计_采购 =
                d_列合计(dt, c_ColumnName.s_入库数量);

            decimal d合计_损益 =
                d_列合计(dt, c_ColumnName.s_损益数量);

            decimal d合计_盘盈 =
                d_列合计(dt, c_ColumnName.s_盘盈数量);

            decimal d合计_盘亏 =
                d_列合计(dt, c_ColumnName.s_盘亏数量);

            decimal d合计_调拨入库 =
                d_列合计(dt, c_ColumnName.s_调拨入库数量);

            decimal d合计_调拨出库 =
                d_列合计(dt, c_ColumnName.s_调拨出库数量);

            // Sales is formatted with "0.00"; every other total uses s_const.s金额样式.
            txt_合计.Text = "销售数量   " + d合计_销售.ToString("0.00");

            txt_合计.Text = txt_合计.Text + "\t\t\t\t采购数量   " +
                d合计_采购.ToString(s_const.s金额样式);

            txt_合计.Text = txt_合计.Text + "\t\t\t\t损益数量   " +
                d合计_损益.ToString(s_const.s金额样式);

            txt_合计.Text = txt_合计.Text + "\t\t\t\t盘盈数量   " +
                d合计_盘盈.ToString(s_const.s金额样式);

            txt_合计.Text = txt_合计.Text + "\t\t\t\t盘亏数量   " +
                d合计_盘亏.ToString(s_const.s金额样式);

            txt_合计.Text = txt_合计.Text + "\t\t\t\t调拨入库数量   " +
                d合计_调拨入库.ToString(s_const.s金额样式);

            txt_合计.Text = txt_合计.Text + "\t\t\t\t调拨出库数量   " +
                d合计_调拨出库.ToString(s_const.s金额样式) + "\t\t\t\t";

            refresh_dgv结余库存_后台执行(true);
        }

        /// <summary>
        /// Sums one column through DataTable.Compute, with the name in brackets; a DBNull result
        /// (e.g. no rows or all nulls) becomes 0, while values 2, 3.5 and null give 5.5.
        /// </summary>
        private static decimal d_列合计(DataTable dt, string s_列名)
        {
            object o_合计 = dt.Compute("Sum([" + s_列名 + "])", "");

            if (o_合计 == null || o_合计 == DBNull.Value)
            {
                return 0;
            }

            return Convert.ToDecimal(o_合计);
        }

        private void btn_查询商品_Click(object sender, EventArgs e)
        {
            refresh_商品列表();
        }

        private void btn_计算结余数据_Click(object sender, EventArgs e)
        {
            string s_提示语 = "";

            s_提示语 = "可能需要花很长时间，是否继续？";
            if (MessageBox.Show(s_提示语, "计算全部数据",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                refresh_dgv结余库存_后台执行(true);
            }
            else
            {
                refresh_dgv结余库存_后台执行(true);
            }
        }

        private void refresh_dgv结余库存_后台执行(bool Is_计算全部行)
        {
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a running
            // computation is never restarted.
            if (backWork_计算结余数据.IsBusy == true)//如果后台计算没有完成,则不再重启运算
            {
                MessageBox.Show("没有可计算数据");
                return;
            }

            if (_dt == null)
            {
                return;
            }

            if (_dt.Rows.Count < 1)
            {
                return;
            }

            _dtStart_开始查询 = DateTime.Now;

            _Is_计算全部行 = Is_计算全部行;

            _s_查询行数 = "";

            // Any choice other than "全部记录" is kept as the row-count text for the worker.
            if (cb_显示行数.Text.Trim() != "全部记录")
            {
                _s_查询行数 =
                    cb_显示行数.Text;
            }

            // The worker operates on this copy rather than the table bound to dgv_Main.
            _dt_临时数据 = _dt.Copy();

            backWork_计算结余数据.RunWorkerAsync();//开始运算
        }

        private void backWork_计算结余数据_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so control updates go through Invoke.
            this.Invoke((MethodInvoker)delegate
            {
                progressBar.Visible = true;

                lb_正在计算.Visible = true;

                // The bar spans 1 to rows+1, e.g. 10 rows give 1..11.
                progressBar.Maximum = _dt.Rows.Count + 1;

                progressBar.Value = progressBar.Minimum = 1;
            });

            do_计算结余数据(_Is_计算全部行);
        }

        private void backWork_计算结余数据_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reported progress must lie inside that range, or setting Value throws.
            progressBar.Value = e.ProgressPercentage;

            DateTime dt_当前时间 = DateTime.Now;

            {
                TimeSpan ss = dt_当前时间.Subtract(_dtStart_开始循环);
                // Elapsed seconds shown with "0,000.000", e.g. 12.5 becomes "0,012.500".
                lb_正在计算.Text =
                    "正在计算结余数量\n计算进度  " +
                    ss.TotalSeconds.ToString("0,000.000") + "  秒";
            }
        }

        private void backWork_计算结余数据_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Visible = false;

            lb_正在计算.Visible = false;

            // On error only the message is shown; _dt and the grid stay as before.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            // The worker's result replaces _dt and is rebound to the grid.
            _dt = _dt_临时数据.Copy();

            dgv_Main.DataSource = _dt;
        }

    }
}
