/*
 * Runs the sales queries for this form. RefreshData_Piao loads the ticket grid from the search
 * conditions and builds a summary line, and each change of the selected ticket reloads the detail
 * grid for that ticket's ID. RefreshData_AllMingXi fills the flat detail grid in the same way. The
 * grouping combo boxes turn their text into the shared _flowType field (7, 8 or -1), and Show_分组查询
 * sets both combos back from it. Both customer-picker buttons write into the shared _oCustomer
 * field.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RightManage;
using Parameters;
using Frame.MyControls;

namespace Query
{
    /// <summary>
    /// 销售查询
    /// </summary>
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_Piao()
        {
            db_Piao_Out search = new db_Piao_Out();
            System.Data.DataSet ds = search.SelectPiaoInfoByCond(this.getPiaoCond());
            // When the query returns no data set, the ticket grid, its total and the dependent
            // detail grid are all cleared, so no stale rows are left.
            if (ds == null)
            {
                dgv_票.DataSource = null;
                this.txt_票合计.Text = "";
                this.dgv_明细.DataSource = null;
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];
                // The text starts with the row count, and the totals of the visible columns are
                // then appended to it. A hidden column adds nothing to the text.
                this.txt_票合计.Text = "" + dgv_票.RowCount.ToString() + "";
                if (dgv_票.Columns["件数"].Visible)
                    this.txt_票合计.Text = txt_票合计.Text + "件数：" + CommFun.GetSumFrom_Dgv(dgv_票, "件数", "").ToString();
                if (dgv_票.Columns["金额"].Visible)
                    this.txt_票合计.Text = txt_票合计.Text + " 金额：" + CommFun.GetSumFrom_Dgv(dgv_票, "金额", "").ToString("") + "";
                // Cost, profit and rounding totals are shown only when the cost/profit view
                // permission flag is set, even if their columns are visible.
                if (_IsHave_进价利润查看权)
                {
                    if (dgv_票.Columns["成本额"].Visible)
                        this.txt_票合计.Text = txt_票合计.Text + " 成本金额：" + CommFun.GetSumFrom_Dgv(dgv_票, "成本额", "").ToString("") + "";
                    if (dgv_票.Columns["扣率额"].Visible)
                        this.txt_票合计.Text = txt_票合计.Text + " 利润：" + CommFun.GetSumFrom_Dgv(dgv_票, "扣率额", "").ToString("") + "";
                    if (dgv_票.Columns["抹零"].Visible)
                        this.txt_票合计.Text = txt_票合计.Text + " 抹零：" + CommFun.GetSumFrom_Dgv(dgv_票, "抹零", "").ToString("") + "";
                }
            }
            // The summary is copied to the toolbar button on both paths. After an empty result it
            // carries the empty text.
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_MingXi()
        {
            db_Soldalix_Out search;
            System.Data.DataSet ds;
            search = new db_Soldalix_Out();
            // With no current row, or only the new-row placeholder, there is no ticket ID to look
            // up, so the detail grid is cleared.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
                dgv_明细.DataSource = null;
            else
            {
                // The details are loaded by the 销售票ID cell of the current ticket row.
                ds = search.SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["销售票ID"].Value.ToString());
                if (ds == null)
                {
                    dgv_明细.DataSource = null;
                }
                else
                    dgv_明细.DataSource = ds.Tables[0];

            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_AllMingXi()
        {
            db_Piao_Out search = new db_Piao_Out();
            System.Data.DataSet ds;
            ds = search.selectPiaoSoldalixByCond(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];

                // The row count is written first. Visible-column totals are then
                // appended after it.
                txt_明细合计.Text = "" + dgv_全部明细.RowCount + " ";
                // The quantity total is appended only while its column is visible.
                if (dgv_全部明细.Columns["数量"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + "数量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "数量", "").ToString("");
                //这里也得做一个权限控制，
                if (_IsHave_进价利润查看权)
                {
                    // The amount total here also needs the cost/profit permission, on top of
                    // column visibility.
                    if (dgv_全部明细.Columns["金额"].Visible)
                        txt_明细合计.Text = txt_明细合计.Text + "金额：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "金额", "").ToString("") + "";
                }
            }
            dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer f;

            f = new FrmD_ChooseCustomer();
            // The chooser is opened with adding new customers turned off.
            f._Allow_添加顾客 = false;
            f.ShowDialog();

            // If the dialog closes without a choice, the earlier customer and the text box stay as
            // they were.
            if (null != f.oCustomer)
            {
                _oCustomer = f.oCustomer;
                txt_顾客.Text = _oCustomer.顾客名称;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change in the ticket grid reloads the detail grid, so the details
            // always follow the current ticket.
            RefreshData_MingXi();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer f;

            f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;
            f.ShowDialog();

            if (null != f.oCustomer)
            {
                // This button and btn_供应商 share _oCustomer, so the customer chosen last replaces
                // the other one.
                _oCustomer = f.oCustomer;
                txt_顾客_采购明细.Text = _oCustomer.顾客名称;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Show_分组查询(int flowType)
        {
            
            // The _flowType field is read here, not the parameter. For example, 7 sets both combos
            // to "按销售", and any other value blanks them.
            switch (_flowType)
            {
                case 7:
                    cb_分组查询.Text = "按销售";
                    cb_分组查询_销售明细.Text = "按销售";
                    break;
                case 8:
                    cb_分组查询.Text = "按采购";
                    cb_分组查询_销售明细.Text = "按采购";
                    break;
                default:
                    cb_分组查询.Text = "";
                    cb_分组查询_销售明细.Text = "";
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_分组查询_销售明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_销售明细);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getValue_分组名称(ComboBoxEx Name)
        {
            string str;
            object obj;
            obj = Name.Text;
            str = (string)obj;
            // A null combo text gives -1, the same as an unknown grouping.
            if (str == null)
            {
                _flowType = -1;
                return;
            }
            // For example, "按采购" gives 8, "按销售" gives 7, and "" gives -1.
            switch (str)
            {
                case "按采购":
                    _flowType = 8;
                    break;
                case "按销售":
                    _flowType = 7;
                    break;
                default:
                    _flowType = -1;
                    break;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Setting Text moves the caret, so its position is saved first and restored after the
            // text is made upper-case.
            int selStart = txt_拼音码.SelectionStart;
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = selStart;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int selStart = txt_拼音码_销售明细.SelectionStart;
            txt_拼音码_销售明细.Text = txt_拼音码_销售明细.Text.ToUpper();
            txt_拼音码_销售明细.SelectionStart = selStart;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Query_销售单_MagicQuery查询事件()
        {

            // _flowType is updated from the combo text before the refresh, so the query uses the
            // grouping now shown.
            getValue_分组名称(cb_分组查询);
            RefreshData_Piao();

        }
    }
}
