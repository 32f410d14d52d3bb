/*
 * Builds the asset summary labels on the finance record form and handles browsing and printing of
 * its asset and operations grids. Refresh_财务费用统计显示 pulls totals from the data layer and combines
 * them into a total-asset figure. Tree, checkbox and image events all end in RefreshData, directly
 * or through a tree selection change. RowPrintColor and print_记录 both read a column named by a
 * kind prefix plus "_PrintState", and a row whose value reads "0.00" is shaded and refused for
 * printing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finance.Properties;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 资产负债表
        /// </summary>
        void Refresh_财务费用统计显示()
        {
            Parameters.o_Finance_ZiChan _Finance_ZiChan = null;
            // Every total starts at zero, so a missing record or a null DataSet leaves that part
            // at zero instead of failing.
            decimal _现金 = 0, _固定资产 = 0, _银行 = 0, _应收款 = 0, _应付款 = 0, _预收款 = 0, _预付款 = 0, _总库存 = 0, _总资产 = 0;
            _Finance_ZiChan = Parameters.db_Finance_ZiChan.Get_FinaneceTotalByKind(Parameters.EnumValue.EnumFinance.现金);
            if (_Finance_ZiChan != null)
                _现金 = _Finance_ZiChan.金额;
            lb_现金.Text = Resources.Frm_FinanceRecord_现金1 + _现金.ToString() + Resources.Frm_FinanceRecord_现金2;

            // Bank uses a LIKE match on every kind whose name starts with 银行, so all bank accounts
            // are summed together, while cash and fixed assets each come from a single kind
            // lookup.
            _银行 = new Parameters.db_Finance_ZiChan().GetTotalByWhere(" Finance_ZiChan_Kind like '银行%'");
            lb_银行.Text = Resources.Frm_FinanceRecord_银行1 + _银行.ToString() + Resources.Frm_FinanceRecord_银行2;

            _Finance_ZiChan = Parameters.db_Finance_ZiChan.Get_FinaneceTotalByKind(Parameters.EnumValue.EnumFinance.固定资产);
            if (_Finance_ZiChan != null)
                _固定资产 = _Finance_ZiChan.金额;
            lb_固定资产.Text = Resources.Frm_FinanceRecord_固定资产1 + _固定资产.ToString() + Resources.Frm_FinanceRecord_固定资产2;

            DataSet _Customer = new Parameters.db_Customer().SelectSum_顾客金额("");
            DataSet _Supplier = new Parameters.db_Supplier().Get_SupplierInfo_AllShows("");
            // Only the first row of the first table is read, so that query is expected to return
            // one aggregate row.
            if (_Customer != null)
                _应收款 = Convert.ToDecimal(_Customer.Tables[0].Rows[0]["应收额合计"]);
            if (_Supplier != null)
                _应付款 = Convert.ToDecimal(_Supplier.Tables[0].Rows[0]["应付额合计"]);
            if (_Customer != null)
            {
                _预收款 = Convert.ToDecimal(_Customer.Tables[0].Rows[0]["预收款合计"]);
            }
            if (_Supplier != null) 
            {
                _预付款 = Convert.ToDecimal(_Supplier.Tables[0].Rows[0]["预付款合计"]);
            }
            lb_预收款.Text = _预收款.ToString("");
            lb_预付款.Text = _预付款.ToString("");
            _总库存 = new Parameters.db_NowLib().GetStoreTotal();
            // Payables and advance receipts are subtracted, and receivables, stock and prepayments
            // are added; for example cash 100, bank 200, fixed 50, receivable 30, payable 20,
            // stock 40, prepaid 10 and prereceived 5 give 405.
            _总资产 = _现金 + _银行 + _固定资产 + _应收款 - _应付款 + _总库存 + _预付款 - _预收款;
            lb_应收款.Text = _应收款.ToString("");
            lb_应付款.Text = _应付款.ToString("");
            lb_总库存.Text = _总库存.ToString("");
            lb_总资产.Text = _总资产.ToString("");
        }
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            // Shading is skipped entirely for grids with more rows than _BigDgvCount.
            if (dgv.Rows.Count > _BigDgvCount)
                return;
            for (int i = 0; i < dgv.RowCount; i++)
            {
                // A null state is set to integer 0, whose text "0" does not equal "0.00", so such
                // a row stays unshaded.
                if (dgv.Rows[i].Cells[sKind + "_PrintState"].Value == null)
                    dgv.Rows[i].Cells[sKind + "_PrintState"].Value = 0;
                if (dgv.Rows[i].Cells[sKind + "_PrintState"].Value.ToString() != "0.00")
                    continue;
                // Selection colour is set too, so the shading still shows while the row is
                // selected.
                dgv.Rows[i].DefaultCellStyle.BackColor = PrintColor;
                dgv.Rows[i].DefaultCellStyle.SelectionBackColor = PrintColor;
            }
        }

        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            // Shading is reapplied each time the grid becomes visible.
            if (dgv_资产.Visible)
            {
                RowPrintColor(Resources.Frm_FinanceRecord_RowPrintColor_资产, dgv_资产);
            }
        }

        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible)
            {
                RowPrintColor(Resources.Frm_FinanceRecord_RowPrintColor_经营, dgv_经营);
            }
        }

        void ShowContent(string sType)
        {
            if (tabControl_Main.SelectedTab != tabItem_查账)
                tabControl_Main.SelectedTab = tabItem_查账;
            // Checking this radio raises its CheckedChanged handler, which shows the asset tab;
            // the next line also covers the case where it was already checked and no event fired.
            rb_按资产分类.Checked = true;
            if (tabControl_查账.SelectedTab == tabItem_经营)
                tabControl_查账.SelectedTab = tabItem_资产;
            // This test compares the node's Text, and the loop below compares Tag. A match here
            // refreshes directly, because selecting the already selected node raises no
            // AfterSelect.
            if (tree_资产.SelectedNode != null && tree_资产.SelectedNode.Text == sType)
            {
                RefreshData();
                return;
            }
            // Only direct children of the first root are searched. Selecting a match raises
            // tree_资产_AfterSelect, which refreshes, and if nothing matches, nothing is refreshed.
            foreach (TreeNode _Node in tree_资产.Nodes[0].Nodes)
            {
                if(_Node.Tag != null && _Node.Tag.ToString()==sType)
                    tree_资产.SelectedNode = _Node;
            }
        }

        private void img_现金_Click(object sender, EventArgs e)
        {
            ShowContent(Resources.Frm_FinanceRecord_img_现金_Click_现金);
        }

        private void img_银行_Click(object sender, EventArgs e)
        {
            ShowContent(Resources.Frm_FinanceRecord_img_银行_Click_银行);
        }

        private void img_固定资产_Click(object sender, EventArgs e)
        {
            ShowContent(Resources.Frm_FinanceRecord_img_现金_Click_固定资产);
        }

        private void tree_经营_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            RefreshData();
        }

        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void rb_按资产分类_CheckedChanged(object sender, EventArgs e)
        {
            // The radio swaps the inner tab between the asset and operations views.
            tabControl_查账.SelectedTab = rb_按资产分类.Checked ? tabItem_资产 : tabItem_经营;
        }

        private void btn_编辑银行_Click(object sender, EventArgs e)
        {
            // Without the right, a message is shown and the editing dialog never opens.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight(Resources.Frm_FinanceRecord_btn_编辑银行_Click_模块, Resources.Frm_FinanceRecord_btn_编辑银行_Click_权限))
            {
                MessageBox.Show(Resources.Frm_FinanceRecord_btn_编辑银行_Click_NoRight);
                return;
            }
            ItemsSetting.Frm_ZiChan zichan = new ItemsSetting.Frm_ZiChan();
            zichan.ShowDialog();
            // After the modal dialog closes, the image is redrawn and the asset tree rebuilt, so
            // the edited bank entries appear.
            img_银行.Refresh();
            InitTree资产();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            print_记录(Resources.Frm_FinanceRecord_RowPrintColor_资产, dgv_资产);
        }

        private void btn_经营打印_Click(object sender, EventArgs e)
        {
            print_记录(Resources.Frm_FinanceRecord_RowPrintColor_经营, dgv_经营);
        }

        /// <summary>
        /// Returns true only when a print was issued. The checks run in order: a current row must
        /// exist, its state must not read "0.00", and a print ID must be present.
        /// </summary>
        bool print_记录(string s经营或资产, DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show(Resources.Frm_FinanceRecord_资产_经营打印_Click_NoRight, Resources.MsgTitle_Remind, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (dgv.CurrentRow.Cells[s经营或资产 + "_PrintState"].Value.ToString() == "0.00")
            {
                MessageBox.Show(Resources.Frm_FinanceRecord_资产_经营打印_Click_SaleOut);
                return false;
            }
            else if (dgv.CurrentRow.Cells[s经营或资产 + "_PrintID"].Value != null)
            {
                Common.ToPrint.print_收入支出打印(dgv.CurrentRow.Cells[s经营或资产 + "_PrintID"].Value.ToString());
                return true;
            }
            else
            {
                MessageBox.Show(Resources.Frm_FinanceRecord_资产_经营打印_Click_NoRecord);
                return false;
            }
        }
    }
}
