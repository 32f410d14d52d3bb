/*
 * Handles keyboard focus for the goods selection dialog, which has a category tree, a goods grid
 * and a current-stock grid. _sNowControl names the pane the user is working in; set_窗体焦点控件 is the
 * only method here that writes it, and the arrow-key handlers and focus restore read it. The arrow
 * handlers return true only when they moved the current row or switched panes, or when Left is
 * pressed on the tree in tree mode. The choice between the category tree and code search decides
 * whether the tree is reachable and whether the grids take real keyboard focus. The file also
 * shows the customer's last price for the selected goods row and reads cells from the selected
 * rows.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Interop.grproLib;
using MyFrame;
using Parameters;
using RightManage;

namespace Common
{
    public   partial class FrmD_SelectGoodsX : FrmBaseDialog
    {

        /// <summary>
        /// Moves the current cell one row down in whichever grid _sNowControl names, landing on the
        /// goods-name column. It returns false when the grid is empty or already on its last row.
        /// </summary>
        private bool Click_KeyDown()
        {
            // Gives up when focus is on none of the tree, the two grids or the code box.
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
                if (_Dgv_当前选中.Rows.Count > 0)
                {
                    // For example, with 5 rows and row 3 selected, 3 < 4, so the current cell
                    // moves to row 4.
                    if (_Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                    {
                        _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells[MyGlobal.instance._s_商品名称];
                        return true;
                    }
                }
            }
            if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0)
                {
                    if (_Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                    {
                        _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells[MyGlobal.instance._s_商品名称];
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Right moves goods grid → stock grid in either mode. Tree → goods grid applies only when
        /// the category tree is in use.
        /// </summary>
        private bool Click_KeyRight()
        {
            
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (_sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("dgv_NowLib");
                return true;
            }
            // In code mode the tree is hidden, so no move from it is offered.
            if (!rb_按分类树.Checked)
            {
                return false;
            }
            if (_sNowControl == "Tree_Goods")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Left moves stock grid → goods grid, and in tree mode goods grid → tree.
        /// </summary>
        private bool Click_KeyLeft()
        {
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (_sNowControl == "dgv_NowLib")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }
            if (rb_按分类树.Checked)
            {
                if (_sNowControl == "dgv_Goods")
                {
                    set_窗体焦点控件("Tree_Goods");
                    return true;
                }
                if (_sNowControl == "Tree_Goods")
                {
                    // Returns true without moving: the tree is the leftmost pane.
                    return true;
                }
            }
            return false;
            
        }

        /// <summary>
        /// Returns true when none of the tree, either grid or the code box has focus, so that focus
        /// is on some other control.
        /// </summary>
        private bool Is_焦点在批量添加输入框()
        {
            if (Tree_Goods.Focused || dgv_Goods.Focused || dgv_NowLib.Focused || txt_编码.Focused)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// In code mode focus always returns to the code box whatever _sNowControl says. Otherwise
        /// it returns to the pane named there; an unknown name changes nothing.
        /// </summary>
        private void reset_返回上级焦点()
        {
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }
            if (_sNowControl == "dgv_Goods")
            {
                dgv_Goods.Focus();
                return;
            }
            if (_sNowControl == "dgv_NowLib")
            {
                dgv_NowLib.Focus();
                return;
            }
            if (_sNowControl == "Tree_Goods")
            {
                Tree_Goods.Focus();
            }
        }

        public void _Refresh_商品树()
        {
            Tree_Goods.Refresh();
            // Selects the first root node only when the tree has nodes, and the null check keeps
            // Expand from running on an empty tree.
            if (Tree_Goods.Nodes.Count > 0)
            {
                Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];
            }
            if (Tree_Goods.SelectedNode != null)
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// Switches between code search and tree browsing. Panel visibility, the radio button, the
        /// enabled code box and the pane marker are changed together. The current goods object is
        /// then cleared and the goods list reloaded.
        /// </summary>
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            MenuItem_刷新商品分类树.Visible = false;
            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                panel_Tree.Visible = false;
                rb_按编码.Checked = true;
                // Marks the goods grid as the active pane. Focus still ends in the code box,
                // because set_窗体焦点控件 only focuses a grid while the tree radio button is checked.
                set_窗体焦点控件("dgv_Goods");
                txt_编码.Enabled = true;
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
            if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                MenuItem_刷新商品分类树.Visible = true;
                panel_Tree.Visible = true;
                rb_按分类树.Checked = true;
                set_窗体焦点控件("Tree_Goods");
                txt_编码.Enabled = false;
                Tree_Goods.Focus();
            }
            _oGoods = null;
            Refresh_商品资料列表();
           
        }
        
        /// <summary>
        /// Keeps the caller's grid and type string in fields for later use.
        /// </summary>
        public void set_批量添加(ref DataGridView Dgv,string strType)
        {
             
            _dgv_Main = Dgv;
            _strType = strType;
          
        }
        #region 设置焦点窗体
        /// <summary>
        /// Records the active pane and draws a single-line border and enhanced selection on it
        /// alone. A name outside the three cases stores the name but leaves borders and focus as
        /// they were.
        /// </summary>
        private void set_窗体焦点控件(string NowControl)
        {
            _sNowControl = NowControl;
            switch (NowControl)
            {
                case "Tree_Goods":
                    panel_Tree.Style.Border = eBorderType.SingleLine;
                    panel_Goods.Style.Border = eBorderType.None;
                    panel_NowLib.Style.Border = eBorderType.None;
                    dgv_Goods.PaintEnhancedSelection = false;
                    dgv_NowLib.PaintEnhancedSelection = false;
                    Tree_Goods.Focus();
                    break;
                case "dgv_Goods":
                    panel_Tree.Style.Border = eBorderType.None;
                    panel_Goods.Style.Border = eBorderType.SingleLine;
                    panel_NowLib.Style.Border = eBorderType.None;
                    dgv_Goods.PaintEnhancedSelection = true;
                    // Grids take keyboard focus only in tree mode, so in code mode typing stays in
                    // the code box.
                    if (rb_按分类树.Checked)
                    {
                        dgv_Goods.Focus();
                    }
                    dgv_NowLib.PaintEnhancedSelection = false;
                    break;
                case "dgv_NowLib":
                    panel_Tree.Style.Border = eBorderType.None;
                    panel_Goods.Style.Border = eBorderType.None;
                    panel_NowLib.Style.Border = eBorderType.SingleLine;
                    dgv_NowLib.PaintEnhancedSelection = true;
                    if (rb_按分类树.Checked)
                    {
                        dgv_NowLib.Focus();
                    }
                    dgv_Goods.PaintEnhancedSelection = false;
                    break;
                default:
                    break;
            }
            // The border is used as the flag for whether the goods grid is the active pane.
            bool bGoodsActive = panel_Goods.Style.Border == eBorderType.SingleLine;
            if (is_商品选择窗口启用红色匹配渲染)
            {
                // The code box's custom button shows only while the goods grid is active.
                txt_编码.ButtonCustom.Visible = bGoodsActive;
            }
            else
            {
                // With red-match rendering off, any keyword search marking on the goods grid is
                // cancelled on every pane change.
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
            }
        }

        #endregion


        #region 显示历史价
        /// <summary>
        /// 显示历史价
        /// </summary>
        private void ShowHistoryPrice()
        {
            // Hides the price box when there is no selected goods row or the customer-history
            // parameter is below 1.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1 || _rule.i_系统参数_客户历史价 < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }
            panel_History.Visible = true;
            string strGoodID = dgv_Goods.SelectedRows[0].Cells["GoodsID"].Value.ToString();
            // For example, GoodsID 123 with parameter 2 gives "GoodsID=123&Type=2".
            string strJsonParams = string.Concat("GoodsID=", strGoodID, "&Type=", _rule.i_系统参数_客户历史价.ToString());
            o_HistoryPrice o_History = (o_HistoryPrice)WebHelper.Get_客户历史价(strJsonParams);
            // A null reply leaves the text empty; otherwise the price is shown with two decimals
            // and the date as year-month-day.
            txt_历史价.Text = (object)o_History == null ? "" : string.Concat("上次价格：", o_History.价格.ToString("0.00"), "  日期：", o_History.日期.ToString("yyyy-MM-dd"));
            txt_历史价.Visible = true;
          
        }
        #endregion

        #region 清空或设置商品对象
        /// <summary>
        /// Reads the named cell from the selected goods row. It returns "" unless both grids have
        /// rows and a selected row.
        /// </summary>
        private string setCurrentValue_Good(string CellName)
        {
            string strGetValue;
            if (dgv_Goods.RowCount >= 1 && dgv_Goods.SelectedRows.Count >= 1 && dgv_NowLib.RowCount >= 1 && dgv_NowLib.SelectedRows.Count >= 1)
            {
                strGetValue = dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
            }
            else
            {
                strGetValue = "";
            }
            return strGetValue;
        }

        /// <summary>
        /// Same conditions as setCurrentValue_Good, but the cell comes from the selected row of the
        /// stock grid.
        /// </summary>
        private string setCurrentValue_Lib(string CellName)
        {
            string strGetValue;
            if (dgv_Goods.RowCount >= 1 && dgv_Goods.SelectedRows.Count >= 1 && dgv_NowLib.RowCount >= 1 && dgv_NowLib.SelectedRows.Count >= 1)
            {
                strGetValue = dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
            }
            else
            {
                strGetValue = "";
            }
            return strGetValue;
        }
        #endregion

    }
}
