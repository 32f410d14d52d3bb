/*
 * Builds the SQL filter strings behind a sales query form that shows sales by bill and by
 * individual detail line. Load caches whether the operator may see cost and profit figures and
 * whether they are limited to one warehouse. Shown then restores toolbar settings and runs myInit,
 * which reads those flags, so Load must come first. myInit sets up the warehouse combos, the
 * columns, the flow type and today's date range, then refreshes the grids. getPiaoCond and
 * getMingXiCond each start from a business-date range and add customer, pinyin, warehouse,
 * flow-type, query-control and status filters, and may clear lb_Caption as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        public FrmQ_销售查询()
        {
            InitializeComponent();
            // -1 matches no case in either switch, so no flow-type filter applies until myInit
            // reads a non-blank FunctionName.
            _flowType = -1;
        }

        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            cb_票状态.SelectedIndex = 0;
            cb_票明细状态.SelectedIndex = 0;

            // Read once here; myInit uses it to decide whether the cost and discount columns are
            // removed.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            // True only when LimitLibID is 0; any nonzero value means the operator is tied to that
            // warehouse.
            _ISHave_全仓库查询权 = global_Set.LimitLibID == 0;

            if (global_Set.is_连锁模式)
            {
                cb_仓库_票.Visible = true;
                lb_仓库_票.Visible = true;
            }
        }

        private void FrmQ_销售查询_Shown(object sender, EventArgs e)
        {
            dgvToolButton_销售明细.Read_RegSetting();
            myInit();
        }

        private void myInit()
        {
            string varName = "";

            #region 带入初值仓库
            cb_仓库_明细.Text = "全部";
            cb_仓库_票.Text = "全部";

            // Selects the operator's own warehouse and disables the combo so it cannot be changed.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && 0 != global_Set.LimitLibID)
            {
                cb_仓库_明细.Enabled = false;
                cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }
            #endregion

            if (!_IsHave_进价利润查看权)
            {
                // Columns are removed by name, so each grid must contain columns named exactly 成本额
                // and 扣率额.
                dgv_票.Columns.Remove("成本额");
                dgv_票.Columns.Remove("扣率额");
                dgv_全部明细.Columns.Remove("成本额");
                dgv_全部明细.Columns.Remove("扣率额");
            }

            varName = FunctionName.Trim();
            if (varName != "")
            {
                // Convert.ToInt32 throws on non-numeric text; for example, "7" makes both
                // condition builders add the 红冲 filter.
                _flowType = Convert.ToInt32(varName);
            }
            Show_分组查询(_flowType);

            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            cb_按赠品查询.SelectedIndex = 0;

            // Formatting to yyyy-MM-dd and parsing back drops the time, so a current time of 15:30
            // gives a start of 00:00 the same day.
            DateTime dtStart = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + "");
            dtp_日期_采购明细._BeginDate = dtStart;
            dtp_日期1._BeginDate = dtStart;
            DateTime dtEnd = DateTime.Now;
            dtp_日期_采购明细._EndDate = dtEnd;
            dtp_日期1._EndDate = dtEnd;

            // Runs only after the dates and _flowType are set, because the condition builders read
            // both.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }

        private string getPiaoCond()
        {
            string retStr;
            string[] strArray = new string[5];
            // The date is looked up in 购销主表 through a subquery keyed on 销售单ID, and BETWEEN
            // includes both end dates.
            strArray[0] =
                "(select 业务日期 from 购销主表 where Bill_ID=销售单.销售单ID) between '";
            strArray[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            strArray[2] = "' and '";
            strArray[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            strArray[4] =
                "'";
            retStr = string.Concat(strArray);

            // Filters by _oCustomer's ID, not by the typed text, so the filter applies only when
            // the box is checked and the text is non-blank.
            if (chk_顾客.Checked)
            {
                if ("" != txt_顾客.Text.Trim())
                {
                    retStr += " and par.往来单位ID = " +
                               _oCustomer.顾客ID.ToString();
                }
            }

            if ("" != txt_拼音码.Text.Trim())
            {
                // Single quotes are doubled to keep the SQL literal intact; the untrimmed text is
                // what goes into it.
                retStr += " and par.拼音码='" + txt_拼音码.Text.Replace("'", "''") + "'";
            }

            // Applies only in chain mode with a nonzero LimitLibID; restricted operators get their
            // own warehouse, others get the chosen one unless it is "全部".
            if (global_Set.is_连锁模式 && 0 != global_Set.LimitLibID)
            {
                if (_ISHave_全仓库查询权 == false)
                {
                    retStr += @" and par.仓库ID=" +
                              global_Set.LimitLibID.ToString();
                }
                else if ("全部" != cb_仓库_票.Text)
                {
                    retStr += @" and par.仓库ID=" +
                              cb_仓库_票.SelectedValue.ToString();
                }
            }

            // 6 keeps only locked bills (IsSuoDing=1), 8 only unlocked ones, and 7 only those
            // whose last flow is 红冲; each case also clears lb_Caption.
            switch (_flowType)
            {
                case 6:
                    retStr += " and par.IsSuoDing=1 ";
                    lb_Caption.Text = "";
                    break;
                case 7:
                    retStr += " and par.LastFlowType='红冲'";
                    lb_Caption.Text = "";
                    break;
                case 8:
                    retStr += " and par.IsSuoDing=0 ";
                    lb_Caption.Text = "";
                    break;
            }

            // The hm clause from the query control is always appended, so getWhere must return
            // a valid SQL operand.
            retStr = retStr + " and xsMX.hm=" + Query_销售单.GetCondition();

            // No selection or an empty item adds no status filter; otherwise the item text is
            // placed in the literal as is.
            if (null != cb_票状态.SelectedItem && !"".Equals(cb_票状态.SelectedItem.ToString()))
            {
                retStr += " and PiTypeInfo = '" + cb_票状态.SelectedItem.ToString() + "' ";
            }
            return retStr;
        }

        /// <summary>
        /// Joins the begin and end dates of dtp_日期1 with fixed text between and after them, adding
        /// no other filters.
        /// </summary>
        private string getPiaoCond_日期()
        {
            string retStr;
            string[] strArray = new string[5];
            strArray[0] =
                "";
            strArray[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            strArray[2] =
                "搜索时间无效。 查询日期格式应为\"年-月-日\"(如2003-10-29)。";
            strArray[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            strArray[4] =
                "'";
            retStr = string.Concat(strArray);
            return retStr;
        }

        private string getMingXiCond()
        {
            string sqlCond;
            string[] strArray = new string[5];

            strArray[0] =
                "(select 业务日期 from 购销主表 where Bill_ID=销售单.销售单ID) between '";
            strArray[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            strArray[2] =
                "' and '";
            strArray[3] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            strArray[4] =
                "'";
            sqlCond = string.Concat(strArray);

            if (chk_顾客_采购明细.Checked)
            {
                if ("" != txt_顾客_采购明细.Text.Trim())
                {
                    sqlCond += " and par.往来单位ID = " +
                               _oCustomer.顾客ID.ToString();
                }
            }

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                sqlCond += " and xsMX.拼音码='" +
                           txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "'";
            }

            // Unlike the bill query, this applies whenever the combo is not "全部", whether or not
            // chain mode is on, and it filters on Store_ID.
            if (cb_仓库_明细.Text.Trim() != "全部")
            {
                sqlCond += " and Store_ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            switch (_flowType)
            {
                case 6:
                    sqlCond += " and par.IsSuoDing=1 ";
                    lb_Caption.Text = "";
                    break;
                case 7:
                    sqlCond += " and par.LastFlowType='红冲'";
                    lb_Caption.Text = "";
                    break;
                case 8:
                    sqlCond += " and par.IsSuoDing=0 ";
                    lb_Caption.Text = "";
                    break;
            }

            // Any other combo text adds nothing; a ratio of 1.5 matches both options, while
            // exactly 1 matches only the first.
            switch (cb_按赠品查询.Text)
            {
                case "令货比例大于1":
                    sqlCond += " and QuantityJingHuoBiLi >=  1 ";
                    break;
                case "令货比例1-2":
                    sqlCond += "  and QuantityJingHuoBiLi >  1 and QuantityJingHuoBiLi <  2 ";
                    break;
            }

            // Uses the detail query control, so the hm condition here is independent of the bill
            // tab's.
            sqlCond = sqlCond + " and xsMX.hm=" + Query_销售明细.GetCondition();

            if (null != cb_票明细状态.SelectedItem && !"".Equals(cb_票明细状态.SelectedItem.ToString()))
            {
                sqlCond += " and PiTypeInfo = '" + cb_票明细状态.SelectedItem.ToString() + "' ";
            }

            return sqlCond;
        }
    }
}
