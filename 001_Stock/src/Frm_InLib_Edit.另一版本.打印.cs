/*
 * Drives the header, button and grid states of the Frm_InLib_Edit form, and handles its print,
 * delete and supplier-pick buttons. refresh_票显示 reloads _oPiaoIn from l_木材票据 and copies its fields
 * into the header controls. setControlsReadOnly and setControlsEdit switch the form between browse
 * and edit layouts by flipping mostly the same set of visibility and enabled flags in opposite
 * directions. Printing outside Browse saves first, then reloads the record, so the print reflects
 * what was stored.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using DataQuery;
using Finance;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region -----  方法 --------

        /// <summary>
        /// Looks up the current record again by its ID and replaces _oPiaoIn with the fresh copy;
        /// it returns without touching any control when there is no current record or the lookup
        /// finds nothing.
        /// </summary>
        void refresh_票显示()
        {
            if (_oPiaoIn == null) return;
            int ID = _oPiaoIn.ID;

            o_Piao_In ot = (o_Piao_In)l_木材票据.findObject("ID=" + ID.ToString());
            if (ot == null) return;
            _oPiaoIn = ot;

            txt_票号.Text = _oPiaoIn.machNo;
            dtp_日期.Value = _oPiaoIn.PiaoDate;
            cb_采购员.Text = _oPiaoIn.CaiGouYuan;
            txt_采购员.Text = cb_采购员.Text;
            txt_单据号.Text = _oPiaoIn.DanJuHao;

            // An InAgentID of zero or less clears the warehouse selection, and txt_仓库 then keeps
            // whatever text it already held.
            if (_oPiaoIn.InAgentID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.InAgentID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;
            }

            cb_备注.Text = _oPiaoIn.BeiZhu;
            txt_备注.Text = _oPiaoIn.BeiZhu;
        }
        /// <summary>
        /// Browse layout: the editing inputs are hidden, the grid is locked with no new-row line,
        /// and the print and reverse-approval buttons are shown.
        /// </summary>
        void setControlsReadOnly()
        {
            cb_仓库.Visible = cb_采购员.Visible = dtp_日期.Visible = txt_供应商IME.Visible = false;
            btn_供应商.Visible = btn_审核入库.Visible = btn_删除单据.Visible = btn_保存.Visible = false;
            btn_打印入库单.Visible = true;

            dtp_日期.Enabled = btn_小资料.Enabled = btn_选择商品.Enabled = cb_备注.Enabled = btn_从Excel导入.Enabled = false;
            ToolStripMenuItem_按金额计算单价.Enabled = false;
            // The date picker is hidden in this mode, so its value is shown through txt_日期 in
            // year-month-day form.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["addBtn"].Visible = false;
            dgvToolButton_表格设置.Enabled = false;
            dgv_Main.AllowUserToAddRows = false;
            lst_回收项.Clear();

            btn_回收站.Visible = false;
            // The caption is updated even though the button is hidden; with 3 rows matching
            // IsDel=1 it reads 回收站(3).
            btn_回收站.Text = "回收站(" + l_木材票据.getCount("IsDel=1") + ")";

            btnI_反审核当前单据.Visible = true;
            btn_更多功能.Enabled = true;
        }
        void setControlsEdit()
        {
            txt_供应商IME.Visible = dtp_日期.Visible = cb_采购员.Visible = cb_仓库.Visible = true;
            btn_供应商.Visible = btn_审核入库.Visible = btn_删除单据.Visible = btn_保存.Visible = true;

            // These permission checks must come after the visibility assignments above, because
            // they hide controls that those assignments have just shown.
            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Visible = false;
            }
            if (!_IsHave_日期修改权)
            {
                dtp_日期.Visible = false;
            }

            dtp_日期.Enabled = btn_小资料.Enabled = btn_选择商品.Enabled = cb_备注.Enabled = true;
            ToolStripMenuItem_按金额计算单价.Enabled = true;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.TabStop = true;

            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["addBtn"].Visible = true;
            dgvToolButton_表格设置.Enabled = true;
            dgv_Main.AllowUserToAddRows = true;

            // Grid-level ReadOnly was cleared above, so columns painted gray (224,224,224) serve
            // as the marker for the columns that must stay locked.
            for (int i = 0; i < dgv_Main.ColumnCount; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == System.Drawing.Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[i].ReadOnly = true;
                }
            }

            btn_回收站.Visible = true;
            btn_更多功能.Enabled = false;
            btnI_反审核当前单据.Visible = false;
        }
        /// <summary>
        /// Each matching block below moves the focus again, so the last one that applies wins; in
        /// Modify the grid takes the final focus.
        /// </summary>
        void SetFirstFocus()
        {
            dgv_Main.Select();
            if (_PiaoType == PiaoType_木材票.扬州入库单 || _PiaoType == PiaoType_木材票.入库销售单)
            {
                txt_供应商IME.Select();
                txt_供应商IME.Focus();
            }
            if (_PiaoType == PiaoType_木材票.入库采购单 || _PiaoType == PiaoType_木材票.国储林直接验收入库)
            {
                if (_WindowState == "Browse")
                {
                    cb_仓库.Enabled = false;
                }
                else
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Select();
                    cb_仓库.Focus();
                }
            }
            if (_WindowState == "Modify")
            {
                dgv_Main.Focus();
                // This needs at least one row. Rows.Count - 1 is the last row, which is the blank
                // new-row line whenever AllowUserToAddRows is on.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[SetDataGirdMoShi_木材票.SN];
            }
        }
        #endregion

        #region -----  事件 --------
        /// <summary>
        /// Outside Browse, the form is saved first; a non-empty message from SavePiaoSoldalixData
        /// is shown and printing stops. After a successful save the stored record is reloaded, and
        /// an Add window becomes Modify because the record now exists.
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            if (_WindowState != "Browse")
            {
                string backsql = SavePiaoSoldalixData();
                if (!StringHelper.Compare(backsql, ""))
                {
                    MessageBox.Show(backsql);
                    return;
                }
                o_Piao_In oPiaoIn = (o_Piao_In)l_木材票据.findObject("ID=" + _oPiaoIn.ID.ToString());
                if (oPiaoIn == null)
                {
                    MessageBox.Show("未能读取单据数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (_WindowState == "Add")
                {
                    _WindowState = "Modify";
                }
                _oPiaoIn = oPiaoIn;
            }
            printPiaoData(Convert.ToInt64(_PiaoInID), _PiaoType);
        }

        /// <summary>
        /// Deletion is refused for a record that was never saved or has IsSh equal to 1. After
        /// confirmation, an ID of 0 skips the database delete, but _isDel is still set and the form
        /// closes.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn == null)
            {
                MessageBox.Show("请先保存票据，再执行删除操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (_oPiaoIn.IsSh == 1)
            {
                MessageBox.Show("单据已经审核，无法删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("确定要删除当前单据吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            int id = _oPiaoIn.ID;
            if (id != 0)
            {
                string sqlback = l_木材票据.deleteByID(id);
                if (!StringHelper.Compare(sqlback, ""))
                {
                    MessageBox.Show(sqlback, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoIn = null;
            }

            _isDel = true;
            this.Close();
        }

        /// <summary>
        /// The picker is seeded with the typed text, and on cancel that text is selected again for
        /// retyping. On OK the supplier and its info are applied; set_重新计算进价 runs only for 扬州入库单,
        /// and the buyer combo is enabled and focused for 扬州入库单 and 入库销售单.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier fm = new FrmD_ChooseSupplier();
            fm.sPIM = txt_供应商IME.Text;
            if (fm.ShowDialog() != DialogResult.OK)
            {
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
                return;
            }
            _oSupplier = fm.oSupplier;
            txt_供应商.Text = _oSupplier.SupplierName;
            txt_供应商IME.Text = fm.sPIM;
            SetSupplierInfo();

            if (_PiaoType == PiaoType_木材票.扬州入库单)
            {
                set_重新计算进价();
            }
            if (_PiaoType == PiaoType_木材票.扬州入库单 || _PiaoType == PiaoType_木材票.入库销售单)
            {
                cb_采购员.Enabled = true;
                cb_采购员.Focus();
            }
        }

        #endregion

    }
}
