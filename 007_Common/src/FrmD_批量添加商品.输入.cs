/*
 * Handles input in the batch-add-goods dialog. It checks sale-price permissions for sales outbound
 * and normalises the sign of the quantity box that matches _strType. It also moves focus between
 * input boxes on Enter, ending at the OK button, removes grid rows without a goods ID, and enables
 * or disables the sale price box. The three quantity TextChanged handlers all call one
 * sign-setting method, so any edit to a quantity box re-runs the whole rule for the current
 * operation type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    /// <summary>
    /// 批量添加商品界面
    /// </summary>
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {

        #region 批量添加商品界面

        /// <summary>
        /// Applies only to sales outbound with a positive sale price: a user without the
        /// price-change permission gets a message and false. Every other operation type, or a price
        /// of zero or less, returns true.
        /// </summary>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {

            if (_strType == en_操作类型.销售出库 &&
                Price_销售价 > 0)
            {
                if (_IsHave_修改销售价权 == false)
                {
                    MessageBoxEx.Show("没有修改价格的权限！");
                    return false;
                }
                return true;
                MessageBoxEx.Show("销售价格设置有误！");
                this.txt_单价_出库.Select();
                this.txt_单价_出库.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only sales outbound is checked, and only when the price is below the purchase price.
        /// Without the permission the result is false. With it, the user must confirm. Example:
        /// cost 10, price 8, permission held: the Yes/No dialog appears, and No gives false.
        /// </summary>
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType == en_操作类型.销售出库)
            {
                if (Price_销售价 < Price_进价)
                {
                    if (_IsHave_低于进价销售权 == false)
                    {
                        MessageBoxEx.Show("没有低于进价销售的权限！");
                        return false;
                    }
                    else
                    {
                        // Button2 makes No the default, so pressing Enter on this dialog rejects
                        // the price.
                        if (DialogResult.No == MessageBoxEx.Show("该商品的销售价低于其进价！是否确认该价格？", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void change_批量添加商品_数量正负值设置()
        {
            // d stays 0 for operation types not listed below, so the negation branches in the
            // second switch never fire for them.
            decimal d = 0;

            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报溢:
                case en_操作类型.报损:
                    d = Frame.TypeHelper.StringToDecimal(this.txt_数量_入库.Text);
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    d = Frame.TypeHelper.StringToDecimal(this.txt_数量_出库.Text);
                    break;
                case en_操作类型.调库:
                    d = Frame.TypeHelper.StringToDecimal(this.txt_数量_调库.Text);
                    break;
            }

            switch (_strType)
            {
                case en_操作类型.采购退货:
                case en_操作类型.报损:
                    if (d > 0)
                    {
                        // Typing 5 during a purchase return turns the box into "-5". Assigning
                        // Text raises TextChanged, which calls this method again. The caret is
                        // moved to the end so further digits land after the number.
                        this.txt_数量_入库.Text = "-" + d.ToString("G");
                        this.txt_数量_入库.SelectionStart = this.txt_数量_入库.Text.Length;
                    }
                    break;
                case en_操作类型.销售退货:
                    if (d > 0)
                    {
                        this.txt_数量_出库.Text = "-" + d.ToString("G");
                        this.txt_数量_出库.SelectionStart = this.txt_数量_出库.Text.Length;
                    }
                    break;
                default:
                    // For every other type, a minus in any quantity box clears all three, so
                    // negative quantities cannot stay. The clearing raises TextChanged again, but
                    // empty text contains no minus, so it stops there.
                    if (this.txt_数量_入库.Text.IndexOf('-') > -1 ||
                        this.txt_数量_出库.Text.IndexOf('-') > -1 ||
                        this.txt_数量_调库.Text.IndexOf('-') > -1)
                    {
                        this.txt_数量_入库.Text = this.txt_数量_出库.Text = this.txt_数量_调库.Text = "";
                    }
                    break;
            }
        }

        /// <summary>
        /// All three quantity handlers share the same sign rule, whichever box changed.
        /// </summary>
        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        #endregion


        /// <summary>
        /// Enter moves to the batch box, then the purchase price box, then OK. Focus() returns
        /// false when a control cannot take focus, which lets control fall through to the next
        /// target.
        /// </summary>
        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_批号_入库.Enabled || txt_进价_入库.Enabled)
                {
                    if (txt_批号_入库.Focus())
                    {
                        return;
                    }
                    if (txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                tool.SetFoucus(btn_Ok);
            }
        }

        /// <summary>
        /// Enter goes to the purchase price box when it is enabled and accepts focus, otherwise to
        /// OK.
        /// </summary>
        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_进价_入库.Enabled && txt_进价_入库.Focus())
                {
                    return;
                }
                tool.SetFoucus(btn_Ok);
            }
        }

        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tool.SetFoucus(btn_Ok);
            }
        }

        /// <summary>
        /// Enter goes to the unit price box when it is enabled, for example under normal sale,
        /// otherwise to OK.
        /// </summary>
        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_单价_出库.Enabled && txt_单价_出库.Focus())
                {
                    return;
                }
                tool.SetFoucus(btn_Ok);
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tool.SetFoucus(btn_Ok);
            }
        }

        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tool.SetFoucus(btn_Ok);
            }
        }

        /// <summary>
        /// Order entry follows the same pattern: Enter goes to the price box if possible, then to
        /// OK.
        /// </summary>
        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_价格_订单.Enabled && txt_价格_订单.Focus())
                {
                    return;
                }
                tool.SetFoucus(btn_Ok);
            }
        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tool.SetFoucus(btn_Ok);
            }
        }


        /// <summary>
        /// Runs only when _IS清空商品ID为空 is set. It removes each row whose goods ID parses below 1,
        /// such as empty or 0. For the processing template it reads the 转入商品ID column instead.
        /// </summary>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            if (!_IS清空商品ID为空)
            {
                return;
            }

            int nRowCount = dgv_Main.Rows.Count - 1;
            string str_商品ID = "商品ID";
            if (_strType == en_操作类型.加工模板)
            {
                str_商品ID = "转入商品ID";
            }

            // Walks from the last row to the first so that removing a row does not shift rows not
            // yet visited. The new-row placeholder is skipped because it cannot be removed.
            for (int i = nRowCount; i >= 0; i--)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }
                if (Frame.TypeHelper.StringToDecimal(Convert.ToString(dgv_Main.Rows[i].Cells[str_商品ID].Value)) < 1)
                {
                    dgv_Main.Rows.Remove(dgv_Main.Rows[i]);
                }
            }
        }


        /// <summary>
        /// 打开正常卖
        /// </summary>
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            {
                // The unit price box is editable only under normal sale, and leaving normal sale
                // empties it. Focus goes back to the quantity box either way.
                this.txt_单价_出库.Enabled = rb_正常销售.Checked;
                this.txt_数量_出库.SelectAll();
                this.txt_数量_出库.Select();
                if (rb_正常销售.Checked == false)
                {
                    this.txt_单价_出库.Text = "";
                }
            }
        }

        /// <summary>
        /// Handlers added or removed here are forwarded to av rather than kept by this event
        /// itself.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add { av += value; }
            remove { av -= value; }
        }

    }
}
