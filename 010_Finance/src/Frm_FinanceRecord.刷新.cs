/*
 * Handles refreshing and layout for the finance record form. Adding a 收入支出 entry opens a modal
 * dialog carrying the given business object; unless it is cancelled, the record list and the
 * expense summary are reloaded. The refresh button reloads both, while the two query events reload
 * only the list. The intro label is centred in its panel whenever the form resizes or the intro
 * tab is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using RightManage;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {

        private void Add_收入支出(o_Finance_JingYing oJingYing)
        {
            FrmD_Finance_收入支出 Frm = new FrmD_Finance_收入支出();
            Frm._oJingYing = oJingYing;
            // Cancelling returns before any reload; every other dialog result refreshes both
            // views.
            if (Frm.ShowDialog() == DialogResult.Cancel)
                return;
            RefreshData();
            Refresh_财务费用统计显示();
        }
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            RefreshData();
            Refresh_财务费用统计显示();
        }
        private void Query_资产查询_MagicQuery查询事件()
        {
            RefreshData();
        }
        private void Query_经营查询_MagicQuery查询事件()
        {
            RefreshData();
        }


        #region 查资金简介
        private void Frm_FinanceRecord_SizeChanged(object sender, EventArgs e)
        {
            set简介位于中心();
        }
        private void set简介位于中心()
        {
            int panelWidth = tabControlPanel5.Size.Width;
            int panelHeight = tabControlPanel5.Size.Height;
            int labelWidth = lb_简介.Size.Width;
            int labelHeight = lb_简介.Size.Height;
            // Example: a panel 400 wide with a label 100 wide gives 300 spare, so x = 150; a label
            // larger than the panel gets a negative offset.
            int wanchaWidth = panelWidth - labelWidth;
            int wanchaHeight = panelHeight - labelHeight;
            lb_简介.Location = new Point(wanchaWidth / 2, wanchaHeight / 2);

        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Centring runs only when the intro tab becomes selected, so other tab changes leave
            // the label alone.
            if (this.tabControl_Main.SelectedTab == this.tabItem_介绍)
                set简介位于中心();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when present and only on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
