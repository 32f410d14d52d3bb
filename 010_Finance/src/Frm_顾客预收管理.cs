/*
 * Lists customers with their prepaid balances, records a prepayment or withdrawal for the selected
 * customer, and can show that customer's account history in an embedded child form. The Shown
 * event, the query button, a tree selection and the child form's Boiled event all lead to
 * RefreshData, which builds a SQL condition fragment from the filters and binds the result to the
 * grid. Is_InitOk keeps RefreshData from running until Load has set the combo defaults. i_顾客ID
 * holds the customer id shared between the grid selection and the history form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    public partial class Frm_顾客预收管理 : Frame.FrmBaseFrame
    {
        #region 初始化
        public Frm_顾客预收管理()
        {
            // The child form is created before the designer code runs, so Load can host it and the
            // handlers can call RefreshAll on it.
            FrmQ往来记录预收 = new FrmQ_往来记录_预收();
            InitializeComponent();
            this.SetAll_双缓存();
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }

        /// <summary>
        /// 窗体载入时初始化
        /// </summary>
        private void Frm_顾客预收管理_Load(object sender, System.EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            // Index 1 is "全部", so the first query does not limit the list to positive balances;
            // index 0 of the count combo is 前100名, so it returns at most 100 rows.
            cb_预收额条件.SelectedIndex = 1;
            cb_数量显示类型.SelectedIndex = 0;
            // RefreshData returns at once until this flag is set, so the combos already hold
            // values when it first builds a query.
            Is_InitOk = true;
            custTree.Refresh_Tree();
            // TopLevel must be false before the form can be added to the panel as a child control;
            // its Boiled event triggers a re-query.
            FrmQ往来记录预收.TopLevel = false;
            FrmQ往来记录预收.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            FrmQ往来记录预收.Boiled += _作废_Boiled;
            this.panel_往来记录.Controls.Add(FrmQ往来记录预收);
            FrmQ往来记录预收.Show();
            FrmQ往来记录预收.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion

        #region 窗体 Shown
        private void Frm_顾客预收管理_Shown(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            RefreshData();
        }

        private void _作废_Boiled(object sender)
        {
            if (FrmQ往来记录预收 != null)
            {
                RefreshData();
            }
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        private void RefreshData()
        {
            if (!Is_InitOk)
                return;
            // Every clause begins with " and ", so the clauses can combine in any mix; an empty
            // string adds no condition.
            string s_SQL_Where = "";

            if (txt_名称.Text.Trim() != "")
            {
                // Quotes are doubled so the text stays inside the literal, and the trailing %
                // makes a prefix match, e.g. "张" matches any name starting with 张.
                s_SQL_Where = s_SQL_Where + " and Customer.顾客名称 like '" + txt_名称.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                s_SQL_Where = s_SQL_Where + " and Customer.拼音码 like '" + txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            }
            // Any text other than "全部" (here "大于0") keeps only customers whose 预收款 is above zero.
            if (cb_预收额条件.Text != "全部")
            {
                s_SQL_Where = s_SQL_Where + " and Customer.预收款>0 ";
            }
            // The root node (level 0), nodes without a Tag and categories with 分类ID 0 add no
            // filter; the prefix match on 分类编号 also takes in codes that extend the selected one.
            if (custTree.SelectedNode != null && custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
            {
                Parameters.o_CustomerTree oc = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                if (oc.分类ID > 0)
                {
                    s_SQL_Where = s_SQL_Where + " and Customer.分类编号 like '" + oc.分类编号 + "%' ";
                }
            }
            // top stays 0 for 全部显示; the combo items are compared by reference against the
            // designer's ComboItem instances.
            int top = 0;
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                top = 100;
            }
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                top = 1000;
            }
            DataSet ds = new Parameters.db_Customer().SelectCustomerByCond(s_SQL_Where, top);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = ds.Tables[0];
                // With 3 rows the text reads "共3条记录;预收额" followed by the sum of the grid's 预收款
                // column.
                txt_合计.Text = "共" + ds.Tables[0].Rows.Count.ToString() + "条记录;预收额" +
                    Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "预收款", "");
            }
            else
            {
                // With no rows the id is reset and the history form is reloaded with 0, so it does
                // not keep showing the previous customer.
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_顾客ID = 0;
                FrmQ往来记录预收.RefreshAll(i_顾客ID);
            }
            // The same summary text is handed to the grid tool button as its end text.
            dgvToolButton1.TheEndText = txt_合计.Text;
        }
        #endregion

        #region 收款
        private void btn_预收款_Click(object sender, System.EventArgs e)
        {
            Parameters.o_Customer oCustomer = null;
            string s_Temp;
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            s_Temp = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
            if (s_Temp.Trim() == "")
                return;
            oCustomer = Parameters.biz_Customer.Query_oByID(s_Temp);
            if (oCustomer != null)
            {
                // Stops if another window already holds the receive/pay busy state for this
                // customer; otherwise it claims that state before opening the dialog.
                if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.收付款窗口打开中, oCustomer.顾客ID))
                {
                    MessageBox.Show("该顾客正在另一个窗口中收付款");
                    return;
                }
                if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.收付款窗口打开中, oCustomer.顾客ID))
                {
                    MessageBox.Show("你正在进行收付款,在另一个窗口");
                    return;
                }
            }
            FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客_预收, null, oCustomer, 0M);
            frm._日期 = DateTime.Now.Date;
            // The finally block releases the busy state on every exit from here, including cancel,
            // a failed balance check and a failed save.
            try
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    return;
                Parameters.stru_付款参数集 stru_付款参数集 = frm._stru_返回参数;
                string s_检查预付余额;
                // A negative amount draws on the prepayment, so the balance must cover its
                // absolute value, e.g. -50 checks that 50 is available; a non-empty message stops
                // the save.
                if (stru_付款参数集.金额 < 0)
                {
                    s_检查预付余额 = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_付款参数集.顾客或供应商ID.ToString(), stru_付款参数集.金额 * (-1));
                    if (s_检查预付余额 != "")
                    {
                        MessageBox.Show(s_检查预付余额);
                        return;
                    }
                }

                Parameters.stru_付款返回 stru_返回 = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(stru_付款参数集);
                // A non-empty strMsg from the save means failure.
                if (stru_返回.strMsg.Trim() != "")
                {
                    MessageBox.Show("操作失败");
                    return;
                }
                // The grid is refreshed before the sound cue and printing; the cue shows the
                // absolute amount, e.g. -50 becomes "50.00".
                RefreshData();
                Common.CommonFunction.PlayAction("预收款收款成功", "预收款额"
                    + Math.Abs(frm._stru_返回参数.金额).ToString("F2"));
                if (frm._IsPrint)
                {
                    // The printed record is looked up by the id the save returned.
                    Parameters.o_YingSF_rec _O = Parameters.biz_YingSF_rec.Query_oByID(stru_返回.Int_付款记录ID.ToString());
                    Common.ToPrint.print_收付款(_O, Common.printType.prType_预览_打印);
                }
                this.Activate();
            }
            finally
            {
                if (false == Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.收付款窗口打开中))
                {
                    MessageBox.Show("本段程序中出现逻辑错误,Frm_顾客管理.cs中btn_Write_Click()");
                }
            }
        }
        #endregion

        #region Member
        private bool Is_InitOk;
        private FrmQ_往来记录_预收 FrmQ往来记录预收;
        private int i_顾客ID;
        #endregion

        private void dgv_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click does the same as the prepayment button.
            btn_预收款.PerformClick();
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Only strips special characters; typing does not re-run the query.
            txt_名称.Text = Common.CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = Common.CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is tracked while the history panel is hidden; a missing row or id gives 0.
            if (!chk_往来记录.Checked)
                return;

            if (dgv_Main.CurrentRow == null)
            {
                i_顾客ID = 0;
            }
            else
            {
                if (dgv_Main.CurrentRow.Cells["顾客ID"].Value == null)
                {
                    i_顾客ID = 0;
                }
                else
                {
                    i_顾客ID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["顾客ID"].Value);
                }
            }

            FrmQ往来记录预收.RefreshAll(i_顾客ID);
        }

        #region 显示/隐藏往来账目
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            // Because selection changes are ignored while unchecked, showing the panel re-reads
            // the current row so the history matches it.
            if (chk_往来记录.Checked)
            {
                this.panel_往来记录.Visible = true;
                if (dgv_Main.CurrentRow == null)
                {
                    i_顾客ID = 0;
                }
                else
                {
                    if (dgv_Main.CurrentRow.Cells["顾客ID"].Value != null)
                    {
                        i_顾客ID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["顾客ID"].Value);
                    }
                    else
                    {
                        i_顾客ID = 0;
                    }
                }

                FrmQ往来记录预收.RefreshAll(i_顾客ID);
            }
            else
            {
                this.panel_往来记录.Visible = false;
            }
        }
        #endregion

        #region 查询异常应收
        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            // The dialog is modal and the list is not re-queried when it closes.
            FrmQ_查询异常预收 frm = new FrmQ_查询异常预收();
            frm.ShowDialog();
        }
        #endregion

        private void custTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Each tree selection re-queries with that node's category filter.
            RefreshData();
        }
    }
}
