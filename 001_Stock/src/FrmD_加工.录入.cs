/*
 * Checks and reacts to input on the product grid and the remarks box of a processing dialog. It
 * validates edited product cells, limits decimal key entry, keeps the product amount in step with
 * price edits, and derives a unit cost from the raw-material amount. The remarks text box shows a
 * combo box on hover, and the combo's text is copied back into the text box. A separate check
 * builds one error message for raw materials or products whose goods have serial-number management
 * on; an empty result means nothing was flagged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Frame;
using System.Windows.Forms;
using Common;
using Parameters;


namespace Stock
{
    public partial class FrmD_加工 : FrmBaseDialog
    {
        /// <summary>
        /// 监视单元格的值，对无效的进行处理
        /// </summary>        
        private void dgv_产品_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewColumn column = dgv_产品.Columns[e.ColumnIndex];
            // Columns with no bound data property and read-only columns are not checked.
            if (column.DataPropertyName.Trim() == "")
            {
                return;
            }
            if (column.ReadOnly)
            {
                return;
            }
            // A non-empty 进价 value must parse as a decimal. The parsed value is discarded, because
            // only whether parsing succeeds matters. Setting e.Cancel keeps the cell in edit mode.
            if (column.DataPropertyName.Trim() == "进价")
            {
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        string str = e.FormattedValue.ToString();
                        Convert.ToDecimal(str);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " 单价输入无效");
                        e.Cancel = true;
                    }
                }
            } 
            else
            {
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        // The other editable columns are checked by FormatHelper.IsOnlyIDs on the
                        // editor's text, not on e.FormattedValue. Its return value is ignored, so
                        // only a thrown exception counts as bad input. That clears the editor text
                        // and cancels the edit.
                        if (dgv_产品.EditingControl != null)
                        {
                            FormatHelper.IsOnlyIDs(dgv_产品.EditingControl.Text);
                        }
                    }
                    catch
                    {
                        e.Cancel = true;
                        if (dgv_产品.EditingControl != null)
                        {
                            dgv_产品.EditingControl.Text = "";
                        }
                        MessageBox.Show("产品序列号输入错误，请重新输入");
                    }
                }
            }
        }

        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            cb_备注.Visible = true;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Visible = false;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // If the combo still has focus, it stays open until its Leave handler hides it.
            // Otherwise the text is copied and the combo is hidden.
            if (!cb_备注.Focused)
            {
                txt_备注.Text = cb_备注.Text;
                cb_备注.Visible = false;
            }
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // Every text change is copied straight away, so txt_备注 follows the combo while typing.
            txt_备注.Text = cb_备注.Text;
        }


        #region 下拉框功能区
        /// <summary>
        /// 判断若是，库存里面商品是序列号管理，那么返回包含启用序列号的商品提示
        /// </summary>
        private string check_是否包含启用序列号管理的商品(List<o_NowLib>[] list_原料, DataTable dt_产品)
        {
            string strErr = "";
            //原料检查
            for (int i = 0; i < list_原料.Length; i++)
            {
                // Each raw-material list is identified by the 商品ID of its first entry.
                int int_商品ID = list_原料[i][0].商品ID;
                o_Goods model_商品 = biz_Goods.Query_oByID(int_商品ID.ToString());
                // Goods that are not found are reported by ID and skipped. That message has no
                // trailing newline, so it runs into the next entry.
                if (model_商品 == null)
                {
                    strErr = string.Concat(strErr, "商品已被删除，商品ID：", int_商品ID.ToString());
                    continue;
                }
                if (model_商品.启用序列号 == 1)
                {
                    string str_列 = model_商品.品名;
                    str_列 = string.Concat(str_列, "，启用了序列号管理，不能作为原料。");

                    // Each flagged item adds a line ending in "\n", so several items stack into
                    // one message box text.
                    strErr = string.Concat(strErr, str_列, "\n");
                }
            }

            //产品检查
            foreach (DataRow dr in dt_产品.Rows)
            {
                //检查是否启用 序列号
                int intGoods = Convert.ToInt32(dr["商品ID"]);
                // The 商品ID column is converted with Convert.ToInt32 and looked up by its string
                // form, the same way as for raw materials.
                o_Goods model_商品 = biz_Goods.Query_oByID(intGoods.ToString());
                if (model_商品 == null)
                {
                    strErr = string.Concat(strErr, "商品已被删除，商品ID：", intGoods.ToString());
                    continue;
                }
                // Only goods with 启用序列号 equal to 1 are reported. Any other value passes as a
                // valid product.
                if (model_商品.启用序列号 != 1)
                {
                    continue;
                }
                string str_列 = model_商品.品名;
                str_列 = string.Concat(str_列, "，启用了序列号管理，不能作为产品。");
                strErr = string.Concat(strErr, str_列, "\n");
            }
            // An empty string means every raw material and product passed.
            return strErr;
        }
        #endregion

        /// <summary>
        /// 当单价改变后处理,计算产品金额
        /// </summary>
        private void dgv_产品_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only 进价 edits trigger this, and the total is rebuilt over all rows each time. For
            // example, rows of 3 × 1.5 and 2 × 4 give 12.5, which "N" formats with two decimals as
            // 12.50.
            if (dgv_产品.Columns[e.ColumnIndex].Name != "进价")
            {
                return;
            }
            decimal decTotal = 0;
            for (int i = 0; i < dgv_产品.Rows.Count; i++)
            {
                decimal decNum = Convert.ToDecimal(Convert.ToString(dgv_产品.Rows[i].Cells["数量_产品"].Value));//数量
                decimal decPrice = Convert.ToDecimal(Convert.ToString(dgv_产品.Rows[i].Cells["进价"].Value));//单价

                decTotal += decNum * decPrice;
            }
            txt_产品金额.Text = decTotal.ToString("N");
        }

        /// <summary>
        /// 当单元格的编辑控件显示时触发
        /// </summary>
        private void dgv_产品_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The key filter is attached only when the editor's runtime type name matches this
            // DotNetBar cell type and the editor is a DataGridViewTextBoxEditingControl.
            if (e.Control.GetType().ToString() == "DevComponents.DotNetBar.Controls.DataGridViewDoubleInputCell")
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                }
            }
        }

        /// <summary>
        /// 重写键盘按下的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_产品.CurrentCell == null)
            {
                return;
            }
            string str_列名 = dgv_产品.Columns[dgv_产品.CurrentCell.ColumnIndex].Name;
            // Only these three columns are restricted, and 4 is passed to LimitDecimalKeyPress as
            // the digit limit.
            if (str_列名 == "col_包装量" || str_列名 == "col_金额" || str_列名 == "进价")
            {
                int intDigits = 4;
                LimitDecimalKeyPress(dgv_产品, e, intDigits);
            }
        }

        /// <summary>
        /// 重算成本
        /// </summary>
        private void btn_计算成本进价_Click(object sender, EventArgs e)
        {
            // The cost can be derived only when there is exactly one product row. Otherwise the
            // hint label is shown and nothing changes.
            if (dgv_产品.Rows.Count != 1)
            {
                lb_提示.Visible = true;
                return;
            }
            // The raw-material amount is negated, so a negative amount in txt_原料金额 yields a
            // positive cost. An empty text (no materials, or a total of zero) reads as 0.
            decimal decGy = -1 * Frame.DataType.strToDecimal(txt_原料金额.Text);
            decimal decNum = Convert.ToDecimal(Convert.ToString(dgv_产品.Rows[0].Cells["数量_产品"].Value));
            if (decNum == 0)
            {
                return;
            }
            // For example, if txt_原料金额 is "-100" and the quantity is 3, decGy is 100. The cost is
            // then 33.3333, and the amount rounds 99.9999 to 100.00. A zero quantity returns
            // earlier, which avoids dividing by zero.
            decimal decCost = Math.Round(decGy / decNum, 4);
            dgv_产品.Rows[0].Cells["进价"].Value = decCost;
            txt_产品金额.Text = Math.Round(decCost * decNum, 2).ToString("N");
        }

    }
}
