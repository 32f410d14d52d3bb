/*
 * Moves goods-entry rows between the dgv_Main grid and the stock-in business layer. saveRow reads
 * one grid row into an o_Soldalix_In through the getCellText and getCellInt helpers, then inserts
 * or updates it through biz_Soldalix_In according to editType. Add_一行商品 fills the current row from
 * an o_Goods, then takes price and batch data either from an o_NowLib or from the supplier
 * discount in set_采购折扣核算进价及金额, depending on _PiaoType. The Load handler sets up the grid before
 * ReLoad fills it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using DataQuery;

namespace Stock
{ 
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        private string saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In ms = new o_Soldalix_In();
            ms._SoldalixIn_ID = this.getCellInt(row.Cells["SoldalixIn_ID"]);
            ms._Zxw_Fat = this.getCellInt(row.Cells["Wt1"]);
            ms._RealYear = this.getCellInt(row.Cells["Fat_Num"]);
            ms._ChengIn_Num = Convert.ToDecimal(row.Cells["Number"].Value);
            ms._Price = Convert.ToDecimal(row.Cells["Price"].Value);
            // Decimal.Round uses banker's rounding by default, so 3 × 1.235 = 3.705 is stored as
            // 3.70, not 3.71.
            ms._AllMoney = Decimal.Round(ms._ChengIn_Num * ms._Price, 2);
            ms._Extra = Convert.ToDecimal(row.Cells["Ext"].Value);
            ms._BlockNo = this.getCellText(row.Cells["BlockNo"]);
            ms._Piao_InID = this.getCellText(row.Cells["Piao_InID"]);
            ms._BoFang_Fat = this.getCellInt(row.Cells["Boid"]);
            ms._EditTime = DateTime.Now;
            ms._Massage = this.getCellText(row.Cells["ciDuanName"]);
            ms._ZhiHuagongID = Convert.ToInt32(row.Cells["ZhiHuagongID"].Value);

            // An empty Fat cell leaves _Reckon_Number unset. A non-integer entry ends the save
            // before any business call and returns a message that quotes the bad text.
            string tmpFat = Convert.ToString(row.Cells["Fat"].Value);
            if (tmpFat != "")
            {
                try
                {
                    ms._Reckon_Number = int.Parse(tmpFat);
                }
                catch
                {
                    return "件数不能填写[" + tmpFat;
                }
            }

            bool flag = false;
            if (editType == "新增")
            {
                int W_Fat_ID = 0;
                // The new key comes back through the ref argument. It is written into the row's
                // SoldalixIn_ID cell before flag is checked.
                flag = biz_Soldalix_In.Add(ms, ref W_Fat_ID);
                row.Cells["SoldalixIn_ID"].Value = W_Fat_ID;
                if (!flag)
                {
                    return "保存失败!";
                }
            }
            else if (editType == "修改")
            {
                flag = biz_Soldalix_In.Update(ms);
            }
            else
            {
                // Any editType other than the two handled values only marks the row's Status cell,
                // and nothing is saved.
                row.Cells["Status"].Value = "无效的编辑类型!";
            }
            return "";
        }

        /// <summary>
        /// A missing cell and a null value both map to an empty string, so callers never need their
        /// own null checks.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }

            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        private int getCellInt(DataGridViewCell cell)
        {
            string text = this.getCellText(cell);
            // Empty text becomes 0, but non-numeric text makes Convert.ToInt32 throw.
            return text == "" ? 0 : Convert.ToInt32(text);
        }

        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            // The multiplier stays 1, meaning no discount, when there is no supplier or its
            // _Zhekou is 0. For example, price 10 with _Zhekou 0.9 and Number 5 gives Price 9 and
            // AllMoney 45, which is left unrounded.
            decimal jiaquan = 1m;
            object ojbNum;
            decimal number;
            if (this._oSupplier != null)
            {
                if (this._oSupplier._Zhekou != 0)
                {
                    jiaquan = this._oSupplier._Zhekou;
                }
            }
            dec_入库价格 = dec_入库价格 * jiaquan;

            // An empty Number cell counts as 0, so AllMoney becomes 0 while Price still gets the
            // discounted value.
            if (this.dgv_Main.Rows[rowIndex].Cells["Number"].Value != null)
            {
                ojbNum = this.dgv_Main.Rows[rowIndex].Cells["Number"].Value.ToString();
            }
            else
            {
                ojbNum = "0";
            }
            number = Convert.ToDecimal(ojbNum);
            decimal d = dec_入库价格 * number;
            this.dgv_Main.Rows[rowIndex].Cells["Price"].Value = dec_入库价格;
            this.dgv_Main.Rows[rowIndex].Cells["AllMoney"].Value = d;
        }

        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }
            // If the cursor sits on the placeholder new row, a real row is added. Focus then moves
            // to RowCount - 2, the added row, because the placeholder stays last.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["GoodsPinZhong"];
            }
            this.dgv_Main.CurrentRow.Cells["Fat_Num"].Value = oGoods._Fat_Num;
            this.dgv_Main.CurrentRow.Cells["GoodsPinZhong"].Value = oGoods._PinZhong;
            this.dgv_Main.CurrentRow.Cells["BlockTime"].Value = oGoods._BlockTime;
            this.dgv_Main.CurrentRow.Cells["GoodsID"].Value = oGoods._GoodsID;
            this.dgv_Main.CurrentRow.Cells["GoodsNo"].Value = oGoods._GoodsNo;
            this.dgv_Main.CurrentRow.Cells["ChengIn_Num"].Value = oGoods._ChengIn_Num;
            this.dgv_Main.CurrentRow.Cells["NLotID"].Value = oGoods._NLotID;
            this.dgv_Main.CurrentRow.Cells["Wt2"].Value = oGoods._Wt2;
            this.dgv_Main.CurrentRow.Cells["ItemName"].Value = oGoods._ItemName;
            this.dgv_Main.CurrentRow.Cells["BedID"].Value = oGoods._BedID;
            this.dgv_Main.CurrentRow.Cells["Piao_InID"].Value = "";
            // WeightPiece is filled only when a goods type matches the goods' PinzhongID.
            o_GoodsType ss = (o_GoodsType)DataQuery.biz_GoodsType.GetPiece(string.Concat(new string[] { "Select * From C_GoodsType Where PinzhongID=", oGoods._PinzhongID.ToString(), "" }));
            if (ss != null)
            {
                this.dgv_Main.CurrentRow.Cells["WeightPiece"].Value = ss._WeightPiece;
            }
            // For these three bill types, the price, batch, bill ID and ZhiHuagongID come from
            // current stock. A null oNowLib leaves them unset, and DateTime.MinValue is treated as
            // having no block date.
            if (_PiaoType == "调拨入库单" || _PiaoType == "粮食入库请求单" || _PiaoType == "退库入库单")
            {
                if (oNowLib == null)
                {
                    return;
                }
                this.dgv_Main.CurrentRow.Cells["Price"].Value = oNowLib._Price;
                this.dgv_Main.CurrentRow.Cells["BlockNo"].Value = oNowLib._BlockNo;
                this.dgv_Main.CurrentRow.Cells["Piao_InID"].Value = oNowLib._Piao_InID;
                if (oNowLib._Block != DateTime.MinValue)
                {
                    this.dgv_Main.CurrentRow.Cells["Block"].Value = oNowLib._Block;
                }
                this.dgv_Main.CurrentRow.Cells["ZhiHuagongID"].Value = oNowLib._ZhiHuagongID;
                return;
            }
            // Purchase bills take the goods' _Price first. When the rpManager setting is "是" and a
            // supplier is chosen, that is replaced by _InPrice times the supplier discount.
            if (_PiaoType == "采购入库单")
            {
                this.dgv_Main.CurrentRow.Cells["Price"].Value = oGoods._Price;
                if (rpManager._Ut在调控企业名称 == "是" && _oSupplier != null)
                {
                    set_采购折扣核算进价及金额(this.dgv_Main.CurrentRow.Index, oGoods._InPrice);
                }
            }
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // The grid must be set up before ReLoad fills it.
            new CommFun().InitDataGridView(dgv_Main);
            ReLoad();
        }

    }
}
