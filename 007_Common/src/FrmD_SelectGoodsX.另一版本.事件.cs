/*
 * Handles the events of the goods-selection dialog: grid clicks and selection changes,
 * category-tree navigation and keyboard shortcuts. Double-clicking a goods row either confirms the
 * dialog through btn_Ok or, in batch mode, opens FrmD_批量添加商品 with the current goods row and
 * current stock row. The Enter handlers report the focused control by name to set_窗体焦点控件, and
 * Click_KeyUp chooses its grid from _sNowControl. ProcessCmdKey is where the arrow keys, Space,
 * F2, Enter and Escape are routed.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择商品资料
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// 开始添加商品
        /// </summary>
        private void Begin_批量添加商品()
        {
            // Each guard exits quietly: no current row, an empty ID cell, an ID below 1, or goods
            // that Get_Goods cannot find all leave the dialog unchanged.
            if (dgv_Goods.CurrentRow == null)
            {
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["_lngGoodsID"].Value == null)
            {
                return;
            }
            int _lngGoodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_lngGoodsID"].Value);
            if (_lngGoodsID < 1)
            {
                return;
            }
            o_Goods _oGoods = (o_Goods)Get_Goods(_lngGoodsID.ToString());
            if (_oGoods == null)
            {
                return;
            }
            // The stock row is optional: it stays null when dgv_NowLib has no current row, no ID,
            // or an ID of 0 or less.
            o_NowLib _oNowLib = null;
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells["_lngLibID"].Value != null)
            {
                int _lngLibID = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells["_lngLibID"].Value);
                if (_lngLibID > 0)
                {
                    _oNowLib = (o_NowLib)Get_NowLib(_lngLibID.ToString());
                }
            }
            // Without a stock row, adding is blocked only when negative stock is not allowed and
            // int_商品类型 is below 1, so goods of type 1 or higher pass with no stock.
            if (!_rule.Is允许负库存 && _oNowLib == null && _oGoods.int_商品类型 < 1)
            {
                MessageBox.Show("该商品没有可用库存，不能添加");
                return;
            }

            FrmD_批量添加商品 Frm = new FrmD_批量添加商品();
            Frm._IS清空商品ID为空 = _IS清空商品ID为空;
            // _dgv_Main is passed by ref, so Set_Dgv receives the field itself rather than a copy
            // of its reference.
            Frm.Set_Dgv(ref _dgv_Main);
            Frm._oGoods = _oGoods;
            Frm._oNowLib = _oNowLib;
            Frm.dec_折扣 = dec_折扣;
            Frm._sCustomerID = _rule.vip_Customer.ToString();
            Frm._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            Frm._IsHave_进价利润查看权 = _IsHave_进价利润查看权;
            Frm._IsHave_修改销售价权 = _IsHave_修改销售价权;
            Frm.do_de_销售批量添加 = do_de_销售批量添加;
            // A _strType that matches none of these strings leaves Frm._strType at whatever value
            // the child form starts with.
            if (_strType == "采购入库")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            }
            if (_strType == "采购退货")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            }
            if (_strType == "报溢")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.报溢;
            }
            if (_strType == "报损")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.报损;
            }
            if (_strType == "销售出库")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            }
            if (_strType == "销售退货")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            }
            if (_strType == "调库")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.调库;
            }
            if (_strType == "采购订单")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            }
            if (_strType == "销售订单")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            }
            if (_strType == "加工模板")
            {
                Frm._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            }
            // The Boiled handler is attached only for the two sales types, and only when y is set.
            if (_strType == "销售出库" || _strType == "销售退货")
            {
                if (y != null)
                {
                    Frm.Boiled += new FrmD_批量添加商品.BoiledEventHandler(y.Invoke);
                }
            }
            if (Frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // After a confirmed add in code-entry mode, the code box is cleared and focused so the
            // next code can be typed straight away.
            if (rb_按编码.Checked)
            {
                txt_编码.Clear();
                txt_编码.Focus();
            }
        }

        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            // A header-row click (index -1) is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // A click on the row header gives column -1, which makes Cells throw, and the
                // catch swallows that. Invisible cells are skipped because they cannot be made
                // current. Either way the right-clicked cell becomes current only where a left
                // click would also work.
                if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Batch mode needs the checkbox to be both checked and visible. Otherwise a
            // double-click acts like pressing OK.
            if (chk_批量添加商品.Checked && chk_批量添加商品.Visible)
            {
                Begin_批量添加商品();
                return;
            }
            btn_Ok.PerformClick();
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }

        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("dgv_Goods");
        }

        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("dgv_NowLib");
        }

        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // Convert.ToDecimal turns a null value into 0. The format keeps two to four decimals:
            // 12.5 shows as 12.50, 3.14159 as 3.1416, and 0 as 0.00.
            decimal _dec_进价 = Convert.ToDecimal(setCurrentValue_Lib("dec_进价"));
            lb_进价.Text = "";
            lb_进价.Text = "进价：" + _dec_进价.ToString("####0.00##");
        }

        /// <summary>
        /// 选择分类树时，用列表选中商品
        /// </summary>
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("Tree_Goods");
        }

        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space)
            {
                return;
            }
            if (Tree_Goods.SelectedNode.IsExpanded)
            {
                Tree_Goods.SelectedNode.Collapse();
            }
            else
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            string _strControl;
            Keys _keyData = keyData;
            // Enter (13) and Escape (27) are not above 27, so they skip the switch and are handled
            // below. keyData also carries modifier bits, so a combination such as Ctrl+Left has a
            // far larger value, matches no case and returns false.
            if ((int)_keyData > 27)
            {
                switch (_keyData)
                {
                    case Keys.Space:
                        // Space toggles the cost panel only for users with the cost-viewing right
                        // and then consumes the key. For everyone else it passes through.
                        if (_IsHave_进价利润查看权 == true)
                        {
                            panel_显示区域.Visible = !panel_显示区域.Visible;
                            decimal _dec_进价 = Convert.ToDecimal(setCurrentValue_Lib("dec_进价"));
                            lb_进价.Text = "";
                            lb_进价.Text = "进价：" + _dec_进价.ToString("####0.00##");
                            return true;
                        }
                        return false;

                    case Keys.Left:
                        return Click_KeyLeft();

                    case Keys.Right:
                        return Click_KeyRight();

                    case Keys.Down:
                        return Click_KeyDown();

                    case Keys.Up:
                        return Click_KeyUp();

                    // Page Up, Page Down, End and Home return false, so the focused control
                    // handles them normally.
                    case Keys.Prior:
                        return false;

                    case Keys.Next:
                        return false;

                    case Keys.End:
                        return false;

                    case Keys.Home:
                        return false;

                    case Keys.F2:
                        // F2 forces code mode and flips the button text: "按编码" becomes "按名称", and
                        // any other text becomes "按编码". The list is then rebuilt.
                        rb_按编码.Checked = true;
                        _strControl = "按编码";
                        if (rb_按编码.Text == "按编码")
                        {
                            _strControl = "按名称";
                        }
                        rb_按编码.Text = _strControl;
                        Refresh_商品资料列表();
                        return false;
                }
                return false;
            }

            if (_keyData == Keys.Enter)
            {
                // Enter is handled, but false is still returned, so the focused control also
                // receives the key.
                Click_KeyEnter(_KeyEnter_Num);
                return false;
            }
            if (_keyData != Keys.Escape)
            {
                return false;
            }
            // Escape steps back one level at a time. In code mode it first refocuses the code box.
            // In tree mode it returns focus when none of the tree or the two grids has it. Only
            // after that does it cancel the dialog.
            if (rb_按编码.Checked == true && txt_编码.Focused == false)
            {
                txt_编码.Focus();
                return false;
            }
            if (rb_按分类树.Checked == true
                && dgv_Goods.Focused == false
                && dgv_NowLib.Focused == false
                && Tree_Goods.Focused == false)
            {
                reset_返回上级焦点();
                return false;
            }
            DialogResult = DialogResult.Cancel;
            return false;
        }

        /// <summary>
        /// 向上
        /// </summary>
        private bool Click_KeyUp()
        {
            // Returning false lets the batch input box or the tree handle Up natively.
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (Tree_Goods.Focused)
            {
                return false;
            }
            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                // The row check uses SelectedRows[0], but the move uses CurrentRow. From row 3 the
                // cursor goes to the _sGoodsCode cell of row 2. On row 0 it falls through and
                // returns false, because _sNowControl is not "dgv_NowLib".
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["_sGoodsCode"];
                    return true;
                }
            }
            if (_sNowControl != "dgv_NowLib")
            {
                return false;
            }
            _Dgv_当前选中 = dgv_NowLib;
            if (_Dgv_当前选中.Rows.Count <= 0)
            {
                return false;
            }
            if (_Dgv_当前选中.SelectedRows[0].Index <= 0)
            {
                return false;
            }
            // This is the same one-row step in the stock grid, landing on its _sNum column.
            _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["_sNum"];
            return true;
        }
    }
}
