/*
 * Handles the goods lines of a purchase (stock-in) slip held in the dgv_Main grid. It checks goods
 * codes against rows already saved for the slip and flags goods with serial-number management
 * switched on. It fills the category cells from a selection dialog and remaps keys so Enter and
 * the arrow keys move between cells. When quantity or price changes it recomputes the line amount,
 * and it refreshes the variety, quantity and amount totals.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Common;
using Frame;

using DataQuery;
using Parameters;
using Finance;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 进货单各商品明细
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        #region 自定义函数
        /// <summary>
        /// 增加检测是否有相同的代码存在
        /// </summary>
        /// <returns></returns>
        private string Check_已存在商品()
        {
            //商品代码不能相同
            DataSet ds = null;
            string strError = "";
            int _Same = 0;


            // An empty grid reports no conflict and skips the database query.
            if (dgv_Main.Rows.Count <= 0)
            {
                return "";
            }
            // Loads the detail rows already stored for this slip, keyed by its order ticket ID.
            ds = new db_Soldalix_InNew().SelectByCond(" and piaoju_id=" + _oPiaoIn.订单票ID.ToString());

            if (ds != null)
            {
                // Every stored row's code goes into the message, so the result is non-empty
                // whenever the slip already has saved rows, matched or not.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strError = strError + "商品编码:" + ds.Tables[0].Rows[i]["goods_code"].ToString() + "\n";
                }
            }
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                _Same = 0;
                // _Same counts the stored rows whose goods_code equals this grid row's 商家编码; each
                // grid row is reported at most once, however many rows match.
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    if (Convert.ToString(dr.Cells["商家编码"].Value) == ds.Tables[0].Rows[j]["goods_code"].ToString())
                    {
                        _Same++;
                    }
                }
                if (_Same > 0)
                {
                    strError = strError + "商品编码:" + dr.Cells["商家编码"].Value.ToString() + "\n";
                }
            }
            // The closing sentence is added only when at least one code was collected, so an empty
            // string still means no conflict.
            if (strError != "")
            {
                strError = strError + "出现了相同的商品编号";
            }
            return strError;
        }
        private string Check_已存在的商品是否启用序列号管理()
        {
            string strDesc = "";
            string _ID = "";
            o_Goods _oGoods;

            strDesc = "";

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                _oGoods = null;
                try
                {
                    // A row with an empty 商品ID cell throws here; the catch lets the loop go on
                    // with _ID unchanged.
                    _ID = dr.Cells["商品ID"].Value.ToString();
                }
                catch
                { }
                _oGoods = biz_Goods.Query_oByID(_ID);
                if (_oGoods != null)
                {
                    // Only goods whose 启用序列号 flag equals 1 are listed, one line per grid row,
                    // ending in CRLF.
                    if (_oGoods.启用序列号 == 1)
                    {
                        strDesc = strDesc + "商品" + "【编码:" + dr.Cells["商家编码"].Value.ToString() + "】商品名称:【" + _oGoods.品名 + "】" + "\r\n";
                    }
                }
            }
            return strDesc;
        }
        #endregion

        #region


        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            SelectType();
        }

        private void SelectType()
        {
            // Needs a current row, because the chosen category is written into it.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Ends any open edit first, so a value typed in the current cell is kept before the
            // dialog opens.
            dgv_Main.EndEdit();

            FrmD_SelectGoodsType tFrmD_SelectGoods = new FrmD_SelectGoodsType();
            // Single-selection mode: the dialog gives back one category in _oGoodsType.
            tFrmD_SelectGoods._CheckBoxes = false;
            if (tFrmD_SelectGoods.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Category values can't be stored on the placeholder new row, so a real row is added
            // first. With one data row plus the new row, Add makes RowCount 3, and index 1
            // (RowCount - 2) is the added row.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商家编码"];
            }
            dgv_Main.CurrentRow.Cells["分类编号"].Value = tFrmD_SelectGoods._oGoodsType.分类编号;
            dgv_Main.CurrentRow.Cells["分类"].Value = tFrmD_SelectGoods._oGoodsType.名称;
            // Focus moves to the code cell only when that column is shown.
            if (dgv_Main.CurrentRow.Cells["商家编码"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商家编码"];
            }
            dgv_Main.BeginEdit(true);
        }
        #endregion


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //返回上一单元格
            if (keyData == Keys.Left)
            {
                // The arrow keys are taken over only while the grid is focused or editing;
                // otherwise they keep their normal behaviour.
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    dgv_Main.MoveCurrentCell(-1, false, true);
                    return true;
                }
            }
            //进入下一单元格
            if (keyData == Keys.Right)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    dgv_Main.MoveCurrentCell(1, false, true);
                    return true;
                }
            }
            //选择供应商
            if (keyData == Keys.Return)
            {
                // Enter in the supplier text box opens supplier selection instead of moving within
                // the grid.
                if (txt_供应商IME.Focused == true)
                {
                    btn_供应商.PerformClick();
                    return true;
                }
            }
            //选择已有商品
            if (keyData == Keys.F5)
            {
                btn_选择已有商品.PerformClick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                // Escape is swallowed while a cell is being edited, so the edit isn't cancelled by
                // this key.
                if (dgv_Main.IsCurrentCellInEditMode)
                {
                    return true;
                }
            }
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    //商品品种列进入选择
                    if (dgv_Main.CurrentCell.OwningColumn.Name == "分类")
                    {
                        SelectType();
                        return true;
                    }
                    dgv_Main.MoveCurrentCell(1, true, true);
                }
                // Any other Enter is consumed whether or not the grid moved, so it never reaches
                // the form's default handling.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal _decTemp = 0;
            decimal _decPrice = 0;

            // Runs only after the quantity or price cell is validated, so the amount follows both
            // inputs.
            if (dgv_Main.Columns[e.ColumnIndex].Name == "数量" || dgv_Main.Columns[e.ColumnIndex].Name == "进价")
            {
                _decTemp = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                if (_decTemp < 0)
                {
                    // A negative quantity is stored as its absolute value, so a return can't be
                    // entered as a minus quantity.
                    dgv_Main.Rows[e.RowIndex].Cells["数量"].Value = Math.Abs(_decTemp);
                }
                _decTemp = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);

                _decPrice = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["进价"].Value);

                if (!dgv_Main.CurrentRow.IsNewRow)
                {
                    // Amount = quantity × price rounded to 2 places (decimal, to-even rounding).
                    // Example: quantity -3 becomes 3; price 2.555 gives 7.665, stored as 7.66.
                    dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(_decTemp * _decPrice, 2);
                }
            }
        }
        private void set_刷新合计()
        {
            // The row count includes the blank new-entry row, so 4 rows show 3 varieties. A grid
            // with only that row resets all three totals to zero.
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.SetDisplay(dgv_Main.Rows.Count - 1);
            }
            else
            {
                txt_品种.SetDisplay(0);
                txt_金额.SetDisplay("0.00");
                txt_数量.SetDisplay("0");
                return;
            }
            if (dgv_Main.Rows.Count > 0)
            {
                // The quantity total has no decimals; the amount total uses group separators and 2
                // decimals.
                txt_数量.SetDisplay((0 + dgv_Main.GetColumnSum("数量", "")).ToString("f0"));
            }
            txt_金额.SetDisplay((0 + dgv_Main.GetColumnSum("金额", "")).ToString("n2"));
        }
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("没有这个商品,请检查和录入之间是否有新增、修改操作");
            if (dgv_Main.EditingControl != null)
            {
                // Clears the rejected text before cancelling, so the invalid value isn't left
                // showing in the cell.
                dgv_Main.EditingControl.Text = "";
            }
            dgv_Main.CancelEdit();
        }
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                // Records the index of the blank new row being left, or -1 when the cell left
                // belongs to an existing row.
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
    }
}
