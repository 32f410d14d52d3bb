/*
 * Handles the buttons and grid events of a sales query form. Each handler reads the selected row
 * of the detail grid or the slip grid, then opens a dialog, prints, or saves an edited evaluation.
 * Saving an evaluation reloads the slip grid. The picture window is created once on demand, owned
 * by this form and reused. Changing the current detail cell re-runs the show-picture handler while
 * that window is visible.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

// ReSharper disable once CheckNamespace
namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        #region 销售明细

        private void Query_销售明细_MagicQuery查询事件()
        {
            // The detail group combo box is read before the full detail reload.
            getValue_分组名称(cb_分组查询_销售明细);
            RefreshData_AllMingXi();
        }
        #endregion

        #region 双击dgv_Piao
        /// <summary>
        /// 序列号查询按钮
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // With no rows or no current cell there is no serial number to look up.
            if (dgv_全部明细.RowCount < 1)
            {
                return;
            }

            if (dgv_全部明细.CurrentCell == null)
            {
                return;
            }

            var frmD_QuerySerial = new FrmD_QuerySerial();
            // Column 11 is taken by position, so reordering the grid's columns changes what the
            // serial dialog receives.
            frmD_QuerySerial._str_序列号 = dgv_全部明细.CurrentCell.OwningRow.Cells[11].Value.ToString();
            frmD_QuerySerial.ShowDialog();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0)
            {
                return;
            }

            if (dgv_票.CurrentCell == null)
            {
                return;
            }

            // The first column of the current slip row is used as the lookup ID.
            string 票号 = dgv_票.CurrentCell.OwningRow.Cells[0].Value.ToString();
            Parameters.o_Piao_Out 查询客户 = biz_Piao_Out.Query_oByID(票号);
            if (查询客户 == null)
            {
                MessageBox.Show("部门编号", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A draft slip is not printed while printing requires an audited slip.
            if (查询客户.票状态 == "草稿" && global_Set.isPrintMustCheck == true)
            {
                MessageBox.Show("");
                return;
            }
            // Printing uses the sales slip ID from the looked-up record and the group text of
            // cb_分组查询, not the detail combo box.
            ToPrint.print_销售单(查询客户.销售票ID, cb_分组查询.Text);
        }

        /// <summary>
        /// 评价
        /// </summary>
        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0)
            {
                return;
            }

            if (dgv_票.CurrentCell == null)
            {
                return;
            }

            Parameters.o_Piao_Out 查询客户 = biz_Piao_Out.Query_oByID(dgv_票.CurrentCell.OwningRow.Cells[0].Value.ToString());
            if (查询客户 == null)
            {
                MessageBox.Show("请检查此单据是否存在");
                return;
            }
            Frame.FrmD_菜单项Input inputDialog = new Frame.FrmD_菜单项Input();
            inputDialog.CaptionText = "请输入客户评价信息，40字以内";
            inputDialog.returnText = 查询客户.评价;
            // Cancel leaves the evaluation untouched and skips both saving and refreshing.
            if (inputDialog.ShowDialog() == DialogResult.Cancel) return;
            string tempStr = inputDialog.returnText;
            // A 45-character entry is cut to its first 40 characters; 40 or fewer are kept whole.
            if (tempStr.Length > 40)
            {
                tempStr = tempStr.Substring(0, 40);
            }
            查询客户.评价 = tempStr;
            if (!biz_Piao_Out.UpdateData(查询客户, "WHERE 单据ID="))
            {
                MessageBox.Show("");
            }
            // The slip grid reloads whether or not the update succeeded.
            RefreshData_Piao();
        }

        private void dgv_全部明细_CurrentCellChanged(object sender, EventArgs e)
        {
            // The picture window follows the selected line only after it has been created and
            // while it is visible; otherwise moving through the grid does nothing.
            if (_FrmD_商品图片 == null || !_FrmD_商品图片.Visible)
            {
                return;
            }
            // This reuses the show-picture handler, so both paths load pictures the same way.
            btn_显示图片.PerformClick();
        }

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = GetType().FullName;
                AddOwnedForm(_FrmD_商品图片);
            }
            // Without a current cell, null is passed as the product ID; otherwise the 商品ID column
            // is read by name.
            _FrmD_商品图片.Show_图片(dgv_全部明细.CurrentCell == null ? null : dgv_全部明细.CurrentCell.OwningRow.Cells["商品ID"].Value.ToString());
            _FrmD_商品图片.Visible = true;
            // Focus returns to this form so grid navigation can continue after the picture window
            // appears.
            Activate();
        }
        #endregion
    }
}
