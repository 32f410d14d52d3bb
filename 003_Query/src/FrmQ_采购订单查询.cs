/*
 * A Windows Forms screen for querying purchase orders, with a grid of order headers, a grid of one
 * order's lines and a grid of all lines. On load it reads the operator's rights, hides cost-price
 * columns if the cost right is missing, presets the status combos, and then myInit sets the
 * warehouse and date filters and loads the grids. Each grid load gets its rows by handing a
 * database class an SQL fragment. getPiaoCond builds that fragment for the header grid and
 * getMingXiCond builds it for the line grids, each from its own tab's status, date, supplier,
 * text, warehouse and MagicQuery controls. RefreshData_MingXi loads the lines of the header row
 * that is currently selected, using that row's order ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using Finance;
using System.Drawing.Printing;
using RightManage;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_采购订单查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Supplier chosen on the header tab. getPiaoCond reads its 供应商ID only when chk_供应商 is
        /// checked and txt_供应商 holds text.
        /// </summary>
        o_Supplier _oSupplier_采购单;
        /// <summary>
        /// Supplier chosen on the detail tab. getMingXiCond reads its 供应商ID only when cb_供应商_采购明细
        /// is checked and txt_供应商_采购明细 holds text.
        /// </summary>
        o_Supplier _oSupplier_采购明细;
        /// <summary>
        /// Set in Load from right "4830". When false, the cost-price columns are hidden or removed
        /// before any data is bound.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// True only when global_Set.LimitLibID is 0. myInit uses it to decide whether the
        /// warehouse combos are locked.
        /// </summary>
        private bool _ISHave_全仓库查询权;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_日期_采购单;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.CheckBox chk_供应商;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tp_明细;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.MyControls.LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The selected item's text goes straight into the 标记 condition unless it is "全部", which
        /// means no status filter.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态明细;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_仓库_明细;
        /// <summary>
        /// Its getWhere() result is appended as the last piece of the detail condition.
        /// </summary>
        private Common.MagicQuery Query_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its getWhere() result is appended as the last piece of the header condition.
        /// </summary>
        private Common.MagicQuery Query_采购单;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单明细;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_全部;
        private DevComponents.Editors.ComboItem cbi_已审核2;
        private DevComponents.Editors.ComboItem cbi_已完成2;
        private DevComponents.Editors.ComboItem cbi_全部2;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_草稿2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        /// <summary>
        /// Bound column whose cell value RefreshData_MingXi passes as the order ID when it loads
        /// that order's lines.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_采订购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购订单;
        /// <summary>
        /// Summed by RefreshData_Piao into the order-amount part of the header totals text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购订单;

        #region  窗体初始化设置

        public FrmQ_采购订单查询()
        {
            InitializeComponent();
        }
        private void FrmQ_采购订单查询_Load(object sender, EventArgs e)
        {
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            _ISHave_全仓库查询权 = global_Set.LimitLibID == 0;

            if (!_IsHave_进价利润查看权)
            {
                // The cost column is only hidden in the all-lines grid. It is also added, with a
                // leading comma, to the tool button's comma-separated NoShowColumns list.
                dgv_全部明细.Columns["进价"].Visible = false;
                dgvToolButton_采购明细.NoShowColumns = dgvToolButton_采购明细.NoShowColumns + ",进价";
                // In the single-order lines grid the cost column is removed outright, not just
                // hidden.
                dgv_明细.Columns.Remove("进价_采购单明细");
            }
            // Index 0 must be a valid status item, because getPiaoCond and getMingXiCond call
            // SelectedItem.ToString() with no null check.
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;
            dgvToolButton_采购明细.Read_RegSetting();

            myInit();
        }

        private void myInit()
        {
            #region 仓库...
            // "全部仓库" is the text that both condition builders treat as "no warehouse filter".
            cb_仓库.Text = cb_仓库_明细.Text = "全部仓库";
            // Only a chain-mode operator without the all-warehouse right and with a nonzero LimitLibID
            // is locked to their own warehouse. Everyone else starts on "全部仓库".
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
                // This selects the operator's own warehouse. The condition builders read
                // SelectedValue with Convert.ToInt32 for the 仓库 filter.
                cb_仓库.SelectedValue = cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }
            #endregion
            // With auto-generation off, each grid shows only its designer columns. Without it,
            // every column of the returned table would be added as well.
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            // The date goes through a "yyyy-MM-dd" string, which drops the time, so the start is
            // midnight one month back. Example: a run at 10:30 on the 15th starts at 00:00:00 on
            // the 15th of the previous month.
            dtp_日期_采购单._BeginDate = dtp_日期_采购明细._BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购单._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;
            // Both grids are loaded before the MagicQuery columns are refreshed, so the first
            // query runs with whatever condition the MagicQuery controls hold at that point.
            this.RefreshData_Piao();
            this.RefreshData_AllMingXi();
            Query_采购单.refresh_Dgv所有列();
            Query_采购明细.refresh_Dgv所有列();
        }

        private void RefreshData_MingXi()
        {
            // With no selected header row, the lines grid is cleared so it cannot show lines from
            // an earlier selection.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            System.Data.DataSet ds = null;
            ds = new db_Soldalix_In_Order().SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["订单票ID_采购订单"].Value.ToString());
            // A null DataSet also clears the grid. Otherwise its first table is bound.
            if (ds != null)
            {
                dgv_明细.DataSource = ds.Tables[0];
            }
            else
                dgv_明细.DataSource = null;
        }

        private void RefreshData_Piao()
        {
            db_Piao_In_Order fc = new db_Piao_In_Order();
            System.Data.DataSet ds;

            ds = fc.SelectPiaoInfoByCond(("" + this.getPiaoCond()));
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                // Row count and two column sums, traced for 3 orders summing 1200.5 and 7: "票数3
                // 订单金额1200.5    品种数7". The "#" format shows a variety sum of 0 as an empty string.
                txt_票合计.Text = "票数" + dgv_票.Rows.Count + "    订单金额" + CommFun.GetSumFrom_Dgv(dgv_票, "订单金额_采购订单", "") + "    品种数" + CommFun.GetSumFrom_Dgv(dgv_票, "品种数_采购订单", "").ToString("#");
            }
            else
            {
                // The lines grid is cleared too, so it does not keep lines of an order that is no
                // longer listed.
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            // The export caption holds the date range of the header tab, as two yyyy-MM-dd dates
            // joined by "至".
            string fileName = "采购订单查询" + dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd") + "至" + dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购查询.ExcelCaption = fileName;
            // The totals text just computed, or "" when nothing loaded, becomes the tool button's
            // closing text.
            dgvToolButton_采购查询.TheEndText = txt_票合计.Text;
        }

        private string getPiaoCond()
        {
            string cond = "";
            string[] conds;

            // Any status other than "全部" also lets through rows marked 作废中, 已驳回 or 已反审中, whatever
            // status was picked.
            if (!"全部".Equals(cb_票状态.SelectedItem.ToString()))
            {
                cond = "and (标记 ='" + cb_票状态.SelectedItem.ToString() + "' or 标记='作废中' or 标记='已驳回' or 标记='已反审中')";
            }

            #region 能组合的添加条件
            conds = new string[6];
            conds[0] = cond;
            conds[1] = "and  录入日期>='";
            conds[2] = this.dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd");
            // Each fragment starts with "and" and SelectPiaoInfoByCond gets the string as is, so
            // the pieces must keep their leading "and" and a quote-space boundary to stay valid
            // SQL.
            conds[3] = "'and  录入日期<='";
            conds[4] = dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            // The end bound is the end date's calendar day at 23:59:59, so the time part of
            // _EndDate is dropped and the whole last day is included. Example: an end of 2:15 PM
            // still matches entries made at 11:00 PM that day.
            conds[5] = " 23:59:59'";
            #endregion
            // The result always starts with "and", with or without a status part. With an empty
            // status part and dates A and B, it becomes "and  录入日期>='A'and  录入日期<='B 23:59:59'".
            cond = string.Concat(conds);

            if (this.chk_供应商.Checked && txt_供应商.Text.Trim() != "")
            {
                // Filters on the supplier object's ID, not on the text shown in the box.
                cond += "and  供应商=" + _oSupplier_采购单.供应商ID.ToString();
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                // This is a contains match on 票号, with single quotes doubled. Example: input ab'c
                // becomes like '%ab''c%'.
                cond += "and  票号 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cb_仓库.Text.Trim() != "全部仓库")
            {
                // SelectedValue is converted to an int. So any text other than "全部仓库" must
                // correspond to a selected warehouse value.
                cond += "and  仓库=" + Convert.ToInt32(cb_仓库.SelectedValue);
            }
            // A space separates the MagicQuery clause from what comes before. It is appended even
            // when getWhere returns nothing.
            cond += " " + Query_采购单.getWhere();
            return cond;
        }
        /// <summary>
        /// Builds the detail-tab condition the same way as getPiaoCond, using the detail tab's own
        /// controls. It differs only in the text filter and the nested supplier check.
        /// </summary>
        private string getMingXiCond()
        {
            string cond = "";
            string[] conds;

            // Same status rule as the header tab. Picking a status also includes rows marked 作废中,
            // 已驳回 or 已反审中.
            if (!"全部".Equals(cb_票状态明细.SelectedItem.ToString()))
            {
                cond = "and (标记 ='" + cb_票状态明细.SelectedItem.ToString() + "' or 标记='作废中' or 标记='已驳回' or 标记='已反审中')";
            }

            #region 能组合的添加条件
            conds = new string[6];
            conds[0] = cond;
            conds[1] = "and  录入日期>='";
            conds[2] = this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            conds[3] = "'and  录入日期<='";
            conds[4] = this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            conds[5] = " 23:59:59'";
            #endregion
            cond = string.Concat(conds);

            // The supplier filter needs both the checkbox and non-empty text. A checked box with
            // an empty box adds nothing.
            if (cb_供应商_采购明细.Checked)
            {
                if (txt_供应商_采购明细.Text.Trim() != "")
                {
                    cond += "and  供应商=" + _oSupplier_采购明细.供应商ID.ToString();
                }
            }
            if (txt_拼音码明细.Text.Trim() != "")
            {
                // This is a prefix match on 拼音码, unlike the contains match on 票号. Example: input
                // abc becomes like 'abc%'.
                cond += "and  拼音码 like '" + this.txt_拼音码明细.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cb_仓库_明细.Text.Trim() != "全部仓库")
            {
                // Same warehouse rule as the header tab, read from cb_仓库_明细.
                cond += "and  仓库=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }
            // The MagicQuery clause of the detail tab closes the condition, again after a single
            // space.
            cond += " " + Query_采购明细.getWhere();
            return cond;
        }
        #endregion
    }
}
