/*
 * Part of a purchase query form. It turns the flow-type value held in _flowType into a filter and
 * caption, loads the detail lines of the selected purchase ticket, and loads all detail lines with
 * count, quantity and amount totals. It also lets the user pick suppliers, view serial numbers,
 * print a ticket and save a short evaluation. The two tabs share _flowType, so each query handler
 * re-reads its own combo box through getValue_分组名称 before refreshing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using System.Data;
using Parameters;

namespace Query
{
    public partial class FrmQ_采购查询 : Frame.FrmBaseFrame
    {

        #region -----加载窗体-----

        /// <summary>
        /// Returns a fragment that begins with " and " so it can be appended to an existing
        /// condition, and sets the caption as a side effect. For example, _flowType 2 gives " and
        /// Ind=1 and Num&lt;0" with the caption 采购退货列表. For -1 or any other unknown value it
        /// returns an empty string, so no Ind filter is added and the caption falls back to 进货列表.
        /// </summary>
        private string AddCond()
        {
            string sCond = string.Empty;
            switch (_flowType)
            {
                case 0: sCond += @" and Ind=0"; lb_Caption.Text = "进货列表"; break;
                case 1: sCond += @" and Ind=1"; lb_Caption.Text = "总进货列表"; break;
                case 2: sCond += @" and Ind=1 and Num<0"; lb_Caption.Text = "采购退货列表"; break;
                default: lb_Caption.Text = "进货列表"; break;
            }
            return sCond;
        }

        #region -----采购单-----

        /// <summary>
        /// Reloads the lower grid for the ticket now selected in dgv_票. It runs on every selection
        /// change, so it must tolerate the moment when no row is current.
        /// </summary>
        private void RefreshData_MingXi()
        {
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            // Assumes the selected row has a non-null 入库票ID cell.
            DataSet ds = new Parameters.db_Soldalix_In().SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["入库票ID_采购单"].Value.ToString());
            // A null result clears the grid so that lines from the previously selected ticket do
            // not stay visible.
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = ds.Tables[0];
        }

        #endregion

        #region -----采购单明细-----

        private void RefreshData_AllMingXi()
        {
            DataSet ds = null;
            ds = new Parameters.db_Piao_In().selectPiaoSoldalixByCond_无票状态(getMingXiCond());
            if (ds != null)
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                // The summary always starts with the row count. Quantity and amount totals are
                // appended only when those columns exist and are visible. For example, three rows
                // with quantities 1.5, 2 and 0.25 give "共 3 条  总数量: 3.75", because 0.## drops
                // trailing zeros while 0.00 keeps two decimals.
                txt_明细合计.Text = "共 " + dgv_全部明细.Rows.Count + " 条";
                if (dgv_全部明细.Columns.Contains(@"数量") && dgv_全部明细.Columns[@"数量"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + "  总数量: " + CommFun.GetSumFrom_Dgv(dgv_全部明细, @"数量", "").ToString(@"0.##");
                }
                if (dgv_全部明细.Columns.Contains(@"金额") && dgv_全部明细.Columns[@"金额"].Visible)
                {
                    txt_明细合计.Text = txt_明细合计.Text + "  总金额: " + CommFun.GetSumFrom_Dgv(dgv_全部明细, @"金额", "").ToString(@"0.00");
                }
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = string.Empty;
            }
            // The exported header shows the selected date range, and the footer copies the summary
            // text. The footer is empty when the query returned no data.
            string sTitle = "日期: " + dtp_日期_采购明细._BeginDate.ToString(@"yyyy-MM-dd") + " 至 " + dtp_日期_采购明细._EndDate.ToString(@"yyyy-MM-dd");
            dgvToolButton_采购明细.TheHeaderText = sTitle;
            dgvToolButton_采购明细.TheEndText = txt_明细合计.Text;
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // If the chooser closes without a selection, oSupplier is null and the previously
            // chosen supplier is kept.
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier == null)
                return;
            _oSupplier_采购单 = frm.oSupplier;
            this.txt_供应商.Text = _oSupplier_采购单.名称;
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier == null)
                return;
            // Stored separately from _oSupplier_采购单, so each tab keeps its own supplier filter.
            _oSupplier_采购明细 = frm.oSupplier;
            this.txt_供应商_采购明细.Text = _oSupplier_采购明细.名称;
        }

        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }
        /// <summary>
        /// Sets both tabs' combo boxes from _flowType. Any value other than 1 or 2, including -1,
        /// shows 进货.
        /// </summary>
        private void Show_分组查询(int flowType)
        {
            switch (_flowType)
            {
                case 1:
                    cb_分组查询.Text = "全部";
                    cb_分组查询_采购明细.Text = "全部";
                    break;
                case 2:
                    cb_分组查询.Text = "退货";
                    cb_分组查询_采购明细.Text = "退货";
                    break;
                default:
                    cb_分组查询.Text = "进货";
                    cb_分组查询_采购明细.Text = "进货";
                    break;
            }
        }
        /// <summary>
        /// 下拉分组栏目,选择  分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_分组查询_采购明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_采购明细);
        }
        /// <summary>
        /// Maps combo text back to _flowType. Text that matches none of the three labels yields -1,
        /// which AddCond treats as no Ind filter.
        /// </summary>
        private void getValue_分组名称(DevComponents.DotNetBar.Controls.ComboBoxEx Name)
        {
            string Value = Name.Text;
            switch (Value)
            {
                case "全部":
                    _flowType = 1;
                    break;
                case "退货":
                    _flowType = 2;
                    break;
                case "进货":
                    _flowType = 0;
                    break;
                default:
                    _flowType = -1;
                    break;
            }
        }

        #endregion

        #endregion

        #region -----自定义-----

        #region -----MagicQuery-----

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret, so the caret position is saved first and then
            // restored. Without this, typing would jump the cursor after each upper-cased
            // keystroke.
            int selStart = this.txt_拼音码.SelectionStart;
            this.txt_拼音码.Text = this.txt_拼音码.Text.ToUpper();
            this.txt_拼音码.SelectionStart = selStart;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            int selStart = this.txt_拼音码明细.SelectionStart;
            this.txt_拼音码明细.Text = this.txt_拼音码明细.Text.ToUpper();
            this.txt_拼音码明细.SelectionStart = selStart;
        }

        private void Query_采购明细_MagicQuery查询事件()
        {
            // Re-reading the combo first is needed because the other tab may have changed the
            // shared _flowType.
            getValue_分组名称(cb_分组查询_采购明细);
            RefreshData_AllMingXi();
        }

        #region -----采购单-----

        private void Query_采购单_MagicQuery查询事件()
        {
            getValue_分组名称(cb_分组查询);
            RefreshData_Piao();
        }

        #endregion

        #endregion

        #region -----产品条码-----

        /// <summary>
        /// 产品条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Needs a current detail row, and assumes its 序列号 cell is non-null.
            if (dgv_全部明细.Rows.Count < 1)
                return;
            // Both a non-empty grid and a current row are required before the serial-number dialog
            // opens.
            if (dgv_全部明细.CurrentRow == null)
                return;
            FrmD_QuerySerial frm = new FrmD_QuerySerial();
            frm._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号_明细"].Value.ToString();
            frm.ShowDialog();
        }

        #endregion

        #region -----QQ打印-----

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.Rows.Count < 0)
                return;
            if (dgv_票.CurrentRow == null)
                return;
            // The selected ticket's ID is used as the rKey condition for the lookup.
            string tempStr = dgv_票.CurrentRow.Cells[@"入库票ID_采购单"].Value.ToString();
            Parameters.o_Piao_In opi = Parameters.biz_Piao_In.Query_oByCond(@"rKey=" + tempStr);
            if (opi == null)
            {
                MessageBox.Show("未找到该单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The combo box text is passed along with the ticket ID, so the printout reflects the
            // current grouping label.
            ToPrint.print_入库单(opi.入库票ID, cb_分组查询.Text);
        }

        #endregion

        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
                return;
            if (dgv_票.Rows.Count < 1)
                return;
            // The evaluation dialog is prefilled with the ticket's current 评价 value.
            Parameters.o_Piao_In opi = Parameters.biz_Piao_In.Query_oByID(dgv_票.CurrentRow.Cells[@"入库票ID_采购单"].Value.ToString());
            if (opi == null)
            {
                MessageBox.Show("未找到该单据");
                return;
            }
            Frame.FrmD_菜单项Input frm = new Frame.FrmD_菜单项Input();
            frm.CaptionText = "评价";
            frm.returnText = opi.评价;
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            string sRemark = frm.returnText;
            // Input longer than 40 characters is cut to its first 40. For example, a 50-character
            // entry is saved as characters 0 to 39.
            if (sRemark.Length > 40)
                sRemark = sRemark.Substring(0, 40);
            opi.评价 = sRemark;
            // Only 评价 is written.
            if (!Parameters.biz_Piao_In.Modify(opi, @"评价"))
                MessageBox.Show("评价保存失败");
            // The grid is reloaded whether or not the save succeeded, so it shows what is actually
            // stored.
            RefreshData_Piao();
        }
        #endregion
    }

}
