/*
 * Shows a customer sales ranking for a date range, optionally compared with the equally long
 * period just before it, plus the sales detail of the selected customer. RefreshDgv_顾客排行 builds
 * filter text, gets the ranking from db_Customer.Select_销售排行 and, if 计算前期 is checked, runs that
 * query again on the earlier period. It then stores each customer's earlier amount and percentage
 * change in two added columns, which setDGV商品排行背景色_顾客排行 colours. Refresh_DGV明细 loads the selected
 * row's sales through db_Piao_Out using its own date picker.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Finance;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        #region 窗体基本事件
        /// <summary>
        /// 取得零售统计-顾客排行_票 的查询条件
        /// </summary>
        /// <param name="is推算">是否取前一个等长期间的条件</param>
        private string get_顾客排行_票条件(bool is推算)
        {
            // The # delimiters make these date literals in the database's SQL dialect, so the
            // result is only valid as a WHERE clause there.
            string strCondition = "";
            string[] strCons = { " Where j.日期 Between #", this.dtp_顾客排行._BeginDate.ToString("yyyy-MM-dd"),
                                 "# And #", this.dtp_顾客排行._EndDate.ToString("yyyy-MM-dd"),
                                 "#" };
            strCondition = string.Concat(strCons);
            if (is推算)
            {
                // The earlier period ends the day before the chosen start and has the same day
                // difference. For a range from the 1st to the 10th, ts.Days is 9, so it runs from
                // nine days before the last day of the previous month to that last day.
                DateTime dt08_03 = this.dtp_顾客排行._BeginDate.AddDays(-1);
                TimeSpan ts = (this.dtp_顾客排行._EndDate) - (this.dtp_顾客排行._BeginDate);
                DateTime dt08_02 = dt08_03.AddDays(-ts.Days);
                string[] strCons推算 = { " Where j.日期 Between #", dt08_02.ToString("yyyy-MM-dd"),
                                       "# And #", dt08_03.ToString("yyyy-MM-dd"),
                                       "#" };
                strCondition = string.Concat(strCons推算);
                string strHeader = string.Concat("前期 ", dt08_02.ToString("yyyy-MM-dd"), " ~ ", dt08_03.ToString("yyyy-MM-dd"));
                // Changes the two added columns' headers to show the earlier range. So calling
                // with true changes the grid, not just the returned text.
                dgv_顾客排行.Columns["期末金额"].HeaderText = strHeader;
                dgv_顾客排行.Columns["滚动天数"].HeaderText = strHeader;
            }
            // Rows whose customer key is 0 are always excluded, in both periods.
            strCondition = strCondition + " And j.客户主索引 <> 0";

            return strCondition;
        }

        /// <summary>
        /// 刷新顾客排行
        /// </summary>
        private void RefreshDgv_顾客排行()
        {
            string strCondition = "";
            bool is金额 = false;
            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text can sit inside a quoted Like
                // pattern. It is matched anywhere in the pinyin code, name or customer code.
                string str拼音码 = txt_拼音码.Text.Trim().Replace("'", "''");
                strCondition = strCondition + " and (j.拼音码 Like '%" + str拼音码 + "%'";
                strCondition = strCondition + " or j.客户名称 Like '%" + str拼音码 + "%'";
                strCondition = strCondition + " or j.客户编码 Like '%" + str拼音码 + "%')";
            }
            // Only a non-root node that carries an o_CustomerTree tag, and whose 分类ID is above 0,
            // narrows the ranking by category.
            if ((chk_显示分类树.Checked) && (custTree.SelectedNode != null) && (custTree.SelectedNode.Level != 0)
                && (custTree.SelectedNode.Tag != null))
            {
                o_CustomerTree curTreeNode = (o_CustomerTree)custTree.SelectedNode.Tag;
                if (curTreeNode.分类ID > 0)
                {
                    strCondition = strCondition + " and (" + curTreeNode.SubItemsCondition_FeiKong + ")";
                }
            }
            if (cb_是否考虑优惠额.SelectedItem.ToString() == "是")
            {
                is金额 = true;
            }

            // The same extra filter and discount flag are used later for the earlier period, so
            // both queries match.
            DataSet ds = new Parameters.db_Customer().Select_销售排行(get_顾客排行_票条件(false), strCondition, is金额);
            // A null result clears the ranking, its total and both detail grids, and skips the
            // rest.
            if (ds == null)
            {
                this.dgv_顾客排行.DataSource = null;
                txt_顾客排行.Text = "";
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                return;
            }

            // Both columns are always added, even when the previous period is not computed. They
            // then stay DBNull, and the colouring step skips such rows.
            ds.Tables[0].Columns.Add("期末金额", typeof(decimal));
            ds.Tables[0].Columns.Add("滚动天数", typeof(decimal));
            if (chk_计算前期.Checked)
            {
                DataSet ds2 = new Parameters.db_Customer().Select_销售排行(get_顾客排行_票条件(true), strCondition, is金额);
                Frm_进度条 frm = null;
                // A progress window appears only for more than 100 rows.
                if (ds.Tables[0].Rows.Count > 100)
                {
                    frm = new Frm_进度条();
                    frm.lb_Caption.Text = "正在计算前期数据...";
                    frm.Show();
                    frm.Refresh();
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow r = ds.Tables[0].Rows[i];
                    // Every row filters the earlier result's default view again and reads only the
                    // first match. A customer missing from the earlier period keeps 0.
                    string strFilter = "客户主索引 = " + r["客户主索引"].ToString();
                    decimal decimal1 = 0m;
                    if (ds2 != null)
                    {
                        DataView dv = ds2.Tables[0].DefaultView;
                        dv.RowFilter = strFilter;
                        DataTable dt = dv.ToTable();
                        if ((dt != null) && (dt.Rows.Count != 0))
                        {
                            decimal1 = decimal.Parse(dt.Rows[0]["金额"].ToString());
                        }
                    }
                    decimal decimal2 = decimal.Parse(r["金额"].ToString());
                    r["期末金额"] = decimal1;
                    // The change is the difference over the earlier amount, times 100. Earlier 200
                    // and now 250 gives 25. When the earlier amount is 0 the divisor becomes 1, so
                    // 0 and then 50 gives 5000.
                    decimal num2 = (decimal2 - decimal1) / (decimal1 == 0m ? 1m : decimal1);
                    num2 = num2 * 100m;
                    r["滚动天数"] = num2;
                    if (frm != null)
                    {
                        frm.AddValue(ds.Tables[0].Rows.Count, i);
                    }
                }
                if (frm != null)
                {
                    frm.Close();
                    frm = null;
                }
            }

            // The totals are summed from the bound grid, so they follow its rows.
            this.dgv_顾客排行.DataSource = ds.Tables[0];
            txt_顾客排行.Text = "合计:共" + dgv_顾客排行.Rows.Count + "笔票据；￥" + CommFun.GetSumFrom_Dgv(dgv_顾客排行, "销售额_顾客排行", "").ToString("#,##0.00")
                                + "；优惠￥" + CommFun.GetSumFrom_Dgv(dgv_顾客排行, "优惠额", "").ToString("#,##0.00") + "元";
            // Profit is added to the total only for operators with right 4830.
            if (biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权"))
            {
                txt_顾客排行.Text = txt_顾客排行.Text + "；毛利￥" + CommFun.GetSumFrom_Dgv(dgv_顾客排行, "利润_顾客排行", "").ToString("0.00") + "元";
            }
            setDGV商品排行背景色_顾客排行();
        }
        /// <summary>
        /// dgv列单击,算背景色
        /// </summary>
        private void dgv_顾客排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Applies the colouring again after a header click.
            setDGV商品排行背景色_顾客排行();
        }
        /// <summary>
        /// 设置dgv_顾客排行的背景色
        /// </summary>
        private void setDGV商品排行背景色_顾客排行()
        {
            foreach (DataGridViewRow item in this.dgv_顾客排行.Rows)
            {
                object 增长率值 = item.Cells["滚动天数"].Value;
                // Rows whose change was never computed are skipped.
                if (增长率值 == null || 增长率值 == DBNull.Value)
                    continue;
                decimal 增长率 = decimal.Parse(增长率值.ToString());
                // A rise marks the earlier-amount cell yellow and a fall marks it red. At exactly
                // 0 the cell style is left as it is.
                if (增长率 > 0)
                    item.Cells["期末金额"].Style.BackColor = Color.Yellow;

                if (增长率 < 0)
                    item.Cells["期末金额"].Style.BackColor = Color.Red;
            }
        }
        #endregion
        #region 刷新所有明细
        /// <summary>
        /// 刷新明细各dgv
        /// </summary>
        private void Refresh_DGV明细()
        {
            // Does nothing when no ranking row is selected.
            if (dgv_顾客排行.CurrentRow == null)
                return;

            string[] strCons = { " Where p.日期 >= #", this.dtp_顾客排行_票._BeginDate.ToString("yyyy-MM-dd"),
                                 "# And p.日期 <= #", this.dtp_顾客排行_票._EndDate.ToString("yyyy-MM-dd"),
                                 "#" };
            string strCondition = string.Concat(strCons);
            // The customer comes from the selected row's 顾客ID cell. The dates come from
            // dtp_顾客排行_票, not from the ranking's picker.
            strCondition = strCondition + " and p.客户主索引 = " + dgv_顾客排行.CurrentRow.Cells["顾客ID"].Value.ToString();
            // The ORDER BY clause is part of the condition text, so Select_销售明细 receives the WHERE
            // and ORDER BY clauses as one string.
            strCondition = strCondition + " Order By p.日期";

            DataSet ds_票明细 = new Parameters.db_Piao_Out().Select_销售明细(strCondition);

            //合计票数
            if (ds_票明细 != null)
            {
                this.dgv_明细.DataSource = ds_票明细.Tables[0];
                this.txt_合计票.Text = "合计:共" + dgv_明细.Rows.Count + "笔票据；￥" + CommFun.GetSumFrom_Dgv(dgv_明细, "金额_明细", "").ToString("#,##0.00")
                                      + " - 优惠￥" + CommFun.GetSumFrom_Dgv(dgv_明细, "优惠后利润", "").ToString("#,##0.00") + "元。";
            }
            else
            {
                // With no result the grid and its total are cleared.
                this.dgv_明细.DataSource = null;
                this.txt_合计票.Text = "";
            }

        }
        #endregion
    }
}
