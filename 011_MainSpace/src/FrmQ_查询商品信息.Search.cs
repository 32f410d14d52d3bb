/*
 * Routes keyboard input and the search trigger for a lookup form: Enter in the code box fires the
 * search button, whose handler tidies the typed code, empties both grids and calls RefreshData.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using RightManage;
using Frame;
namespace MainSpace
{
    /// <summary>
    /// 查询商品信息
    /// </summary>
    public partial class FrmQ_查询商品信息 : FrmBaseFrame
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Space runs show_进价 first; the check further down then returns true so the space is
            // never typed into the focused control.
            if (keyData == Keys.Space) { show_进价(); }
            if (keyData == Keys.Down) { Key_Down(); return true; }
            if (keyData == Keys.Up) { Key_Up(); return true; }
            // Left and Right only pull focus back to the code box and return false, so the key
            // itself is not consumed here.
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                if (!txt_编码.Focused) { txt_编码.Focus(); }
            }
            if (keyData == Keys.Space) { return true; }

            return false;
        }
        #region 初始化窗体
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Going through PerformClick makes Enter and a mouse click share one search path.
                btn_查询.PerformClick();

            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            txt_编码.Text = txt_编码.Text.Trim();
            // Drops trailing control characters only; the code itself, including a final '+', stays. An
            // empty code is left as is.
            txt_编码.Text = System.Text.RegularExpressions.Regex.Replace(txt_编码.Text, @"[\x00-\x1F]+\z", "");
            // Both grids are emptied only when the goods grid has rows, so an empty first search
            // skips the clearing.
            if (dgv_Goods.Rows.Count > 0)
            {
                DgvDataSourceData.DataGridView_DeleteAllRows(dgv_Goods, false);
                DgvDataSourceData.DataGridView_DeleteAllRows(dgv_NowLib, false);
            }
            RefreshData();
        }

        #endregion
    }
}
