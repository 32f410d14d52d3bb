/*
 * Computes the salesperson commission views of the report form. A query returns per-salesperson
 * figures for documents that were both sold and collected inside the picker's date range, and the
 * commission grid is filled from it. A per-row commission is then worked out according to the
 * selected calculation mode. The current salesperson row drives a second query of that person's
 * sales documents, with summed totals. The current product row loads its commission detail. The
 * commission grid must be bound before ComputeDgv_销售提成 runs, because that method reads and writes
 * cells of the bound rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        #region Function
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Refresh_按收款后单据的利润()
        {
            // Skips the query until the form marks itself initialized, so events raised during
            // setup do not hit the database.
            if (!_IsInitOk)
                return;

            string cond1 = "";

            DataSet ds = null;
            // Both the sale date w.日期 and the collection date s.收款日期 must lie within the picker's
            // begin and end days, formatted yyyy-MM-dd. A document sold inside the range but
            // collected after it is therefore excluded.
            string[] condjoin = new string[9];
            condjoin[0] = @"w.日期>='";
            condjoin[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            condjoin[2] = @"' and w.日期<='";
            condjoin[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            condjoin[4] = @"' and s.收款日期>='";
            condjoin[5] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            condjoin[6] = @"' and s.收款日期<='";
            condjoin[7] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            condjoin[8] = @"'";
            cond1 = String.Concat(condjoin);
            ds = new db_Piao_Out().Select_按收款后单据的利润(cond1);

            // With no data set, the grid, the total label and the sales-document summary are
            // cleared. ComputeDgv_销售提成 still runs, but with no rows its loop does nothing.
            if (ds == null)
            {
                dgv_销售提成.DataSource = null;
                txt_合计_销售提成.Text = "";
                txt_销售票.Text = "";
                ComputeDgv_销售提成();
                return;
            }
            dgv_销售提成.DataSource = ds.Tables[0];

            // The label treats each returned row as one person.
            txt_合计_销售提成.Text = "共[" + dgv_销售提成.Rows.Count + "]人";
            ComputeDgv_销售提成();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ComputeDgv_销售提成()
        {
            for (int i = 0; i < dgv_销售提成.Rows.Count; i++)
            {
                // 总金额 and 提成系数 are read on every row. 销售毛利 and 普通限价利润 are read only if the
                // returned table has those columns, and count as 0 otherwise.
                decimal 按总金额 = result_getDecimal(dgv_销售提成.Rows[i].Cells["总金额"].Value);
                decimal 按利润 = 0;
                if (dgv_销售提成.Columns.Contains("销售毛利"))
                    按利润 = result_getDecimal(dgv_销售提成.Rows[i].Cells["销售毛利"].Value);
                decimal 系数 = result_getDecimal(dgv_销售提成.Rows[i].Cells["提成系数"].Value);
                decimal 按单品利润 = 0;
                if (dgv_销售提成.Columns.Contains("普通限价利润"))
                    按单品利润 = result_getDecimal(dgv_销售提成.Rows[i].Cells["普通限价利润"].Value);

                // A zero coefficient writes a zero commission whatever the mode.
                if (系数 == 0)
                {
                    dgv_销售提成.Rows[i].Cells["销售提成"].Value = 0;
                    continue;
                }

                // The coefficient is a percentage: a profit of 2000 with 系数 5 gives 2000 * 5 / 100
                // = 100. The 按收款后单据的利润 and 按优惠后利润 modes both use 销售毛利. If the mode matches no
                // branch, the cell keeps its value.
                if (_Type_提成方式 == Type_提成计算.按收款后单据的利润)
                {
                    dgv_销售提成.Rows[i].Cells["销售提成"].Value = (按利润 * 系数) / 100;
                }
                else if (_Type_提成方式 == Type_提成计算.按总金额)
                {
                    dgv_销售提成.Rows[i].Cells["销售提成"].Value = (按总金额 * 系数) / 100;
                }
                else if (_Type_提成方式 == Type_提成计算.按优惠后利润)
                {
                    dgv_销售提成.Rows[i].Cells["销售提成"].Value = (按利润 * 系数) / 100;
                }
                else if (_Type_提成方式 == Type_提成计算.按商品普通限价)
                {
                    dgv_销售提成.Rows[i].Cells["销售提成"].Value = (按单品利润 * 系数) / 100;
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        #endregion
        void Refresh_销售票()
        {
            // getCond_销售票 dereferences the current row's 业务员 value, so both checks must pass
            // before it is called.
            if (dgv_销售提成.CurrentRow == null)
                return;

            if (dgv_销售提成.CurrentRow.Cells["业务员"].Value == null)
                return;

            db_Piao_Out _db = new db_Piao_Out();

            DataSet ds = _db.Select_业务员销售(getCond_销售票());
            if (ds == null)
            {
                dgv_销售票.DataSource = null;
                txt_销售票.Text = "";
                return;
            }

            dgv_销售票.DataSource = ds.Tables[0];
            // Four columns are summed from the bound grid and shown with two decimals.
            txt_销售票.Text = "共[" + dgv_销售票.RowCount + "]单," +
                "数量：" + CommFun.GetSumFrom_Dgv(dgv_销售票, "数量", "").ToString("0.00") +
                            " 单据金额：" + CommFun.GetSumFrom_Dgv(dgv_销售票, "单据金额", "").ToString("0.00") +
                            " 毛利：" + CommFun.GetSumFrom_Dgv(dgv_销售票, "毛利", "").ToString("0.00") +
                            " 成本：" + CommFun.GetSumFrom_Dgv(dgv_销售票, "成本", "").ToString("0.00") + " ";

            // When the selected item is ci_按总金额, the summary stops here without the 提成金额 sum.
            if (cb_提成计算方式.SelectedItem == ci_按总金额)
                return;

            txt_销售票.Text = txt_销售票.Text + " 提成金额：" + CommFun.GetSumFrom_Dgv(dgv_销售票, "提成金额", "").ToString("0.00") + " ";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getCond_销售票()
        {
            string cond1 = "";

            string[] condjoin = new string[7];

            condjoin[0] = @"w.日期>='";
            condjoin[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            condjoin[2] = @"' and w.日期<='";
            condjoin[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            condjoin[4] = @"' and w.开单人='";
            // Apostrophes are doubled so the name stays inside the SQL literal, e.g. a'b becomes
            // a''b.
            condjoin[5] = dgv_销售提成.CurrentRow.Cells["业务员"].Value.ToString().Replace("'", "''");
            condjoin[6] = @"'";

            cond1 = String.Concat(condjoin);
            return cond1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_单品提成_SelectionChanged(object sender, EventArgs e)
        {
            // With no current product row, the detail grid and its total are cleared.
            if (dgv_单品提成.CurrentRow == null)
            {
                dgv_单品提成明细.DataSource = null;
                txt_单品合计.Text = "";
                return;
            }

            string[] condjoin = new string[5];
            condjoin[0] = @"w.日期>='";
            condjoin[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            condjoin[2] = @"' and w.日期<='";
            condjoin[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            condjoin[4] = @"'";
            string cond = String.Concat(condjoin);
            // The barcode filter follows the date range. The order by clause travels inside the
            // condition string itself, so it must stay last.
            cond = cond + @" and p.条码='" + dgv_单品提成.CurrentRow.Cells["条码"].Value.ToString().Replace("'", "''") + @"'";
            cond = cond + @" order by w.日期";

            DataSet ds = new db_TiCheng_Setting().Select(cond);
            if (ds == null)
            {
                dgv_单品提成明细.DataSource = null;
                txt_单品合计.Text = "";
                return;
            }

            dgv_单品提成明细.DataSource = ds.Tables[0];
            // The count comes from the returned table, and the quantity and commission are summed
            // from the detail grid.
            txt_单品合计.Text = "共[" + ds.Tables[0].Rows.Count.ToString() + "]单,数量：" +
                CommFun.GetSumFrom_Dgv(dgv_单品提成明细, "销量", "").ToString("0.00") +
                " 提成：" + CommFun.GetSumFrom_Dgv(dgv_单品提成明细, "提成", "").ToString("0.00");
        }
    }
}
