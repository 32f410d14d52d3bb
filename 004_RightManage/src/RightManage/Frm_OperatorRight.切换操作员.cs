/*
 * Switches the operator-rights form between a grid view and a list view of operators, and reloads
 * the rights shown when the chosen operator changes. Each view button selects its tab, keeps the
 * two buttons' checked states opposite, updates the bar title, then calls changeOperator.
 * changeOperator reads the ID from whichever tab is selected and, if it is positive, refreshes
 * menu-button rights before business-logic rights.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    /// <summary>
    /// 按操作员分配权限的界面
    /// </summary>
    public partial class Frm_OperatorRight : FrmBaseFrame
    {

        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.ShowHelpByName(Parameters.HelpKey.权限管理_操作员基础界面);
            // The tab must be switched before changeOperator runs, because 操作员ID reads from
            // whichever tab is selected.
            this.tabControl1.SelectedTab = this.tabItem_表格;
            this.btn_图形.Checked = false;
            this.btn_表格.Checked = !this.btn_图形.Checked;
            Dotnetbar.SetTtile(Parameters.静态变量.应用配置菜单标记, Parameters.StaticParam.BarTtile.管理平台_权限管理, Parameters.StaticParam.BarTtile.操作人员基础权限, (this.btn_图形.Checked) ? "表格" : "图形");
            this.changeOperator();
            // This replaces the topic set at the start, so HelpName ends on the rights topic.
            this.ShowHelpByName(Parameters.HelpKey.权限管理_操作员基础权限);
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.ShowHelpByName(Parameters.HelpKey.权限管理_操作员基础界面);
            this.tabControl1.SelectedTab = this.tabItem_图形;
            this.btn_图形.Checked = true;
            // Derived from btn_图形, so exactly one of the two buttons ends up checked.
            this.btn_表格.Checked = !this.btn_图形.Checked;
            Dotnetbar.SetTtile(Parameters.静态变量.应用配置菜单标记, Parameters.StaticParam.BarTtile.管理平台_权限管理, Parameters.StaticParam.BarTtile.操作人员基础权限, (this.btn_图形.Checked) ? "表格" : "图形");
            this.changeOperator();
            this.ShowHelpByName(Parameters.HelpKey.权限管理_操作员基础权限);
        }
        /// <summary>
        /// The help topic of what the form shows now. The program holds no help texts, so the
        /// topic is only kept for the caller that opens help.
        /// </summary>
        private string HelpName = "";

        private void ShowHelpByName(string name)
        {
            HelpName = name;
        }

        #region//切换操作员
        private void lstv_operator_Click(object sender, EventArgs e)
        {
            changeOperator();//切换操作员
        }

        private void dg_Operator_CurrentCellChanged(object sender, EventArgs e)
        {
            changeOperator();//切换操作员
        }
        private void changeOperator()
        {
            int iOperatorId = this.操作员ID;
            // Zero means nothing is selected, so the rights already shown stay unchanged.
            if (iOperatorId <= 0)
            {
                return;
            }
            this.Selected_菜单按钮(iOperatorId);//设置菜单的权限
            this.Selected_业务逻辑权限(iOperatorId);//设置业务逻辑权限
        }

        /// <summary>
        /// 当前选中的操作员ID
        /// </summary>
        private int 操作员ID
        {
            get
            {
                int iOperatorId = 0;
                if (this.tabControl1.SelectedTab == this.tabItem_表格)
                {
                    if (this.dg_Operator.CurrentRow != null)
                    {
                        // The cell must hold a value whose text is an integer, or ToString and
                        // Convert.ToInt32 throw.
                        iOperatorId = Convert.ToInt32(this.dg_Operator.CurrentRow.Cells["操作员ID"].Value.ToString());
                    }
                }
                // If neither tab is selected, the result stays 0.
                if (this.tabControl1.SelectedTab == this.tabItem_图形)
                {
                    if (this.lstv_operator.SelectedItems.Count > 0)
                    {
                        // Only the first selected item counts; an item whose Tag is 7 gives ID 7.
                        iOperatorId = Convert.ToInt32(this.lstv_operator.SelectedItems[0].Tag.ToString());
                    }
                }
                return iOperatorId;
            }
        }

        #endregion

    }

}
