/*
 * Handles process templates on this form: loading their detail rows, and adding, editing, deleting
 * and running them. Each handler first checks panel_down.Visible to choose between the single grid
 * dgv_main (mode A, panel hidden) and the dual-window grid dgv_双窗口 (mode B). It reads the template
 * ID from that grid's current or selected row and, once done, refreshes the same grid through
 * refreshDgv_工艺模板 or refreshDgv_工艺模板_双窗口. Adding and editing go through the FrmD_工艺模板编辑 dialog,
 * runs through FrmD_加工, and deletion through Delete_工艺, which removes detail rows and the template
 * inside one database transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Fills the detail grids for the current template, always taking its ID from cell 0 of the
        /// current row. Mode B loads the "原料" rows into the before-processing grid and empties the
        /// after-processing grid. Mode A loads the "产品" rows into the after-processing grid and
        /// leaves the before grid as it was.
        /// </summary>
        private void refreshDgv_加工明细()
        {
            string _工艺ID = "";
            DataSet _ds;
            if (panel_down.Visible == true)
            {
                if (dgv_双窗口 == null)
                    return;
                // With no current row the ID stays "", and Select_明细 is still called with that
                // empty ID below.
                if(dgv_双窗口.CurrentRow == null)
                    dgv_加工后明细.DataSource = null;
                else
                    _工艺ID = dgv_双窗口.CurrentRow.Cells[0].Value.ToString();
                _ds = new db_GongYi_Detail().Select_明细(_工艺ID, "原料");
                dgv_加工后明细.DataSource = null;
                dgv_加工前明细.DataSource = _ds == null ? null : _ds.Tables[0];
            }
            else
            {
                // In this mode a missing current row passes null rather than "" to Select_明细.
                if (dgv_main.CurrentRow != null)
                    _工艺ID = dgv_main.CurrentRow.Cells[0].Value.ToString();
                else
                    _工艺ID = null;
                _ds = new db_GongYi_Detail().Select_明细(_工艺ID, "产品");
                dgv_加工后明细.DataSource = _ds == null ? null : _ds.Tables[0];
            }
        }



        private void btn_新增模板_Click(object sender, EventArgs e)
        {
            // _add is true in mode A; it decides which grid is refreshed after the dialog closes.
            bool _add = false;
            if (panel_down.Visible == false)
                _add = true;

            FrmD_工艺模板编辑 _frm = new FrmD_工艺模板编辑();
            _frm._str_新增或修改 = "新增";
            // A cancelled add dialog leaves both grids untouched.
            if (_frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            if (_add)
                refreshDgv_工艺模板("");
            else
                refreshDgv_工艺模板_双窗口("");
        }

        private void btn_修改模板_Click(object sender, EventArgs e)
        {
            bool _add = false;
            if (panel_down.Visible == false)
                _add = true;

            string _工艺ID = "";
            if (_add)
            {
                if (dgv_main.CurrentRow == null)
                    return;
                _工艺ID = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            else
            {
                if(dgv_双窗口.CurrentRow == null)
                    return;
                _工艺ID = dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString();
            }
             
            FrmD_工艺模板编辑 _frm = new FrmD_工艺模板编辑();
            // int.Parse throws if the ID cell does not hold an integer, for example an empty cell.
            _frm._Int_工艺ID = int.Parse(_工艺ID);
            _frm._str_新增或修改 = "修改";
            // Unlike adding, a cancelled edit still refreshes the active grid, passing an empty
            // argument.
            if (_frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                if(_add)
                    refreshDgv_工艺模板("");
                else
                    refreshDgv_工艺模板_双窗口("");
                return;
            }
            else
            {
                // When the dialog reports the template was kept, the refresh receives the edited
                // ID. When _bl_删除 is set, both branches are skipped and the refresh at the end
                // runs with "".
                if (!_frm._bl_删除 && _add)
                {
                    refreshDgv_工艺模板(_工艺ID);
                    return;
                }

                if (!_frm._bl_删除 && !_add)
                {
                    refreshDgv_工艺模板_双窗口(_工艺ID);
                    return;
                }
                    
            }

            if (_add)
                refreshDgv_工艺模板("");
            else
                refreshDgv_工艺模板_双窗口("");
        }

        private void bnt_删除模板_Click(object sender, EventArgs e)
        {
            bool _add = false;
            if (panel_down.Visible == false)
                _add = true;

            string _工艺ID = "";
            if (_add)
            {
                // Only the first selected row in row order supplies the ID here, even when several
                // rows are selected.
                for (int _int = 0; _int < dgv_main.Rows.Count; _int++)
                {
                    if (dgv_main.Rows[_int].Selected)
                    {
                        _工艺ID = dgv_main.Rows[_int].Cells["工艺ID"].Value.ToString();
                        break;
                    }
                }
            }
            else
            {
                _工艺ID = dgv_双窗口.CurrentRow == null?null: dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString();
            }

            // An empty or null ID means no row was selected (mode A) or there is no current row
            // (mode B). In either case the delete stops before asking the user.
            if (_工艺ID == null || _工艺ID == "")
                return;

            if (DevComponents.DotNetBar.MessageBoxEx.Show("删除本条数据", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                return;

            // In bulk mode the first selected ID found above is added again by this loop, giving a
            // list such as "7,7,9,". Mode B (panel_down visible) skips both scans and deletes only
            // its current row.
            if (chk_批量删除.Checked && _add)
            {
                for (int _int = 0; _int < dgv_main.Rows.Count; _int++)
                {
                    if (!dgv_main.Rows[_int].Selected)
                        continue;
                    _工艺ID += ","+dgv_main.Rows[_int].Cells["工艺ID"].Value.ToString();
                }

                 _工艺ID += ","; 
            }
            
            // Delete_工艺 returns "" on success. Any other string is an error message, which is
            // shown to the user, and the grid is then not refreshed.
            string _str = Delete_工艺(_工艺ID);
            if (_str == "")
            {
                if (_add)
                    refreshDgv_工艺模板("");
                else
                    refreshDgv_工艺模板_双窗口("");
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(_str);
            }
                
        }

        /// <summary>
        /// Deletes the detail rows first and then the template row, inside one transaction. If
        /// either call returns false, an exception is thrown, both deletions are rolled back and
        /// the exception message is returned. The same ID string, whether a single ID or a comma
        /// list, goes to both calls. A return of "" means the transaction was committed.
        /// </summary>
        private string Delete_工艺(string _工艺ID)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                db_GongYi_Detail _gd = new db_GongYi_Detail();
                if (!_gd.DeleteByWhere(_工艺ID))
                    throw new Exception("删除工艺详细表发生异常！");
                if (!(new db_Gongyi().DeleteByKey(_工艺ID)))
                    throw new Exception("删除工艺模板发生异常！");
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        private void btn_加工_Click(object sender, EventArgs e)
        {
            FrmD_加工 _frm = new FrmD_加工();

            // Mode A opens the run dialog for the current row of dgv_main and returns right after
            // it closes.
            if (panel_down.Visible == false)
            {
                if (dgv_main.CurrentRow == null)
                {
                    return;
                }
                else
                {
                    // A stopped template ("是否停用" = "是") blocks a processing run, so the run dialog
                    // never opens for such a row.
                    if (dgv_main.CurrentRow.Cells["是否停用"].Value.ToString() == "是")
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("请选择一条信息");
                        return;
                    }
                    _frm._int_工艺ID = int.Parse(dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString());
                    _frm.ShowDialog();
                    return;
                }
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
                else
                {
                    if (dgv_双窗口.CurrentRow.Cells["停用_双窗口"].Value.ToString() == "是")
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("请选择一条信息");
                        return;
                    }
                    // The main grid is refreshed before the ID is read, and the ID then comes from
                    // the current row of dgv_双窗口 as it stands after that refresh.
                    refreshDgv_工艺模板("");
                    _frm._int_工艺ID = int.Parse(dgv_双窗口.CurrentRow.Cells["工艺ID_双窗口"].Value.ToString());
                    _frm.ShowDialog();
                }
            }
        }

    }
}
