/*
 * Sets up, reprices, totals and saves the point-of-sale sales ticket held in dgv_Main.
 * InitWindowShow puts the form in "新增" state, loads customer 1, takes a new number and empties the
 * grid through showDgv. ReCompute reprices one row for _oCustomer, and set_刷新合计 sums the grid into
 * the total boxes. SavePiaoSoldalix first runs sumJinECount_checkPiaoSoldalix to check rows and
 * sum amounts, then fills _oPiaoOut, saves it under _WindowState, switches to "修改" and reloads the
 * saved ticket, so _oPiaoOut, _oCustomer and _WindowState carry one ticket across calls.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
   public partial class Frm_LibPOS : FrmBaseFrame
   {
      private void InitWindowShow()
      {
         // Clearing the ticket makes the next SavePiaoSoldalix build a new ticket dated today
         // instead of updating the last one.
         _oPiaoOut = null;

         _WindowState = "新增";
         // The sales ticket always starts on the customer with 顾客ID 1; ReCompute prices every
         // line for this customer.
         _oCustomer = biz_Customer.Query_oByID("1");
         ShowCustomerInf(false);

         // The number comes from SelectMaxNum with the "XS" prefix and the current time.
         txt_单号.Text = Parameters.Biz_Common.SelectMaxNum("XS", DateTime.Now);
         txt_备注.Text = "";

         // With null nothing is read back, so the grid is left empty.
         showDgv(null);

         ShowLib();

         txt_商品编码.Clear();
         txt_商品编码.Focus();
      }

      private void showDgv(o_Piao_Out oPiaoOut)
      {
         dgv_Main.Rows.Clear();

         if (oPiaoOut != null)
         {
            Read_Soldalix_To_Dgv(oPiaoOut.销售票ID);
         }

         // Runs on every reload, including an empty one.
         setRedColorRow_赠品();
      }

      private void set_刷新合计()
      {
         if (dgv_Main.Rows.Count > 0)
         {
            txt_总数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.00");
            txt_总金额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("0.00");
         }
         else
         {
            // With no rows both boxes show "0" rather than "0.00".
            txt_总金额.Text = txt_总数量.Text = "0";
         }
      }

      private bool ReCompute(int iRowIndex)
      {
         int iGoodsId = 0;
         // An empty grid or a row without a valid 商品ID (below 1) fails; a row with 赠品标志 1 keeps
         // its price and still counts as success.
         if (dgv_Main.Rows.Count < 1)
            return false;
         if (Frame.DataType.int_from_obj(dgv_Main.Rows[iRowIndex].Cells["赠品标志"].Value) == 1)
            return true;
         iGoodsId = Frame.DataType.int_from_obj(dgv_Main.Rows[iRowIndex].Cells["商品ID"].Value);
         if (iGoodsId < 1)
            return false;

         o_Goods oGoods = biz_Goods.Query_oByID(iGoodsId.ToString());
         decimal dPrice = new decimal(0);
         decimal dNum = Frame.DataType.decimal_from_obj(dgv_Main.Rows[iRowIndex].Cells["数量"].Value);
         decimal dChengBen = Frame.DataType.decimal_from_obj(dgv_Main.Rows[iRowIndex].Cells["成本金额"].Value);

         // Without a customer the price is computed with an empty customer ID.
         if (_oCustomer != null)
            dPrice = Parameters.ShangPin.售价.Compute_销售价格(_oCustomer.顾客ID.ToString(), oGoods.商品ID.ToString());
         else
            dPrice = Parameters.ShangPin.售价.Compute_销售价格("", oGoods.商品ID.ToString());

         // Amount and profit use the price rounded by the price rule: for price 11.30, quantity 3 and
         // cost 25, amount is 33.90 and profit 8.90.
         decimal dPriceNoShui = Frame.CommFun.Deal_售价按规则四舍五入(dPrice);

         dgv_Main.Rows[iRowIndex].Cells["单价"].Value = dPriceNoShui;
         dgv_Main.Rows[iRowIndex].Cells["金额"].Value = Math.Round(dPriceNoShui * dNum, 2);
         dgv_Main.Rows[iRowIndex].Cells["利润"].Value = Math.Round(dPriceNoShui * dNum - dChengBen, 2);
         return true;
      }

      private string Check_指定行数量超过库存(int iCurrentRowIndex)
      {
         // An index past the last row, or a row flagged 不计算库存, returns "" without any stock
         // lookup.
         if (dgv_Main.Rows.Count <= iCurrentRowIndex) return "";
         if (Frame.DataType.int_from_obj(dgv_Main.Rows[iCurrentRowIndex].Cells["不计算库存"].Value) == 1) return "";
         return Common.Common_库存唯一标识.Check_检查超库存数量ok(Frame.DataType.int_from_obj(dgv_Main.Rows[iCurrentRowIndex].Cells["商品ID"].Value).ToString(), cb_仓库.SelectedValue.ToString(), Frame.DataType.string_from_obj(dgv_Main.Rows[iCurrentRowIndex].Cells["批号"].Value), Frame.DataType.int_from_obj(dgv_Main.Rows[iCurrentRowIndex].Cells["帐供应商ID"].Value).ToString(), Frame.DataType.decimal_from_obj(dgv_Main.Rows[iCurrentRowIndex].Cells["进价"].Value), Frame.DataType.decimal_from_obj(dgv_Main.Rows[iCurrentRowIndex].Cells["数量"].Value));
      }

      #region 自定义
      private bool SavePiaoSoldalix()
      {
         decimal sumOutJinE = new decimal(0);
         decimal sumInJinE = new decimal(0);
         int iCount = new int();
         // Any row error aborts before _oPiaoOut is created or changed.
         string str = sumJinECount_checkPiaoSoldalix(ref sumOutJinE, ref sumInJinE, ref iCount);

         if (str != "")
         {
            return false;
         }

         // Only the first save creates the ticket and sets its date; later saves keep that date.
         if (_oPiaoOut == null)
         {
            _oPiaoOut = new o_Piao_Out();
            _oPiaoOut.日期 = DateTime.Now.Date;
         }

         _oPiaoOut.业务员 = cb_业务员.Text;
         _oPiaoOut.操作员 = Frame.global_Set.sNowOperatorName;
         _oPiaoOut.顾客ID = (_oCustomer == null) ? 0 : _oCustomer.顾客ID;
         _oPiaoOut.收款员 = Frame.global_Set.sNowOperatorName;
         _oPiaoOut.品种数 = iCount;
         _oPiaoOut.销售金额 = sumOutJinE;
         _oPiaoOut.成本金额 = sumInJinE;
         // An empty status label marks the ticket "正常", any other text "更正".
         _oPiaoOut.票状态 = (lb_状态.Text == "") ? "正常" : "更正";
         _oPiaoOut.利润 = sumOutJinE - sumInJinE;
         _oPiaoOut.销售方式 = "销售出库";
         _oPiaoOut.备注 = txt_备注.Text;

         // In chain mode with a limit warehouse set, the combo box is ignored and 强制仓库ID is left
         // unset.
         if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
         {
            _oPiaoOut.仓库ID = Frame.global_Set.LimitLibID;
         }
         else
         {
            _oPiaoOut.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoOut.强制仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
         }

         // A non-empty message means the save failed; _WindowState is unchanged, so a retry runs
         // in the same mode.
         string strMessage = Save_PiaoSoldalix_销售出库(_oPiaoOut, _WindowState);

         if (strMessage != "")
         {
            MessageBox.Show(strMessage);
            return false;
         }

         // From here on, saves of this ticket run as "修改".
         this._WindowState = "修改";

         // The reload picks up what the save stored, such as 票号; if the ticket is not found, the
         // in-memory object is kept.
         o_Piao_Out oPiaoOut_Saved = biz_Piao_Out.Query_oByID(_oPiaoOut.销售票ID.ToString());
         if (oPiaoOut_Saved != null)
         {
            _oPiaoOut = oPiaoOut_Saved;
         }

         txt_单号.Text = _oPiaoOut.票号;
         return true;
      }

      private string sumJinECount_checkPiaoSoldalix(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
      {
         string str = "";

         foreach (DataGridViewRow r in dgv_Main.Rows)
         {
            if (r.IsNewRow)
               continue;

            // Rows missing 商品ID, 品名 or 数量 are neither counted nor summed; their 1-based number is
            // collected, so an incomplete third row adds "3行商品名称".
            if (getCellText(r.Cells["商品ID"]) == "" || getCellText(r.Cells["品名"]) == "" || getCellText(r.Cells["数量"]) == "")
            {
               str += (r.Index + 1).ToString() + "行商品名称" + '\n';
               continue;
            }

            count++;

            sumOutJinE += Frame.DataType.decimal_from_obj(r.Cells["金额"].Value);

            sumInJinE += Frame.DataType.decimal_from_obj(r.Cells["成本金额"].Value);
         }
         if (count == 0)
         {
            // A ticket with no complete rows shows its own message, clears the grid and fails; an
            // empty grid (the draft save on close or recall) fails without a message.
            if (dgv_Main.Rows.Count > 0)
               MessageBox.Show("票面为空, 错误.");
            ClearAllRow();
            return "票面为空, 错误.";
         }
         // When some rows are complete and others are not, the list is shown and returned, which
         // makes SavePiaoSoldalix fail.
         if (str != "")
         {
            MessageBox.Show("以下行有错误:\n" + str + "请修改后再保存.");
         }
         return str;
      }
      #endregion
   }
}
