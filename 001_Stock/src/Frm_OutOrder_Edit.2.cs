using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using RightManage;


namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {        
        private string Init初始化通用外观()
        {
            dgv_Main.ReadOnly = false;

            btn_回收站.Image = FrmBaseFrame.GetImage("回收站");
            FrmBaseFrame.IniButtonX(btn_回收站, "删除");

            dtp_日期.Enabled = true;

            if (_WindowState == "编辑" || _WindowState == "查看")
            {
                refresh_票显示();
            }

            if (_WindowState == "新建")
            {
                dtp_日期.Value = DateTime.Now;
                txt_票号.Text = "XS" + RightFunction.Get_New_Piao_No();
                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            txt_业务员.Text = cb_业务员.Text;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_顾客.Text = _oCustomer.s_Name_Customer + GetCustomerZheKou();
            txt_单据号.Text = _oPiaoOutOrder.I_No.ToString();

            if (_oPiaoOutOrder.dt交货日期 != DateTime.MinValue)
            {
                txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            }

            // If the lines cannot be read, totals are not refreshed, but the result is still an
            // empty string, the same as on success.
            if (Read_Soldalix_To_Dgv(_oPiaoOutOrder.i_Number) == false)
            {
                return "";
            }

            set_刷新合计();

            return ("");
        }

        #region refresh_票显示
        private void refresh_票显示()
        {
            if (_oPiaoOutOrder == null)
            {
                return;
            }

            int i = _oPiaoOutOrder.i_Number;

            // The order is reloaded through the locking call. If that returns null, the current
            // order object and the fields stay as they were.
            Parameters.o_Piao_Out_Order oInfoPiaoOutOrder = (Parameters.o_Piao_Out_Order)RightFunction.Get_Piao_Lock(i.ToString());

            if (oInfoPiaoOutOrder == null)
            {
                return;
            }

            _oPiaoOutOrder = oInfoPiaoOutOrder; 

            dtp_日期.Value = _oPiaoOutOrder.dt日期_Out;
            txt_票号.Text = _oPiaoOutOrder.s_Piao_No;

            cb_业务员.Text = _oPiaoOutOrder.S_Operationer;
            cb_备注.Text = _oPiaoOutOrder.s_Remark;
            txt_备注.Text = _oPiaoOutOrder.s_Remark;

            if (_oPiaoOutOrder.dt交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoOutOrder.dt交货日期;
            }
        }
        #endregion

        #region btn_顾客_Click
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            frm.sPIM = txt_顾客IME.Text;

            DialogResult result = frm.ShowDialog();

            if (result != DialogResult.OK)
            {
                txt_顾客IME.SelectAll();
                txt_顾客IME.Focus();
                return;
            }

            if (frm.oCustomer == null)
            {
                return;
            }

            _oCustomer = frm.oCustomer;

            // The customer type is loaded only for a positive type id. Otherwise it is cleared, so
            // a previously chosen customer's type does not carry over.
            if (_oCustomer.Dt_Type_Customer > 0)
            {
                _oCustomerType = (o_CustomerType)RightFunction.GetModelByVesion(_oCustomer.Dt_Type_Customer.ToString());
            }
            else
            {
                _oCustomerType = null;
            }

            txt_顾客.Text = _oCustomer.s_Name_Customer + GetCustomerZheKou();
            txt_顾客IME.Text = _oCustomer.s_IMEI_Customer;
            // Prices are recalculated only after _oCustomer has been replaced, so the new
            // customer's discount is applied.
            ReCompute_Dgv_Main();

            cb_业务员.IsPopupOpen = true;

            if (_oCustomer.i_OperationerID != 0)
            {
                // The customer's default salesperson is preselected only when one is set.
                cb_业务员.SelectedItem = _oCustomer.i_OperationerID;
            }

            cb_业务员.Focus();
        }
        #endregion

        #region ReCompute_Dgv_Main
        /// <summary>
        /// Re-prices every filled goods row with the current customer's discount. It skips the
        /// new-row placeholder and rows with no or non-positive goods id. It always returns true.
        /// </summary>
        private bool ReCompute_Dgv_Main()
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }

                if (dgv_Main.Rows[i].Cells["i_GoodID"].Value == null)
                {
                    continue;
                }

                if (Convert.ToInt32(dgv_Main.Rows[i].Cells["i_GoodID"].Value) < 1)
                {
                    continue;
                }

                // Rows with a zero price are skipped. This keeps them at zero and means the later
                // division never sees a zero divisor.
                if (Convert.ToDecimal(dgv_Main.Rows[i].Cells["d_Cost"].Value) == 0)
                {
                    continue;
                }

                o_Goods oGoods = (o_Goods)RightFunction.Get_Goods_Data(dgv_Main.Rows[i].Cells["i_GoodID"].Value.ToString());

                decimal dZhe;

                if (_oCustomer != null)
                {
                    int ICustomerID = _oCustomer.i_Number;
                    dZhe = RightFunction.GetZhePrice(ICustomerID.ToString(), oGoods.i_Number.ToString());
                }
                else
                {
                    // With no customer set, an empty customer id is passed to the discount price
                    // lookup.
                    string sCustomerX = "";
                    dZhe = RightFunction.GetZhePrice(sCustomerX, oGoods.i_Number.ToString());
                }

                decimal DCost = sD.ChangeToD(dZhe);
                decimal DAmount = Convert.ToDecimal(dgv_Main.Rows[i].Cells["i_Num"].Value);
                decimal DUnit = Convert.ToDecimal(dgv_Main.Rows[i].Cells["d_Cost"].Value);

                // The rate written to the edit-price cell is the new price divided by the old one.
                // For example, an old price of 10 and a new discount price of 8 give 0.8, and 3
                // units give an amount of 24.00.
                decimal DRate = (DUnit == 0) ? 0 : DCost / DUnit;

                // Any ratio above 9999 is shown as 1 instead. The price and amount below are still
                // written unchanged.
                if (DRate > 9999)
                {
                    DRate = 1;
                }

                dgv_Main.Rows[i].Cells["btn_修改单价"].Value = DRate;
                dgv_Main.Rows[i].Cells["d_Cost"].Value = DCost;
                // The amount is rounded to two decimals after multiplying quantity by the new
                // price.
                dgv_Main.Rows[i].Cells["d_Amount"].Value = Math.Round(DAmount * DCost, 2);
            }

            return true;
        }
        #endregion

        #region btn_选择商品_Click
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string strCode = "";

            if (dgv_Main.CurrentRow != null)
            {
                if (dgv_Main.CurrentRow.Cells["s_Code"].Value != null)
                {
                    strCode = dgv_Main.CurrentRow.Cells["s_Code"].Value.ToString(); 
                }
            }
            
            SelectGoods(strCode);
            set_刷新合计();
        }
        #endregion

        #region SelectGoods
        private void SelectGoods(string strCode)
        {
            // Goods can only be added once a customer is chosen, because the selection dialog and
            // pricing depend on the customer.
            if (_oCustomer.i_Number < 1)
            {
                MessageBox.Show("请先选择顾客");
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Pending cell edits are committed before the dialog receives the grid by reference.
            dgv_Main.EndEdit();

            FrmD_SelectGoodsX frm = (FrmD_SelectGoodsX)FrmD_SelectGoodsX.GetInstance();

            frm.set_批量添加(ref dgv_Main, "销售单");

            frm._IniCode = strCode;

            frm.set_商品类型(enum_选择商品类型.销售, false);

            if (_oCustomer != null)
            {
                frm.SetMaidUserID(_oCustomer.i_Number);
            }

            // On cancel, focus goes back to the code cell when it is visible.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["s_Code"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["s_Code"];
                }
            }
            else
            {
                // A product already present in the grid is rejected, so each goods id appears at
                // most once.
                if (Is_存在商品(frm._oGoods.i_Number))
                {
                    MessageBox.Show("该商品已存在");
                    return;
                }

                o_Goods oInfoGoods = frm._oGoods;

                Add_一行商品(oInfoGoods);

                if (dgv_Main.CurrentRow.Cells["i_Num"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["i_Num"];
                }
            }

            set_刷新合计();
            dgv_Main.BeginEdit(true);
        }
        #endregion

        #region Is_存在商品
        /// <summary>
        /// Returns true if any non-placeholder row has this goods id. A null id cell converts to 0.
        /// </summary>
        private bool Is_存在商品(int int_商品ID)
        {
            bool result = false;

            if (dgv_Main.Rows.Count < 1)
            {
                return false;
            }


            foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
            {
                if (dgvRow.IsNewRow)
                {
                    continue;
                }

                if (Convert.ToInt32(dgvRow.Cells["i_GoodID"].Value) != int_商品ID)
                {
                    continue;
                }

                result = true;
                break;
            }

            return result;
        }
        #endregion
    }
}
