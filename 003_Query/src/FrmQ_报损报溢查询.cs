/*
 * Lets the user query 报损报溢 vouchers and their item lines by date range, voucher number, type and
 * warehouse, and shows the matches in grids. On load, the operator's rights decide which cost
 * columns stay and whether the warehouse choice is locked, and then both queries run once.
 * getCond_票 and getCond_明细 each build an SQL filter string from the form controls.
 * RefreshData_Piao binds the voucher grid and its totals. RefreshData_MingXi loads the lines of
 * whichever voucher row is current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        public FrmQ_报损报溢查询()
        {
            // An empty _cb_类型 keeps the default type "报损报溢" in myInit; setting it to "报损" or "报溢"
            // before the form loads narrows both query-type boxes.
            _cb_类型 = "";
            InitializeComponent();
        }
        private void FrmQ_报损报溢查询_Load(object sender, EventArgs e)
        {
            // Operators without right 4830 lose the cost and purchase-price columns from both
            // detail grids before any data is bound.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权"))
            {
                dgv_明细.Columns.Remove("成本价");
                dgv_明细.Columns.Remove("成本金额");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("进价金额");
            }

            myInit();
        }

     

        private void myInit()
        {
            cb_仓库_单.Text = cb_仓库_明细.Text = "全部";
            cb_查询方式_单.Text = "报损报溢";
            cb_查询方式_明细.Text = "报损报溢";

            bool 全部仓库 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("仓储系统", "查询全部仓库");
            // The lock applies only in chain mode with a nonzero LimitLibID and no all-warehouse
            // right; it pins both warehouse boxes to that warehouse.
            if (!全部仓库 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                cb_仓库_单.Enabled = cb_仓库_明细.Enabled = false;
                cb_仓库_单.SelectedValue = cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }

            if (_cb_类型 == "报损")
            {
                cb_查询方式_单.Text = "报损";
                cb_查询方式_明细.Text = "报损";
            }
            else
                if (_cb_类型 == "报溢")
                {
                    cb_查询方式_单.Text = "报溢";
                    cb_查询方式_明细.Text = "报溢";
                }

            // The begin date is midnight one month back, built by formatting the date and parsing
            // it again; the end date is the current moment.
            dtp_明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_明细._EndDate = DateTime.Now;
            dtp_单._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_单._EndDate = DateTime.Now;

            RefreshData_Piao();
            RefreshData_AllMingXi();

        }
        private string getCond_票()
        {
            string cond = "";
            string[] DefaultParam = new string[5];
            // Only rows with 记录状态=1 are kept, and dates are compared as day-only strings.
            DefaultParam[0] = "Pd_报损报溢.记录状态=1 and Pd_报损报溢.开单日期>='";
            DefaultParam[1] = dtp_单._BeginDate.ToString("yyyy-MM-dd");
            DefaultParam[2] = "' and Pd_报损报溢.开单日期<='";
            DefaultParam[3] = dtp_单._EndDate.ToString("yyyy-MM-dd");
            DefaultParam[4] = "'";
            cond = string.Concat(DefaultParam);

            if (txt_票号_单.Text.Trim() != "")
                cond += " and Pd_报损报溢.盘点单号  Like '%" + txt_票号_单.Text.Trim().Replace("'", "''") + "%'";

            // Exactly one of these three type clauses matches the combo text; any other text adds
            // no type filter.
            if (cb_查询方式_单.Text == "报损报溢")
                cond += " and Pd_报损报溢.类型 in ('报损','报溢')";
            if (cb_查询方式_单.Text == "报损")
                cond += " and Pd_报损报溢.类型='报损'";
            if (cb_查询方式_单.Text == "报溢")
                cond += " and Pd_报损报溢.类型='报溢'";

            if (cb_仓库_单.Text.Trim() != "全部")
            {
                // The filter uses the selected warehouse ID, not the displayed name.
                cond += " and Pd_报损报溢.盘点仓库ID=" + Convert.ToInt32(cb_仓库_单.SelectedValue);
            }
            // The extra condition from Query_票 is joined with "and", so it has to return a
            // complete expression.
            cond = cond + " and " + Query_票.GetCondition();
            return cond;
        }

        private string getCond_明细()
        {
            string cond = "";
            string[] DefaultParam = new string[5];
            DefaultParam[0] = "Pd_报损报溢.记录状态=1 and Pd_报损报溢.开单日期>='";
            DefaultParam[1] = dtp_明细._BeginDate.ToString("yyyy-MM-dd");
            DefaultParam[2] = "' and Pd_报损报溢.开单日期<='";
            DefaultParam[3] = dtp_明细._EndDate.ToString("yyyy-MM-dd");
            DefaultParam[4] = "'";
            cond = string.Concat(DefaultParam);

            if (txt_票号_明细.Text.Trim() != "")
            {
                cond += " and Pd_报损报溢.盘点单号 Like '%" + txt_票号_明细.Text.Trim().Replace("'", "''") + "%'";
            }

            if (cb_查询方式_明细.Text == "报损报溢")
                cond += " and Pd_报损报溢.类型 in ('报损','报溢')";
            if (cb_查询方式_明细.Text == "报损")
                cond += " and Pd_报损报溢.类型='报损'";
            if (cb_查询方式_明细.Text == "报溢")
                cond += " and Pd_报损报溢.类型='报溢'";

            if (cb_仓库_明细.Text.Trim() != "全部")
            {
                cond += " and Pd_报损报溢.盘点仓库ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }
            if (txt_条码_明细.Text.Trim() != "")
            {
                // The barcode filter is an exact match, while name and input code use substring
                // LIKE.
                cond += " and Pd_基础资料.条码='" + txt_条码_明细.Text.Replace("'", "''") + "'";
            }
            if (txt_品名_明细.Text.Trim() != "")
            {
                cond += " and Pd_基础资料.品名  Like '%" + txt_品名_明细.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_输入码_明细.Text.Trim() != "")
            {
                cond += " and Pd_基础资料.拼音码 Like '%" + txt_输入码_明细.Text.Trim().Replace("'", "''") + "%'";
            }
            // The detail filter ends with Query_全部明细's condition, in the same way as the voucher
            // filter.
            cond = cond + " and " + Query_全部明细.GetCondition();
            return cond;
        }

        private void RefreshData_Piao()
        {
            DataSet  tmp;
            string team;
            var entry_in = new Parameters.db_Piao_In()
            {

            };
           
            
                tmp= entry_in.SelectSunYi_ByCond(getCond_票());

                // A null result clears both the voucher grid and the detail grid, so no stale
                // lines are left showing.
                if (tmp != null)
                {
                    dgv_票.DataSource = tmp.Tables[0];
                    // The count is the number of grid rows, the amount is the summed 金额 column,
                    // and the cost is the summed 成本 column shown to two decimals.
                    txt_票合计.Text = "合计数量：" + dgv_票.RowCount.ToString()
                                     + " 合计金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "金额", "").ToString()
                                     + " 合计成本：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "成本", "").ToString("#0.00")+"";
                }
                else
                {
                    dgv_票.DataSource = null;
                    dgv_明细.DataSource = null;
                    txt_票合计.Text = "";
                }

                // The toolbar button receives the period as its header and the totals line as its
                // footer.
                team = "查询期间：" + dtp_单._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_单._EndDate.ToString("yyyy-MM-dd");
                dgvToolButton2.TheHeaderText = team;
                dgvToolButton2.TheEndText = txt_票合计.Text;
            
            
        }
        private void RefreshData_MingXi()
        {
            // With no current voucher row, the detail grid is emptied instead of being queried.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
                var entry_in = new Parameters.db_Soldalix_In()
                {

                };

                    // The lines are fetched by the current row's 简易单号 cell, so that column must
                    // exist in the voucher grid's data.
                    DataSet tmp = entry_in.SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["简易单号"].Value.ToString());

                if (tmp != null)
                {
                    dgv_明细.DataSource = tmp.Tables[0];
                }
                else
                {
                    dgv_明细.DataSource = null;
                }
        }
    }


}
