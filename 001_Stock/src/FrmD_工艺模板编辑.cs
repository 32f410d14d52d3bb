/*
 * Edits one processing template: a name, a disabled flag, a remark, a 原料 grid and a 产品 grid.
 * Pressing OK runs the checks in a fixed order and stops at the first failure. Save then writes
 * the header and replaces both detail sets inside one database transaction. Any failure rolls all
 * of it back and is shown to the user, and the dialog stays open. The 原料 grid has a context menu
 * with a delete item, opened either by right-clicking a row or from btn_设置.
 */
using Common;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        #region # 事件监听方法
        private void dgv_产品_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Raised when a typed value cannot be converted to the column type. Clearing the cell and
        /// refocusing the grid makes the user re-enter the quantity instead of leaving the bad
        /// input in place.
        /// </summary>
        private void dgv_原料_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.ShowMsg("数量只能是数字类型！");
            if (dgv_原料.CurrentCell != null)
            {
                dgv_原料.CurrentCell.Value = "";
            }
            dgv_原料.Focus();
        }

        private void dgv_产品_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.ShowMsg("数量只能是数字类型！");
            if (dgv_产品.CurrentCell != null)
            {
                dgv_产品.CurrentCell.Value = "";
            }
            dgv_产品.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Each check shows its message, focuses the control to fix and returns, so nothing is
            // saved until every earlier check passes.
            if (txt_工艺名称.Text == "")
            {
                this.ShowMsg("工艺名称不能为空,请输入!");
                txt_工艺名称.Focus();
                return;
            }
            
            if (dgv_原料.Rows.Count < 1)
            {
                ShowMsg("请增加一行加工前数据");
                btn_增加原料.Focus();
                return;
            }

            if (dgv_产品.Rows.Count < 1)
            {
                ShowMsg("请增加一行加工后数据");
                bnt_增加产品.Focus();
                return;
            }

            // Materials are checked before products, and Check_数量 handles its own message and cell
            // selection.
            if (!Check_数量(dgv_原料, "原料"))
            {
                return;
            }
            if (!Check_数量(dgv_产品, "产品"))
            {
                return;
            }

            // Save returns "" on success, and only then does the caller receive DialogResult.OK.
            string str_错误 = Save();
            if (str_错误 == "")
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxEx.Show(str_错误, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 检测数量是否合法
        /// </summary>
        private bool Check_数量(DataGridViewX dgv, string str_原料或产品)
        {
            decimal dec_用量零下差额 = 0M;

            // Column names are built from the kind, e.g. "原料" gives "数量_原料" and "品名_原料". The loop
            // stops at the first bad row.
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                // Convert.ToDecimal on a null cell gives 0, so an empty quantity is rejected here
                // the same as 0 or -1.
                dec_用量零下差额 = Convert.ToDecimal(dgvr.Cells["数量_" + str_原料或产品].Value);
                if (dec_用量零下差额 <= 0)
                {
                    this.ShowMsg(str_原料或产品 + "”" + dgvr.Cells["品名_" + str_原料或产品].Value + "“用量不能小于或等于0！");
                    dgv.ClearSelection();
                    dgv.Focus();
                    dgvr.Cells["数量_" + str_原料或产品].Selected = true;
                    return false;
                }

                // Only material rows carry a warehouse column, so the warehouse check is
                // skipped for products.
                if (str_原料或产品 == "原料")
                {
                    if (dgvr.Cells["仓库"].Value == null || dgvr.Cells["仓库"].Value.ToString() == "")
                    {
                        this.ShowMsg(str_原料或产品 + "”" + dgvr.Cells["品名_" + str_原料或产品].Value + "“加工工艺不能为空！");
                        return false;
                    }
                }
            }
            return true;
        }

        private string Save()
        {
            // In 新增 mode a fresh object replaces the held one; otherwise the loaded _oGongyi is
            // updated in place.
            if (_str_新增或修改 == "新增")
            {
                _oGongyi = new Parameters.o_Gongyi();
            }
            _oGongyi.工艺名称 = txt_工艺名称.Text;
            string str_错误 = "";
            // The transaction opens before any write so the header and both detail sets commit or
            // roll back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (chk_停用.Checked)
                {
                    _oGongyi.是否停用 = "是";
                }
                else
                {
                    _oGongyi.是否停用 = "否";
                }
                
                _oGongyi.备注 = txt_备注.Text;

                if (_str_新增或修改 == "新增" && _oGongyi.工艺ID == 0)
                {
                    int int_工艺ID = 0;
                    // Add reports the new key through the ref argument, and it is stored so the
                    // detail rows below can reference it.
                    if (Parameters.biz_Gongyi.Add(_oGongyi, ref int_工艺ID))
                    {
                        _oGongyi.工艺ID = int_工艺ID;
                    }
                    else
                    {
                        throw new Exception(_str_新增或修改 + "加工工艺失败");
                    }
                }
                else if (!Parameters.biz_Gongyi.Modify(_oGongyi))
                {
                    throw new Exception("工艺名称不能和保存的工艺名称一样！请返回修改工艺名称。");
                }

                // Each detail error string is rethrown so it reaches the catch, which rolls back
                // the header write as well.
                str_错误 = Save_明细(dgv_原料, "原料", _oGongyi.工艺ID);
                if (str_错误 != "")
                {
                    throw new Exception(str_错误);
                }
                str_错误 = Save_明细(dgv_产品, "产品", _oGongyi.工艺ID);
                if (str_错误 != "")
                {
                    throw new Exception(str_错误);
                }
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                // The exception message becomes the return value that btn_Ok_Click displays.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                str_错误 = ex.Message;
            }
            return str_错误;
        }

        private string Save_明细(DataGridViewX dgv, string str_原料或产品, int int_工艺ID)
        {
            // Details are replaced, not merged: every existing row of this kind for the template
            // is deleted, then one row is inserted per grid row. The first failure returns a
            // message and skips the remaining rows.
            if (!new Parameters.db_GongYi_Detail().Delete_原料或产品By工艺ID(int_工艺ID.ToString(), str_原料或产品))
            {
                return "清除原有明细失败";
            }
            else
            {
                Parameters.o_GongYi_Detail o_GongYi_Detail = null;
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    o_GongYi_Detail = new Parameters.o_GongYi_Detail();
                    o_GongYi_Detail.数量 = Convert.ToDecimal(dgvr.Cells["数量_" + str_原料或产品].Value);
                    o_GongYi_Detail.原料或产品 = str_原料或产品;
                    // Convert.ToInt32 also maps a null cell to 0.
                    o_GongYi_Detail.商品ID = Convert.ToInt32(dgvr.Cells["商品ID_" + str_原料或产品].Value);
                    if (str_原料或产品 == "原料")
                    {
                        // Only material lines store a warehouse ID (the 仓库 the material is taken from).
                        o_GongYi_Detail.仓库ID = Convert.ToInt32(dgvr.Cells["仓库ID"].Value);
                    }

                    o_GongYi_Detail.工艺ID = int_工艺ID;
                    if (!Parameters.biz_GongYi_Detail.Add(o_GongYi_Detail))
                    {
                        return "新增" + str_原料或产品 + dgvr.Cells["品名_" + str_原料或产品].Value + "保存明细失败";
                    }
                }

            }

            return "";
        }

        private void contextMenuStrip_加工前右键菜单_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling Opening keeps the menu from appearing when there is no row to act on.
            if (dgv_原料.CurrentRow == null)
            {
                e.Cancel = true;
                return;
            }
            if (dgv_原料.RowCount < 1)
            {
                e.Cancel = true;
                return;
            }
        }

        private void dgv_原料_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data rows are handled; a header row gives RowIndex -1.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // Moving the current cell to the clicked cell makes the delete item remove the row
                // under the cursor, not the row selected before. A row-header click has
                // ColumnIndex -1, so indexing throws, the catch swallows it, and the check below
                // returns without showing the menu.
                if (dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_原料.CurrentCell = dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            { }

            if (e.ColumnIndex < 0)
            {
                return;
            }
            contextMenuStrip_加工前右键菜单.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void ToolStripMenuItem_删除_Click(object sender, EventArgs e)
        {
            if (dgv_原料.CurrentRow == null)
            {
                return;
            }
            if (dgv_原料.RowCount < 1)
            {
                return;
            }
            // Removal affects only the grid; the database changes on OK, when Save_明细 rewrites all
            // 原料 details.
            dgv_原料.Rows.RemoveAt(dgv_原料.CurrentRow.Index);
        }
        #endregion

        private void btn_设置_Click(object sender, EventArgs e)
        {
            // The negative offsets place the menu above the button with their right edges aligned:
            // a 120-wide menu over an 80-wide button gives x = -40 and y = minus the menu height.
            contextMenuStrip_加工前右键菜单.Show(btn_设置, 0 - (contextMenuStrip_加工前右键菜单.Width - btn_设置.Width), 0 - contextMenuStrip_加工前右键菜单.Height);
        }
    }
}
