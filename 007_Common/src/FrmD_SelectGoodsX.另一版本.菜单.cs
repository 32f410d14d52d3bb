/*
 * Handles the goods-selection dialog's switch between lookup modes and its goods context menu:
 * copying or editing a goods record, showing its picture, splitting or merging stock, checking
 * available quantity and reloading the category tree. Most menu handlers read the goods ID from
 * the first selected row of dgv_Goods and store it in the shared _商品ID field. They then load the
 * full record through Biz_Sale or Biz_Data, open a modal dialog and call Refresh_商品资料列表 when that
 * dialog returns a qualifying result. Copy and edit are refused up front when the licence value
 * from Get_Sys_Loan is at or above Sys_Loan.One.
 */
namespace Common {
    using System;
    using System.Windows.Forms;
    using Parameters;


    /// <summary>
    /// 商品选择法
    /// </summary>
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog {

        /// <summary>
        /// Tests both radio buttons rather than the sender. Switching to the tree clears the code
        /// and historical-price boxes before the mode changes, so no stale code filter carries
        /// over.
        /// </summary>
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e) {
            if (rb_按编码.Checked == true) {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (rb_按分类树.Checked == true) {
                txt_编码.Text = "";
                txt_历史价.Text = "";
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        private void txt_编码_TextChanged(object sender, EventArgs e) {
            // Marks the Enter-key state for refresh. The list reloads here only when _queryStyle
            // is 0; other query styles wait for the KeyDown handler.
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            if (_queryStyle == 0) {
                Refresh_商品资料列表();
            }
        }

        private void btn_商品菜单_Click(object sender, EventArgs e) {
            // Places the menu above the button with both right edges aligned. The X offset is the
            // button width minus the menu width, so a 200-wide menu over an 80-wide button shifts
            // 120 to the left, and the Y offset is the menu's height.
            Biz_Public.SetContextMenuStripLocation(Menu_商品菜单, btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
            Biz_Public.SetContextMenuStripLocation(Menu_商品菜单, btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
        }

        /// <summary>
        /// 当前商品--复制新增商品
        /// </summary>
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e) {
            // Licence gate: a Get_Sys_Loan value at or above Sys_Loan.One blocks the action before
            // the selection is examined.
            if (RuleFactory.GetRule().Get_Sys_Loan(false).DoubleValue >= (double)Sys_Loan.One) {
                Frame.Message.MessageBox.ShowError("软件还没有授权！"); return;
            }

            // An empty grid shows an error, but a grid that has rows and no selection returns
            // silently.
            if (dgv_Goods.Rows.Count < 1) {
                Frame.Message.MessageBox.ShowError("当前没有选择要复制的商品！");
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1) {
                return;
            }
            // The ID is kept as a string for the lookup and also parsed into _商品ID; a non-numeric
            // cell makes Convert.ToInt32 throw.
            string str_GoodsID = dgv_Goods.SelectedRows[0].Cells["ID"].Value.ToString();
            _商品ID = Convert.ToInt32(str_GoodsID);

            o_Goods OGoods = null;
            o_GoodsType 商品类别 = null;
            if (!Biz_Sale.Instance.Get商品(str_GoodsID, ref OGoods)) {
                Frame.Message.MessageBox.ShowError("当前没有选择要修改的商品！");
                return;
            }
            FrmD_InputGoods _FrmD_InputGoods = new FrmD_InputGoods();

            // The category is found by its code in the full category list (empty filter). If no
            // category matches, the input dialog still gets the code, but its name field stays
            // unset.
            商品类别 = (o_GoodsType)Biz_Data.Instance.FindRow(Biz_Data.Instance.Get商品类别列表(""), "类别编码", (OGoods.商品类别编码));
            if (商品类别 != null) {
                _FrmD_InputGoods._GoodsTypeName = 商品类别.ToString();
            }
            _FrmD_InputGoods._GoodsTypeNumber = OGoods.商品类别编码;
            _FrmD_InputGoods._oGoods = OGoods;
            // The existing record is passed with "add", so the input dialog opens prefilled from
            // the current goods. Apart from the message texts, this operator type is what
            // separates this handler from the modify handler.
            _FrmD_InputGoods._strOperatorType = "add";
            // Any result other than Cancel triggers a reload, not only OK.
            if (_FrmD_InputGoods.ShowDialog() != DialogResult.Cancel) {
                Refresh_商品资料列表();
            }
        }

        /// <summary>
        /// 当前商品--修改商品信息
        /// </summary>
        private void MenuItem_修改商品信息_Click(object sender, EventArgs e) {
            if (RuleFactory.GetRule().Get_Sys_Loan(false).DoubleValue >= (double)Sys_Loan.One) {
                Frame.Message.MessageBox.ShowError("软件还没有授权！"); return;
            }

            if (dgv_Goods.Rows.Count < 1) {
                Frame.Message.MessageBox.ShowError("当前没有选择要修改的商品！");
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1) {
                return;
            }
            string str_GoodsID = dgv_Goods.SelectedRows[0].Cells["ID"].Value.ToString();
            _商品ID = Convert.ToInt32(str_GoodsID);

            o_Goods OGoods = null;
            o_GoodsType 商品类别;
            if (!Biz_Sale.Instance.Get商品(str_GoodsID, ref OGoods)) {
                Frame.Message.MessageBox.ShowError("当前没有选择要修改的商品！");
                return;
            }
            FrmD_InputGoods _FrmD_InputGoods = new FrmD_InputGoods();

            商品类别 = (o_GoodsType)Biz_Data.Instance.FindRow(Biz_Data.Instance.Get商品类别列表(""), "类别编码", (OGoods.商品类别编码));
            if (商品类别 != null) {
                _FrmD_InputGoods._GoodsTypeName = 商品类别.ToString();
            }
            _FrmD_InputGoods._GoodsTypeNumber = OGoods.商品类别编码;

            _FrmD_InputGoods._oGoods = OGoods;
            // The same prefilled record is passed with "modify"; the input dialog decides what
            // each operator type does.
            _FrmD_InputGoods._strOperatorType = "modify";
            if (_FrmD_InputGoods.ShowDialog() != DialogResult.Cancel) {
                Refresh_商品资料列表();
            }
        }

        /// <summary>
        /// 当前商品--显示商品图片
        /// </summary>
        private void MenuItem_显示商品图片_Click(object sender, EventArgs e) {
            // Errors from building or loading the picture window are shown as a message and do not
            // escape the click handler.
            try {
                Show_商品图片();
            } catch (Exception ex) {
                Frame.Message.MessageBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 显示当前商品的图片
        /// </summary>
        private void Show_商品图片() {

            // Only one picture window is kept: an earlier one is closed and dropped before a new
            // one is created.
            if (_FrmD_商品图片 != null) {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
            _FrmD_商品图片 = new FrmD_商品图片();
            _FrmD_商品图片._groupName = this.GetType().FullName;
            // As an owned form, the picture window stays above this dialog and is minimised and
            // closed along with it.
            this.AddOwnedForm(_FrmD_商品图片);
            // When there is no current row, an empty ID is passed to the picture window.
            _FrmD_商品图片.txt_商品图片URL_Load(dgv_Goods.CurrentRow == null ? "" : dgv_Goods.CurrentRow.Cells["ID"].Value.ToString());
            _FrmD_商品图片.loadImage(true);
            _FrmD_商品图片.Show();
            // Focus returns to this dialog after the picture window opens, so keyboard input stays
            // here.
            this.Focus();
            reset_返回上级焦点();
        }

        /// <summary>
        /// 当前商品--拆分商品
        /// </summary>
        private void MenuItem_拆分商品_Click(object sender, EventArgs e) {
            int _RowIndex;
            decimal q_数量;

            o_Goods OGoods;

            FrmD_拆分 _FrmD_拆分;
            o_NowLib _o_NowLib;

            if (dgv_Goods.Rows.Count < 1) {
                Frame.Message.MessageBox.ShowError("当前没有选择要拆分的商品！");
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1) {
                return;
            }
            // The value of the ID cell goes into _RowIndex; an ID below 1 stops the action
            // silently.
            _RowIndex = Convert.ToInt32(dgv_Goods.SelectedRows[0].Cells["ID"].Value);
            if (_RowIndex < 1) {
                return;
            }
            _商品ID = _RowIndex;

            // Only zero stock blocks splitting. A stock of 0 shows the message, while a negative
            // stock such as -2 passes this check.
            q_数量 = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells["库存数量"].Value);
            if (q_数量 == 0.0m) {
                Frame.Message.MessageBox.ShowError("当前选择的商品库存数量为" + q_数量.ToString() + "的商品不能做拆分！");
                return;
            }

            // The goods record is fetched again by ID through Get商品列表 with both other filters
            // empty; a null result means it was not found.
            OGoods = (o_Goods)Biz_Data.Instance.Get商品列表("", "", _RowIndex.ToString());
            if (OGoods == null) {
                Frame.Message.MessageBox.ShowError("未找到商品，商品ID：" + _RowIndex.ToString());
                return;
            }

            _FrmD_拆分 = new FrmD_拆分();
            _FrmD_拆分._oLib = this._oLib;
            // The stock row is optional. With no current row in dgv_NowLib, the dialog opens
            // without nowLib; a current row whose ID is not found stops the action.
            if (dgv_NowLib.CurrentRow != null) {
                _o_NowLib = (o_NowLib)Biz_Public.Instance.Find_法库存_ID(Convert.ToInt32(dgv_NowLib.CurrentRow.Cells["ID"].Value));
                if (_o_NowLib == null) {
                    Frame.Message.MessageBox.ShowError("未找到当前库存信息！");
                    return;
                }
                _FrmD_拆分.nowLib = _o_NowLib;
            }
            _FrmD_拆分._oGoods_当前商品 = OGoods;
            // The list is refreshed only on OK, unlike the copy and edit dialogs, which refresh on
            // any non-Cancel result.
            if (_FrmD_拆分.ShowDialog() != DialogResult.OK) {
                return;
            }
            Refresh_商品资料列表();
        }

        /// <summary>
        /// 当前商品--合并商品
        /// </summary>
        private void MenuItem_合并商品_Click(object sender, EventArgs e) {
            int _RowIndex;
            decimal q_数量;

            o_Goods OGoods;

            FrmD_合并 _FrmD_合并;
            o_NowLib _o_NowLib;

            // Runs the same checks and lookups as the split handler, but opens FrmD_合并 instead of
            // FrmD_拆分.
            if (dgv_Goods.Rows.Count < 1) {
                Frame.Message.MessageBox.ShowError("当前没有选择要合并的商品！");
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1) {
                return;
            }
            _RowIndex = Convert.ToInt32(dgv_Goods.SelectedRows[0].Cells["ID"].Value);
            if (_RowIndex < 1) {
                return;
            }
            _商品ID = _RowIndex;

            q_数量 = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells["库存数量"].Value);
            // As with splitting, zero stock is refused and negative stock is allowed through.
            if (q_数量 == 0.0m) {
                Frame.Message.MessageBox.ShowError("当前选择的商品库存数量为" + q_数量.ToString() + "的商品不能做合并！");
                return;
            }
            OGoods = (o_Goods)Biz_Data.Instance.Get商品列表("", "", _RowIndex.ToString());
            if (OGoods == null) {
                Frame.Message.MessageBox.ShowError("未找到商品，商品ID：" + _RowIndex.ToString());
                return;
            }
            _FrmD_合并 = new FrmD_合并();
            _FrmD_合并._oLib = this._oLib;
            if (dgv_NowLib.CurrentRow != null) {
                _o_NowLib = (o_NowLib)Biz_Public.Instance.Find_法库存_ID(Convert.ToInt32(dgv_NowLib.CurrentRow.Cells["ID"].Value));
                if (_o_NowLib == null) {
                    Frame.Message.MessageBox.ShowError("未找到当前库存信息！");
                    return;
                }
                _FrmD_合并.nowLib = _o_NowLib;
            }
            _FrmD_合并._oGoods_当前商品 = OGoods;
            // Only an OK result reloads the goods list.
            if (_FrmD_合并.ShowDialog() != DialogResult.OK) {
                return;
            }
            Refresh_商品资料列表();
        }

        /// <summary>
        /// 当前商品--查看数量
        /// </summary>
        private void MenuItem_查看数量_Click(object sender, EventArgs e) {
            Parameters.db_Piao_In OPiao_In = new db_Piao_In();
            string 商品 = "";
            int 仓库ID = -1;
            decimal q_数量;

            if (dgv_Goods.Rows.Count < 1) {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1) {
                return;
            }

            商品 = dgv_Goods.SelectedRows[0].Cells["ID"].Value.ToString();

            q_数量 = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells["库存数量"].Value);

            // The sum is limited to the current warehouse only when one is set and the system
            // setting ChooseCelManner is "1"; otherwise -1 is passed for the warehouse.
            if (_oLib != null && (string)_rule.getSys_FaGenerical("ChooseCelManner") == "1") {
                仓库ID = _oLib.ID;
            }

            // The shown quantity is the grid's stock minus the summed quantity returned for this
            // goods and warehouse using a new db_Piao_In. For example, stock 50 minus a sum of 12
            // shows 38. The format adds thousands separators and up to two decimals, so 1234.5
            // shows as "1,234.5".
            q_数量 = q_数量 - Convert.ToDecimal(Biz_Sale.Instance.Get_来往账_int_sum_int_qty_商品_仓库(OPiao_In, Convert.ToInt32(商品), 仓库ID, -1));
            Frame.Message.MessageBox.ShowTipMsg(q_数量.ToString("#,##0.##"));
        }

        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e) {
            _Refresh_商品树();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e) {
            // Every key press reloads the list, whatever the key or _queryStyle. With _queryStyle
            // 0, a typed character can therefore reload twice: once here and once from
            // TextChanged.
            Refresh_商品资料列表();
        }
    }

}
