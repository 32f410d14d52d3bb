/*
 * Drives the stock-in document form: it locks the form into a view-only state, loads the package
 * unit lists into the goods grid, sets how each grid column edits, and handles the print, delete,
 * supplier and pick-goods buttons. Grid editing goes through dgv_Main_EditingControlShowing, which
 * tunes the unit combos and hooks tb_KeyPress to text cells so that a per-column code reaches the
 * key-press helper. Print and delete both branch on _WindowState and _oPiaoIn. Printing in the 修改
 * state first saves and then reloads the document by the returned code. Delete removes nothing
 * itself; it only sets _isDel and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;

using Frame;


namespace Stock
{
    /// <summary>
    /// 入库新单新建，修改窗体.
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Puts the form into view-only mode. Header inputs and editing buttons are disabled,
        /// printing stays enabled and the grid becomes read-only with no new-row line. btn_回收站 is
        /// enabled only when the user holds the "作废Piao_In单据" right.
        /// </summary>
        private void setControlsReadOnly()
        {
            dtp_日期.Enabled =
            cb_采购员.Enabled =
            this.cb_仓库.Enabled =
            txt_供应商IME.Enabled = false;

            btn_供应商.Enabled = btn_审核入库.Enabled = btn_删除单据.Enabled = btn_从Excel导入.Enabled = false;
            if (RightManage.RightManagement.AllowUserDo("作废Piao_In单据"))
            {
                btn_回收站.Enabled = true;
            }
            else
                btn_回收站.Enabled = false;
            btn_打印入库单.Enabled = true;
            dtp_日期.Visible = btn_小资料.Visible = btn_选择商品.Visible = cb_备注.Visible = false;
            btn_选择已有商品.Enabled = false;


            // dtp_日期 is hidden just above, so its value is copied into txt_日期 in yyyy-MM-dd form
            // (four-digit year, two-digit month and day) to keep the date visible.
            txt_日期.SetText(dtp_日期.Value.ToString("yyyy-MM-dd"));
            txt_供应商IME.ReadOnly = false;
            dgv_Main.ReadOnly = true;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;
            lst_回收项.Clear();
        }
        /// <summary>
        /// The warehosepackage result fills the 大包装单位 combo column and the package result fills
        /// 小包装单位. A null result or an empty objs array leaves that column's items unchanged. Items
        /// are appended without clearing, so a second call lists every name twice.
        /// </summary>
        private void Init_DanWei_Data()
        {
            //选择包装单位的数据工作
            os_doc_small_items danWei = (os_doc_small_items)Common.SocketService.s_Main(new o_doc_small_items(), "C_doc_small_items_package");
            os_doc_small_items os_dw1 = (os_doc_small_items)Common.SocketService.s_Main(new o_doc_small_items(), "C_doc_small_items_warehosepackage");

            if (os_dw1 != null && os_dw1.objs != null && os_dw1.objs.Length > 0)
            {
                foreach (o_doc_small_items o in os_dw1.objs)
                {
                    (this.dgv_Main.Columns.GetColumn("大包装单位") as DataGridViewComboBoxColumn).Items.Add(o.small_name);
                }
            }

            if (danWei != null && danWei.objs != null && danWei.objs.Length > 0)
            {
                foreach (o_doc_small_items item in danWei.objs)
                {
                    (this.dgv_Main.Columns.GetColumn("小包装单位") as DataGridViewComboBoxColumn).Items.Add(item.small_name);
                }
            }
        }

        /// <summary>
        /// Works out the edited column by comparing column indexes as strings, which match exactly
        /// when the integer indexes match. 物品单位 gets a drop-down width of 30 and the two package
        /// unit columns get 18. Any other column with a TextBox editor gets the tb_KeyPress filter.
        /// </summary>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_Main.CurrentCell.ColumnIndex.ToString() == dgv_Main.Columns.GetColumn("物品单位").Index.ToString())
            {
                System.Windows.Forms.ComboBox cb = e.Control as System.Windows.Forms.ComboBox;
                {
                    if (cb != null&&cb.Items.Count>0)
                    {
                        // The cast to ComboBox has already succeeded here. This type-name check
                        // further limits the width change to the grid's own combo editing control.
                        if(e.Control.GetType().ToString() == "System.Windows.Forms.DataGridViewComboBoxEditingControl")
                        {
                            DataGridViewComboBoxEditingControl aa = e.Control as DataGridViewComboBoxEditingControl;
                            aa.DropDownWidth =30;
                        }
                        // A unit combo with no unit chosen opens with its first item selected, so the
                        // cell never starts empty when items exist.
                        if (cb.SelectedIndex < 0)
                            cb.SelectedIndex = 0;
                    }
                }
            }
            else if (dgv_Main.CurrentCell.ColumnIndex.ToString() == dgv_Main.Columns.GetColumn("大包装单位").Index.ToString())
            {
                System.Windows.Forms.ComboBox cb = e.Control as System.Windows.Forms.ComboBox;
                {
                    if (cb != null && cb.Items.Count > 0)
                    {
                        if (e.Control.GetType().ToString() == "System.Windows.Forms.DataGridViewComboBoxEditingControl")
                        {
                            DataGridViewComboBoxEditingControl aa = e.Control as DataGridViewComboBoxEditingControl;
                            aa.DropDownWidth = 18;
                        }
                        if (cb.SelectedIndex < 0)
                            cb.SelectedIndex = 0;
                    }
                }
            }
            else if (dgv_Main.CurrentCell.ColumnIndex.ToString() == dgv_Main.Columns.GetColumn("小包装单位").Index.ToString())
            {
                System.Windows.Forms.ComboBox cb = e.Control as System.Windows.Forms.ComboBox;
                {
                    if (cb != null && cb.Items.Count > 0)
                    {
                        if (e.Control.GetType().ToString() == "System.Windows.Forms.DataGridViewComboBoxEditingControl")
                        {
                            DataGridViewComboBoxEditingControl aa = e.Control as DataGridViewComboBoxEditingControl;
                            aa.DropDownWidth = 18;
                        }
                        if (cb.SelectedIndex < 0)
                            cb.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    // WinForms reuses editing controls, so any earlier copy of tb_KeyPress is
                    // removed before the handler is added again.
                    tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                }

            }

        }

        /// <summary>
        /// Maps the current column's header text to a code for CELL_Keypress_Controller, with 4 as
        /// the default. For example, a cell under the 进价 header passes 10 and 物品编号 passes 1. The
        /// match uses HeaderText and not the column name, so changing a header's text changes which
        /// code that column gets.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell != null)
            {
                string HN = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].HeaderText;
                int i = 4;
                if (HN == "物品编号")
                    i = 1;
                else if (HN == "商品缩写")
                    i = 6;
                else if (HN == "进价")
                    i = 10;
                else if (HN.Equals("件重量"))
                    i = 13;
                else if (HN.Equals("件箱数"))
                    i = 14;
                WinFormFrame.KeyPressHelper.CELL_Keypress_Controller(dgv_Main, e, i);
            }
        }




        /// <summary>
        /// Printing is refused for an unsaved 新增 document and for a 已作废 document.
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            if (_WindowState.Equals("新增"))
            {
                MessageBox.Show("请先保存", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_WindowState.Equals("已作废"))
            {
                MessageBox.Show("单据已经作废，不能打印。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_WindowState.Equals("修改"))
            {
                // An empty returned code counts as a failed save, and the method returns before
                // the preview opens. Otherwise the document is reloaded by that code so the
                // preview shows the saved data.
                string doc_code = SavePiaoSoldalixData();

                if (doc_code != "")
                    LoadPiaoSoldalix(doc_code);
                else
                    return;
            }

            // Previews whatever _oPiaoIn holds at this point, using the "inSheet" layout key.
            Common.PrintInfo.PrintPreview(_oPiaoIn, "inSheet");
        }

        /// <summary>
        /// A null _oPiaoIn asks the user to save first. An Id of 0 closes the form at once, with no
        /// confirmation and without setting _isDel.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn == null)
            {
                MessageBox.Show("请先保存", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_oPiaoIn.Id == 0)
            {
                this.Close();
                return;
            }
            string sql = "";
            // Builds a filter fragment that starts with " and". For an audited document with Id 57
            // it becomes "  and i_aduit <>1 and doc_id='57'". For an unaudited one only the doc_id
            // part is sent.
            if (_oPiaoIn.iAduit == "1")
                sql = "  and i_aduit <>1";
            string str = _oPiaoIn.Id.ToString();


            sql += @" and doc_id='" + str + "'";
            Parameters.o_Piao_In[] pii = (o_Piao_In[])Common.SocketService.s_Main(new o_Piao_In(), "G_noDel_pa", sql);
            // Any row returned by G_noDel_pa blocks the delete.
            if (pii != null && pii.Length > 0)
            {
                MessageBox.Show("单据中商品的数量已经被使用，不允许删除", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show("您确认删除该单据吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The flag is set before Close so that it is already true when the closing events
                // run.
                _isDel = true;
                this.Close();
            }
        }

        /// <summary>
        /// Both branches open the same supplier dialog and show the chosen name in both supplier
        /// boxes. For 退货单, SetSupplierInfo always runs. Otherwise it runs only for a supplier with
        /// a non-zero Id.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            if (_PiaoType.Equals("退货单"))
            {
                FrmD_ChooseSupplier fc = new FrmD_ChooseSupplier();
                if (fc.ShowDialog().Equals(DialogResult.OK))
                {
                    _oSupplier = fc.oSupplier;
                    txt_供应商.SetText(_oSupplier.unit_name);
                    txt_供应商IME.Text = _oSupplier.unit_name;
                    SetSupplierInfo();
                }

            }
            else
            {
                FrmD_ChooseSupplier fc = new FrmD_ChooseSupplier();
                if (fc.ShowDialog().Equals(DialogResult.OK))
                {
                    _oSupplier = fc.oSupplier;
                    txt_供应商.SetText(_oSupplier.unit_name);
                    txt_供应商IME.Text = _oSupplier.unit_name;
                    //如果供应商是新的，则必须供应商的信息输入完毕后，鼠标方能离开
                    if (_oSupplier.Id == 0)
                    {
                        cb_采购员.IsInputReadOnly = true;
                        txt_供应商IME.Select();
                        txt_供应商IME.Focus();


                    }
                    else
                    {
                        SetSupplierInfo();
                        cb_采购员.Focus();
                    }

                }
            }

        }
        /// <summary>
        /// Does nothing for a 已作废 document or when no report form is returned. Each chosen item is
        /// cast with as, so an item that is not o_Goods makes the next member access throw
        /// NullReferenceException.
        /// </summary>
        private void btn_选择已有商品_Click(object sender, EventArgs e)
        {
            if (this._WindowState == "已作废")
                return;

            Frame.FrmBaseReport fm
                = Common.biz_ChooseDataFromGoodsList.GetReport(null);
            if (fm == null)
                return;
            if ((fm.ShowDialog() == DialogResult.OK)
                && (fm as Frame.IChooseFormFunction).ReturnList != null)
            {
                List<object> res
                    = (fm as Frame.IChooseFormFunction).ReturnList;
                // Makes one GoodsLevel_first server call per chosen item to set its oLevel;
                // picking three goods makes three calls before the grid is filled.
                for (int k = 0; k < res.Count; k++)
                {
                    (res[k] as o_Goods).oLevel = (o_Goods_Level)Common.SocketService
                        .s_Main(new o_Goods_Level(),
                            "GoodsLevel_first",
                            String.Format(" and Goods_id ={0}", (res[k] as o_Goods).Id));
                }

                // The picked goods are added to the grid in 新增 mode only after every item has its
                // oLevel set.
                FillGridWithListObjectFromGoodIQ("新增", res);
            }
        }
    }
}
