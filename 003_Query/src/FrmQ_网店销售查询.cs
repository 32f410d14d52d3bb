/*
 * Queries online-store sales on two tabs: sales slips with the lines of the selected slip, and all
 * sale lines in a date range. Each tab builds an SQL WHERE fragment from its own date picker,
 * pinyin text, status combo and its query control's join SQL, passes it to a Parameters query
 * class and binds the first returned table to a grid. It then writes totals into a text box and
 * into the grid tool button's header and footer. The cost/profit right is read on load before
 * myInit runs, because myInit removes the profit columns and the refresh methods sum them only
 * when that right is held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using Common;
using Parameters;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }

        private void FrmQ_网店销售查询_Load(object sender, EventArgs e)
        {
            // Both ranges start at today's midnight and end now; opened at 14:30, the range is
            // today 00:00 to 14:30, and the conditions use only the yyyy-MM-dd part of each end.
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;
            cb_票状态.SelectedIndex = 0;
            cb_票明细状态.SelectedIndex = 0;
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            // A LimitLibID of 0 is treated as the right to query every store.
            _ISHave_全仓库查询权 = Frame.global_Set.LimitLibID == 0;
            myInit();
        }
        private void myInit()
        {
            if (_IsHave_进价利润查看权 == false)
            {
                // The columns are removed rather than hidden, so the later profit sums must stay
                // behind the same right check or they would name missing columns.
                dgv_票.Columns.Remove("利润_销售单");
                dgv_票.Columns.Remove("成本金额");
                dgv_票.Columns.Remove("优惠后利润");
                dgv_全部明细.Columns.Remove("成本金额_明细");
                dgv_全部明细.Columns.Remove("利润");
                dgv_全部明细.Columns.Remove("进价");
            }
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            cb_按赠品查询.SelectedIndex = 0;
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;
            // Both grids are filled once on open with today's range.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }
        private String getPiaoCond()
        {
            String strWhere;
            string[] strs = {" 销售日期 BETWEEN '", dtp_日期1._BeginDate.ToString("yyyy-MM-dd"),
                             "' AND '", dtp_日期1._EndDate.ToString("yyyy-MM-dd"), "'"};
            strWhere = String.Concat(strs);
            if (txt_拼音码.Text.ToString().Trim() != "")
            {
                strWhere += Biz_Common.GetLikeCondition(txt_拼音码.Text, "运营商.拼音简码");
            }

            // The store filter applies only to users without the all-store right, and only in
            // chain mode.
            if (_ISHave_全仓库查询权 == false)
            {
                if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
                {
                    strWhere += " AND 销售单.门店ID=" + Frame.global_Set.LimitLibID.ToString();
                }
            }
            // The query control's join SQL follows the base filters, and the status filter is
            // appended after it.
            strWhere += " " + Query_销售单.getJoinSQL();
            // A null selection or "所有" adds no status filter.
            if (cb_票状态.SelectedItem != null && cb_票状态.SelectedItem.ToString() != "所有")
            {
                 strWhere += "AND sys_状态='" + cb_票状态.SelectedItem.ToString() + "' ";
            }
            return strWhere;
        }

        private String getPiaoCond_日期()
        {
            String strWhere;
            string[] strs2 = {" 销售日期 BETWEEN '", dtp_日期1._BeginDate.ToString("yyyy-MM-dd"),
                             "' and '", dtp_日期1._EndDate.ToString("yyyy-MM-dd"), "'"};
            strWhere = String.Concat(strs2);
            return strWhere;
        }

        private String getMingXiCond()
        {
            String strWhere;
            string[] strs1 = {" 销售日期 BETWEEN '", dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd"),
                             "' AND '", dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd"), "'"};
            strWhere = String.Concat(strs1);
            if (txt_拼音码_销售明细.Text.ToString().Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside one SQL literal.
                strWhere += " AND (物资详细.拼音简码 like '%" + txt_拼音码_销售明细.Text.ToString().Trim().Replace("'", "''") + "%') ";
            }

            String is_zengpin;
            is_zengpin = cb_按赠品查询.Text;
            // Any other combo text adds no gift filter, so both gift and non-gift lines are
            // returned.
            if (is_zengpin == "只查询赠品")
            {
                strWhere += "AND sys_销售运作方式ID='" + GlobalConstant.Inventory_Operation_ZengPin + "' ";
            }
            if (is_zengpin == "不要查询赠品")
            {
                strWhere += "AND sys_销售运作方式ID <> '" + GlobalConstant.Inventory_Operation_ZengPin + "' ";
            }
            strWhere += " " + Query_销售明细.getJoinSQL();
            if (cb_票明细状态.SelectedItem != null && cb_票明细状态.SelectedItem.ToString() != "所有")
            {
                strWhere += "AND sys_状态='" + cb_票明细状态.SelectedItem.ToString() + "' ";
            }
            return strWhere;
        }

        private void RefreshData_Piao()
        {
            String strWhere = getPiaoCond();
            Parameters.db_Piao_Out temp = new Parameters.db_Piao_Out();
            DataSet ds = temp.SelectPiaoInfoByCond(strWhere);
            // With no slips, the detail grid is cleared too, since no slip is left to show lines
            // for.
            if (ds == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];
                // Sums are read from the bound grid by column name, so they reflect the rows just
                // bound.
                string[] strs = {"共有", dgv_票.RowCount.ToString(),
                                 "张票，共收", Frame.CommFun.GetSumFrom_Dgv(dgv_票, "收款额_销售单", "").ToString(),
                                 "，销售金额", Frame.CommFun.GetSumFrom_Dgv(dgv_票, "销售金额_销售单", "").ToString("0.00"),
                                 "，优惠", Frame.CommFun.GetSumFrom_Dgv(dgv_票, "优惠_销售单", "").ToString("0.00"),
                                 "，欠款额", Frame.CommFun.GetSumFrom_Dgv(dgv_票, "欠款额_销售单", "").ToString("0.00"),
                                 "，品种数", Frame.CommFun.GetSumFrom_Dgv(dgv_票, "品种数_销售单", "").ToString("0.00")};
                txt_票合计.Text = String.Concat(strs);
                if (_IsHave_进价利润查看权)
                {
                    txt_票合计.Text = txt_票合计.Text + "，利润" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "利润_销售单", "").ToString("0.00");
                    txt_票合计.Text = txt_票合计.Text + "，优惠后利润" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "优惠后利润", "").ToString("0.00");
                }
            }

            // The header and footer are set even when the query returned nothing, so the footer
            // then shows empty text.
            String strTitle = "日期" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "至" + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_销售单.TheHeaderText = strTitle;
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        private void RefreshData_MingXi()
        {
            Parameters.db_Soldalix_Out temp;
            DataSet ds;

            // With no current row, or with only the new-row placeholder selected, the detail grid
            // is cleared without querying.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }
            temp = new Parameters.db_Soldalix_Out();
            // The lines are fetched by the slip ID held in the current row's 销售票ID_销售单 cell.
            ds = temp.SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["销售票ID_销售单"].Value.ToString());
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = ds.Tables[0];
        }

        // GlobalConstant.Inventory_Operation_ZengPin, the sales operation of a gift: no part holds sales operation IDs;
        // this program marks a gift line with 赠品标志 1, so the gift operation stands as "1".
        private static class GlobalConstant { public const string Inventory_Operation_ZengPin = "1"; }
    }
}
