/*
 * Drives the setup and goods picking of the outbound order edit form. On load, it either reloads
 * the saved order (edit or read-only) or seeds a new ticket number and date, fills the header text
 * boxes, loads line items into dgv_Main and refreshes totals. Choosing a customer replaces
 * _oCustomer and _oCustomerType, then reprices every grid row for that customer. Adding goods
 * requires a customer, opens a picker bound to the grid, rejects goods already listed and appends
 * a row. The methods share _oCustomer, _oPiaoOutOrder and the grid's named columns.
 */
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
        /// <summary>
        /// Returns an empty string on every path, including when line items fail to load.
        /// </summary>
        private string Init初始化通用外观()
        {
            dgv_Main.ReadOnly = false;


            dtp_日期.Enabled = true;

            // The reload runs before the header boxes below are filled, so they show the stored
            // order's values.
            if (_WindowState == "修改" || _WindowState == "只读")
            {
                refresh_票显示();
            }

            if (_WindowState == "新增")
            {
                dtp_日期.Value = DateTime.Now;
                // New orders get a number from SelectMaxNum with prefix "XS" and today's date, and
                // both note fields are cleared.
                txt_票号.Text = Parameters.Biz_Common.SelectMaxNum("XS", DateTime.Now);
                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            txt_业务员.Text = cb_业务员.Text;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_顾客.Text = _oCustomer.顾客名称 + GetCustomerZheKou();
            txt_单据号.Text = _oPiaoOutOrder.单据号;

            // DateTime.MinValue means no delivery date, so the delivery box is left untouched.
            if (_oPiaoOutOrder.交货日期 != DateTime.MinValue)
            {
                txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            }

            // If loading lines fails, the method returns early and totals are not recomputed.
            if (Read_Soldalix_To_Dgv(_oPiaoOutOrder.订单票ID) == false)
            {
                return "";
            }

            set_刷新合计();

            return ("");
        }

        #region refresh_票显示
        /// <summary>
        /// Fetches the order again by its ID and replaces _oPiaoOutOrder with it. A null current
        /// order or a failed lookup leaves the form as it was.
        /// </summary>
        private void refresh_票显示()
        {
            if (_oPiaoOutOrder == null)
            {
                return;
            }

            int i = _oPiaoOutOrder.订单票ID;

            Parameters.o_Piao_Out_Order oInfoPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(i.ToString());

            if (oInfoPiaoOutOrder == null)
            {
                return;
            }

            _oPiaoOutOrder = oInfoPiaoOutOrder; 

            dtp_日期.Value = _oPiaoOutOrder.录入日期;
            txt_票号.Text = _oPiaoOutOrder.票号;

            cb_业务员.Text = _oPiaoOutOrder.经办人;
            cb_备注.Text = _oPiaoOutOrder.备注;
            txt_备注.Text = _oPiaoOutOrder.备注;

            if (_oPiaoOutOrder.交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoOutOrder.交货日期;
            }
        }
        #endregion

        #region btn_顾客_Click
        /// <summary>
        /// The picker is seeded with the pinyin-code text. On cancel, that text is reselected so
        /// the user can retype at once.
        /// </summary>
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

            // A type ID of zero or less means the customer has no type, so the previous customer's
            // type is cleared rather than kept.
            if (_oCustomer.顾客类型ID > 0)
            {
                _oCustomerType = biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
            }
            else
            {
                _oCustomerType = null;
            }

            txt_顾客.Text = _oCustomer.顾客名称 + GetCustomerZheKou();
            txt_顾客IME.Text = _oCustomer.拼音码;
            // Prices depend on the customer, so existing rows are repriced before focus moves on.
            // The salesperson list then opens, preselected with the customer's default salesperson
            // when it is nonzero.
            ReCompute_Dgv_Main();

            cb_业务员.DroppedDown = true;

            if (_oCustomer.默认业务员ID != 0)
            {
                cb_业务员.SelectedValue = _oCustomer.默认业务员ID;
            }

            cb_业务员.Focus();
        }
        #endregion

        #region ReCompute_Dgv_Main
        /// <summary>
        /// Always returns true. It skips the new-row placeholder, rows without a goods ID of at
        /// least 1, and rows whose price is 0.
        /// </summary>
        private bool ReCompute_Dgv_Main()
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }

                if (dgv_Main.Rows[i].Cells["商品ID"].Value == null)
                {
                    continue;
                }

                if (Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value) < 1)
                {
                    continue;
                }

                if (Convert.ToDecimal(dgv_Main.Rows[i].Cells["售价"].Value) == 0)
                {
                    continue;
                }

                o_Goods oGoods = biz_Goods.Query_oByID(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());

                decimal dZhe;

                if (_oCustomer != null)
                {
                    int ICustomerID = _oCustomer.顾客ID;
                    // The pricing call takes the customer ID as a string, or an empty string when
                    // there is no customer.
                    dZhe = Parameters.ShangPin.售价.Compute_销售价格(ICustomerID.ToString(), oGoods.商品ID.ToString());
                }
                else
                {
                    string sCustomerX = "";
                    dZhe = Parameters.ShangPin.售价.Compute_销售价格(sCustomerX, oGoods.商品ID.ToString());
                }

                decimal DCost = dZhe;
                decimal DAmount = Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value);
                decimal DUnit = Convert.ToDecimal(dgv_Main.Rows[i].Cells["售价"].Value);

                // The discount is the new price divided by the old one. Example: an old price of
                // 50, a new price of 40 and a quantity of 3 give a discount of 0.8, a price of 40
                // and an amount of 120.00.
                decimal DRate = (DUnit == 0) ? 0 : DCost / DUnit;

                // A ratio above 9999 is stored as 1.
                if (DRate > 9999)
                {
                    DRate = 1;
                }

                dgv_Main.Rows[i].Cells["折扣"].Value = DRate;
                dgv_Main.Rows[i].Cells["售价"].Value = DCost;
                dgv_Main.Rows[i].Cells["金额"].Value = Math.Round(DAmount * DCost, 2);
            }

            return true;
        }
        #endregion

        #region btn_选择商品_Click
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // The current row's merchant code becomes the picker's starting search text, or an
            // empty string if the cell is null.
            string strCode = "";

            if (dgv_Main.CurrentRow != null)
            {
                if (dgv_Main.CurrentRow.Cells["商家编码"].Value != null)
                {
                    strCode = dgv_Main.CurrentRow.Cells["商家编码"].Value.ToString(); 
                }
            }
            
            SelectGoods(strCode);
            set_刷新合计();
        }
        #endregion

        #region SelectGoods
        private void SelectGoods(string strCode)
        {
            // A customer ID below 1 means no customer has been chosen yet.
            if (_oCustomer.顾客ID < 1)
            {
                MessageBox.Show("请先选择顾客");
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Commits any pending cell edit before the picker works on the grid.
            dgv_Main.EndEdit();

            FrmD_SelectGoodsX frm = CommonBiz.GetWindows_SelectGoods();

            // The grid is handed to the picker by reference for batch adding, with the "销售单" type.
            frm.set_批量添加(ref dgv_Main, "销售单");

            frm._IniCode = strCode;

            frm.set_窗口功能类型(enum_选择商品类型.销售出库, false);

            if (_oCustomer != null)
            {
                frm.set_顾客ID(_oCustomer.顾客ID);
            }

            // On cancel, the cursor returns to the merchant code cell if that column is visible.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["商家编码"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商家编码"];
                }
            }
            else
            {
                // A duplicate product shows a message and returns before totals are refreshed.
                if (Is_存在商品(frm._oGoods.商品ID))
                {
                    MessageBox.Show("该商品已存在");
                    return;
                }

                o_Goods oInfoGoods = frm._oGoods;

                Add_一行商品(oInfoGoods);

                // After adding a row, the cursor moves to the quantity cell so it can be typed
                // straight away.
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }

            set_刷新合计();
            // Resumes editing on the current cell after totals are refreshed.
            dgv_Main.BeginEdit(true);
        }
        #endregion

        #region Is_存在商品
        /// <summary>
        /// Scans the rows in order and stops at the first one whose goods ID matches. The new row
        /// is skipped, and a null cell converts to 0.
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

                if (Convert.ToInt32(dgvRow.Cells["商品ID"].Value) != int_商品ID)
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
