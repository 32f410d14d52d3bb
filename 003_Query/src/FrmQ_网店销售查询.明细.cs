/*
 * Runs the detail views of the web-shop sales query form. The all-details grid is loaded from the
 * filter that getMingXiCond returns. A summary of row count, quantity and sales amount is built
 * for it, plus cost and profit depending on the edition and a permission flag. That summary and
 * the date range are then handed to the grid's toolbar. The remaining handlers route query events
 * and ticket selection to the refresh methods, uppercase pinyin input, and open the customer and
 * serial-number dialogs.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        #region RefreshData

        /// <summary>
        /// 刷新订单明细显示
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            db_Piao_Out dbOut = new db_Piao_Out();
            DataSet dsMingXi = null;
            string dateBetween = "";

            //获取订单明细
            dsMingXi = dbOut.selectPiaoSoldalixByCond(this.getMingXiCond());
            // A null result clears the grid and the summary, so rows from an earlier query are not
            // left on screen.
            if (dsMingXi == null)
            {
                dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = dsMingXi.Tables[0];
                // The count and sums are read from the grid after binding. Quantity uses
                // "0.######", so 12.5 shows as "12.5" with no trailing zeros, while amounts always
                // show two decimals.
                this.txt_明细合计.Text = "共 " + dgv_全部明细.Rows.Count + " 行，" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "数量", "").ToString("0.######") + " 数量，" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "销售金额", "").ToString("0.00") + " 金额";
                // The edition the program runs as (GlobalParameters.CurrentVersion) is global_Set.en_版本名称.
                if (Frame.global_Set.en_版本名称.ToString() == "专业版")
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "，进价 " + CommFun.GetSumFrom_Dgv(dgv_全部明细, "成本金额_明细", "").ToString("0.00") + " 金额";
                }
                // In the professional edition with this permission, the 成本金额_明细 total appears
                // twice: once as 进价 and once as 成本.
                if (_IsHave_进价利润查看权)
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "，利润 " + CommFun.GetSumFrom_Dgv(dgv_全部明细, "利润", "").ToString("0.00") + "(";
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "成本 " + CommFun.GetSumFrom_Dgv(dgv_全部明细, "成本金额_明细", "").ToString("0.00") + ")";
                }
            }

            // The date range is built even when no data came back, so the header always shows the
            // picker's current bounds.
            dateBetween = "增加日期 " + this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + " 至 " + this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");

            this.dgvToolButton_销售明细.TheHeaderText = dateBetween;
            // This reuses the finished summary text, so it must come after all the appends above.
            this.dgvToolButton_销售明细.TheEndText = this.txt_明细合计.Text;
        }
        #endregion
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
            // The chooser opens without the option to add a new customer.
            frmD_ChooseCustomer._Allow_添加顾客 = false;
            frmD_ChooseCustomer.Show();
        }
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of ticket selection reloads that ticket's detail lines.
            this.RefreshData_MingXi();
        }

        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
            frmD_ChooseCustomer._Allow_添加顾客 = false;
            frmD_ChooseCustomer.Show();
        }
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            int selStart = this.txt_拼音码.SelectionStart;
            // Assigning Text moves the caret, so the saved position is restored afterwards to let
            // typing continue in place.
            this.txt_拼音码.Text = this.txt_拼音码.Text.ToUpper();
            this.txt_拼音码.SelectionStart = selStart;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int selStart = this.txt_拼音码_销售明细.SelectionStart;
            this.txt_拼音码_销售明细.Text = this.txt_拼音码_销售明细.Text.ToUpper();
            this.txt_拼音码_销售明细.SelectionStart = selStart;
        }

        private void Query_销售单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }

        private void Query_销售明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }
        /// <summary>
        /// 按序列号查询信息
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // With no rows or no current row there is no serial number to look up, so no dialog
            // opens.
            if (this.dgv_全部明细.Rows.Count < 1)
            {
                return;
            }
            if (dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            FrmD_QuerySerial frmD_QuerySerial = new FrmD_QuerySerial();
            frmD_QuerySerial._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号_明细"].Value.ToString();
            frmD_QuerySerial.Show();
        }


    }
}
