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
         _oPiaoOut = null;

         _WindowState = cqs.cTianJia;
         // The sales ticket always starts on the customer with ZID "1"; ReCompute prices every
         // line for this customer.
         _oCustomer = (o_Customer)DALC.GetCustomerItem("1");
         ShowCustomerInf(false);

         // The next number is drawn from the "采购进货" sequence at server time, not from a sales
         // sequence.
         txt_单号.Text = Frame.UserData.BillNo.getNextBillNo("采购进货", Frame.CommFunc.ServerTime);
         txt_备注.Text = "";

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
            Read_Soldalix_To_Dgv(oPiaoOut.ZID);
         }

         setRedColorRow_赠品();
      }

      private void set_刷新合计()
      {
         if (dgv_Main.Rows.Count > 0)
         {
            txt_总数量.Text = dgv_Main.get_Sum("数量").ToString(cs.小数string金额);
            txt_总金额.Text = dgv_Main.get_Sum("金额").ToString(cs.小数string金额);
         }
         else
         {
            txt_总金额.Text = txt_总数量.Text = "0";
         }
      }

      private bool ReCompute(int iRowIndex)
      {
         int iGoodsId = 0;
         if (dgv_Main.Rows.Count < 1)
            return false;
         // Gift rows keep their own price and amount and count as a successful recompute.
         if (dgv_Main.getInt(iRowIndex, "赠品") == 1)
            return true;
         iGoodsId = dgv_Main.getInt(iRowIndex, "ZIDShangPin");
         if (iGoodsId < 1)
            return false;

         o_Goods oGoods = (o_Goods)DALC.GetGoodsItem(iGoodsId.ToString());
         decimal dPrice = new decimal(0);
         decimal dNum = dgv_Main.getDecimal(iRowIndex, "数量");
         decimal dChengBen = dgv_Main.getDecimal(iRowIndex, "成本");

         // Without a customer the price is looked up with an empty customer ID.
         if (_oCustomer != null)
            dPrice = Algorithm.getPrice(_oCustomer.ZID.ToString(), oGoods.ZID.ToString());
         else
            dPrice = Algorithm.getPrice("", oGoods.ZID.ToString());

         // Amount and profit use the tax-free price: for price 11.30 without tax, quantity 3 and
         // cost 25, amount is 33.90 and profit 8.90.
         decimal dPriceNoShui = RemoveTax(dPrice);

         dgv_Main.setValue(iRowIndex, "进价", dPriceNoShui);
         dgv_Main.setValue(iRowIndex, "金额", Math.Round(dPriceNoShui * dNum, 2));
         dgv_Main.setValue(iRowIndex, "毛利", Math.Round(dPriceNoShui * dNum - dChengBen, 2));
         return true;
      }

      private string Check_指定行数量超过库存(int iCurrentRowIndex)
      {
         // An index past the last row yields no message, the same as a row that passes.
         if (dgv_Main.Rows.Count <= iCurrentRowIndex) return "";
         if (dgv_Main.getInt(iCurrentRowIndex, "不计库存") == 1) return "";
         // Both the original and the new quantity are passed, so an edited row is checked for the
         // change against stock.
         return Algorithm.Check_商品数量是否满足库存(dgv_Main.getInt(iCurrentRowIndex, "ZIDShangPin").ToString(), cb_仓库.SelectedValue.ToString(), dgv_Main.getString(iCurrentRowIndex, "批次号"), dgv_Main.getInt(iCurrentRowIndex, "状态").ToString(), Convert.ToDecimal(dgv_Main.getString(iCurrentRowIndex, "原数量")), Convert.ToDecimal(dgv_Main.getString(iCurrentRowIndex, "数量")));
      }

      #region 自定义
      private bool SavePiaoSoldalix()
      {
         decimal sumOutJinE = new decimal(0);
         decimal sumInJinE = new decimal(0);
         int iCount = new int();
         string str = sumJinECount_checkPiaoSoldalix(ref sumOutJinE, ref sumInJinE, ref iCount);

         // The line check has already shown its own message, so nothing more is shown here.
         if (str != "")
         {
            return false;
         }

         if (_oPiaoOut == null)
         {
            _oPiaoOut = new o_Piao_Out();
            // The entry date is set only when the ticket is first created and is kept on later
            // saves.
            _oPiaoOut.划单时间 = Frame.CommFunc.ServerTime.Date;
         }

         _oPiaoOut.业务员 = cb_业务员.Text;
         _oPiaoOut.UserName = Frame.CurrentUser.UserName;
         _oPiaoOut.客户 = (_oCustomer == null) ? 0 : _oCustomer.ZID;
         _oPiaoOut.UserID = Frame.CurrentUser.UserID;
         _oPiaoOut.行数 = iCount;
         _oPiaoOut.金额 = sumOutJinE;
         _oPiaoOut.成本 = sumInJinE;
         _oPiaoOut.状态 = (lb_状态.Text == "") ? "正常" : "更正";
         _oPiaoOut.毛利 = sumOutJinE - sumInJinE;
         _oPiaoOut.类型 = "销售出库";
         _oPiaoOut.备注 = txt_备注.Text;

         // A user tied to one warehouse saves to that warehouse and the out-warehouse is left
         // unset.
         if (Frame.CurrentUser.ZIDCangKu != 0 && Frame.CurrentUser.LimitCangKu)
         {
            _oPiaoOut.ZIDCangKu = Frame.CurrentUser.ZIDCangKu;
         }
         else
         {
            _oPiaoOut.ZIDCangKu = Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoOut.ZIDCangKuChu = Convert.ToInt32(cb_仓库.SelectedValue);
         }

         string strMessage = Save_PiaoSoldalix_销售出库(_oPiaoOut, _WindowState);

         if (strMessage != "")
         {
            Helper.MsgBox.ShowOK(strMessage);
            return false;
         }

         // After a successful save the form switches to correction mode, so later saves update
         // this ticket.
         this._WindowState = cqs.cGengZheng;

         // The ticket is reloaded to pick up the number the save assigned.
         o_Piao_Out oPiaoOut_Saved = (o_Piao_Out)DALC.GetPiaoOutItem(_oPiaoOut.ZID.ToString());
         if (oPiaoOut_Saved != null)
         {
            _oPiaoOut = oPiaoOut_Saved;
         }

         txt_单号.Text = _oPiaoOut.单号;
         return true;
      }

      private string sumJinECount_checkPiaoSoldalix(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
      {
         string str = "";

         foreach (DataGridViewRow r in dgv_Main.Rows)
         {
            if (r.IsNewRow)
               continue;

            if (getCellText(r.Cells["ZIDShangPin"]) == "" || getCellText(r.Cells["品名"]) == "" || getCellText(r.Cells["数量"]) == "")
            {
               // Incomplete rows are reported by their 1-based position and left out of the
               // totals.
               str += (r.Index + 1).ToString() + Helper.SysString.ShangPinMingCheng + '\n';
               continue;
            }

            count++;

            sumOutJinE += r.getDecimal("金额");

            sumInJinE += r.getDecimal("成本");
         }
         if (count == 0)
         {
            // A ticket with no complete rows clears the grid and fails with its own message.
            ClearAllRow();
            return "票面为空, 错误.";
         }
         if (str != "")
         {
            Helper.MsgBox.ShowOK("以下行有错误:\n" + str + "请修改后再保存.");
         }
         return str;
      }
      #endregion
   }
}
