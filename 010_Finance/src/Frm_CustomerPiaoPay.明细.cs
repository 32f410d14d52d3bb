/*
 * Runs the detail actions for the ticket rows selected in the main grid. The detail button opens a
 * modal detail dialog for the first selected row's 客户产出票ID, and a double-click on the grid goes
 * through that same button. A drop-down menu offers printing and Excel export, which both take the
 * ID string from GetSelectPiaoID and stop when it is blank.
 */
using System;
using System.Data;

namespace Finance
{
    using System.Windows.Forms;

    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        private void btn_销售明细_Click(object sender, EventArgs e)
        {
            string strPiaoID;
            FrmD_PiaoDetail form;

            // Both checks return silently, so a click on an empty grid or with no selection does
            // nothing.
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Only the first selected row is used, even when several rows are selected.
            strPiaoID = this.dgv_Main.SelectedRows[0].Cells["客户产出票ID"].Value.ToString();

            form = new FrmD_PiaoDetail();
            form._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
            form._票ID = strPiaoID;
            form.ShowDialog();
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reusing the button's click keeps the double-click behind the same empty-grid and
            // selection checks.
            this.btn_销售明细.PerformClick();
        }

        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // An empty Point anchors the menu at the button's top-left corner, and the menu opens
            // below and to the left.
            this.menu_明细菜单.Show(this.btn_销售明细菜单, new System.Drawing.Point(), ToolStripDropDownDirection.BelowLeft);
        }
    
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strPiaoID;

            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            strPiaoID = this.GetSelectPiaoID();

            if ("" == strPiaoID.Trim())
            {
                MessageBox.Show("请选择需要打印的票...");

                return;
            }

            Common.ToPrint.print_销售清单打印(strPiaoID);
        }
    
        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strPiaoID;
            DataSet ds;

            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            strPiaoID = this.GetSelectPiaoID();

            if ("" == strPiaoID.Trim())
            {
                MessageBox.Show("请选择需要操作的客供票信息!");

                return;
            }

            // 重新加载选择票信息.
            ds = new Parameters.db_YingSF_rec().SelectPiaoDetailBy多销售票(strPiaoID);

            // A null data set or an empty first table clears the export grid and returns before
            // any file is asked for.
            if (null == ds || ds.Tables[0].Rows.Count <= 0)
            {
                this.dgv_明细Excel.DataSource = null;

                return;
            }

            if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // writeExcelFile is given this grid rather than the DataSet, so the grid is bound only
            // once a file has been chosen.
            this.dgv_明细Excel.DataSource = ds.Tables[0];

            string fileName = this.saveFileDialog.FileName;

            bool sAveBool = Frame.dgvToExcel.writeExcelFile(this.dgv_明细Excel, fileName, "客供票", "");

            switch (sAveBool)
            {
                case true:
                    MessageBox.Show("导出Excel成功");
                    break;
                default:
                    MessageBox.Show("导出Excel失败");
                    break;
            }
        }
    }
}
