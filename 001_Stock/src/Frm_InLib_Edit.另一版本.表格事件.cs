/*
 * Event handlers for the main grid of the inbound-document edit form, keyed on the document type
 * in _PiaoType. CellValidating checks what the user typed before it is committed. CellValidated
 * then works on the bound row in DataRowSet.Tables[0]: it fixes the quantity sign, formats prices,
 * and recomputes tax-inclusive price and amount from the row's goods tax rate (IRate). It finishes
 * by calling set_刷新合计 and ReCount. CellEndEdit also refreshes totals, and CellLeave records
 * whether the user left the new-row placeholder in _iCurrentEditRowIndex.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;



namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 单元格事件
       
        /// <summary>
        /// Runs after a cell's value is accepted and rewrites the whole bound row, not just the
        /// edited cell, so every column stays consistent with the latest edit.
        /// </summary>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
          
            decimal 数量 = 0, 单价 = 0, 金额 = 0;
            Parameters.o_Goods goods = null;
            //数量
            if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] != null)
            {
                数量 = Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"].ToString());
                // For purchase and sales-return documents, a negative entry is first made positive
                // so the sign step below can apply one rule.
                if (this._PiaoType==C_CX_Const.CX_PiaoType_CaiGou||this._PiaoType==C_CX_Const.CX_PiaoType_SalesReturnList)
                {
                    if (数量 < 0)
                    {
                        this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] = 数量 * -1;
                        数量 = Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"].ToString());
                    }
                }
            }
            if (数量!=0)
            {
                    // Nonzero quantities on these two types are stored negated, so either 5 or -5
                    // typed ends up as -5; other types keep the sign the user gave.
                    if (this._PiaoType == C_CX_Const.CX_PiaoType_CaiGou || this._PiaoType == C_CX_Const.CX_PiaoType_SalesReturnList)
                    {
                        this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] = 数量 * -1;
                    }
                    else
                    {
                        this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] = 数量;

                    }
                    if (this._PiaoType != C_CX_Const.CX_PiaoType_CaiGou&&this._PiaoType!=C_CX_Const.CX_PiaoType_SalesReturnList)
                    {
                        if (DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] == null)
                        {
                            DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] = 0;
                        }
                        else
                        {
                            // Non-purchase, non-return quantities are written back as an "n2"
                            // formatted string, so the cell holds text with two decimals.
                            DataRowSet.Tables[0].Rows[e.RowIndex]["数量"] = Common.StringTools.StringConvert.decimal_parse(DataRowSet.Tables[0].Rows[e.RowIndex]["数量"].ToString()).ToString("n2");
                        }
                    }
                    

            }
            

            //单价

            if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] != null)
            {
                单价 = Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"].ToString());
            }
            if (单价!=0)
            {
                this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] = Common.StringTools.StringConvert.decimal_toStr(单价, 2);
            }
            //金额
            if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["金额"] != null)
            {
                金额 = Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["金额"].ToString());
            }
            if (金额!=0)
            {
                // The amount is sign-flipped for purchase and return documents before being copied
                // into 含税单价.
                if (this._PiaoType == C_CX_Const.CX_PiaoType_CaiGou || this._PiaoType == C_CX_Const.CX_PiaoType_SalesReturnList)
                {
                    金额 = 金额 * -1;
                }
                this.DataRowSet.Tables[0].Rows[e.RowIndex]["含税单价"] = 金额;
            }
            
            //规格
            if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["规格"]==null)
            {
                return;
            }
            if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["规格"].ToString()=="")
            {
                return;
            }
             goods = (Parameters.o_Goods)this.DataRowSet.Tables[0].Rows[e.RowIndex]["o_Goods"];
            //单价
            if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] == null)
            {
                return;
            }

            // A zero quantity clears both prices and leaves early, again without refreshing
            // totals.
            if (数量==0)
            {
                this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] = 0;
                this.DataRowSet.Tables[0].Rows[e.RowIndex]["含税单价"] = 0;
                
                return;
            }
            if (Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["金额"].ToString())==0)
            {
                return;
            }


            // Purchase: when the price column itself was edited, the typed price is kept in 含税价
            // and 单价 becomes price × (1 + IRate/100), e.g. 100 at 13 gives 113. The amount is -单价
            // × (-stored quantity); with quantity stored as -5 this is -113 × 5 = -565.
            if (this._PiaoType == C_CX_Const.CX_PiaoType_CaiGou)
            {
                if (this.dgv_Main.Columns[e.ColumnIndex].Name == "单价")
                {
                    this.DataRowSet.Tables[0].Rows[e.RowIndex]["含税价"] = 单价;
                    单价 = (Common.StringTools.StringConvert.decimal_parse(单价.ToString())) * (1 + (goods.IRate / 100));
                }
                金额 = -单价 * (Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["数量"].ToString()) * -1);
                this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] = 单价.ToString("n4");
                this.DataRowSet.Tables[0].Rows[e.RowIndex]["金额"] = 金额;
                
            }
            // Receipt-list type: a blank price is treated as 0, then divided by (1 + IRate/100) to
            // back out tax. A zero rate uses divisor 1, and the result is forced positive.
            if (this._PiaoType == C_CX_Const.CX_PiaoType_SHQD)
            {
                if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] == null)
                {
                    this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] =0;
                }
                else if (this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"].ToString() == "")
                {
                    this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] = 0;
                }
                decimal 单价2 = Common.StringTools.StringConvert.decimal_parse(this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"].ToString());
                decimal irate = 0;
                if (goods.IRate==0)
                {
                    irate=1;
                }
                else
                {
                    irate=1+(goods.IRate/100) ;
                }
                decimal 原单价 = 单价2 / irate;
                if (原单价 < 0)
                {
                    原单价 = 原单价 * -1;
                }
              
                // The net price is written back only when the price column was the one edited, so
                // edits to other columns don't repeatedly strip tax from an already net price.
                if (this.dgv_Main.Columns[e.ColumnIndex].Name == "单价")
                    this.DataRowSet.Tables[0].Rows[e.RowIndex]["单价"] = 原单价.ToString("n4");

            }


            // For every type except purchase, 含税单价 is the absolute value of 单价 × (1 + IRate/100),
            // e.g. 100 at 13 gives 113. It uses the local 单价 parsed earlier, not the receipt-list
            // net price.
            if (this._PiaoType != C_CX_Const.CX_PiaoType_CaiGou)
            {
                decimal _含税价 = 0;
                _含税价 = 单价 * (1 + goods.IRate/100);
                if (_含税价 < 0)
                {
                    _含税价 = _含税价 * -1;
                }


                this.DataRowSet.Tables[0].Rows[e.RowIndex]["含税单价"] = _含税价;
            }

            this.set_刷新合计();

            this.ReCount();
            
            
        }

        /// <summary>
        /// Runs before a value is committed. Setting e.Cancel keeps the user in the cell until the
        /// input is acceptable.
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal 数量 = 0;
            int i;
            bool results;
            // Columns with no display format and read-only columns are not checked at all.
            if (dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name == "数量")
            {
                数量 = Common.StringTools.StringConvert.decimal_parse(e.FormattedValue);
                // A negative parsed quantity is rejected with a message about the value being too
                // large.
                if (数量 < 0)
                {
                    MessageBoxEx.Show("数量过大，应该控制在８位之内。");
                    e.Cancel = true;
                }
            }

            if (dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "yyyy-MM-dd")
            {
                i = 0;
                results = int.TryParse(e.FormattedValue.ToString(), out i);

                // Eight digits of pure number input is expanded into dashed form, e.g. "12345678"
                // becomes "1234-56-78". Inserting at 6 before 4 keeps index 6 pointing into the
                // original text.
                if (Common.StringTools.StringConvert.StringLength(e.FormattedValue.ToString()) == 8)
                {
                    if (results)
                    {
                        dgv_Main.EditingControl.Text = e.FormattedValue.ToString().Insert(6, "-").Insert(4, "-");
                    }
                }
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        // The editing control's text, possibly just reformatted above, must
                        // convert to a date; otherwise the exception message is shown and the edit
                        // is cancelled.
                        Convert.ToDateTime(dgv_Main.EditingControl.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxEx.Show(ex.Message + "，请输入正确的日期。");
                        e.Cancel = true;
                    }
                }
                // Date columns return here so they don't fall into the numeric check below.
                return;
            }

            // Any other formatted, editable column must hold a decimal. On failure the editor text
            // is reset to "0" and the edit is cancelled.
            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (dgv_Main.EditingControl != null)
                    {
                        Convert.ToDecimal(dgv_Main.EditingControl.Text);
                    }
                }
                catch
                {
                    e.Cancel = true;
                    if (dgv_Main.EditingControl != null)
                    {
                        dgv_Main.EditingControl.Text = "0";
                    }
                    MessageBoxEx.Show("请输入正确的数字。");
                }
            }

        }

        /// <summary>
        /// Each lookup of the current cell, current row and 序号 value may fail while the grid is
        /// being built or rebound. Any failure just ends the handler.
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            string MyColumnp;
            try
            { 
                MyColumnp = this.dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            }
            catch (Exception ex)
            { return; }

            string colvalue;
            decimal qty;
            if (this.dgv_Main.CurrentRow == null)
            { return; }



            try
            {
                colvalue = this.dgv_Main.CurrentRow.Cells["序号"].Value.ToString();                
            }
            catch (Exception ex)
            { return; }

            if (e.ColumnIndex < 0)
            { return; }

            //取选定的某个单元格的值
            string names;
            // Text of the cell that actually changed, which may differ from the current cell.
            names = this.getCellText((DataGridViewCell)this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex]);

            
            // Changes on the 合计 (totals) row are ignored here.
            if (colvalue == "合计")
            {
                return;
            }


            string cellValue;


            // Reads the current row's 序号 cell through getCellText. The handler continues only if
            // it equals 合计.
            cellValue = getCellText((DataGridViewCell)this.dgv_Main.CurrentRow.Cells["序号"]);

            
            if (!string.Equals(cellValue, "合计"))
            {
                return;
            }


            qty = Common.StringTools.StringConvert.decimal_parse(names);

            // The changed cell's text is compared against column names. When it matches, its
            // parsed value goes into 序号 or 含税单价 of the current row.
            if (names == "数量")
            {
                this.dgv_Main.CurrentRow.Cells["序号"].Value = qty;
                return;
            }

            if (names=="金额")
            {
                this.dgv_Main.CurrentRow.Cells["含税单价"].Value = qty;
                return;
            }
        }


        /// <summary>
        /// Totals are refreshed only after editing a formatted column, mirroring the format filter
        /// in CellValidating.
        /// </summary>
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;
            }
            set_刷新合计();
            
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            // Leaving the new-row placeholder stores its index in _iCurrentEditRowIndex. Leaving
            // any existing row resets it to -1.
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                
                _iCurrentEditRowIndex = e.RowIndex;
                return;
            }

           _iCurrentEditRowIndex = -1;
            
        }


        #endregion

    }
}
