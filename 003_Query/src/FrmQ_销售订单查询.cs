/*
 * Sales orders are queried on two tabs: an order list whose current row fills a line grid, and a
 * flat list of all order lines. Load reads the operator's cost-and-profit right and store limit,
 * then myInit sets defaults and runs both queries. Each refresh builds a SQL condition from its
 * tab's dates, status, customer, code text, store limit and the MagicQuery extra where. It then
 * binds the result and writes the totals to a text box and the toolbar button. Both customer
 * pickers write the shared _oCustomer field, so either tab's customer filter uses the most
 * recently picked customer.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

using Parameters;
using Common;
using Frame;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        public FrmQ_销售订单查询()
        {
            InitializeComponent();
        }

        private void FrmQ_销售订单查询_Load(object sender, EventArgs e)
        {
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            // All-store access means no store limit is set, that is, LimitLibID is 0.
            _ISHave_全仓库查询权 = global_Set.LimitLibID == 0;
            // A selection is needed before myInit queries, because both condition builders call
            // SelectedItem.ToString().
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;
            
            dgvToolButton_销售明细.Read_RegSetting();
            myInit();
        }
        private void myInit()
        {
            cb_仓库_明细.Text = "全部仓库";
            // Chain-mode users limited to one store get the store combo locked to that store.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                cb_仓库_明细.Enabled = false;
                cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }

            // These must be false before the first binding below, so only the designer's columns
            // are shown.
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            // ToString("d") drops the time and " 00:00:00" restores midnight, e.g. 15 March 14:30
            // gives a start of 15 February 00:00.
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = Convert.ToDateTime(System.DateTime.Now.AddMonths(-1).ToString("d") + " 00:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = System.DateTime.Now;

            RefreshData_Piao();
            RefreshData_AllMingXi();

            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }


        /// <summary>
        /// 获取票信息的条件
        /// </summary>
        /// <returns></returns>
        private string getPiaoCond()
        {
            string cond = "";
            string[] condition = new string[5];

            // The date pieces make the condition start with "and", and each later filter also
            // begins with "and".
            condition[0] = "and (售出单.开单日期 >= '";
            condition[1] = dtp_日期1._BeginDate.ToString("d");
            condition[2] = "')  and (售出单.开单日期 <= '";
            condition[3] = dtp_日期1._EndDate.ToString("d");
            // The end date is extended to 23:59:59 so orders from any time on that last day are
            // included.
            condition[4] = " 23:59:59')";

            cond = string.Join("",condition);

            // "已完成" adds no status filter. Any other choice must match exactly.
            if (cb_票状态.SelectedItem.ToString() != "已完成")
            {
                cond += "and ([售出单].[票状态] = '" + cb_票状态.SelectedItem.ToString() + "')";
            }

            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "")
            {
                // ISNULL turns a missing customer ID into -1 before it is compared with the chosen
                // customer's ID.
                cond += "and ISNULL(售出单.顾客ID,-1) = " + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                cond += Biz_Common.GetLikeCondition(txt_拼音码.Text, "[售出单].[客户姓名Code]");
            }

            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                cond += "and 售出单.组织ID = " + global_Set.LimitLibID.ToString();
            }

            // The MagicQuery control's own where text goes last.
            cond += " " + Query_销售单.getWhere();
            return cond;
        }

        /// <summary>
        /// 获取明细的查询条件
        /// </summary>
        /// <returns></returns>
        private string getMingXiCond()
        {
            string cond = "";
            string[] condition = new string[6];

            // Unlike getPiaoCond, the status piece comes first and ends with "and", so this
            // condition does not begin with "and".
            condition[0] = (cb_票状态明细.SelectedItem.ToString() != "已完成") ? " [售出单].[票状态] = '" + cb_票状态明细.SelectedItem.ToString() + "' and " : "";
            condition[1] = "(售出单.开单日期 >= '";
            condition[2] = dtp_日期_采购明细._BeginDate.ToString("d");
            condition[3] = "')  and (售出单.开单日期 <= '";
            condition[4] = dtp_日期_采购明细._EndDate.ToString("d");
            condition[5] = " 23:59:59')";

            cond = string.Join("", condition);

            if (chk_顾客_采购明细.Checked && txt_顾客_采购明细.Text.Trim() != "")
            {
                cond += "and ISNULL(售出单.顾客ID,-1) = " + _oCustomer.顾客ID.ToString();
            }
            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal.
                cond += "and (([顾客明细].[客户姓名Code] like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%' ))";
            }
            if (cb_仓库_明细.Text.Trim() != "全部仓库")
            {
                // A specific store filters lines by the combo's SelectedValue as an integer.
                cond += "and 销售明细.仓库ID = " + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            cond += " " + Query_销售明细.getWhere();
            return cond;
        }

        /// <summary>
        /// 刷新票信息
        /// </summary>
        private void RefreshData_Piao()
        {           
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            DataSet xdt = db.SelectPiaoInfoByCond(getPiaoCond());

            string s;

            if (xdt != null)
            {
                dgv_票.DataSource = xdt.Tables[0];

                // The total is the row count followed by the sums of 份数 and 实收, with 实收 shown to
                // two decimals.
                txt_票合计.Text = "售出单合计：" + dgv_票.RowCount.ToString() + "\t 总份数：" + CommFun.GetSumFrom_Dgv(dgv_票, "份数", "").ToString() + "\t 总实收：" + CommFun.GetSumFrom_Dgv(dgv_票, "实收", "").ToString("N2") + "\t";
            }
            else
            {
                // The line grid is cleared as well, so it never shows lines of an order that is no
                // longer listed.
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }

            // The header shows the date range whether or not the query returned data.
            s = "日期：" + dtp_日期1._BeginDate.ToString("d") + " 至 " + dtp_日期1._EndDate.ToString("d");
            dgvToolButton_销售单.TheHeaderText = s;
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        /// <summary>
        /// 刷新明细
        /// </summary>

        private void RefreshData_MingXi()
        {
            // Lines are looked up only for a real row, not for the grid's blank entry row.
            if (dgv_票.CurrentRow != null && !dgv_票.CurrentRow.IsNewRow)
            {
                try
                {
                    db_Soldalix_Out_Order db = new db_Soldalix_Out_Order();
                    // Errors are shown in a message box instead of escaping from the
                    // SelectionChanged handler.
                    DataSet dt = db.GetList(dgv_票.CurrentRow.Cells["订单票ID"].Value.ToString(), "");

                    if (dt != null)
                    {
                        dgv_明细.DataSource = dt.Tables[0];
                        
                    }
                    else
                    {
                        dgv_明细.DataSource = null;
                    }
                }
                catch (System.Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            } 
            else
            {
                dgv_明细.DataSource = null;
            }
        }

        /// <summary>
        /// 刷新票明细信息
        /// </summary>
        private void RefreshData_AllMingXi()
        {         
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            DataSet dt = db.selectPiaoSoldalixByCond(getMingXiCond(),0);

            string s;

            if (dt != null)
            {
                dgv_全部明细.DataSource = dt.Tables[0];

                // Line totals are the row count plus the sums of ordered and shipped quantities,
                // each shown to two decimals.
                txt_明细合计.Text = "明细合计：" + dgv_全部明细.RowCount + "\t 总订单数量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "总订单数量", "").ToString("N2") + "\t 总出库数量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "订单出库数量", "").ToString("N2");
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }

            s = "日期：" + dtp_日期_采购明细._BeginDate.ToString("d") + " 至 " + dtp_日期_采购明细._EndDate.ToString("d");
            dgvToolButton_销售明细.TheHeaderText = s;
            dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
        }      

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();

            frm._Allow_添加顾客 = false;
            frm.ShowDialog();
            // Closing the dialog without a choice leaves the previous customer and text unchanged.
            if (frm.oCustomer != null)
            {
                _oCustomer = frm.oCustomer;
                txt_顾客.Text = _oCustomer.顾客名称;
            }
        }
        
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {

            // Selection changes, including those caused by rebinding the order list, keep the line
            // grid in step.
            RefreshData_MingXi();
        }



        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            frm._Allow_添加顾客 = false;
            frm.ShowDialog();
            if (frm.oCustomer != null)
            {
                _oCustomer = frm.oCustomer;
                txt_顾客_采购明细.Text = _oCustomer.顾客名称;
            }
        }

  


    }
}
