/*
 * Prints the selected row of whichever grid is on screen. When the lower panel is visible, the
 * second grid is the source; otherwise the main grid is. The row's cell values are copied as text
 * into a one-row DataTable whose columns are named after the grid headers. That table then goes to
 * a modal preview-and-print form.
 */
using System;
using System.Data;
using System.IO;   //此空间主要定义各种类来支持对数据流和文件的操作，其中包括对数据流和文件的读写。 
using System.Windows.Forms;
using Common;
using DataQuery;
using Frame;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        #region 打印

        private void btn_打印_Click(object sender, EventArgs e)
        {
            var but_双窗口title = true;
            var i = 0;
            DataTable dt;
            DataRow dr;
            Frm_PrintBase frm;
            DataGridView dgv = dgv_main;

            // A visible lower panel means the second grid is the one being printed.
            if (panel_down.Visible)
            {
                but_双窗口title = false;
            }

            if (but_双窗口title)
            {
                if (dgv_main.Rows.Count < 1)
                {
                    return;
                }
                // Only the current row is printed, not the whole grid.
                i = dgv_main.CurrentRow.Index;
            }
            else
            {
                if (dgv_双窗口.Rows.Count < 1)
                {
                    return;
                }
                i = dgv_双窗口.CurrentRow.Index;
                dgv = dgv_双窗口;
            }

            dt = new DataTable();
            // Column names are the source grid's header captions, so two headers with the same
            // caption make Add throw.
            foreach (DataGridViewColumn item in dgv.Columns)
            {
                dt.Columns.Add(new DataColumn(item.HeaderText, typeof(String)));
            }
            dr = dt.NewRow();
            for (var x = 0; x < dgv.Columns.Count; x++)
            {
                // Columns are matched by position, so each cell lands in the table column made
                // from its own header.
                dr[dgv.Columns[x].HeaderText] = dgv.Rows[i].Cells[x].Value.ToString();
            }

            dt.Rows.Add(dr);

            frm = new Frm_PrintBase("工艺信息", "", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt);
            frm.Is_显示工具条 = true;
            // Modal, so the handler returns only after the print form closes.
            frm.ShowDialog();
        }
        #endregion

    }
}
