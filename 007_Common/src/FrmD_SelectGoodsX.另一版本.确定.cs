/*
 * Part of a goods-selection dialog: it checks the chosen goods against price rights, confirms the
 * selection, builds a per-row selection record and handles the batch-add checkbox. btn_Ok_Click
 * takes one of three paths: batch add, multi-select (needs a non-empty _os_Goods多选), or single
 * select, which runs check_检查价格 and then fills _oGoods and _oNowLib before closing with OK. Shared
 * state steers every path: _strType "零售" skips price checks, and _rule.IsAll lifts the rule that
 * goods without a stock row need a cost price. get_商品选择信息 shows a message and returns null when a
 * row is missing or a cost price is required but zero.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Parameters;
using RightManage;


namespace Common
{
    /// <summary>
    /// 商品选择对话框
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 方法区

        #region 检查商品价格
        //作用：检查商品是否有效，检查用户是否有修改此价格权限

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_检查价格()
        {
            // restartCost is the reference price picked by the goods' price type; Price_销售价 is
            // read from the current "零售价" value.
            decimal restartCost, Price_销售价;

            // 零售
            if (string.Equals(_strType, "零售"))
                return true;

            if (dgv_Goods.CurrentRow == null)
                return false;

            if (dgv_Goods.CurrentRow.Cells["ID"] == null)
                return false;

            // Reloads _oGoods from the current row's ID cell, even if the check below then fails.
            this._oGoods = (o_Goods)_dbJiekou.GetGoods(dgv_Goods.CurrentRow.Cells["ID"].Value.ToString());

            if (this._oGoods == null)
            {
                MessageBox.Show("请选择商品！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Price type 1 compares against the retail price, any other type against the proxy
            // price. Example: type 1, retail 10, current value 12, no right gives a refusal; a
            // current value of 10 passes.
            if (this._oGoods.iPriceType == 1)
                restartCost = this._oGoods.fRetailPrice;
            else
                restartCost = (_oGoods.fProxyPrice);
            Price_销售价 = Convert.ToDecimal(setCurrentValue_Lib("零售价"));
            if (!check_修改销售价权(restartCost, Price_销售价))
                return false;
            return true;
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            // 零售
            if (string.Equals(_strType, "零售"))
                return true;

            // A zero second argument always passes. A nonzero one passes when it equals the first
            // or when the user holds the change-sale-price right.
            if (Price_销售价 != 0 && Price_销售价 != Price_进价 && !_IsHave_修改销售价权)
            {
                // After the message the caller stops and the dialog stays open.
                MessageBox.Show("您没有修改销售价权限!\r\n请选择其他商品！");
                return false;
            }

            return true;
        }

        #region "确定"按钮

        /// <summary>
        /// "确定"按钮的click
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // 批量添加
            if (chk_批量添加商品.Checked && chk_批量添加商品.Enabled)
            {
                // Batch add runs only when the box is both checked and enabled, and it returns
                // without closing the dialog here.
                Begin_批量添加商品();
                return;
            }

            //多选
            if (chk_商品多选.Checked)
            {
                // Multi-select skips the single-row checks and only needs at least one collected
                // item.
                if (_os_Goods多选.Count <= 0)
                {
                    MessageBox.Show("您没有添加商品！");
                    return;
                }
            }
            // 单选
            else
            {
                // 选中项中没有商品，
                if (dgv_Goods.CurrentRow == null)
                {
                    MessageBox.Show("请选择商品！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgv_Goods.CurrentRow.Cells["ID"] == null)
                {
                    MessageBox.Show("对不起没有该编码商品！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The price check also loads _oGoods; the next line reads the same ID again.
                if (!check_检查价格())
                    return;

                _oGoods = (o_Goods)_dbJiekou.GetGoods(dgv_Goods.CurrentRow.Cells["ID"].Value.ToString());

                // With a stock row selected, the stock record comes from its 编号 cell and the
                // cost-price rule is not applied.
                if (dgv_NowLib.CurrentRow != null)
                    _oNowLib = (o_NowLib)_dbJiekou.GetNowLib(dgv_NowLib.CurrentRow.Cells["编号"].Value.ToString());
                else
                {
                    // With no stock row, goods with a zero cost price are refused unless
                    // _rule.IsAll is set.
                    if (!_rule.IsAll && _oGoods.fCostPrice == 0)
                    {
                        MessageBox.Show("对不起，该商品无进价,请设置后再选择该商品！");
                        return;
                    }
                    _oNowLib = null;
                }
            }

            // In single mode, leftover multi-select picks are dropped, so on OK the collection
            // holds no stale entries.
            if (!chk_商品多选.Checked)
                _os_Goods多选.Clear();

            // DialogResult is set before Close, so ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 获得单据
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private o_Goods多选之一 get_商品选择信息(DataGridViewRow goodsRow, DataGridViewRow NowLibRow, bool is多选)
        {
            int GoodsID;
            if (goodsRow == null)
            {
                MessageBox.Show("请选择商品！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            if (goodsRow.Cells["ID"] == null)
            {
                MessageBox.Show("对不起没有该编码商品！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            // An ID below 1 returns null without a message.
            GoodsID = Convert.ToInt32(goodsRow.Cells["ID"].Value);
            if (GoodsID < 1)
                return null;

            o_Goods多选之一 o = new o_Goods多选之一();
            o.oGoods = (o_Goods)_dbJiekou.GetGoods(GoodsID.ToString());

            // The single-select branch follows the same rules as btn_Ok_Click, but it stores into
            // the returned record instead of fields.
            if (!is多选)
            {
                if (NowLibRow != null)
                    o.oNowLib = (o_NowLib)_dbJiekou.GetNowLib(NowLibRow.Cells["编号"].Value.ToString());
                else
                {
                    if (!_rule.IsAll && o.oGoods.fCostPrice == 0)
                    {
                        MessageBox.Show("对不起，该商品无进价,请设置后再选择该商品！");
                        return null;
                    }
                    o.oNowLib = null;
                }
                return o;
            }

            // Multi mode ignores NowLibRow and picks the stock row from the goods' stock data.
            var n = get_库存数据(GoodsID.ToString());

            // With no stock rows the record is returned with oNowLib unset.
            if (n == null || n.Tables[0].Rows == null || n.Tables[0].Rows.Count <= 0)
                return o;

            // 取第一条库存量大于零的库存，没有则取第一条
            int index = 0;
            // Example: counts 0, 5, 3 give index 1; if all counts are zero or negative, index
            // stays 0.
            for (int i = 0; i < n.Tables[0].Rows.Count; i++)
            {
                var restartCount = Convert.ToDecimal(n.Tables[0].Rows[i]["dblCurrentCount"].ToString());
                if (restartCount > 0)
                {
                    index = i;
                    break;
                }
            }
            o.oNowLib = (o_NowLib)_dbJiekou.GetNowLib(n.Tables[0].Rows[index]["编号"].ToString());
            return o;//成功返回库存信息
        }
        #endregion

        #region 批量库存类型改变响应函数
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            // Turning batch add on unchecks multi-select, so the two modes are not active
            // together.
            if (chk_批量添加商品.Checked && chk_商品多选.Enabled)
                chk_商品多选.Checked = false;// 取消选择单个商品多选中的“多”项

            // The setting is saved only while the checkbox is enabled.
            if (chk_批量添加商品.Enabled)
                Save_OpenFormInfo("FrmD_SelectGoodsX", "SelectGoods", "启用批量", chk_批量添加商品.Checked.ToString());

            if (_strType == "")//零售用途
                return;

            // 如果没有选择任何商品就返回
            if (this._dgv_Main == null)
                return;

            // In code-entry mode, focus goes back to the code box.
            if (this.rb_按编码.Checked)
            {
                this.txt_编码.Focus();
                return;
            }

            // _sNowControl names the last focused control, and focus is returned to it.
            if (_sNowControl == "dgv_Goods")
                this.dgv_Goods.Focus();
            if (_sNowControl == "dgv_NowLib")
                this.dgv_NowLib.Focus();
            if (_sNowControl == "Tree_Goods")
                this.Tree_Goods.Focus();
        }
        #endregion

        #endregion
    }
}
