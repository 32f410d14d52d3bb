/*
 * Handles the goods-picking flow and keyboard shortcuts for the grid dgv_Main. ProcessCmdKey makes
 * F7 to F10 click btn_保存, btn_新单, btn_调单 and ToolStripMenuItem_按金额计算单价, and moves between grid
 * cells on Left, Right and Return. Return in the "_名称" column calls SelectGoods with that cell's
 * trimmed text. SelectGoods sets up FrmD_SelectGoodsX from _PiaoType, the supplier and the
 * selected warehouse, adds the chosen goods with Add_一行商品, then recalculates totals with set_刷新合計.
 */
using System;
using System.Windows.Forms;
using Frame;
using DataQuery;
using Parameters;
using Common;
using Finance;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 选商品相关

        /// <summary>
        /// strCode becomes the picker's initial code. Without a current row it returns at once,
        /// because every later branch reads CurrentRow.
        /// </summary>
        void SelectGoods(string strCode)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            // Commits any half-typed cell value before the picker, which receives the grid by ref,
            // works with it.
            dgv_Main.EndEdit();

            //选择商品form
            FrmD_SelectGoodsX fSelectGoodsX = new FrmD_SelectGoodsX();

            fSelectGoodsX.set_批量添加(ref dgv_Main, _PiaoType);

            fSelectGoodsX._IniCode = strCode;

            #region 折扣率
            // With no supplier the picker's discount is 0.
            if (_oSupplier != null)
            {
                fSelectGoodsX.dec_折扣 = _oSupplier.dec_进价折扣;
            }
            else
            {
                fSelectGoodsX.dec_折扣 = 0;
            }
            #endregion

            #region 显示选择商品相关
            // "进wc" and "零" both allow all goods and differ only in the flag. "报" and "进" limit
            // the list to stock goods in the warehouse chosen in cb_仓库. Any other _PiaoType leaves
            // the picker's defaults.
            if ("进wc" == _PiaoType)
            {
                fSelectGoodsX.set_选择类型(enum_选择商品类型.所有商品, false);
            }

            if ("零" == _PiaoType)
            {
                fSelectGoodsX.set_选择类型(enum_选择商品类型.所有商品, true);
            }

            if ("报" == _PiaoType || "进" == _PiaoType)
            {
                int intWareID = Function.GetInt(cb_仓库.SelectedValue);
                fSelectGoodsX.set_选择类型(enum_选择商品类型.库存商品, false);
                fSelectGoodsX.set_仓库ID(intWareID);
            }
            #endregion

            // On cancel nothing is added and the cursor returns to "_编码" if that column is
            // visible. Edit mode and the totals refresh still run at the end.
            if (fSelectGoodsX.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["_编码"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["_编码"];
                }
            }
            else if (fSelectGoodsX._os_Goods多选.Count != 0)
            {
                #region 多选
                dgv_Main.EndEdit();

                // Each item is checked on its own, and a rejected one is reported and skipped
                // while the rest are still added. For "进" and "进wc", goods whose jHave多货舱Class()
                // returns 1 are refused. For "进wc", an item with no oNowLib is refused when
                // _IsHave_进价利润查看权 is false.
                foreach (o_Goods多选之一 o多选 in fSelectGoodsX._os_Goods多选)
                {
                    if (("进" == _PiaoType || "进wc" == _PiaoType) && o多选.oGoods.jHave多货舱Class() == 1)
                    {
                        MessageBox.Show(o多选.oGoods.str_商品名称 + ":有多货舱,不能用于单据:" + _PiaoType);
                        continue;
                    }

                    if (o多选.oNowLib == null && "进wc" == _PiaoType && _IsHave_进价利润查看权 == false)
                    {
                        MessageBox.Show("您没有【进价利润查看】权限,未添加商品:" + o多选.oGoods.str_商品名称);
                        continue;
                    }

                    // Makes the last row current before each add, so items are added from the end
                    // of the grid rather than from wherever the cursor was.
                    if (dgv_Main.Rows.Count > 0)
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["_编码"];
                    }

                    Add_一行商品(o多选.oGoods, o多选.oNowLib);
                }

                if (dgv_Main.CurrentRow.Cells["_数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["_数量"];
                }
                #endregion
            }
            else
            {
                #region 单选
                // This path runs the same two checks, but a failure returns at once and skips
                // BeginEdit and set_刷新合计.
                Parameters.o_Goods oGoods = fSelectGoodsX._oGoods;

                if (("进" == _PiaoType || "进wc" == _PiaoType) && oGoods.jHave多货舱Class() == 1)
                {
                    MessageBox.Show("该商品有多货舱,不能用于单据:" + _PiaoType);
                    return;
                }

                Parameters.o_NowLib oNowLib = fSelectGoodsX._oNowLib;

                if (oNowLib == null && "进wc" == _PiaoType && _IsHave_进价利润查看权 == false)
                {
                    MessageBox.Show("您没有【进价利润查看】权限,请点此查看您的权限:菜单-窗口-权限设置");
                    return;
                }

                Add_一行商品(oGoods, oNowLib);

                if (dgv_Main.CurrentRow.Cells["_数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["_数量"];
                }
                #endregion
            }

            // The true argument selects the cell's content when editing starts.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
        }

        #endregion


        #region 快捷键
        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns>真代表不再处理 假代表还需要处理</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region 新单  F8
            // Checks run in this order and the first match wins. The function keys act wherever
            // focus is in the form.
            if (keyData == Keys.F8)
            {
                btn_新单.PerformClick();
                return true;
            }
            #endregion

            #region 调单  F9
            if (keyData == Keys.F9)
            {
                btn_调单.PerformClick();
                return true;
            }
            #endregion

            #region 保存  F7
            if (keyData == Keys.F7)
            {
                btn_保存.PerformClick();
                return true;
            }
            #endregion

            #region 按金额计算单价  F10
            if (keyData == Keys.F10)
            {
                ToolStripMenuItem_按金额计算单价.PerformClick();
                return true;
            }
            #endregion

            #region 左移
            // Arrow keys are taken over only while the grid is focused or editing; otherwise base
            // handling keeps its usual behaviour.
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Function.dgv_MoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            #endregion

            #region 右移
            if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Function.dgv_MoveCell(dgv_Main, 1, false);
                    return true;
                }
            }
            #endregion

            #region 表格内屏蔽Esc
            // Unlike the arrow keys, this checks only Focused, not IsCurrentCellInEditMode.
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                return true;
            }
            #endregion

            #region 商品添加  return
            if (keyData == Keys.Return)
            {
                // With no current cell, Return returns false without reaching the base handler.
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }

                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    if (dgv_Main.CurrentCell.OwningColumn.Name == "_名称")
                    {
                        // Sets the global selection mode before the picker opens.
                        Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.批量选择.ToString();
                        // An empty name cell is read as empty text.
                        SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                        return true;
                    }

                    // Return in any other column moves one cell forward. The true argument differs
                    // from the false passed for the arrow keys.
                    Function.dgv_MoveCell(dgv_Main, 1, true);
                    return true;
                }

                return false;
            }
            #endregion

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

    }
}
