/*
 * Lets the user assign a warehouse to the current row of the raw-material grid through a picker
 * dialog, removes product-grid rows when their delete column is clicked, and disposes the form's
 * designer components.
 */
using Common;
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DataQuery;
using Finance;
using RightManage;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {

        private void ToolStripMenuItem_设置仓库_Click(object sender, EventArgs e)
        {
            // Both checks must pass for the picker to open; otherwise the menu click does nothing.
            if (dgv_原料.RowCount >= 1)
            {
                if (dgv_原料.CurrentRow != null)
                {
                    FrmD_选择仓库 _FrmD_选择仓库 = new FrmD_选择仓库();
                    // ShowDialog blocks until the picker closes, so its _o_Lib is read only
                    // afterwards.
                    _FrmD_选择仓库.ShowDialog();

                    o_Lib _o_Lib = _FrmD_选择仓库._o_Lib;
                    // A null result leaves the row's warehouse cells unchanged.
                    if (_o_Lib != null)
                    {
                        dgv_原料.CurrentRow.Cells["仓库ID"].Value = _o_Lib.仓库ID;
                        dgv_原料.CurrentRow.Cells["仓库"].Value = _o_Lib.仓库名称;
                    }
                }
            }
        }

        private void dgv_产品_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1, so they are ignored here.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_产品.Columns[e.ColumnIndex].Name == "删除_产品")
            {
                // The row is removed at once, with no confirmation.
                dgv_产品.Rows.RemoveAt(e.RowIndex);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
