/*
 * Adds sold goods back as return rows on the outbound edit form. A customer must be chosen first.
 * A dialog then lists that customer's sales. For each picked item, its add-goods parameters are
 * copied with the quantity negated and added as a new row of the detail grid. The grid is then
 * repainted and the totals are recomputed.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {

        private void btn_已销退货选商品_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSaleGoods frm = new FrmD_ChooseSaleGoods();
            // The sales dialog is filled from the current customer, so it cannot open without one.
            if (_o数据层.oCustomer == null)
            {
                MessageBox.Show("请先选择客户。");
                return;
            }
            frm.oCustomer = _o数据层.oCustomer;
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            List<Goods_TuiHuo> ls = frm.ls_TuiHuo;
            if (ls == null)
            {
                MessageBox.Show("没有选择任何商品。");
                return;
            }
            string k = "";

            dgv_Main.EndEdit();
            foreach (Goods_TuiHuo o in ls)
            {
                dgv_Main.EndEdit();

                Stock.OutLib.para_添加商品 oPara = (Stock.OutLib.para_添加商品)o.P_添加商品.CloneX();

                // A negative quantity makes the row a return, so a picked quantity of 3 becomes
                // -3.
                oPara.o常规.数量 = oPara.o常规.数量 * -1;
                int l = 0;
                // A non-empty result means that item failed; the loop reports it and goes on with
                // the rest.
                k = mod_销售明细.Add_一行商品或修改商品(Stock.OutLib.enum_销售行编辑方式.新增到新行, o.oGoods, o.oNowlib, oPara, ref l);
                if (k != "")
                {
                    MessageBox.Show("商品【" + o.oGoods.商品ID + "】添加失败。");
                }
            }
            dgv_Main.Invalidate(true);

            // Totals are refreshed once, after every picked item has been tried.
            do_刷新合计();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
