/*
 * Sets the discount, credit price and credit amount on rows of the sale grid, and switches the
 * sale sheet between editable and read-only. A context-menu item changes only the current row,
 * using the rate stored in its Tag. The batch button instead asks a dialog for a price type and
 * looks up a rate for each row's product. Both paths store price = standard unit price × rate and
 * amount = unit price × rate × quantity, each rounded to 2 places. The read-only switch also
 * empties the recycle list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region == 事件 ==



        /// <summary>
        /// The sender must be a ToolStripMenuItem whose Tag converts to decimal. Example: Tag 0.9,
        /// 标准单价 100, 赊销数量 3 gives 折扣 0.9, 赊销价 90.00, 赊销欠款 270.00.
        /// </summary>
        private void set_卖价(object sender, EventArgs e)
        {
            decimal int_折率 = 0;
            decimal int_单价 = 0;
            decimal int_数量 = 0;

            #region == 提前跳出 ==
            // Returns without changes when no row is current or the row's product code is below 1,
            // as on an empty row.
            if (dgv_Main.CurrentRow == null)
                return;
            if (Frame.String_OP.Op_Object_Int(dgv_Main.CurrentRow.Cells["商品码"].Value) < 1)
                return;
            #endregion

            int_折率 = Convert.ToDecimal(((ToolStripMenuItem)sender).Tag);
            // Convert.ToDecimal turns a null cell into 0, so a missing price or quantity yields 0
            // totals rather than an error.
            int_单价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["标准单价"].Value);
            int_数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["赊销数量"].Value);

            dgv_Main.CurrentRow.Cells["折扣"].Value = int_折率;
            dgv_Main.CurrentRow.Cells["赊销价"].Value = Math.Round(int_单价 * int_折率, 2);
            // The amount is computed from the unrounded price, so it can differ from 赊销价 ×
            // quantity. With 单价 10.05, 折率 0.5 and quantity 2, the price 5.025 rounds half-to-even
            // to 5.02, but the amount is 10.05, not 10.04.
            dgv_Main.CurrentRow.Cells["赊销欠款"].Value = Math.Round(int_单价 * int_折率 * int_数量, 2);

        }

        /// <summary>
        /// Re-prices every eligible row, not only the current one.
        /// </summary>
        private void btn_按统一单价类型销售_Click(object sender, EventArgs e)
        {
            #region == 定义 ==
            Common.FrmD_SetType frmD_TypePrice;
            FrmD_SetType.Type_销售价格 tEnum_厂家提供销售价;
            int int_rowIdx;
            int int_商品码;
            Parameters.o_Goods oT_Goods;
            decimal dec_折率;
            decimal dec_单价;
            decimal dec_数量;
            #endregion



            #region == 判断： 商品码是否为空 ==
            if (dgv_Main.Rows.Count < 1)
                return;

            // Only the current row's product code is checked here; when that row is empty, no row
            // is re-priced, even if other rows have products.
            if (Frame.String_OP.Op_Object_Int(dgv_Main.CurrentRow.Cells["商品码"].Value) < 1)
                return;
            #endregion


            #region == 得到从窗体得到的设定 ==
            frmD_TypePrice = new Common.FrmD_SetType();
            // Cancelling the dialog leaves every row unchanged.
            if (frmD_TypePrice.ShowDialog() != DialogResult.OK)
                return;
            #endregion

            #region == 过度定义 ==
            tEnum_厂家提供销售价 = frmD_TypePrice._type_销售价格;
            #endregion



            #region == 设定所有行的 ==
            {
                for (int_rowIdx = 0; int_rowIdx < dgv_Main.Rows.Count; int_rowIdx++)
                {
                    #region == 过滤： 过滤掉空 ==
                    // Skips the placeholder new row that AllowUserToAddRows adds in editable mode.
                    if (dgv_Main.Rows[int_rowIdx].IsNewRow)
                        continue;
                    // Gift rows, marked by 赠品 = 1, keep their own price.
                    if (Frame.String_OP.Op_Object_Int(dgv_Main.Rows[int_rowIdx].Cells["赠品"].Value) == 1)
                        continue;
                    int_商品码 = Frame.String_OP.Op_Object_Int(dgv_Main.Rows[int_rowIdx].Cells["商品码"].Value);
                    if (int_商品码 < 1)
                        continue;
                    oT_Goods = Frame.GoodsHelp.GetGoodsInfoByKeyId(int_商品码);
                    // Rows whose product code no longer resolves to goods data are left untouched.
                    if (oT_Goods == null)
                        continue;
                    #endregion

                    #region == 判断： 是否有厂价 且 厂价位空， 否则跳过 ==
                    // When the chosen price type needs a factory price and the goods has none, the
                    // row keeps its current values.
                    if (tEnum_厂家提供销售价 == Common.FrmD_SetType.Type_销售价格.厂价
                    && oT_Goods.厂价 == null)
                    {
                        continue;
                    }
                    #endregion



                    #region == 设定 ==
                    {
                        // The rate comes from the goods record for the chosen price type. It is
                        // stored rounded to 4 places, but the price and amount use the unrounded
                        // rate.
                        dec_折率 = oT_Goods.销售价_Excel(tEnum_厂家提供销售价);
                        dec_单价 = Convert.ToDecimal(dgv_Main.Rows[int_rowIdx].Cells["标准单价"].Value);
                        dec_数量 = Convert.ToDecimal(dgv_Main.Rows[int_rowIdx].Cells["赊销数量"].Value);

                        dgv_Main.Rows[int_rowIdx].Cells["折扣"].Value = Math.Round(dec_折率, 4);
                        dgv_Main.Rows[int_rowIdx].Cells["赊销价"].Value = Math.Round(dec_单价 * dec_折率, 2);
                        dgv_Main.Rows[int_rowIdx].Cells["赊销欠款"].Value = Math.Round(dec_单价 * dec_折率 * dec_数量, 2);
                    }
                    #endregion
                }
            }
            #endregion
        }



        #region--------- 方法 ---------

        /// <summary>
        /// Re-enables the header controls and buttons. The gift and non-gift menu items follow
        /// _IsHave_赠品销售权, so users without gift-sale rights still cannot use them.
        /// </summary>
        private void set_销售单可编辑()
        {
            #region == 设定可编辑 ==
            {

                dtp_日期.Enabled = true;

                btn_小资料.Enabled = true;
                btn_顾客.Enabled = true;
                btn_选择商品.Enabled = true;
                btn_商品菜单.Enabled = true;

                txt_顾客IME.Enabled = true;

                cb_业务员.Enabled = true;

                cb_备注.Enabled = true;

                btn_销售收款.Enabled = true;
                btn_删除单据.Enabled = true;

                btn_用序列号选商品.Enabled = true;


                btn_从Excel导入.Enabled = true;
                dgv_Main.Columns["删除"].Visible = true;


                ToolStripMenuItem_非赠品.Enabled = _IsHave_赠品销售权;
                ToolStripMenuItem_赠品.Enabled = _IsHave_赠品销售权;

            }
            #endregion

            #region == 设定数据项可编辑 ==
            {
                // After the grid is unlocked, any column whose default background is exactly
                // RGB(224,224,224) is locked again. That grey acts as the read-only marker, so
                // changing a column's colour changes its editability.
                dgv_Main.ReadOnly = false;

                for (int i = 0; i < dgv_Main.ColumnCount; i++)
                {
                    if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                    {
                        dgv_Main.Columns[i].ReadOnly = true;
                    }
                }
            }
            #endregion

            #region == 表格操作 ==
            {
                dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.dgv_Main.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
                // Lets the user append rows; the resulting placeholder row is why the batch loop
                // checks IsNewRow.
                dgv_Main.AllowUserToAddRows = true;

                dgvToolButton_表格设置.Enabled = true;
                btn_回收站.Enabled = true;
            }
            #endregion

        }
        /// <summary>
        /// Locks the sheet: the grid and every column become read-only, and the header controls and
        /// buttons are disabled.
        /// </summary>
        private void set_销售单不可编辑()
        {
            #region == 设定可编辑 ==
            {
                this.btn_选择商品.Enabled = false;
            }
            #endregion


            #region == 设定数据项可编辑 ==
            {
                dgv_Main.ReadOnly = true;

                {
                    // Walks the columns with an explicit enumerator and disposes it if it is
                    // disposable, as a foreach loop would. Every column is marked read-only.
                    System.Collections.IEnumerator myEnumerator = this.dgv_Main.Columns.GetEnumerator();
                    try
                    {
                        while (myEnumerator.MoveNext())
                        {
                            DataGridViewColumn dc = (DataGridViewColumn)myEnumerator.Current;

                            dc.ReadOnly = true;
                        }
                    }
                    finally
                    {
                        System.IDisposable disposable = myEnumerator as System.IDisposable;
                        if (disposable != null) disposable.Dispose();
                    }
                }

                {
                    dtp_日期.Enabled = false;

                    btn_小资料.Enabled = false;
                    btn_顾客.Enabled = false;
                    btn_选择商品.Enabled = false;
                    btn_商品菜单.Enabled = false;

                    txt_顾客IME.Enabled = false;

                    cb_业务员.Enabled = false;

                    cb_备注.Enabled = false;

                    btn_用序列号选商品.Enabled = false;
                    btn_销售收款.Enabled = false;
                    btn_业务员.Enabled = false;
                    btn_删除单据.Enabled = false;


                    btn_从Excel导入.Enabled = false;
                    // Hides the delete column so rows cannot be removed in read-only mode.
                    dgv_Main.Columns["删除"].Visible = false;



                    ToolStripMenuItem_非赠品.Enabled = false;
                    ToolStripMenuItem_赠品.Enabled = false;

                }
            }
            #endregion

            #region == 表格操作 ==
            {
                dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.dgv_Main.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
                // Removes the placeholder new row so nothing can be appended.
                dgv_Main.AllowUserToAddRows = false;

                btn_回收站.Text = "回收站";

                dgvToolButton_表格设置.Enabled = false;

                // Discards collected recycle items and resets the button text, so switching back
                // to editable starts with an empty recycle list.
                _lst_回收项.Clear();
                btn_回收站.Enabled = false;
            }
            #endregion


        }


        #endregion

        #endregion

    }


}
