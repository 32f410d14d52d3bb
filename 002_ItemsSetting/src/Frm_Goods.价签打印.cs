/*
 * Builds price-tag data from the product rows in dgv_Main and passes it to ToPrint.print_打印价签. It
 * can print tags for the current row, print tags for every selected row, or append tags to the
 * form-level _dt_价签 list that the custom-print dialog later receives. Each row's 条码 is split at
 * commas, and every barcode becomes its own tag row carrying that product's name, spec, unit, ID
 * and three prices. Other handlers here refresh the product-picture window when the grid selection
 * changes and open the extra-functions menu.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        #region -----添加到价签打印列表-----

        /// <summary>
        /// 添加到价签打印列表
        /// </summary>
        private void MenuItem_添加到价签打印列表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            // The list is created on the first add and kept afterwards, so each click appends to
            // it. The count shown at the end is therefore the running total: adding a two-barcode
            // product twice shows 2 and then 4.
            if (_dt_价签 == null)
                _dt_价签 = Create_价签表();

            string R_str = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            if (R_str.Contains(","))
            {
                // A comma-holding 条码 is taken to carry one wrapper character at each end, and
                // those two characters are cut off. For example ",111,222," becomes "111,222". A
                // value without a comma is used whole.
                R_str = R_str.Substring(1, R_str.Length - 2);
            }

            // Each barcode becomes one tag. "111,222" gives two rows, and a value without a comma
            // gives one row holding the whole string.
            string[] strs = R_str.Split(',');
            for (int i = 0; i < strs.Length; i++)
            {
                DataRow dr = _dt_价签.NewRow();
                // 商品ID is written to both SPID and ID. The two direct print handlers fill only ID.
                dr["SPID"] = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                dr["JC"] = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
                dr["GGXH"] = dgv_Main.CurrentRow.Cells["规格"].Value.ToString();
                dr["SPM"] = strs[i];
                dr["DWMC"] = dgv_Main.CurrentRow.Cells["单位"].Value.ToString();
                dr["ID"] = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                dr["LSJ"] = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["零售价"].Value);
                dr["YHJ1"] = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["参考售价1"].Value);
                dr["YHJ2"] = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["参考售价2"].Value);
                // CD is set to an empty string on every tag.
                dr["CD"] = "";
                _dt_价签.Rows.Add(dr);
            }
            MessageBox.Show("打印价签数" + _dt_价签.Rows.Count.ToString() + "张");
        }

        #endregion

        #region -----价签打印-----

        /// <summary>
        /// 价签打印
        /// </summary>
        private void MenuItemPrint1_Click(object sender, EventArgs e)
        {
            DataTable dt_价签 = null;
            string R_str = "";
            // This checks only that the grid has rows. Tags are then built from the current row
            // alone.
            if (dgv_Main.RowCount == 0)
            {
                MessageBox.Show("请先添加打印数据项!");
                return;
            }

            // A local table is used, so this print neither reads nor changes the accumulated
            // _dt_价签 list.
            dt_价签 = Create_价签表();
            R_str = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            if (R_str.Contains(","))
            {
                R_str = R_str.Substring(1, R_str.Length - 2);
            }
            string[] strs = R_str.Split(',');
            for (int i = 0; i < strs.Length; i++)
            {
                DataRow dr = dt_价签.NewRow();
                dr["JC"] = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
                dr["GGXH"] = dgv_Main.CurrentRow.Cells["规格"].Value.ToString();
                dr["SPM"] = strs[i];
                dr["DWMC"] = dgv_Main.CurrentRow.Cells["单位"].Value.ToString();
                dr["ID"] = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                dr["LSJ"] = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["零售价"].Value);
                dr["YHJ1"] = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["参考售价1"].Value);
                dr["YHJ2"] = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["参考售价2"].Value);
                dr["CD"] = "";
                dt_价签.Rows.Add(dr);
            }
            if (dt_价签.Rows.Count < 1)
            {
                MessageBox.Show("没有需要打印的价签!");
                return;
            }
            ToPrint.print_打印价签(dt_价签);
        }

        #endregion

        #region -----多选价签打印-----

        private void MenuItemPrintDuo_Click(object sender, EventArgs e)
        {
            DataTable dt_价签 = null;
            string R_str = "";
            if (dgv_Main.RowCount == 0)
            {
                MessageBox.Show("请先添加打印数据项!");
                return;
            }

            // Built fresh on every click. Each selected row contributes one tag per barcode, using
            // the same 条码 split as the single-product print.
            dt_价签 = Create_价签表();
            // Only the selected rows are used. The current row counts only if it is also selected.
            foreach (DataGridViewRow dgvRow in dgv_Main.SelectedRows)
            {
                #region 生成价签打印数据
                R_str = dgvRow.Cells["条码"].Value.ToString();
                if (R_str.Contains(","))
                {
                    R_str = R_str.Substring(1, R_str.Length - 2);
                }
                string[] strS = R_str.Split(',');
                for (int i = 0; i < strS.Length; i++)
                {
                    DataRow dr = dt_价签.NewRow();
                    dr["JC"] = dgvRow.Cells["品名"].Value.ToString();
                    dr["GGXH"] = dgvRow.Cells["规格"].Value.ToString();
                    dr["DWMC"] = dgvRow.Cells["单位"].Value.ToString();
                    dr["SPM"] = strS[i]; //条码
                    dr["ID"] = dgvRow.Cells["商品ID"].Value.ToString();
                    dr["LSJ"] = Convert.ToDecimal(dgvRow.Cells["零售价"].Value);
                    dr["YHJ1"] = Convert.ToDecimal(dgvRow.Cells["参考售价1"].Value);
                    dr["YHJ2"] = Convert.ToDecimal(dgvRow.Cells["参考售价2"].Value);
                    dr["CD"] = "";
                    dt_价签.Rows.Add(dr);
                }
                #endregion
            }
            // Every 条码 split yields at least one tag, so this message appears only when no rows
            // are selected.
            if (dt_价签.Rows.Count < 1)
            {
                MessageBox.Show("所选商品没有需要打印的价签!");
                return;
            }
            ToPrint.print_打印价签(dt_价签);
        }

        #endregion

        #region -----自选价签打印-----

        private void MenuItemPrintChoice_Click(object sender, EventArgs e)
        {
            // The dialog receives a reference to the list built by the add handler, not a copy.
            // ShowDialog blocks until the dialog closes.
            FrmD_价签打印 Frm = new FrmD_价签打印();
            Frm._dt_商品 = _dt_价签;
            Frm.ShowDialog();
        }

        #endregion

        #region -----Events-----

        /// <summary>
        /// Events
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // The picture window is refreshed only when it is open. An empty ID is passed when
            // there is no current row.
            if (_FrmD_商品图片 != null)
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
        }

        /// <summary>
        /// 按钮: 更多功能
        /// </summary>
        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            // Point.Empty is relative to the button, so the menu opens at the button's top-left
            // corner and drops toward the left.
            Menu_功能.Show(btn_更多功能, Point.Empty, ToolStripDropDownDirection.Left);
        }

        #endregion
    }
}
