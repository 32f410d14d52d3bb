/*
 * Handles the overstock and grouping tabs of the stock query form, tab switching, and the
 * serial-number and picture viewers. Each refresh method builds a SQL string from form controls
 * and loads it through GetDataSet. It binds the first table to a grid and writes a summary label,
 * which is also copied to a toolbar button's TheEndText. Switching tabs loads a tab only when its
 * grid is empty. The picture window is created once, kept in _FrmD_商品图片, and followed by the
 * grids' current-cell handlers while it is visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using System.Data;

namespace Query
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新积压商品
        /// </summary>
        private void refreshData_积压商品()
        {
            // Convert.ToDecimal and Convert.ToInt32 throw FormatException when the boxes hold
            // empty or non-numeric text.
            decimal 库存大于 = Convert.ToDecimal(txt_库存数.Text);
            int 天数 = Convert.ToInt32(txt_天数积压.Text);
            // The cutoff keeps only the date, so with 天数 = 30 a row passes if its BillDate is on
            // or before the day 30 days ago.
            DateTime 过去日期 = DateTime.Now.AddDays(-天数);
            // NowStockNum>=0 stays as a floor, so a negative 库存大于 still excludes negative stock.
            String sqlstr = "select * from Q_NowLib_ProductGroup  where NowStockNum>=0 and BillDate<='" + 过去日期.ToString("yyyy-MM-dd") + "'  and NowStockNum>=" + 库存大于.ToString();
            // The item "全部" means no warehouse filter; any other choice filters on its
            // SelectedValue.
            if (cb_仓库.Text != "全部")
                sqlstr = sqlstr + " and Stock_Nos=" + Convert.ToInt32(cb_仓库.SelectedValue);
            DataSet getList = Frame.Database.base_db.dbFunction.GetDataSet(sqlstr);
            if (getList != null)
            {
                dgv_积压商品.DataSource = getList.Tables[0];
                // The summary shows the grid's row count and the sum of the "商品数量" column, rounded
                // to a whole number.
                txt_合计积压.Text = "<B><FONT size='4' color='blue'>明细总数:</FONT><FONT size='4' color='red'>" + dgv_积压商品.Rows.Count + " </FONT><FONT size='4' color='blue'>总库存:</FONT><FONT size='4' color='red'>" + Frame.CommFun.GetSumFrom_Dgv(dgv_积压商品, "商品数量", "").ToString("0");
                // The amount total is added only for users with _IsHave_进价利润查看权.
                if (_IsHave_进价利润查看权)
                {
                    txt_合计积压.Text = txt_合计积压.Text + " </FONT><FONT size='4' color='blue'>总金额:</FONT><FONT size='4' color='red'>" + Frame.CommFun.GetSumFrom_Dgv(dgv_积压商品, "商品金额", "").ToString("0") + "</FONT></B>";
                }
            }
            else
            {
                dgv_积压商品.DataSource = null;
                txt_合计积压.Text = null;
            }
            // This runs on both branches, so the button text is cleared too when nothing loads.
            btn_工具积压.TheEndText = txt_合计积压.Text;
        }
        /// <summary>
        /// 刷新分组统计
        /// </summary>
        private void refreshData_分组统计()
        {
            // The first column's header follows whichever grouping is chosen.
            dgv_分组统计.Columns[0].HeaderCell.Value = cb_分组.SelectedItem.ToString();

            // Both queries use NowStockNum>0, which is stricter than the >=0 used for overstock.
            String sqlstr = "select * from Q_NowLib where NowStockNum>0";
            String str = "select * from Q_NowLib_ProductGroup where NowStockNum>0";

            if (!_ISHave_全仓库查询权)
            {
                // A LimitLibID of 0, or a non-chain setup, leaves the queries unrestricted even
                // without the all-warehouse right.
                if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
                {
                    sqlstr = sqlstr + " and Stock_Nos=" + Frame.global_Set.LimitLibID.ToString();
                    str = str + " and Stock_Nos=" + Frame.global_Set.LimitLibID.ToString();
                }
            }

            DataTable dt = null;
            // The selected item's text picks the query. Any other item leaves dt null, so the grid
            // is cleared.
            if (cb_分组.SelectedItem.ToString() == "按款号分组统计")
            {
                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(str);
                if (ds != null)
                    dt = ds.Tables[0];
            }
            else if (cb_分组.SelectedItem.ToString() == "按单号分组统计")
            {
                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sqlstr);
                if (ds != null)
                    dt = ds.Tables[0];
            }

            if (dt != null)
            {
                dgv_分组统计.DataSource = dt;
                txt_合计分组.Text = dgv_分组统计.RowCount.ToString() + " </FONT><FONT size='4' color='blue'>总库存:</FONT><FONT size='4' color='red'>" + Frame.CommFun.GetSumFrom_Dgv(dgv_分组统计, "NowStockNum", "").ToString("0");
                if (_IsHave_进价利润查看权)
                {
                    txt_合计分组.Text = txt_合计分组.Text + " </FONT><FONT size='4' color='blue'>总金额:</FONT><FONT size='4' color='red'>" + Frame.CommFun.GetSumFrom_Dgv(dgv_分组统计, "NowStockMoney", "").ToString("0") + "</FONT></B>";
                }
            }
            else
            {
                dgv_分组统计.DataSource = null;
                txt_合计分组.Text = null;
            }
            btn_工具.TheEndText = txt_合计分组.Text;
        }

        private void cb_分组_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshData_分组统计();
        }

        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Each tab loads lazily, only when its grid has no rows, so earlier results survive
            // switching back.
            if (tabControl1.SelectedTab == tabItem1)
            {
                if (dgv_明细.Rows.Count < 1)
                    RefreshData();
            }
            else if (tabControl1.SelectedTab == tabItem2)
            {
                if (dgv_积压商品.Rows.Count < 1)
                    refreshData_积压商品();
            }
            else if (tabControl1.SelectedTab == tabItem3)
            {
                // Setting SelectedIndex fires cb_分组_SelectedIndexChanged, which does the load. If
                // the index is already 0, no change event is raised.
                if (dgv_分组统计.Rows.Count < 1)
                    cb_分组.SelectedIndex = 0;
            }
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            String _str_序列号 = "";
            Int32 intValue = 0;
            Int32 仓库编号 = 0;
            String sqlstr = "";
            if (radio_明细查询.Checked)
            {
                // EndEdit commits a pending cell edit before the current row's values are read.
                dgv_明细.EndEdit();
                if (dgv_明细.RowCount < 1)
                    return;
                if (dgv_明细.CurrentRow == null)
                    return;
                intValue = Convert.ToInt32(dgv_明细.CurrentRow.Cells["商品编号"].Value);
                仓库编号 = Convert.ToInt32(dgv_明细.CurrentRow.Cells["仓库编号"].Value);
                // The query is built if either ID is positive, so a row with only one of them set
                // still queries.
                if (仓库编号 > 0 || intValue > 0)
                    sqlstr = "Select * From o_NowLib_serial Where NowLib_Stkno=" + intValue.ToString() + " and Stock_Nos=" + 仓库编号.ToString();
            }
            else
            {
                dgv_汇总.EndEdit();
                if (dgv_汇总.RowCount < 1)
                    return;
                if (dgv_汇总.CurrentRow == null)
                    return;
                // Summary rows carry no warehouse, so serials are fetched for this product across
                // all warehouses.
                intValue = Convert.ToInt32(dgv_汇总.CurrentRow.Cells["商品ID"].Value);
                if (intValue > 0)
                    sqlstr = "Select * From o_NowLib_serial Where NowLib_Stkno=" + intValue.ToString();
            }

            if (sqlstr != "")
            {
                os_NowLib_serial obj = new os_NowLib_serial();
                // A failed Mapping drops the result, and the dialog then opens with an empty list.
                if (!obj.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sqlstr)))
                    obj = null;
                if (obj != null)
                {
                    o_NowLib_serial[] objs = obj.objs;
                    for (int k = 0; k < objs.Length; k++)
                    {
                        o_NowLib_serial s = objs[k];
                        // Each serial is prefixed with a newline, so the text starts with "\n"
                        // when any serial exists.
                        _str_序列号 = _str_序列号 + "\n" + s.序列号;
                    }
                }
            }

            // The dialog opens even when no query ran, showing an empty string.
            FrmD_QuerySerial Frm = new FrmD_QuerySerial();
            Frm._str_序列号 = _str_序列号;
            Frm.Show();
        }

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                // The first call creates the window, owned by this form, and every later call
                // reuses it.
                _FrmD_商品图片._groupName = this.ParentForm.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // Summary rows are keyed by 商品ID and detail rows by 商品编号; with no current row an empty
            // key is passed.
            if (radio_汇总查询.Checked)
                _FrmD_商品图片.Show_图片(dgv_汇总.CurrentRow == null ? "" : dgv_汇总.CurrentRow.Cells["商品ID"].Value.ToString());
            else
                _FrmD_商品图片.Show_图片(dgv_明细.CurrentRow == null ? "" : dgv_明细.CurrentRow.Cells["商品编号"].Value.ToString());
            _FrmD_商品图片.Show();
            // Activate returns focus to this form, so grid navigation continues while the picture
            // window stays shown.
            this.Activate();
        }

        private void dgv_明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    // Re-clicking the button reuses its logic to show the picture for the new
                    // current row.
                    btn_显示图片.PerformClick();
                }
            }
        }

        private void dgv_汇总_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    btn_显示图片.PerformClick();
                }
            }
        }
    }
}
