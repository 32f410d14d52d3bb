/*
 * Loads the data behind the inventory-statistics form's monthly view and product tab. Get_Data
 * reads the date range and goods category, runs a monthly purchase-sales query and appends one
 * stock row per month from a separate stock query. It then sorts by date and passes the table,
 * with amount or quantity as value column, to a reshaping helper. Radio, combo and tree events
 * lead to ShowReport; the tree and combo events do so only while _是否刷新数据 is true. The product tab
 * loads on first view, and its detail grid follows the product list's current row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        #region 获取数据 -> DataTable Get_Data()
        /// <summary>
        /// Both bounds keep only the date part of the pickers. The SQL text is five pieces joined
        /// in order, with the start and end dates formatted with the same format id.
        /// </summary>
        private DataTable Get_Data()
        {
            //建起始跟结束表时间
            DateTime time = Convert.ToDateTime(dt_起始日期.Value.Date);
            DateTime date = Convert.ToDateTime(dt_结束日期.Value.Date);

            string[] shuzu = { GetString(56944), time.ToString(GetString(382)), GetString(17232), date.ToString(GetString(382)), GetString(4900) };
            string sql = string.Concat(shuzu);

            // where starts from a fixed base and gains a category clause only for a selected
            // non-root node that carries a Tag; the same where feeds the main query and every
            // monthly stock query.
            string where = GetString(49462);
            if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                // The Tag must hold an o_GoodsType, or this cast throws.
                o_GoodsType type = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                where = where + GetString(56972) + Convert.ToString(type) + GetString(13398);
            }
            // The category condition is spliced into the SQL by replacing a placeholder, so the
            // main query sees the same filter as the stock queries.
            sql = sql.Replace(GetString(7796), where);

            DataSet ds = new db_Goods().Select_分月进销(sql);
            DataTable dt = ds.Tables[0];

            // Steps one month at a time from the start date. For example, a start on the 10th and
            // an end three months later visits four months. The cnt limit stops after 121 stock
            // queries, however long the range.
            DateTime month = time;
            int cnt = 0;
            // The end date is read from the picker again on every pass, and the comparison
            // includes the end day itself.
            while (month.Date <= Convert.ToDateTime(dt_结束日期.Value.Date) && cnt < 121)
            {
                DataSet ds_month = new db_Goods().Select_库存(where, month);
                // A month whose stock query returns null or no rows adds nothing to the table.
                if (ds_month != null && ds_month.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dt.NewRow();
                    // The month is written out with a format and parsed back, so only the parts
                    // that format keeps reach the date column.
                    row[GetString(43598)] = Convert.ToDateTime(month.ToString(GetString(57032)));
                    row[GetString(528)] = Convert.ToDecimal(ds_month.Tables[0].Rows[0][GetString(528)]);
                    row[GetString(596)] = Convert.ToDecimal(ds_month.Tables[0].Rows[0][GetString(596)]);
                    row[GetString(34552)] = GetString(57048);
                    dt.Rows.Add(row);
                }
                // AddMonths clamps to shorter months, so a start on day 31 becomes day 28 or 29
                // after February and stays there.
                month = month.AddMonths(1);
                cnt++;
            }

            DataView view = new DataView(dt);
            // Sorting on the date column interleaves the appended stock rows with the query rows;
            // ToTable copies the rows out in that order.
            view.Sort = GetString(43598);
            DataTable sorted = view.ToTable();

            string valueColumn = "";
            // The radio choice picks which numeric column becomes the values of the reshaped
            // table.
            if (rb_金额.Checked)
            {
                valueColumn = GetString(596);
            }
            else
            {
                valueColumn = GetString(528);
            }

            // The sorted table, the date column, the row-kind column and the chosen value column
            // all go to the shared helper, which builds the returned table.
            return Common.CommonFunction.convertColumnRowForDataTable(sorted, GetString(43598), GetString(34552), valueColumn);
        }
        #endregion

        #region 查询报表 -> void btn_查询_Click(object sender, EventArgs e)
        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        #endregion

        #region 金额数量-> void rb_数_CheckedChanged(object sender, EventArgs e)
        private void rb_数_CheckedChanged(object sender, EventArgs e)
        {
            // PerformClick sends the toggle through btn_查询's Click handler. This handler runs both
            // when rb_数 gains its check and when it loses it, so each switch between the two
            // options refreshes once.
            btn_查询.PerformClick();
        }
        #endregion

        #region 选择商品主类 -> void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made while the flag is false do not reload the report.
            if (!_是否刷新数据) return;
            this.ShowReport();
        }
        #endregion

        #region 选择图形 -> void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_是否刷新数据) return;
            // An empty chart-type text means nothing usable is selected, so no query runs.
            if (cb_图形状.Text.Equals("")) return;
            btn_查询.PerformClick();
        }
        #endregion

        #region 点击标签 -> void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Only the switch to tabItem2 is handled; every other tab change returns at once.
            if (tabControl1.SelectedTab != this.tabItem2)
            {
                return;
            }
            // Data loads on the first visit. If an earlier load returned no rows, every later
            // visit queries again.
            if (dgv_商品.Rows.Count < 1)
            {
                Refresh_Data();
            }
        }
        #endregion

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches call Refresh_Data; the mode only decides whether the product list is
            // shown.
            if (rb_商品统计.Checked)
            {
                dgv_商品列表.Visible = true;
                Refresh_Data();
                return;
            }
            dgv_商品列表.Visible = false;
            Refresh_Data();
        }

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            string where;
            string name;
            DataSet ds;
            // Cell changes are ignored outside per-product mode and while no row is current.
            if (!rb_商品统计.Checked)
            {
                return;
            }
            if (dgv_商品列表.CurrentRow == null)
            {
                return;
            }
            where = "";
            where = where + GetString(57056) + dgv_商品列表.CurrentRow.Cells[GetString(1402)].Value.ToString() + GetString(17064);
            // The default warehouse argument applies unless the combo shows something other than
            // its default label; the combo's SelectedValue is then used.
            name = GetString(11420);
            if (cb_仓库.Text != GetString(8426))
            {
                name = cb_仓库.SelectedValue.ToString();
            }
            ds = new db_Goods().Select_进销存(where, dtp_日期1._BeginDate, dtp_日期1._EndDate, name);
            // Clearing first means a null or empty result leaves an empty grid instead of the
            // previous product's rows.
            dgv_商品.DataSource = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_商品.DataSource = ds.Tables[0];
            }
            // Totals are recomputed on every row change, including when the grid was just emptied.
            JiSuan_合计();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter clicks the purchase-detail query button through its own Click handler.
                btn_查询_采购明细.PerformClick();
            }
        }

        /// <summary>
        /// Every string literal in this partial class comes from here by number; it returns
        /// whatever ol99ukmDA on kgbOBx7BanbFa22Hp9 returns for id.
        /// </summary>
        internal static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
