/*
 * Looks up goods for the POS sale form and adds them to the sale grid. Enter in the code box runs
 * ChooseGoods_商品编码或条码, which queries current stock first with the ordinary condition and then, if
 * nothing matches, with the electronic-scale condition. A single priced match goes straight to
 * ChooseCurrentGood_AddNewRow. Several matches, or one priced 0 when the user may not change
 * prices, open the dgv_Goods picker, where Enter adds the chosen row. Adding either raises the
 * quantity of a matching dgv_Main row or appends a new one, then checks stock and resets the
 * input. The scale fields are reset at the start of each lookup and read while adding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.IO.Ports;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using RightManage;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// Every message text and grid column name in this class is fetched by numeric id through
        /// this helper, so the ids must match the grid's column names.
        /// </summary>
        private static string GetString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        /// <summary>
        /// 查找符合的商品
        /// </summary>
        private void ChooseGoods_商品编码或条码()
        {
            // These three fields are read later by ChooseCurrentGood_AddNewRow, so clearing them
            // first keeps values from an earlier lookup from being reused.
            this._is_电子秤商品_当前商品 = false;
            this._deci_电子称总金额_当前商品 = 0;
            this._deci_电子称单价_当前商品 = 0;//这里要进行归零
            if (txt_商品编码.Text.Trim() == "")
            {
                return;
            }
            string str_非电子称条件 = return_非电子称条件();
            if (str_非电子称条件 == "")
            {
                return;
            }
            DataSet dsGoods = null;
            dsGoods = new db_NowLib().SelectByCond(" and " + str_非电子称条件);
            // The scale condition is only tried when the ordinary condition finds nothing. A
            // non-empty error from building it stops the lookup with a message.
            if (dsGoods == null || dsGoods.Tables == null || dsGoods.Tables[0].Rows.Count == 0)
            {//------没有找到常规商品 则按电子秤商品查找
                string str_错误信息 = "";
                string str_电子称条件 = return_电子称条件(ref str_错误信息);
                if (str_错误信息 != "")
                {
                    MessageBox.Show(str_错误信息);
                    return;
                }
                if (str_电子称条件 != "")
                {
                    dsGoods = new db_NowLib().SelectByCond(" and " + str_电子称条件);
                }
            }
            // With no match the list stays hidden and the code stays selected, so the user can
            // retype it at once.
            if (dsGoods == null || dsGoods.Tables == null || dsGoods.Tables[0].Rows.Count <= 0)
            {
                panel_GoodsList.Visible = false;
                txt_商品编码.SelectAll();
                txt_商品编码.Focus();
                return;
            }
            dgv_Goods.DataSource = dsGoods.Tables[0];
            dgv_Goods.CurrentCell = dgv_Goods.Rows[0].Cells[GetString(63276)];
            // For a single match, the computed sale price decides the path. A price of 0 for a
            // user without the price-edit right opens the picker, and the same check in
            // dgv_Goods_KeyDown then refuses it.
            if (dgv_Goods.Rows.Count > 1
                || (get_通过计算获取商品卖价(Convert.ToInt32(dgv_Goods.Rows[0].Cells[GetString(63238)].Value.ToString())) == 0 && !this._IsHave_修改销售价权))
            {//如果有多条 或卖价为0且没有修改单价权限 则弹出列表
                panel_GoodsList.Visible = true;
                dgv_Goods.Focus();
                return;
            }
            //如果只有1条 则不弹出列表
            int ID_商品 = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[GetString(63238)].Value);
            int ID_库存 = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[GetString(63224)].Value);
            ChooseCurrentGood_AddNewRow(ID_商品, ID_库存);
            set_刷新合计();
        }
        /// <summary>
        /// 通过计算获取指定商品卖价
        /// </summary>
        /// <param name="ID_商品"></param>
        private decimal get_通过计算获取商品卖价(int ID_商品)
        {
            // With no customer chosen, the price is computed with an empty customer id.
            return this._oCustomer != null ? Parameters.ShangPin.售价.Compute_销售价格(_oCustomer.顾客ID.ToString(), ID_商品.ToString()) : Parameters.ShangPin.售价.Compute_销售价格("", ID_商品.ToString());
        }
        /// <summary>
        /// 选中当前商品 并添加到行里
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="int_库存ID"></param>
        private void ChooseCurrentGood_AddNewRow(int int_商品ID, int int_库存ID)
        {
            o_Goods oGoods = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
            {//如果商品不存在
                MessageBox.Show(string.Format(GetString(64580), (object)int_商品ID));
                return;
            }
            o_NowLib oNowLib = null;
            decimal deci_库存单价 = 0;
            string str_批号 = "";
            int int_仓库ID = 0;
            int int_单位 = 0;
            // Only goods with 不计算库存 0 carry stock, so batch, store, unit and cost stay at their
            // defaults for other types and the row match uses those defaults.
            if (oGoods.不计算库存 == 0)
            {
                oNowLib = Parameters.biz_NowLib.Query_oByID(int_库存ID.ToString());
                if (oNowLib == null)
                {
                    MessageBox.Show(GetString(64612));
                    return;
                }
                deci_库存单价 = oNowLib.进价;
                str_批号 = oNowLib.批号;
                int_仓库ID = oNowLib.仓库ID;
                int_单位 = oNowLib.供应商ID;
            }
            // Quantity defaults to 1. For a scale item it becomes total amount divided by unit
            // price. For example, a total of 12.50 at a unit price of 5 gives a quantity of 2.5.
            decimal deci_电子称总金额_当前行 = 1;
            decimal deci_电子行单价 = 0;
            if (Frame.global_Set.is_启用电子秤 && this._is_电子秤商品_当前商品)
            {
                if (this._deci_电子称单价_当前商品 != 0)
                {
                    deci_电子行单价 = this._deci_电子称单价_当前商品;
                }
                else
                {
                    deci_电子行单价 = Convert.ToDecimal(this.get_通过计算获取商品卖价(int_商品ID));//每行单价信息
                }
                // A zero unit price would make the division fail, so the item is refused here
                // instead.
                if (deci_电子行单价 == 0)
                {
                    MessageBox.Show(GetString(64628));
                    return;
                }
                deci_电子称总金额_当前行 = this._deci_电子称总金额_当前商品 / deci_电子行单价;
            }
            int int_行号 = FindSameGoodsRow(dgv_Main, oGoods.商品ID, int_单位, int_仓库ID, deci_库存单价, str_批号);
            // When addGoodsType equals the configured value, every scan makes a new row even if a
            // match exists. Scale items cannot be merged into an existing row.
            if (int_行号 >= 0 && Frame.global_Set.addGoodsType != GetString(43332))
            {//已有相同商品行 则修改数量
                if (this._is_电子秤商品_当前商品)
                {
                    MessageBox.Show(GetString(64662));
                    return;
                }
                decimal deci_原数量 = Convert.ToDecimal(dgv_Main.Rows[int_行号].Cells[GetString(2968)].Value.ToString());
                // When lb_状态 shows the text with id 15302, each scan lowers the quantity by 1
                // instead of raising it.
                ModifyAmount(int_行号, deci_原数量 + (lb_状态.Text == GetString(15302) ? -1 : 1));
            }
            else
            {
                // In that same state a new row starts at -1. Otherwise it uses the scale quantity,
                // or 1 for ordinary goods.
                AddNewRow(oNowLib, oGoods, lb_状态.Text == GetString(15302) ? -1 : deci_电子称总金额_当前行, deci_电子行单价);
                // The appended row is assumed to be the last grid row, so the stock check below
                // inspects it.
                int_行号 = dgv_Main.Rows.Count - 1;
            }
            string Check_不允许卖负库存商品 = "";
            // The stock check only warns. The row that was added or changed stays in the grid.
            if (!Frame.global_Set.Allow产生负库存)
            {//如果不允许卖负库存 则提示
                Check_不允许卖负库存商品 = Check_指定行数量超过库存(int_行号);
                if (Check_不允许卖负库存商品 != "")
                {
                    MessageBox.Show(Check_不允许卖负库存商品);
                }
            }
            // Clears the picker and the code box so the next scan starts fresh, whichever branch
            // ran above.
            dgv_Goods.DataSource = null;
            panel_GoodsList.Visible = false;
            txt_商品编码.Text = "";
            txt_商品编码.Focus();
        }
        /// <summary>
        /// 在数据表格中增加一行新数据
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <param name="oGoods"></param>
        /// <param name="deci_数量"></param>
        /// <param name="deci_电子称单价_当前行使用"></param>
        /// <returns></returns>
        private bool AddNewRow(o_NowLib oNowLib, o_Goods oGoods, decimal deci_数量, decimal deci_电子称单价_当前行使用)
        {
            // Always returns true. The caller uses only the side effects on the grid and input
            // controls.
            Add_一行商品(oGoods, oNowLib, deci_数量, deci_电子称单价_当前行使用);
            dgv_Goods.DataSource = null;
            panel_GoodsList.Visible = false;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();
            return true;
        }

        private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChooseGoods_商品编码或条码();
            }
        }
        private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Unlike the code-box path, picking from the list requires a customer, because the
            // price is computed per customer.
            if (this._oCustomer == null)
            {
                MessageBox.Show(GetString(12000));
                return;
            }
            // The price is recomputed for the highlighted row, because the picker may hold rows
            // that differ from the one checked when it opened.
            decimal deci_卖价 = get_通过计算获取商品卖价(Convert.ToInt32(dgv_Goods.CurrentRow.Cells[GetString(63238)].Value.ToString()));
            if (!this._IsHave_修改销售价权 && deci_卖价 == 0)
            {//如果卖价为0 且没有权限修改单价
                MessageBox.Show(GetString(64704));
                return;
            }
            int ID_商品 = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[GetString(63238)].Value);
            int ID_库存 = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[GetString(63224)].Value);
            ChooseCurrentGood_AddNewRow(ID_商品, ID_库存);
            set_刷新合计();
        }
        /// <summary>
        /// 检查POS销售不允许卖出序列号商品
        /// </summary>
        /// <returns></returns>
        private string check_POS销售不允许使用序列号商品()
        {
            // Returns the message for the first row whose product has 启用序列号 1, or an empty
            // string when none do; a product that no longer exists also stops the check with its
            // own message.
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                int int_商品id = Convert.ToInt32(dgvr.Cells[GetString(2874)].Value);
                Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(int_商品id.ToString());
                if (oGoods == null)
                {
                    return string.Format(GetString(64580), (object)int_商品id);
                }
                if (oGoods.启用序列号 != 1)
                {
                    continue;
                }
                // The message joins the merchant code, name and spec with the separator text,
                // followed by the closing text.
                string[] str_psc = new string[6];
                str_psc[0] = oGoods.商家编码;
                str_psc[1] = GetString(2208);
                str_psc[2] = oGoods.品名;
                str_psc[3] = GetString(2208);
                str_psc[4] = oGoods.规格;
                str_psc[5] = GetString(64746);
                return string.Concat(str_psc);
            }
            return "";
        }
    }
}
