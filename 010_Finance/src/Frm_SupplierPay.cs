/*
 * Lists suppliers with their payable amounts and lets the user start a payment for the selected
 * one. RefreshData builds a filter from the name, pinyin-code and condition inputs, loads matching
 * suppliers into dgv_Main and writes a count-and-sum summary. An embedded record form, FrmQ往来记录应付,
 * shows the current supplier's transaction records and follows the grid selection while its panel
 * is shown. A payment first claims a per-supplier busy state, then hosts Frm_SuppliePiaoPay inside
 * panel_编辑窗口容器. Hiding that panel releases the busy state and reloads the list if a payment was
 * made.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;

using DevComponents.DotNetBar;
using Frame.MyControls;

namespace Finance
{
    /// <summary>
    /// 供应商往来付款
    /// </summary>
    public partial class Frm_SupplierPay : FrmBaseFrame
    {
        /// <summary>
        /// Created with the form and embedded in panel_往来记录 on load; RefreshAll(0) is what it
        /// receives when no supplier is selected.
        /// </summary>
        private FrmQ_往来记录_应付 FrmQ往来记录应付 = new FrmQ_往来记录_应付(); //记录表格
        /// <summary>
        /// Supplier passed to the record form; reset to 0 when the list is empty or no row is
        /// current.
        /// </summary>
        private int i_供应商ID = 0;
        public Frm_SupplierPay()
        {
            InitializeComponent();

            SetAll_双缓存();

            // Starting size and position are fixed here before the form is shown.
            Width = 200;
            Height = 50;
            Left = 1;
            Top = 100;
        }

        private void Frm_SupplierPay_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;

            cb_应付额条件.SelectedIndex = 0;

            RefreshData();

            // The record form must stop being top-level before it can be added as a child of the
            // panel.
            FrmQ往来记录应付.TopLevel = false;
            FrmQ往来记录应付.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            panel_往来记录.Controls.Add(FrmQ往来记录应付);
            // When the record form raises Boiled, the supplier list is reloaded so the payable
            // amounts stay current.
            FrmQ往来记录应付.Boiled += _作废_Boiled;
            FrmQ往来记录应付.Show();
            FrmQ往来记录应付.Dock = DockStyle.Fill;
        }

        void _作废_Boiled(object sender)
        {
            if (FrmQ往来记录应付 != null)
                RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Rebuilds the supplier list from the filter inputs; the text filters double single quotes
        /// before being placed in the LIKE patterns.
        /// </summary>
        private void RefreshData()
        {
            string s_条件;

            //查询供应商
            s_条件 = " WHERE 1=1 ";
            if (txt_名称.Text.Trim() != "")
                s_条件 += " and 名称 like '%" + txt_名称.Text.Trim().Replace("'", "''") + "%'";
            if (txt_拼音码.Text.Trim() != "")
                s_条件 += " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            // Suppliers with 已停用 set are left out unless the condition box shows ">".
            if (cb_应付额条件.Text != ">")
                s_条件 += " and 已停用=0";

            System.Data.DataSet ds_往来单位 = new db_Supplier().SelectByCond(s_条件);

            // The record panel is reset here only when nothing matches; otherwise it follows the
            // grid through dgv_Main_SelectionChanged.
            if (ds_往来单位 != null &&
                ds_往来单位.Tables.Count > 0 &&
                ds_往来单位.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = ds_往来单位.Tables[0];


                txt_合计.Text = " 业务：["

                     + ds_往来单位.Tables[0].Rows.Count
                     + "]条   应付：[" + CommFun.GetSumFrom_Dgv(dgv_Main, "应付额", "");

            }
            else
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_供应商ID = 0;
                FrmQ往来记录应付.RefreshAll(i_供应商ID);
            }
            // The grid tool button's end text mirrors the summary, and is cleared with it on an
            // empty result.
            dgvToolButton1.TheEndText = txt_合计.Text;
        }

        private void btn_付款_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;

            // The supplier is reloaded by ID, so the payment works on the stored record rather
            // than on the grid row.
            string s_供应商ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            if (s_供应商ID.Trim() == "")
                return;

            o_Supplier o_供应商 = biz_Supplier.Query_oByID(s_供应商ID);
            if (o_供应商 == null)
                return;

            int cur_確認密碼 = 0;
            // Another user holding the payment busy state for this supplier blocks the payment;
            // that user's value comes back through cur_確認密碼 for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.付款, o_供应商.供应商ID, ref cur_確認密碼))
            {
                MessageBox.Show("用户" + cur_確認密碼 + "正在编辑...");
                return ;
            }
            // The busy state must be set before the editor opens; CancelBusy_收付款 in the panel's
            // VisibleChanged handler releases it.
            if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.付款, o_供应商.供应商ID))
            {
                MessageBox.Show("设置忙状态失败");
                return;
            }

            // The container is shrunk and undocked while its contents are replaced, then docked to
            // fill once the payment form is in place.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            _FrmPay = new Frm_SuppliePiaoPay();
            _FrmPay.TopLevel = false;
            _FrmPay._oSupplier = o_供应商;
            _FrmPay.Show();

            panel_编辑窗口容器.Controls.Add(_FrmPay);
            _FrmPay.Dock = DockStyle.Fill;
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Focus();
        }

        /// <summary>
        /// Runs when the editor panel is hidden: the list and filters return, and the busy state
        /// taken for the payment is released.
        /// </summary>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            if (panel_编辑窗口容器.Visible)
                return;

            panel_Top.Visible = true;
            // The list is reloaded only when the payment form reports that a payment was made.
            if (_FrmPay != null && _FrmPay._Is_已经收款)
            {
                RefreshData();
            }
            if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.付款))
            {
                MessageBox.Show("忙状态错误");
                return;
            }
        }



        #region  事件

        /// <summary> 双击dgv 进入付款 </summary>
        private void dgv_Main_DoubleClick(object sender, EventArgs e)
        {
            btn_付款.PerformClick();
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            txt_名称.Text = CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            
            // While the record panel is hidden the selection is not tracked;
            // chk_往来记录_CheckedChanged reads the current row again when it is shown.
            if (panel_往来记录.Visible == false)
            {
                return ;
            }

            if (dgv_Main.CurrentRow != null
                && dgv_Main.CurrentRow.Cells["供应商ID"].Value != null)
            {
                i_供应商ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            }
            else
            {
                i_供应商ID = 0;
            }

            FrmQ往来记录应付.RefreshAll(i_供应商ID);
        }

        /// <summary> "选择往来记录"修改选中事件 </summary>
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_往来记录.Checked)
            {
                panel_往来记录.Visible = true;
            }
            else
            {
                panel_往来记录.Visible = false;
                // The summary panel and the record panel take turns: one is shown while the other
                // is hidden.
                panel_合计.Visible = true;
                return ;
            }

            if (dgv_Main.CurrentRow != null
                && dgv_Main.CurrentRow.Cells["供应商ID"].Value != null)
            {
                i_供应商ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            }
            else
            {
                i_供应商ID = 0;
            }

            FrmQ往来记录应付.RefreshAll(i_供应商ID);

            panel_合计.Visible = false;
        }

        /// <summary> 查询异常输单 </summary>
        private void btn_查询异常_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常应付 frmQ_查询异常应收 = new FrmQ_查询异常应付();
            frmQ_查询异常应收.ShowDialog();
        }

        private void Frm_SupplierPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The payment editor is closed first; if its panel is still visible afterwards,
            // closing is cancelled so the form stays open.
            if (panel_编辑窗口容器.Visible
                && _FrmPay != null)
            {
                _FrmPay.Close();
                if (panel_编辑窗口容器.Visible)
                    e.Cancel = true;
            }
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                RefreshData();
            }
        }

        private void txt_名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                RefreshData();
            }
        }

        #endregion 

    
    }
}
