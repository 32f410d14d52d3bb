/*
 * Event handlers for a stock-initialisation entry form: the product grid and the editable header
 * fields. In the grid, a right-click sets the current cell and the menu button opens a product
 * menu. Cell editors get key handlers that limit input by column and copy the cell value on
 * Ctrl+C. Each header field shows a label or text box and swaps in an editor (text box or combo)
 * on hover or keyboard navigation, copying the editor's text back when it hides. The shared fields
 * _WindowState, _PiaoType, _Is_InitOk, _oPiaoIn and _isDel decide what may change, and closing the
 * form first runs Do_挂单, which saves a new document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using Frame;
using Parameters;
using Common;
using DataQuery;
using MyC = Frame.MyControls;
using DotNetBarC = DevComponents.DotNetBar;
using DSTable = System.Data.DataTable;
using DSRow = System.Data.DataRow;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region 窗体初始化和设置
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 右击菜单设置当前行
            if (e.Button != MouseButtons.Right) return;
            // Header-row clicks are ignored; a row-header click gives ColumnIndex -1, which makes
            // the Cells indexer throw, and the empty catch turns that into a no-op.
            if (e.RowIndex < 0) return;
            try
            {
                // The current cell moves only if the clicked cell is already selected, so the
                // context menu acts on that row without changing the selection.
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            { }
        }
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            // The menu opens only for a row whose 商品ID is 1 or more; a null value converts to 0,
            // so a row without a product gets no menu.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) >= 1)
            {
                // The negative offsets align the menu's right edge with the button's right edge
                // and place the menu above the button; with a 150-wide menu and an 80-wide button,
                // x is -70.
                contextMenuStrip_商品菜单.Show(btn_商品菜单, -(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height);
            }
        }
        /// <summary>
        /// 设置Tb的键盘监听
        /// </summary>//
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = null;
            // An exact type match is required, so other editing controls, such as a combo box
            // cell, get no key handlers.
            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                tb = e.Control as DataGridViewTextBoxEditingControl;
            }
            if (tb != null)
            {
                // Hooking the editing control lets tb_KeyPress filter characters typed into the
                // cell editor itself.
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
            if (tb != null)
            {
                tb.KeyUp += new KeyEventHandler(tb_KeyUp);
            }
        }
        public void tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Ctrl+C chord is handled; every other key release returns at once.
            if (e.KeyCode != Keys.C || !e.Control) return;
            if (dgv_Main.CurrentCell.Value == null)
            {
                // A null cell copies an empty string rather than passing null to CopyToClipboard.
                CopyToClipboard("");
            }
            else
            {
                CopyToClipboard("" + dgv_Main.CurrentCell.Value);
            }
        }
        /// <summary>
        /// 设置 输入类型
        /// </summary>//
        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null) return;
            string name = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
            // The default of 4 leaves columns that are not listed below unrestricted.
            int type = 4; // 输入类型 0 整数 1 小数 2 负数 3可是负数的小数 4 没有限制输入

            if (name == 品牌.Name || name == 规格.Name)
            {
                type = 4;
            }
            else if (name == 数量.Name || name == 副数量.Name)
            {
                // Both quantity columns accept whole numbers only (type 0).
                type = 0;
            }
            else if (name == 进价.Name || name == 金额.Name)
            {
                type = 1;
            }
            // Only restricted columns reach AllowDigitsOnly; for example, a key typed in 进价 is
            // checked as a decimal (type 1).
            if (type != 4) AllowDigitsOnly(dgv_Main, e, type);
        }
        /// <summary>
        /// 设置 单据号
        /// </summary>//
        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // The warehouse combo is offered when it has no entries yet or the grid is still
                // editable; otherwise focus skips straight to the grid.
                if (cb_仓库.Items.Count == 0 || !dgv_Main.ReadOnly)
                {
                    cb_仓库.Visible = true;
                    cb_仓库.Focus();
                }
                else
                {
                    dgv_Main.Focus();
                }
            }
        }
        /// <summary>
        /// 设置 仓库
        /// </summary>//
        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up-arrow returns to the document number only outside the "只读状态" state.
                if (_WindowState != "只读状态")
                {
                    this.txt_单据号.Visible = true;
                    this.txt_单据号.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.dgv_Main.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.dgv_Main.Focus();
            }
        }
        /// <summary>
        /// 设置日期
        /// </summary>//
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = true;
        }
        /// <summary>
        /// 设置日期
        /// </summary>//
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = false;
        }
        /// <summary>
        /// 设置仓库
        /// </summary>//
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读状态")
            {
                this.cb_仓库.Visible = true;
            }
            // This check runs after the one above, so once warehouses are loaded and the grid is
            // read-only, the combo stays hidden whatever the window state.
            if (cb_仓库.Items.Count != 0 && dgv_Main.ReadOnly)
            {
                this.cb_仓库.Visible = false;
            }
        }
        /// <summary>
        /// 设置 仓库 值的改变
        /// </summary>//
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The warehouse is locked only when the grid holds more rows than the new-row
            // placeholder, the method is not 库存初始化方式B, the text really changed, and initialisation
            // has finished.
            if (dgv_Main.Rows.Count > 1 && _PiaoType != ((int)Enum_库存初始化方式.库存初始化方式B).ToString()
                && cb_仓库.Text != txt_仓库.Text && _Is_InitOk)
            {
                // Restoring the old text can raise this handler again, but the texts then match,
                // so that pass goes straight to the copy below.
                cb_仓库.Text = txt_仓库.Text;
                MessageBox.Show("已录入商品，不能更改仓库");
            }
            // The display text box always ends up holding the combo's final text.
            txt_仓库.Text = cb_仓库.Text;
        }
        /// <summary>
        /// 设置 仓库 值的改变
        /// </summary>//
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            // A focused combo stays visible, so the user can keep typing after the pointer leaves.
            if (!cb_仓库.Focused)
            {
                this.cb_仓库.Visible = false;
                txt_仓库.Text = cb_仓库.Text;
            }
        }
        /// <summary>
        /// 设置 备注
        /// </summary>//
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (cb_备注.Focused) return;
            this.cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }
        /// <summary>
        /// 设置 备注
        /// </summary>//
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读状态")
            {
                this.cb_备注.Visible = true;
            }
        }
        /// <summary>
        /// 设置 备注 值的改变
        /// </summary>//
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            this.cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }
        /// <summary>
        /// 设置 备注 值的改变
        /// </summary>//
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }
        /// <summary>
        /// 设置 单据号
        /// </summary>//
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (txt_单据号.Focused) return;
            this.txt_单据号.Visible = false;
            Thread.Sleep(70);
        }
        /// <summary>
        /// 设置 单据号
        /// </summary>//
        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读状态")
            {
                this.txt_单据号.Visible = true;
            }
        }
        /// <summary>
        /// 设置 单据号
        /// </summary>//
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }
        /// <summary>
        /// 设置 单据号
        /// </summary>//
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            this.txt_单据号.Visible = false;
        }
        /// <summary>
        /// 设置主窗体关闭
        /// </summary>//
        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed save cancels the close, so the form stays open with its data.
            if (Do_挂单() == false)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 挂单并检查单据是否保存 保存返回是true 不保存返回是false
        /// </summary>//
        private bool Do_挂单()
        {
            // Each early return means there is nothing to save: no document, a document not in the
            // new state, a read-only window, or a deleted document.
            if (_oPiaoIn == null) return true;
            if (_oPiaoIn.票状态 != Parameters.CaiGou.采购入库.票状态_新增票) return true;
            if (_WindowState.Equals("只读状态")) return true;
            if (_isDel) return true;
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                // The pending cell edit is committed before saving, and selecting the audit button
                // moves focus off the grid.
                dgv_Main.EndEdit();
                this.btn_审核入库.Select();
            }
            // An empty string from SavePiaoSoldalixData means success; any other text is shown to
            // the user and blocks the close.
            string re = SavePiaoSoldalixData();
            if (re != "") { MessageBox.Show(re); return false; }
            return true;
        }
        /// <summary>
        /// 设置主窗体关闭
        /// </summary>//
        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.Dispose();
            if (this.Parent != null)
            {
                // When the form is hosted inside a parent control, that container is hidden along
                // with the form.
                this.Parent.Visible = false;
            }
        }
        #endregion
    }
}
