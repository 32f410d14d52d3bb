/*
 * Handles the purchase-plan form's grid and button events. A query checks the two day counts,
 * confirms before overwriting, reloads dgv_Main and shows it in place of the explanation panel.
 * The price buttons fetch purchase-price data sets and write a price, amount and supplier into
 * each main-grid row for which a price is found. Modif_当前行单价 copies one price from the history
 * grid into the current main row. Moving the current main row or editing the record-days box
 * reloads the single-goods history, and refresh_合计 rebuilds the totals line after bulk or cell
 * edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DataQuery;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void show_说明(Boolean isShow)
        {
            // Shows panel_Main's controls when isShow is false and hides them when it is true; the
            // steps below then force panel_条件 and its children visible, so the condition panel
            // stays visible either way.
            foreach (Control obj in panel_Main.Controls) obj.Visible = !isShow;

            foreach (Control obj in panel_条件.Controls)
                obj.Visible = true;

            panel_条件.Visible = true;
            panel_说明.Visible = isShow;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType nf = new FrmD_SelectGoodsType();
            nf._CheckBoxes = false;
            if (nf.ShowDialog() == DialogResult.OK)
            {
                txt_商品分类.Text = nf._GoodsTypeName;

                // The category text and _oGoodsType change only on OK; cancelling the dialog keeps
                // the earlier choice.
                _oGoodsType = nf._oGoodsType;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_查询_Click(object sender, EventArgs e)
        {
            Int32 够卖多少天 = DataType.strToInt(txt_够卖多少天.Text);
            DateTime d1;

            // The sales-level days must not exceed the stock days: with 可销天数 = 30 and 够卖多少天 = 20
            // the query stops and focus returns to the box.
            if (DataType.strToInt(txt_可销天数.Text) > 够卖多少天)
            {
                MessageBox.Show("销售等级天数不可大于库存时间天数！");
                txt_可销天数.Focus();
                return;
            }

            // Confirmation is asked only when the grid already has rows; Cancel returns before any
            // database call.
            if (dgv_Main.Rows.Count > 0)
                if (MessageBox.Show("该操作会刷新表格，已有的数据会消失，是否继续！",
                                    "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                { }
                else return;

            {
                db_Piao_Out p = new db_Piao_Out();
                d1 = p.Select_最早销售日期();
            }

            DateTime now = DateTime.Now;
            DateTime d2 = now.AddDays(-够卖多少天);

            // d2 is now minus the stock days, so with 够卖多少天 = 400 and the earliest sale 100 days
            // ago, d2 precedes d1 and a warning appears; the query still runs afterwards.
            if (d2 < d1)
            {
                MessageBox.Show("库存时间" + 够卖多少天 + "过长无意义！");
            }

            Refresh_Dgv_Main(够卖多少天);
            show_说明(false);
            // The order-generation button is shown only once a query has filled the grid.
            btn_生成采购订单.Visible = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_最近价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("该操作会刷新表格，已有的数据会消失，是否继续！",
                                   "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
            }
            else return;

            // Unlike the query button, this asks for confirmation even when the grid is empty; the
            // data set is applied with the 订单最低价 rule.
            DataSet ds_商品进价 = new db_NowLib().Get_商品进价(3650, "");
            set_All价格(ds_商品进价, "订单最低价");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_最低价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("该操作会刷新表格，已有的数据会消失，是否继续！",
                                   "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The price range runs from the dtp_日期 date to today, both formatted yyyy-MM-dd,
                // and is applied with the 历史最低价 rule.
                DateTime d = dtp_日期.Value;
                string 采购日期 = d.ToString("yyyy-MM-dd");
                DateTime now = DateTime.Now;
                string 当前日期 = now.ToString("yyyy-MM-dd");
                DataSet ds_商品进价 = new db_NowLib().Get_商品进价(采购日期, 当前日期, "");
                set_All价格(ds_商品进价, "历史最低价");
            }
            else return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void set_All价格(DataSet ds_商品进价, String Type_价格)
        {
            Decimal 采购单价;
            String 供应商;
            Boolean ok;
            Decimal 单价;
            // With a null data set no row changes, but the totals are still rebuilt and the
            // message still shows.
            if (ds_商品进价 != null)
                for (Int32 i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Both ref outputs are reset for each row so one row's supplier or price
                    // cannot carry into the next.
                    供应商 = "";
                    采购单价 = 0;
                    ok = get_拟采购进价和供应商(ds_商品进价, dgv_Main.Rows[i].Cells["商品ID"].Value.ToString(), Type_价格, ref 采购单价, ref 供应商);
                    // Rows for which get_拟采购进价和供应商 returns false keep their previous price, amount
                    // and supplier.
                    if (!ok) continue;

                    // The local 单价 receives the 拟采购数量 cell value here.
                    单价 = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["拟采购数量"].Value);
                    dgv_Main.Rows[i].Cells["拟采购单价"].Value = 采购单价;
                    // 拟采购金额 is the planned quantity times the adopted price, e.g. 12 * 10.00 = 120.00.
                    dgv_Main.Rows[i].Cells["拟采购金额"].Value = 单价 * 采购单价;
                    dgv_Main.Rows[i].Cells["供应商"].Value = 供应商;
                }

            refresh_合计();
            MessageBox.Show("请参照最近采购价格进行修改!");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void refresh_合计()
        {
            Int32 选中的行数 = 0;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                // A row counts as ticked only when its 选择 cell converts to exactly 1.
                if (DataType.int_from_obj(r.Cells["选择"].Value) == 1)
                {
                    选中的行数++;
                }
            }

            // The four figures after "采购数/提成奖金:" are sums of 采购数, 提成/奖金, 拟采购数量 and 拟采购金额; the
            // "#.#" format prints a zero sum as an empty string.
            txt_合计.Text = "总计数量为:" + dgv_Main.Rows.Count + "个 * 采购数/提成奖金:"
                + dgv_Main.GetColumnSum("采购数", "").ToString("#.#")
                + "/" + dgv_Main.GetColumnSum("提成/奖金", "").ToString("#.#")
                + "/" + dgv_Main.GetColumnSum("拟采购数量", "").ToString("#.#")
                + "/" + dgv_Main.GetColumnSum("拟采购金额", "").ToString("#.#")
                + " 勾选数量为：" + 选中的行数;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btn_修改单价_Click(object sender, EventArgs e)
        {
            Modif_当前行单价();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_单品历史采购_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Modif_当前行单价();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Modif_当前行单价()
        {
            Decimal 当前数;
            Decimal 单价;
            // The history row must carry its goods ID, which excludes the blank new-row line,
            // and the main grid must have a current row before a price is adopted.
            if (dgv_单品历史采购.CurrentRow == null) return;
            if (dgv_单品历史采购.CurrentRow.Cells["商品ID_历史价"].Value == null) return;

            // The history price is read before the main grid is checked, through its text form.
            单价 = DataType.strToDecimal(dgv_单品历史采购.CurrentRow.Cells["历史价_历史价"].Value.ToString());

            if (dgv_Main.CurrentRow == null) return;

            当前数 = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["拟采购数量"].Value.ToString());

            dgv_Main.CurrentRow.Cells["拟采购单价"].Value = 单价;
            dgv_Main.CurrentRow.Cells["拟采购金额"].Value = 单价 * 当前数;
            // The supplier cell gets the raw history value; totals are not refreshed here, unlike
            // after a cell edit.
            dgv_Main.CurrentRow.Cells["供应商"].Value = dgv_单品历史采购.CurrentRow.Cells["供应商_历史价"].Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            // The blank new row has no goods ID, so moving onto it leaves the history grid
            // unchanged.
            if (dgv_Main.CurrentRow.Cells["商品ID"].Value == null) return;

            Int32 商品编码 = DataType.strToInt(dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            // IDs below 1, including text that strToInt turns into 0, load no history.
            if (商品编码 < 1) return;
            // The days box is read on every call, so its current text sets the history range.
            Int32 天数 = DataType.strToInt(txt_采购记录天数.Text);
            refresh_单品历史价(商品编码, 天数);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void txt_采购记录天数_TextChanged(object sender, EventArgs e)
        {
            // Passes nulls because the handler uses neither sender nor event args; it reloads
            // history for the current row with the new day count.
            dgv_Main_SelectionChanged(null, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            Decimal 原数; Decimal 当前数;

            // Only edits to the price or quantity column change the amount and totals; other
            // columns are ignored.
            if (dgv_Main.Columns[e.ColumnIndex].Name == "拟采购单价"
                || dgv_Main.Columns[e.ColumnIndex].Name == "拟采购数量")
            {
                原数 = DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells["拟采购单价"].Value);
                当前数 = DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells["拟采购数量"].Value);

                // Keeps 拟采购金额 equal to 拟采购单价 * 拟采购数量 whenever either factor is edited, e.g. 8.5
                // * 2 = 17; an empty cell converts to 0 and yields that product.
                dgv_Main.Rows[e.RowIndex].Cells["拟采购金额"].Value = 原数 * 当前数;

                refresh_合计();
            }
        }
    }
}
