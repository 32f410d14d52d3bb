/*
 * Implements the POS form's row actions: changing a line's unit price, deleting one line, clearing
 * the whole ticket and toggling a line between gift and normal sale. Each action reads and writes
 * cells of dgv_Main by column name, then calls set_刷新合计 so the totals follow the grid. Gift lines
 * are marked by a 赠品标志 value of 1 and painted red by setRedColorRow_赠品. ModifyCurrentRowPrice uses
 * that red color to refuse price edits on gift lines, so the flag, the color and the price editor
 * stay tied together.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RightManage;
namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        #region 窗口 子过程

        private void ModifyCurrentRowPrice()
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            // A negative unit price ends the edit silently, before the permission check runs.
            if (decimal.Parse(dgv_Main.CurrentRow.Cells[this.单价.Name].Value.ToString()) < 0)
                return;
            // Red rows are gift lines colored by setRedColorRow_赠品, so gift prices cannot be
            // changed here.
            if (dgv_Main.CurrentRow.DefaultCellStyle.BackColor == Color.Red)
                return;
            if (!_IsHave_修改销售价权)
            {
                MessageBox.Show("没有修改销售价的权限！");
                return;
            }
            int iID = Convert.ToInt32(dgv_Main.CurrentRow.Cells[this.商品ID.Name].Value);
            if (iID < 1)
                return;
            // Goods data is loaded fresh so the editor gets the item's current 最低限价 and 普通限价
            // rather than grid values.
            Parameters.o_Goods _oGoods = Parameters.biz_Goods.Query_oByID(iID.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("找不到货品，ID：" + iID.ToString());
                return;
            }
            string sType, sID, s名称;
            s名称 = dgv_Main.CurrentRow.Cells[this.品名.Name].Value.ToString();
            sType = dgv_Main.CurrentRow.Cells[this.条码.Name].Value.ToString();
            sID = dgv_Main.CurrentRow.Cells[this.商品ID.Name].Value.ToString();
            decimal d进价, d零售价, d基准价;
            d基准价 = decimal.Parse(dgv_Main.CurrentRow.Cells[this.零售价.Name].Value.ToString());
            string s基准价 = d基准价.ToString("F2");
            d零售价 = decimal.Parse(dgv_Main.CurrentRow.Cells[this.单价.Name].Value.ToString());
            string s零售价 = d零售价.ToString("F2");
            d进价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[this.进价.Name].Value);

            FrmD_ModifyInf _frm修改 = new FrmD_ModifyInf();
            _frm修改._IsInputDecimal = true;
            _frm修改._strInfName = "类型|商品ID|名称|最低限价|普通限价";
            // The pipe-separated values line up by position with the names in _strInfName.
            _frm修改._strInfValue = sType + "|" + sID + "|" + s名称 + "|" + s基准价;
            _frm修改._strName = "有限价的货品";
            _frm修改._strTitle = "以下货品有限价";
            _frm修改._str_ModifyType = "零售价";
            // _sReturnText carries the current unit price in, formatted with two decimals, and
            // carries the accepted price back out after the dialog closes.
            _frm修改._sReturnText = s零售价;
            _frm修改._is_赠品 = false;
            // The dialog receives the user's rights and the cost and limit prices, so it decides
            // whether a price below cost or below a limit is allowed.
            _frm修改._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            _frm修改._IsHave_低于普通限价销售权 = _IsHave_低于普通限价销售权;
            _frm修改._str_零售价 = decimal.Parse(s基准价);
            _frm修改._d_进价 = d进价;
            _frm修改._d_最低限价 = _oGoods.最低限价;
            _frm修改._d_普通限价 = _oGoods.普通限价;
            //库存商品不计成本的
            _frm修改._is_不计算库存 = _oGoods.不计算库存 == 1;
            if (_frm修改.ShowDialog() == DialogResult.Cancel)
                return;
            decimal d数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[this.数量.Name].Value);
            decimal d实际价格 = decimal.Parse(_frm修改._sReturnText);
            decimal d优惠 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[this.空白.Name].Value);
            dgv_Main.CurrentRow.Cells[this.单价.Name].Value = d实际价格;
            dgv_Main.CurrentRow.Cells[this.金额.Name].Value = Frame.CommFun.To_四舍五入(d数量 * d实际价格, 2);
            // The stored amount is quantity times the new price minus the row's 空白 discount,
            // rounded to two places. Example: quantity 3, price 12.50 and discount 2 give 37.50 −
            // 2 = 35.50.
            dgv_Main.CurrentRow.Cells[this.金额.Name].Value = Frame.CommFun.To_四舍五入(d数量 * d实际价格 - d优惠, 2);
        }
        #endregion
        #region 窗口 事件

        private void btn_改单价_Click(object sender, EventArgs e)
        {
          
            ModifyCurrentRowPrice();
            set_刷新合计();
            
           
        }
        #region 删除,全清功能子过程

        /// <summary>
        ///删除当前行
        /// </summary>
        private void DeleteCurrentRow()
        {
           if(this.dgv_Main.Rows.Count < 1)return;
                        if (dgv_Main.SelectedRows.Count < 1) return;
                        int iCurRowIndex;                        
                        if (dgv_Main.CurrentRow == null)
                        {

                            return;
                        }
                        iCurRowIndex = dgv_Main.CurrentRow.Index;
            // 销售帐ID is blank for lines that were added in this session but never saved.
            string _s序号; _s序号 = Frame.DataType.string_from_obj(dgv_Main.CurrentRow.Cells[this.销售帐ID.Name].Value);            
            if (_s序号.Trim() != "")
            {
                // The ID is recorded in deleted_帐 only when a stored sales record exists. Unsaved
                // lines are simply removed from the grid.
                if (new Parameters.db_Soldalix_Out().SelectByID(_s序号) != null)
                    deleted_帐.Add(_s序号);
            }
            dgv_Main.Rows.RemoveAt(iCurRowIndex);
            // Focus moves to the row that slid into the deleted position. Example: with 5 rows,
            // deleting index 4 leaves 4 rows, so index 4 is out of range and row 3 gets focus.
            if (iCurRowIndex < dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[iCurRowIndex].Cells[this.数量.Name];
                dgv_Main.CurrentCell.Selected = true;
            }
            else if (dgv_Main.Rows.Count > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[this.数量.Name];
                dgv_Main.CurrentCell.Selected = true;
            }
            set_刷新合计();
        }

        private void ClearAllRow()
        {
            // Confirmation is only asked when there are lines. An empty grid clears without a
            // prompt.
            if (dgv_Main.Rows.Count > 0)
            {
                if (MessageBox.Show("是否清除全部数据？", "确认数据清除", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }
            string _s序号;
                        int i;
            // When a saved ticket is loaded, the whole ticket is deleted by its 销售票ID. A non-empty
            // return string is shown as an error, but the window is still reset.
            if (_oPiaoOut != null)
            {
                i = _oPiaoOut.销售票ID;           
                _s序号 = i.ToString();  
                string _sErr = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(_s序号); 
                if (_sErr != "")
                    MessageBox.Show(_sErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
           
            set_刷新合计();
            InitWindowShow();
        }
        #endregion
        #endregion

        private void btn_删除_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
            set_刷新合计();
        }

        private void btn_全清_Click(object sender, EventArgs e)
        {
            ClearAllRow();
            set_刷新合计();
        }
        #region 赠品：
        private void set_赠品()
        {
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            if (! _IsHave_赠品销售权)
            {
                MessageBox.Show("没有赠品销售的权限！");
                return;
            }
            //赠品标识牌：
             bool Is_赠品 = Convert.ToInt32(dgv_Main.CurrentRow.Cells[this.赠品标志.Name].Value) == 1;
            // The request is the opposite of the current flag, so each call toggles the line.
            goodsPriceFor_赠品设置(!Is_赠品);
        }

        /// <summary>
        /// 赠品标识
        /// </summary>
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow)
                    continue;
                if (Convert.ToInt32(r.Cells[this.赠品标志.Name].Value) != 1)
                {
                    r.DefaultCellStyle.BackColor = SystemColors.Window;
                    // Setting the selection color as well keeps a gift row red while it is
                    // selected.
                    r.DefaultCellStyle.SelectionBackColor = SystemColors.Window;
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.Red;
                    r.DefaultCellStyle.SelectionBackColor = Color.Red;
                }
  
            }

        }
        /// <summary>
        /// 赠品销售价格的设置，处理。
        /// </summary>
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
                decimal d现价;
                decimal d基准价;
                decimal d金额;
                decimal d数量;
                bool is_赠品;
                if (  dgv_Main.CurrentRow == null) return;
                if (dgv_Main.CurrentRow.IsNewRow) return;
                d金额 = 0;
            #region 计算现售价，基准价
                d基准价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[this.零售价.Name].Value);
                d现价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[this.单价.Name].Value);
            is_赠品 = Convert.ToInt32(dgv_Main.CurrentRow.Cells[this.赠品标志.Name].Value) == 1;
            // Nothing happens when the row is already in the requested state.
            if (Is_赠品 == is_赠品)
            { return; }
            if (Is_赠品) 
                d现价 = 0;
            else
            {
                Parameters.o_Goods _oGoods;
                int iID;
                iID = int.Parse(dgv_Main.CurrentRow.Cells[this.商品ID.Name].Value.ToString());
                _oGoods = Parameters.biz_Goods.Query_oByID(iID.ToString());
                // Without a customer, the existing unit price and base price stay as they are.
                // With one, the price is recomputed from the customer's 顾客ID and the goods ID.
                if (_oCustomer != null)
                {
                    int iCusCateID = _oCustomer.顾客ID;
                    d现价 = Parameters.ShangPin.售价.Compute_销售价格(iCusCateID.ToString(), _oGoods.商品ID.ToString());
                    d基准价 = _oGoods.零售价;
                }
            }
            #endregion
            d数量 = decimal.Parse(dgv_Main.CurrentRow.Cells[this.数量.Name].Value.ToString());
            // Example: un-gifting a line with quantity 2 and a computed price of 9.99 gives an
            // amount of 19.98. A gift line gets 0.
            d金额 = Frame.CommFun.To_四舍五入(d现价 * d数量, 2);
            // Modify_赠品 writes the new state into the row at this index. Recoloring afterwards
            // keeps the red marking in step with the updated flag.
            Modify_赠品(Is_赠品, dgv_Main.CurrentRow.Index, d现价, d基准价, d金额);
            setRedColorRow_赠品();

        }
        #endregion

    }
}
