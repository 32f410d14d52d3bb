/*
 * Sets up and queries the purchase lookup form's bill tab and detail tab. On load, both status
 * filters reset, and warehouse or cost columns are removed when chain mode or right 4830 is
 * missing. myInit then locks the warehouse for operators bound to one store, reads a numeric flow
 * type from FunctionName, sets both date ranges to the past month and loads both grids.
 * getPiaoCond and getMingXiCond each turn one tab's filter controls into a SQL WHERE fragment.
 * RefreshData_Piao runs the bill query and builds footer totals from the amount columns still
 * present and visible.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace Query
{
    /// <summary>
    /// 采购明细及票明细
    /// </summary>
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        public FrmQ_采购查询()
        {
            InitializeComponent();
            // -1 is the default flow type. myInit replaces it only when FunctionName holds text,
            // and int.Parse throws if that text is not an integer.
            _flowType = -1;
        }

        void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            // Both status combos start on their first item; the condition builders skip the status
            // filter only when the selected item's text is 全部.
            this.cb_票状态.SelectedIndex = 0;
            this.cb_明细票状态.SelectedIndex = 0;
            // Outside chain mode the per-warehouse columns are removed from both detail grids
            // before any data is bound.
            if (!global_Set.is_连锁模式)
            {
                dgv_明细.Columns.Remove("仓库名称_采购单明细");
                dgv_全部明细.Columns.Remove("仓库");
            }

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            // A LimitLibID of 0 means the operator is not tied to one store and may query every
            // store.
            _ISHave_全仓库查询权 = global_Set.LimitLibID == 0;
            // Without the cost-view right, price and amount columns leave all three grids. Because
            // this happens before myInit, RefreshData_Piao's Columns.Contains check then leaves
            // out the 入库金额 total.
            if (!_IsHave_进价利润查看权)
            {
                dgv_明细.Columns.Remove("进价_采购单明细");
                dgv_明细.Columns.Remove("金额_采购单明细");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("金额");
                dgv_票.Columns.Remove("入库金额_采购单");

            }
            // The purchase-detail tool button starts hidden.
            dgvToolButton_采购明细.Hide();
            myInit();
        }


        /// <summary>
        /// 初始化
        /// </summary>
        private void myInit()
        {
            // 全门店 is the text the condition builders read as "no store filter", so both tabs begin
            // unfiltered by store.
            cb_仓库.Text = cb_仓库_明细.Text = "全门店";
            if (!_ISHave_全仓库查询权)
            {
                // Reaching this point already means LimitLibID is not 0, so in effect only chain
                // mode decides. The combos are then fixed on the operator's store and disabled.
                if (global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
                {
                    cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
                    cb_仓库.SelectedValue = cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
                }

            }

            #region 自动录入模化界面查询时使用
            ///根据类型更换按钮权限增加或者查询
            string flowTypeName = FunctionName.Trim();
            if (flowTypeName != "")
            {
                _flowType = int.Parse(flowTypeName);
            }
            // Show_分组查询 receives -1 when FunctionName is blank, or the parsed number otherwise.
            this.Show_分组查询(_flowType);
            #endregion
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;

            dgv_全部明细.AutoGenerateColumns = false;
            // The range starts at midnight one month back. For example, 15:30 on the 20th gives
            // 00:00 on the 20th of the previous month. The end is the current moment, and both
            // tabs share this start.
            dtp_日期_采购明细._BeginDate = dtp_日期_采购单._BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购明细._EndDate = dtp_日期_采购单._EndDate = DateTime.Now;

            // Both grids load before the two MagicQuery column lists are refreshed.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_采购单.refresh_Dgv所有列();
            Query_采购明细.refresh_Dgv所有列();
        }

        ///刷新票信息(票界面)
        void RefreshData_Piao()
        {
            Parameters.db_Piao_In db = new Parameters.db_Piao_In();
            System.Data.DataSet ds = db.SelectPiaoInfoByCond_无票状态(getPiaoCond());
            // A null DataSet clears the bill grid, the detail grid and the footer, so no rows from
            // an earlier query stay on screen.
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                // The footer starts with the row count; for example, 12 bills give 合计: 12.
                txt_票合计.Text = "合计: " + dgv_票.RowCount.ToString() + " ";

                // Each sum is appended only for a column that still exists and is visible, so
                // removed or hidden columns add nothing. Sums use N2 formatting.
                if (dgv_票.Columns.Contains("入库金额_采购单") && dgv_票.Columns["入库金额_采购单"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 入库金额 " + CommFun.GetSumFrom_Dgv(dgv_票, "入库金额_采购单", "").ToString("N2") + "  ";
                }
                if (dgv_票.Columns.Contains("付款额_采购单") && dgv_票.Columns["付款额_采购单"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 付款额 " + CommFun.GetSumFrom_Dgv(dgv_票, "付款额_采购单", "").ToString("N2") + "  ";
                }
                if (dgv_票.Columns.Contains("优惠额_采购单") && dgv_票.Columns["优惠额_采购单"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 优惠额 " + CommFun.GetSumFrom_Dgv(dgv_票, "优惠额_采购单", "").ToString("N2") + " ";
                }
                if (dgv_票.Columns.Contains("欠款额_采购单") && dgv_票.Columns["欠款额_采购单"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 欠款额 " + CommFun.GetSumFrom_Dgv(dgv_票, "欠款额_采购单", "").ToString("N2") + "  ";
                }
            }
            else
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }

            // The tool button's header shows the bill tab's date range, and its footer repeats the
            // totals text built above.
            dgvToolButton_采购查询.TheHeaderText = "日期: " + dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购查询.TheEndText = txt_票合计.Text;
        }
        /// <summary>
        /// 刷新票信息的条件
        /// </summary>
        /// <returns></returns>
        string getPiaoCond()
        {
            string cond = "";

            string[] conds = new string[5];
            // Dates are compared as yyyy-MM-dd text with both ends inclusive; the time part of
            // _EndDate is dropped here.
            conds[0] = "j.f_billdate  >= '";
            conds[1] = dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd");
            conds[2] = "' and j.f_billdate  <= '";
            conds[3] = dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            conds[4] = "'";
            cond = string.Concat(conds);

            // The supplier filter applies only when the box is ticked and the supplier text is not
            // blank; it reads the ID from _oSupplier_采购单.
            if ((chk_供应商.Checked == true))
            {
                if (txt_供应商.Text.Trim() != "")
                {
                    cond += " and j.supplier = " + _oSupplier_采购单.供应商ID.ToString();
                }
            }

            if (txt_拼音码.Text.Trim() !="" )
            {
                // The search text may match anywhere in the joined code, name, alias, charcode,
                // international code and spec. Doubling single quotes keeps the typed text inside
                // the SQL string literal.
                cond += " and (concat(cm.f_code,f_name,f_alias,f_charcode,f_international,f_spec) like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%')";
            }

            // Any store other than 全门店 adds an equality test on the combo's SelectedValue,
            // converted to an integer.
            if (cb_仓库.Text.Trim() != "全门店")
            {
                cond += " and  j.store_id = " + Convert.ToInt32(cb_仓库.SelectedValue);
            }

            // Whatever AddCond returns is appended directly, with no connector added here.
            cond += AddCond();

            // The MagicQuery condition is always joined with and, so GetCondition must return a
            // complete predicate.
            cond += " and " + Query_采购单.GetCondition();

            // A null selection and the 全部 item both leave bill status unfiltered; any other item
            // is matched by its text.
            if (this.cb_票状态.SelectedItem != null)
            {
                if (cb_票状态.SelectedItem.ToString() != "全部")
                {
                    cond += " and j.f_status='" + cb_票状态.SelectedItem.ToString() + "'";
                }
            }

            // With supplier unticked, blank search text, 全门店 and status 全部, the result holds only
            // the date range, AddCond's text and the MagicQuery condition.
            return cond;
        }

        /// <summary>
        /// 刷新明细信息的条件
        /// </summary>
        /// <returns></returns>
        string getMingXiCond()
        {
            // Same shape as getPiaoCond, but it reads the detail tab's own controls, its supplier
            // object and its own date range.
            string cond = "";

            string[] conds = new string[5];
            conds[0] = "j.f_billdate  >= '";
            conds[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            conds[2] = "' and j.f_billdate  <= '";
            conds[3] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            conds[4] = "'";
            cond = string.Concat(conds);

            if ((cb_供应商_采购明细.Checked == true))
            {
                if (txt_供应商_采购明细.Text.Trim() != "")
                {
                    cond += " and j.supplier = " + _oSupplier_采购明细.供应商ID.ToString();
                }
            }

            if (txt_拼音码明细.Text.Trim() != "")
            {
                // Unlike the bill tab, the detail search matches only cm.f_name, with the same
                // quote doubling.
                cond += " and cm.f_name like '%" + txt_拼音码明细.Text.Trim().Replace("'", "''") + "%'";
            }

            if (cb_仓库_明细.Text.Trim() != "全门店")
            {
                cond += " and  j.store_id = " + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            cond += AddCond();

            cond += " and " + Query_采购明细.GetCondition();

            if (this.cb_明细票状态.SelectedItem != null)
            {
                if (cb_明细票状态.SelectedItem.ToString() != "全部")
                {
                    cond += " and j.f_status='" + cb_明细票状态.SelectedItem.ToString() + "'";
                }
            }

            return cond;
        }

    }
}
