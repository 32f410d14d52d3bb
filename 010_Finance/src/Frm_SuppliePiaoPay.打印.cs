/*
 * Handles the print, Excel-export and detail-menu actions of the supplier invoice payment form.
 * Print and export both need a selected row in dgv_PayFor and a non-empty ID from GetSelectPiaoID.
 * Export loads that ID's detail rows, binds them to dgv_明细Excel, and writes that grid to the
 * chosen file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay :Frame.FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string 发货单ID;

            // With no selected row the handler returns without showing any message.
            if (this.dgv_PayFor.SelectedRows.Count < 1)
            {
                return;
            }

            // The ID is assigned and tested in one step, so only a non-empty ID reaches the print
            // routine.
            if ((发货单ID = this.GetSelectPiaoID()) != "")
            {
                Common.ToPrint.print_采购清单打印(发货单ID);
                return;
            }

            MessageBox.Show((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4584));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_PayFor.SelectedRows.Count < 1)
            {
                return;
            }

            string 销售票ID = this.GetSelectPiaoID();

            if (销售票ID == "")
            {
                MessageBox.Show((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4688));
                return;
            }

            string 文件路径, Excel文件名;

            // Details are loaded before the save dialog opens, so a null or empty result clears
            // the export grid and returns without asking for a file.
            DataSet DatSal_Cost = new Parameters.db_YingSF_rec().SelectPiaoDetailBy多采购票(销售票ID);

            if (DatSal_Cost == null || DatSal_Cost.Tables[0].Rows.Count <= 0)
            {
                this.dgv_明细Excel.DataSource = null;
                return;
            }

            if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // writeExcelFile reads from the grid, not from the DataSet, so this binding must come
            // first.
            this.dgv_明细Excel.DataSource = DatSal_Cost.Tables[0];

            文件路径 = this.saveFileDialog.FileName;

            Excel文件名 = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5528);

            // The returned flag picks which of two messages is shown.
            bool 是否导出成功 = Frame.dgvToExcel.writeExcelFile(this.dgv_明细Excel, 文件路径, Excel文件名, "");

            if (是否导出成功)
            {
                MessageBox.Show((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4764));
                return;
            }

            MessageBox.Show((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4732));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            Point point = new Point();

            // A default Point is (0,0), so the menu opens from the button's top-left corner,
            // downward and to the left.
            this.menu_明细菜单.Show(this.btn_销售明细菜单, point, ToolStripDropDownDirection.BelowLeft);
        }
    }
}
