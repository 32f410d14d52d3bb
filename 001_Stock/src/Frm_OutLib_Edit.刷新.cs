/*
 * Saves an outbound stock ticket from this form and fills the form back from a saved ticket, using
 * the shared fields _state_PiaoOut, _oPiaoOut, _oCustomer, _oCustomerType, _strOutLibType and the
 * grid dgv_Main. SavePiaoSoldalixData first recomputes each grid row's money columns, then copies
 * form values and grid totals into _oPiaoOut. It then calls Save_PiaoSoldalix_销售出库 and reloads
 * ticket, customer and customer type through do_加载销售票和顾客, replacing the three fields. The other
 * methods build the customer discount text, set row colours and price-cell locking, and push a
 * loaded ticket into the display controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using DevComponents.DotNetBar;


namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 保存票台
        /// </summary>
        /// <returns></returns>
        private string SavePiaoSoldalixData()
        {
            string errStr;
            int piaoNo;

            Parameters.o_Piao_Out oPiaoOut;
            Parameters.o_Customer oCustomer;
            Parameters.o_CustomerType oCustomerType;

            //加载票和顾客的错误信息
            string load_P_and_C_errStr;

            Parameters.o_Piao_Out oPiaoLoad;
            Parameters.o_Customer oCustomerLoad;
            Parameters.o_CustomerType oCustomerTypeLoad;

            // A ticket in the 已审核 state is never saved; the method returns a looked-up message and
            // changes nothing.
            if (KjUc67CQMtwR7hQeyCD(_state_PiaoOut) == Enum_State.已审核)
            {
                return qZOPQPAYg77gvrijjfu(14030);
            }

            if (KjUc67CQMtwR7hQeyCD(_state_PiaoOut) == Enum_State.已保存)
            {
                // For an already saved ticket, the check runs on the number held by the state
                // object, and any non-empty result aborts before the grid or _oPiaoOut is touched.
                errStr = ALYmBFeiZ7HFJy5Iphj(TMo0PoCbIY4dbSOv6ud(_state_PiaoOut));

                if (errStr != "")
                {
                    return errStr;
                }
            }

            // Grid totals read below come from the money columns, so these must be recomputed
            // first or stale cell values would be summed.
            refresh_dgv_金额_成本_利润();

            _oPiaoOut.日期 = this.dtp_日期.Value.Date;
            _oPiaoOut.备注 = this.cb_备注.Text;
            _oPiaoOut.业务员 = this.cb_业务员.Text;

            XxU2KdeWMCEmByUjpnN(_oPiaoOut, AnX87Heujd4i4E3q5YB());

            GGDe3KeGYPjHE3CPfC7(_oPiaoOut, _oCustomer.帐套号);

            Eu34WpeyUUXqHcxKCMU(_oPiaoOut, tjAOZhCdBPu6IrOp5Un());

            D9RLFgezhtmEdQrfS0I(_oPiaoOut, this.dgv_Main.Rows.Count - 1);

            R9oWlt71RfqLrNueCbL(_oPiaoOut, Math.Round(BVyUR5701F270yNWmfX(dgv_Main, qZOPQPAYg77gvrijjfu(8622), ""), 2));

            vYu6Iu7HZ1vmYSZtMdR(_oPiaoOut, Math.Round(BVyUR5701F270yNWmfX(dgv_Main, qZOPQPAYg77gvrijjfu(8736), ""), 2));

            _oPiaoOut.出库类型 = _strOutLibType;

            // Rounded difference of the two totals just stored, read back from _oPiaoOut; with
            // totals 120.00 and 85.50 this stores 34.50.
            o8Hj0P7mU6CYd9FSyqy(_oPiaoOut, Math.Round(KiDyZtwJZ5MubGm9E5a(_oPiaoOut) - QSlB367qrAKGTA125Pw(_oPiaoOut), 2));

            _oPiaoOut.单据号 = txt_单据号.Text;

            // Same two-part condition as when refresh_销售票和顾客 builds its filter; the value is
            // copied only when it is non-zero and the flag is true.
            if (xiUMiH7XJ0lX9WRx5Rk() != 0 && ntv14P7E86eSqan21TB())
            {
                UBuWwi7323oJTGQSoBg(_oPiaoOut, xiUMiH7XJ0lX9WRx5Rk());
            }

            //赋值仓库
            if (_strOutLibType == qZOPQPAYg77gvrijjfu(11114))
            {
                // Convert.ToInt32 turns a null SelectedValue into 0. If _strOutLibType matches
                // neither lookup, no warehouse is assigned.
                IkitZM7Pj2nd46Fy5oW(_oPiaoOut, Convert.ToInt32(cb_仓库.SelectedValue));
            }
            if (_strOutLibType == qZOPQPAYg77gvrijjfu(11102))
            {
                TAWdRV7bMdcoaScArjc(_oPiaoOut, Convert.ToInt32(cb_仓库.SelectedValue));
            }

            // Default result, returned only when the state is neither 未保存 nor 已保存, since 已审核 has
            // already returned.
            errStr = qZOPQPAYg77gvrijjfu(14052) + KjUc67CQMtwR7hQeyCD(_state_PiaoOut).ToString();
            piaoNo = 0;

            //保存票
            if (KjUc67CQMtwR7hQeyCD(_state_PiaoOut) == Enum_State.未保存)
            {
                Write_用户操作(qZOPQPAYg77gvrijjfu(14078));

                // If this state call returns false, the method stops before Save_PiaoSoldalix_销售出库 is
                // called.
                if (!spbhqd7QxXeRvXKkUqm(_state_PiaoOut))
                {
                    return qZOPQPAYg77gvrijjfu(14096);
                }

                // piaoNo is the number the save reports; it drives the state update and the reload
                // below.
                errStr = this.Save_PiaoSoldalix_销售出库(this._oPiaoOut, out piaoNo);

                if (errStr != "")
                {
                    // A failed save makes this call on the state object before the error is
                    // returned; the 已保存 branch has no matching call.
                    pIadSX7OecdKQByeMQR(_state_PiaoOut);
                    return errStr;
                }

                if (!YyG5ij7otBjyMtgiV0G(_state_PiaoOut, piaoNo))
                {
                    return qZOPQPAYg77gvrijjfu(14096);
                }

                oPiaoOut = null;
                oCustomer = null;
                oCustomerType = null;

                //从数据库中加载
                //票和客户
                load_P_and_C_errStr = this.do_加载销售票和顾客(piaoNo, out oPiaoOut, out oCustomer, out oCustomerType);

                if (load_P_and_C_errStr != "")
                {
                    return load_P_and_C_errStr;
                }

                // The form fields are replaced only after a successful reload; if loading fails,
                // the ticket is already saved but the form keeps the objects it had before.
                _oPiaoOut = oPiaoOut;
                _oCustomer = oCustomer;
                _oCustomerType = oCustomerType;

                return "";
            }

            if (KjUc67CQMtwR7hQeyCD(_state_PiaoOut) == Enum_State.已保存)
            {
                Write_用户操作(qZOPQPAYg77gvrijjfu(14126));

                // The piaoNo output is not used in this branch; the reload uses the number already
                // held by the state object.
                errStr = this.Save_PiaoSoldalix_销售出库(this._oPiaoOut, out piaoNo);

                if (errStr != "")
                {
                    return errStr;
                }

                oPiaoLoad = null;
                oCustomerLoad = null;
                oCustomerTypeLoad = null;

                //从数据库中加载
                //票和客户
                load_P_and_C_errStr = this.do_加载销售票和顾客(TMo0PoCbIY4dbSOv6ud(_state_PiaoOut), out oPiaoLoad, out oCustomerLoad, out oCustomerTypeLoad);

                if (load_P_and_C_errStr != "")
                {
                    return load_P_and_C_errStr;
                }

                _oPiaoOut = oPiaoLoad;
                _oCustomer = oCustomerLoad;
                _oCustomerType = oCustomerTypeLoad;

                return "";
            }

            return errStr;
        }

        /// <summary>
        /// 刷新金额，成本，利润
        /// </summary>
        private void refresh_dgv_金额_成本_利润()
        {
            decimal m_tui_jin;
            decimal danjia;
            decimal zongcho;

            // The loop covers every row, including a new row if the grid has one. A null cell
            // converts to 0 there, while a DBNull value makes Convert.ToDecimal throw.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                m_tui_jin = Convert.ToDecimal(dgv_Main.Rows[i].Cells[qZOPQPAYg77gvrijjfu(2968)].Value);
                danjia = Convert.ToDecimal(dgv_Main.Rows[i].Cells[qZOPQPAYg77gvrijjfu(8584)].Value);
                zongcho = Convert.ToDecimal(dgv_Main.Rows[i].Cells[qZOPQPAYg77gvrijjfu(5260)].Value);

                dgv_Main.Rows[i].Cells[qZOPQPAYg77gvrijjfu(8622)].Value = Math.Round(m_tui_jin * danjia, 2);

                dgv_Main.Rows[i].Cells[qZOPQPAYg77gvrijjfu(8736)].Value = Math.Round(m_tui_jin * zongcho, 2);

                // Profit is rounded from the unrounded products, so with m_tui_jin 2, danjia
                // 1.115, zongcho 0.5 the cells become 2.23, 1.00 and 1.23. Math.Round on decimal
                // rounds midpoints to even.
                dgv_Main.Rows[i].Cells[qZOPQPAYg77gvrijjfu(8748)].Value = Math.Round(m_tui_jin * danjia - m_tui_jin * zongcho, 2);
            }
        }

        /// <summary>
        /// 获取顾客折扣
        /// </summary>
        /// <param name="oCustomer"></param>
        /// <param name="oCustomerType"></param>
        /// <returns></returns>
        private string Get_顾客_折扣(Parameters.o_Customer oCustomer, Parameters.o_CustomerType oCustomerType)
        {
            decimal bili;

            // oCustomer must not be null. A 帐套号 below 1 yields an empty suffix, so the caller
            // shows the customer text alone.
            if (oCustomer.帐套号 < 1)
            {
                return "";
            }

            if (MJVlM1CHBtBNAt4KTV8() == qZOPQPAYg77gvrijjfu(11276))
            {
                return qZOPQPAYg77gvrijjfu(14144) + oeyBWc7AHEaPuWb0vRc(oCustomer);
            }

            // Reached only when the first rule does not apply; without a customer type a fixed
            // looked-up text is returned instead of a percentage.
            if (oCustomerType == null)
            {
                return qZOPQPAYg77gvrijjfu(14152);
            }

            // The stored ratio is scaled to a percentage, so 0.85 becomes 85 before formatting.
            bili = m63k4H74ChLH5W4m7rt(oCustomerType) * new decimal(100);

            return qZOPQPAYg77gvrijjfu(2208) + bili.ToString(qZOPQPAYg77gvrijjfu(1876)) + qZOPQPAYg77gvrijjfu(14170);
        }

        /// <summary>
        /// 设置红色赠品
        /// </summary>
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow dr in this.dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }

                // A null or missing flag converts to 0, so only a value of exactly 1 takes this
                // branch. Its price cell is locked and greyed whatever the user's rights are.
                if (Convert.ToInt32(dr.Cells[qZOPQPAYg77gvrijjfu(8756)].Value) == 1)
                {
                    dr.DefaultCellStyle.ForeColor = b11oAM7Uesc8B8EawML();
                    PAcHIT4kRiRb0Uga6EO(dr.DefaultCellStyle, b11oAM7Uesc8B8EawML());
                    // This is the same column read as danjia in refresh_dgv_金额_成本_利润.
                    dr.Cells[qZOPQPAYg77gvrijjfu(8584)].ReadOnly = true;
                    dr.Cells[qZOPQPAYg77gvrijjfu(8584)].Style.BackColor = Color.FromArgb(224, 224, 224);

                    continue;
                }

                // Without _IsHave_修改销售价权, ordinary rows keep the normal colours but their price
                // cell is locked and greyed like the rows above.
                if (!_IsHave_修改销售价权)
                {
                    dr.DefaultCellStyle.ForeColor = PUaxP67w7A0SCOvICWb();
                    PAcHIT4kRiRb0Uga6EO(dr.DefaultCellStyle, PUaxP67w7A0SCOvICWb());
                    dr.Cells[qZOPQPAYg77gvrijjfu(8584)].ReadOnly = true;
                    dr.Cells[qZOPQPAYg77gvrijjfu(8584)].Style.BackColor = Color.FromArgb(224, 224, 224);

                    continue;
                }

                dr.DefaultCellStyle.ForeColor = PUaxP67w7A0SCOvICWb();
                PAcHIT4kRiRb0Uga6EO(dr.DefaultCellStyle, PUaxP67w7A0SCOvICWb());
                // Only rows that reach here get an editable price cell. Every branch sets ReadOnly
                // explicitly, so earlier locking does not carry over when the method is rerun.
                dr.Cells[qZOPQPAYg77gvrijjfu(8584)].ReadOnly = false;
                dr.Cells[qZOPQPAYg77gvrijjfu(8584)].Style.BackColor = vZXdi544QimtphhE3b1();
            }
        }

        /// <summary>
        /// 刷新销售票台号和顾客
        /// </summary>
        private void refresh_销售票和顾客(Parameters.o_Piao_Out oPiaoOut, Parameters.o_Customer oCustomer, Parameters.o_CustomerType oCustomerType)
        {
            string whereStr;

            DataSet ds;

            if (oPiaoOut == null)
            {
                return;
            }

            dtp_日期.Value = oPiaoOut.日期;

            txt_票号.Text = oPiaoOut.票号;

            cb_业务员.Text = oPiaoOut.业务员;

            cb_备注.Text = oPiaoOut.备注;
            txt_备注.Text = oPiaoOut.备注;

            txt_单据号.Text = oPiaoOut.单据号;

            // Copied from the combo after it is set, so the text box shows whatever text the combo
            // ended up with.
            txt_业务员.Text = cb_业务员.Text;

            txt_日期.Text = dtp_日期.Value.ToString(qZOPQPAYg77gvrijjfu(11744));

            txt_顾客.Text = qro7DGC9xtvPSJIlLD7(oCustomer) + Get_顾客_折扣(oCustomer, oCustomerType);

            // Same lookup as in SavePiaoSoldalixData, so the warehouse value is read from the same
            // side of the ticket that the save wrote it to.
            cb_仓库.SelectedValue = _strOutLibType == qZOPQPAYg77gvrijjfu(11114) ? xoxAJs796yCg0vmYdTN(oPiaoOut) : rZwk7I7a6AbhFydBMX4(oPiaoOut);

            txt_仓库.Text = cb_仓库.Text;

            // A zero value ends here with no order query, leaving btn_订单无批次单品 as it was.
            if (UYLsCKCAULYGoHCoKEb(oPiaoOut) == 0)
            {
                return;
            }

            whereStr = "";

            if (xiUMiH7XJ0lX9WRx5Rk() != 0 && ntv14P7E86eSqan21TB())
            {
                whereStr = qZOPQPAYg77gvrijjfu(14180) + xiUMiH7XJ0lX9WRx5Rk().ToString();
            }

            ds = S8N9FM7jQ7ttYJr63J4(new Parameters.db_Soldalix_Out_Order(), UYLsCKCAULYGoHCoKEb(oPiaoOut).ToString(), whereStr);

            if (ds == null || ds.Tables[0] == null)
            {
                return;
            }

            // The button is only ever made visible here; an empty result leaves its visibility
            // unchanged rather than hiding it.
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            //操作按钮要可见
            btn_订单无批次单品.Visible = true;
        }
    }
}
