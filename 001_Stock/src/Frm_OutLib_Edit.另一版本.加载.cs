/*
 * Part of the stock-out edit form. It resets the form to a blank sale with the default customer,
 * or loads an existing sale ticket with its customer, customer type and grid lines. Choosing a
 * customer through a dialog replaces _oCustomer and _oCustomerType and, unless the user cancels,
 * reprices every non-gift line through ReCompute_Dgv_Main and refreshes the totals. Goods are
 * added either by serial number, through a dialog callback, or through SelectGoods, which is
 * seeded with the current row's code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using RightManage;
using Finance;

namespace Stock
{
	#region 基类
	public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
	{
        #region "Function"
        /// <summary>
        /// Rebuilds the state for a new sale: a fresh _oPiaoOut, cleared text fields, an empty grid
        /// and recycle list, and zeroed totals, before editing is re-enabled and focus is set.
        /// </summary>
        private void do_加载_上_窗口恢复默认状态()
        {
            this._oPiaoOut = new o_Piao_Out();

            this._oPiaoOut.Type = "";

            refresh_仓库显示();

            this.dtp_日期.Value = Dao.ServerTime;

            this.txt_日期.Text = this.dtp_日期.Value.ToString("");

            this.txt_票号.Text = "票" + Dao.EndId;

            this.cb_备注.Text = "";

            this.txt_备注.Text = "";

            this.txt_单据号.Text = "";

            this.txt_顾客.Text = "";

            this.txt_顾客IME.Text = "";

            // The customer type is looked up only when the default customer's Id is above zero.
            this._oCustomer = Dao.Get_默认顾客();

            if (this._oCustomer != null)
            {
                if (this._oCustomer.Id > 0)
                {
                    this._oCustomerType = Dao.GetRow_客户类型ByCode(
                                this._oCustomer.TypeId.ToString()
                                );
                }

                this.txt_顾客.Text = this._oCustomer.ToString() + this.Get_顾客_折扣(this._oCustomer, this._oCustomerType);

                if (this.cb_业务员.Items.Count > 0)
                    this.cb_业务员.SelectedValue = this._oCustomer.BossId;
            }
            else
            {
                // When there is no default customer, a blank o_Customer stands in. _oCustomer is
                // therefore never left null here, so a later customer pick in btn_顾客_Click counts
                // as a change.
                this._oCustomer = new o_Customer();

                this._oCustomerType = null;

                System.Diagnostics.Debug.WriteLine("没有默认顾客");
            }

            // Falls back to the first salesperson when no item is selected, for example when there
            // is no default customer.
            if (this.cb_业务员.SelectedIndex < 0 && this.cb_业务员.Items.Count > 0)
                this.cb_业务员.SelectedIndex = 0;

            this.txt_业务员.Text = this.cb_业务员.Text;

            this.dgv_Main.Rows.Clear();

            this.txt_品种.Text = this.txt_数量.Text = this.txt_销售金额.Text = "0";

            this._lst_回收项.Clear();

            this.btn_回收站.Image = Common.Resource.GetImage("");

            this.btn_回收站.Text = "";

            set_销售单可编辑();

            // The collect button is enabled only for users holding the document-review right.
            this.btn_销售收款.Enabled = this._IsHave_单据审核权;

            ReSet_btn_选择商品_position();

            this.SetFirstFocus();
        }


        /// <summary>
        /// 出库 , 加载销售票和顾客 , 如果发生异常 , 返回异常信息
        /// </summary>
        /// <returns></returns>
        private string do_加载销售票和顾客(int int_销售票ID, ref o_Piao_Out oPiaoOut, ref o_Customer oCustomer, ref o_CustomerType oCustomerType)
        {
            // Returns an empty string on success. Each failure returns a message at once, so ref
            // arguments after that point keep their earlier values. For example, a ticket whose
            // UnitId is 0 leaves oCustomer as the caller passed it, and if that is null the
            // customer error is returned.
            oPiaoOut = Dao.Get_销售票Of(int_销售票ID.ToString());

            if (null == oPiaoOut)
                return "创建新的销售票时失败:"
                     + int_销售票ID.ToString()
                    ;

            if (oPiaoOut.UnitId > 0)
                oCustomer = Dao.Get_顾客Of(oPiaoOut.UnitId.ToString());

            if (oCustomer == null)
                return "加载顾客失败:单位ID "
                     + oPiaoOut.UnitId.ToString()
                    ;

            if (oCustomer.Id > 0)
            {
                oCustomerType = Dao.GetRow_客户类型ByCode(oCustomer.TypeId.ToString());
            }
            else
            {
                oCustomerType = null;
            }

            // The header is refreshed before the grid is filled. Totals and gift-row colouring
            // come after the fill because they read the loaded rows.
            this.refresh_销售票和顾客(oPiaoOut, oCustomer, oCustomerType); 

            if (!this.Read_Soldalix_To_Dgv( int_销售票ID ))
            {
                return "对窗口中的票赋值失败:票ID ";
            }

            this.set_刷新合计();

            this.setRedColorRow_赠品();

            return "";
        }
        #endregion


        private void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
        {
            this.SetFirstFocus();

            // Closing is done here, after the form is shown, when a load error was flagged.
            if (this._Is加载票时发生异常)
            {
                this.Close();
            }
        }


        private void btn_顾客_Click(object sender, EventArgs e)
        {
            bool b_IsChange = false;

            FrmD_ChooseCustomer F = new FrmD_ChooseCustomer();
            F.sPIM = this.txt_顾客IME.Text;

            // A cancelled dialog or a null customer leaves the current customer and prices
            // untouched.
            if (F.ShowDialog() != DialogResult.OK)
                return;

            if (F.oCustomer == null)
                return;

            if (this._oCustomer != null)
                b_IsChange = true;  //更换顾客

            this._oCustomer = F.oCustomer;

            this._oCustomerType = null;

            if (this._oCustomer.Id > 0)
            {
                this._oCustomerType = Dao.GetRow_客户类型ByCode(
                            this._oCustomer.TypeId.ToString()
                            );
            }

            this.txt_顾客.Text = this._oCustomer.ToString() + this.Get_顾客_折扣(this._oCustomer, this._oCustomerType);  
            this.txt_顾客IME.Text = this._oCustomer.IME;

            // A BossId of 0 keeps the currently selected salesperson.
            if (this._oCustomer.BossId != 0)
                this.cb_业务员.SelectedValue = this._oCustomer.BossId;

            // The prompt needs more than one row, since the grid's new-row placeholder is also
            // counted. On Cancel the new customer stays, but the old line prices are kept.
            if (this.dgv_Main.Rows.Count > 1 && b_IsChange)
            {
                if (MessageBox.Show("顾客已更换, 是否重新计算商品金额?", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    this.dgv_Main.Refresh();
                    return;
                }
            }

            this.Write_用户操作("选择顾客");

            this.ReCompute_Dgv_Main();

            this.set_刷新合计();

            this.dgv_Main.Refresh();
        }



        /// <summary>
        /// Reprices each real, non-gift line for the current customer's TypeId, or with an empty
        /// type key when there is no customer. The stored 单价 is rounded to 4 places, while the
        /// amounts use the unrounded price. Example: quantity 3, price 12.5, 直接减价 2 gives 金额 37.50
        /// and 实际金额 35.50. Always returns true.
        /// </summary>
        private bool ReCompute_Dgv_Main()
        {

            int i;
            o_Goods oG;
            decimal dec_单价, dec_数量, dec_直接减价, dec_原价, dec_跟老板比率;

            int int_客户类型;

            for (i=0; i<this.dgv_Main.RowCount; i++)
            {
                if (this.dgv_Main.Rows[i].IsNewRow)
                    continue;

                if (this.dgv_Main.Rows[i].Cells["商品ID"].Value == null)
                    continue;

                // IDs below 1 are skipped. A non-numeric ID would throw a FormatException.
                if (Convert.ToInt32(this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString()) < 1)
                    continue;

                // Gift lines (赠品 equal to 1) keep their existing prices.
                if (Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["赠品"].Value) == 1)
                    continue;

                oG = Dao.Get_商品Of(this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());

                if (this._oCustomer != null)
                {
                    int_客户类型 = this._oCustomer.TypeId;

                    dec_单价 = Convert.ToDecimal(Dao.Get_商品单价(int_客户类型.ToString(), oG.Id.ToString()));
                }
                else
                {
                    dec_单价 = Convert.ToDecimal(Dao.Get_商品单价("", oG.Id.ToString()));
                }

                dec_数量 = Convert.ToDecimal(
                            this.dgv_Main.Rows[i].Cells["数量"].Value
                );

                dec_直接减价 = Convert.ToDecimal(
                            this.dgv_Main.Rows[i].Cells["直接减价"].Value
                );

                dec_原价 = Convert.ToDecimal(
                            this.dgv_Main.Rows[i].Cells["原价"].Value
                );

                this.dgv_Main.Rows[i].Cells["单价"].Value = Math.Round(dec_单价, 4);

                // Example: price 12.5 against 原价 10 gives a 比率 of 1.25. A 原价 of 0 gives 0, and any
                // ratio above 9999 is forced to 1.
                if (dec_原价 == 0)
                    dec_跟老板比率 = 0;
                else
                    dec_跟老板比率 = dec_单价 / dec_原价;

                if (dec_跟老板比率 > 9999)
                    dec_跟老板比率 = 1;

                this.dgv_Main.Rows[i].Cells["比率"].Value = dec_跟老板比率;

                this.dgv_Main.Rows[i].Cells["金额"].Value = Math.Round(dec_数量 * dec_单价, 2);

                this.dgv_Main.Rows[i].Cells["实际金额"].Value = Math.Round(dec_数量 * dec_单价 - dec_直接减价, 2);
            }

            return true;
        }





        private void btn_用序列号选商品_Click(object sender, EventArgs e)
        {
            FrmD_用序列号选商品 F;

            F = new FrmD_用序列号选商品();

            // The dialog gets the serial numbers from get_同商品序列号 and adds rows through the
            // callback, so the result of ShowDialog is ignored.
            F.str已使用序列号 = this.get_同商品序列号();

            F.add_一行商品_通过序列号 = new FrmD_用序列号选商品.Add_一行商品_通过序列号(Add_一行商品_用序列号选择商品);

            F.ShowDialog();
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // SelectGoods receives an empty string when there is no current row or its 商品编码 cell
            // is null.
            string str = "";

            if (this.dgv_Main.CurrentRow != null)
            {
                if (this.dgv_Main.CurrentRow.Cells["商品编码"].Value != null)
                {
                    str = this.dgv_Main.CurrentRow.Cells["商品编码"].Value.ToString();
                }
            }

            SelectGoods(str);
        }
		
	}
	#endregion



}
