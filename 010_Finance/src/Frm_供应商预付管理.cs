/*
 * Lists suppliers from the v_All_供应商资料 view, filtered by name, pinyin code and a prepayment
 * condition, and shows a row count and prepayment total. It records a single prepayment for the
 * selected supplier through a payment dialog, guarded by a busy-state lock. A borderless child
 * form embedded in panel_往来记录 shows the current supplier's records while the checkbox is ticked,
 * and its Boiled event triggers a reload. RefreshData is the shared reload path, called on load,
 * from the query button, after a successful save and on Boiled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 供应商预付管理
    /// </summary>
    public partial class Frm_供应商预付管理 :FrmBaseFrame
    {
        /// <summary>
        /// Created when the field is initialised, so it already exists when Load first calls
        /// RefreshData, whose empty-result branch calls RefreshAll on it.
        /// </summary>
        FrmQ_往来记录_预付 FrmQ往来记录预付 = new FrmQ_往来记录_预付();
        /// <summary>
        /// Supplier ID last passed to the child form; 0 when there is no current row, its cell is
        /// null, or the query returned nothing.
        /// </summary>
        int i_供应商ID;
        public Frm_供应商预付管理()
        {
            InitializeComponent();
            this.SetAll_双缓存();
            // Set after InitializeComponent, so these values replace the designer's 944x495 client
            // size and default start position.
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }

        private void Frm_供应商预付管理_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer columns appear, bound through their
            // DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            // Index 1 is "预付额>0". It must be set before RefreshData, which reads the combo's Text,
            // so the first load shows only suppliers with a positive prepayment.
            cb_预付额条件.SelectedIndex = 1;
            RefreshData();

            // A form must stop being top-level before it can be added to a panel's Controls;
            // otherwise the Add call throws.
            FrmQ往来记录预付.TopLevel = false;
            FrmQ往来记录预付.FormBorderStyle = FormBorderStyle.None;
            FrmQ往来记录预付.Boiled += new FrmQ_往来记录_预付.BoiledEventHandler(_作废_Boiled);

            panel_往来记录.Controls.Add(FrmQ往来记录预付);
            FrmQ往来记录预付.Show();
            FrmQ往来记录预付.Dock = DockStyle.Fill;
        }

        void _作废_Boiled(object sender)
        {
            if (FrmQ往来记录预付 != null)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            //查询
            DataSet ds;
            string mySql;
            // "1=1" lets every optional filter simply append " and ...". Single quotes in the
            // inputs are doubled to stay inside the SQL literal, so a'b becomes a''b.
            mySql = "Select * from v_All_供应商资料 Where " + "1=1";

            if (txt_名称.Text.Trim() != "")
                mySql += " and 名称 like '%" + txt_名称.Text.Trim().Replace("'", "''") + "%' ";
            if (txt_拼音码.Text.Trim() != "")
                mySql += " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            // Compares the displayed item text, so renaming that combo item would silently drop
            // this filter.
            if (this.cb_预付额条件.Text == "预付额>0")
            {
                mySql += " and 预付额>0 ";
            }

            ds = new Parameters.db_Supplier().SelectByCond(mySql);

            // On an empty or failed result the grid, total and child form are all reset. In the
            // non-empty branch the child form is updated only by SelectionChanged.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = ds.Tables[0];
                txt_合计.Text = "合计：共 " + ds.Tables[0].Rows.Count.ToString() + " 行记录， 预付 " + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "预付款", "").ToString();
            }
            else
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_供应商ID = 0;
                FrmQ往来记录预付.RefreshAll(i_供应商ID);
            }

            // Gives the export/print button the same summary line that is shown in txt_合计.
            this.dgvToolButton1.TheEndText = this.txt_合计.Text;
        }

        #region 回调
        private void dgv_Main_DoubleClick(object sender, EventArgs e)
        {
            // Routes the double-click through the prepayment handler so the same row and busy
            // checks apply.
            btn_预付款.PerformClick();
        }


        #endregion

        private void btn_预付款_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            string 供应商ID = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            o_Supplier o供应商=null;
            if (供应商ID.Trim() == "")
            {
                return;
            }

            o供应商 = Parameters.biz_Supplier.Query_oByID(供应商ID);

            if (o供应商 == null)
            {
                return;
            }

            // The busy check is made per supplier. Once Set_Busy succeeds, every later exit,
            // including Cancel and a failed save, passes through the finally block that releases
            // the state.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.单笔预付款, o供应商.供应商ID))
            {
                MessageBox.Show("该供应商正在收付款，请稍后再试");
                return;
            }

            if (Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.单笔预付款, o供应商.供应商ID) == false)
            {
                MessageBox.Show("无法启动预付款功能");
                return;
            }

            // The dialog opens in supplier-prepayment mode with today's date. Its result struct is
            // what gets saved below.
            FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(enumFinanceRec.供应商_预付, o供应商, null,0);
            frm._日期 = System.DateTime.Now.Date;

            try
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel )
                {
                    return;
                }
                stru_付款返回 stru = Parameters.CaiWu.预收预付.Save_Transact_供应商_预付款(frm._stru_返回参数);

                // A non-empty strMsg means the save failed; the grid is then left unrefreshed.
                if (stru.strMsg.Trim() != "")
                {
                    MessageBox.Show("预付款失败");
                    return;
                }
                RefreshData();

                // The amount is announced as an absolute value with two decimals, so -200 becomes
                // "200.00".
                Common.CommonFunction.PlayAction("预付款收银", "预付款金额 " + Math.Abs(frm._stru_返回参数.金额).ToString("N2"));
                if (frm._IsPrint == true)
                    Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(stru.Int_付款记录ID.ToString()), printType.prType_直接打印);

                this.Activate();
                
            }
            finally
            {
                if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.单笔预付款))
                {
                    MessageBox.Show("取消【预付款】繁忙状态失败");
                }
            }
        }

        /// <summary>
        /// 过滤特殊字符 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Both search boxes strip special characters as the user types, before their text
            // reaches the LIKE clauses in RefreshData.
            txt_拼音码.Text = CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            txt_名称.Text=CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }
        /// <summary>
        /// 下面的往来记录子表的数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // While the checkbox is unchecked the child form is not updated, so
            // chk_往来记录_CheckedChanged re-reads the current row when it is ticked.
            if (this.chk_往来记录.Checked == false)
            {
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                i_供应商ID = 0;
            }
            else if (this.dgv_Main.CurrentRow.Cells["供应商ID"].Value == null)
            {
                i_供应商ID = 0;
            }
            else
            {
                // Converts the hidden 供应商ID cell, which the query fills, into the int that
                // RefreshAll takes.
                i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            }
            FrmQ往来记录预付.RefreshAll(i_供应商ID);
        }

        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_往来记录.Checked == false)
            {
                // Hiding the panel leaves the child form's last data in place until the box is
                // ticked again.
                panel_往来记录.Visible = false;
                return;
            }

            panel_往来记录.Visible = true;

            if (dgv_Main.CurrentRow == null)
            {
                i_供应商ID = 0;
            }
            else if (this.dgv_Main.CurrentRow.Cells["供应商ID"].Value == null)
            {
                i_供应商ID = 0;
            }
            else
            {
                i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            }

            FrmQ往来记录预付.RefreshAll(i_供应商ID);
        }

        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            // Opens modally; the grid is not reloaded when it closes.
            FrmQ_查询异常预付 frm = new FrmQ_查询异常预付();
            frm.ShowDialog();

        }
    }
    
}
