/*
 * Reconfigures the salesperson report form whenever the commission calculation method changes,
 * then reruns the query. Each branch matches one combo item and does three things. It selects the
 * tab for that method, shows or hides the detail tab items, and switches columns in dgv_销售提成,
 * dgv_销售票 and dgv_单品提成明细 on or off. Column visibility is not reset between selections, so each
 * branch only touches the columns it names. Everything else keeps whatever state earlier
 * selections left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using RightManage;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// SelectedItem is compared by reference against the ci_ combo items, so a branch runs only
        /// for that exact item instance. A selection matching none of them skips every branch but
        /// still triggers the query at the end.
        /// </summary>
        private void cb_提成计算方式_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cb_提成计算方式.SelectedItem == ci_按单品提成)
            {
                tabControl_业务员.SelectedTab = tab_单品提成;
                tabItem_单品.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_销售票.Visible = false;
                tabItem_收款明细.Visible = false;

                // The Contains checks skip columns the grid does not currently hold, so these
                // hiding steps cannot throw on a missing column.
                if (dgv_销售提成.Columns.Contains("末次成本"))
                {
                    dgv_销售提成.Columns["末次成本"].Visible = false;
                }
                if (dgv_销售提成.Columns.Contains("成本"))
                {
                    dgv_销售提成.Columns["成本"].Visible = false;
                }
                if (dgv_销售提成.Columns.Contains("优惠后利润"))
                {
                    dgv_销售提成.Columns["优惠后利润"].Visible = false;
                }
                if (dgv_单品提成明细.Columns.Contains("提成"))
                {
                    // Nothing in this handler makes this column visible again, so it stays hidden
                    // after switching to another method.
                    dgv_单品提成明细.Columns["提成"].Visible = false;
                }
            }
            else if (cb_提成计算方式.SelectedItem == ci_按总金额 || cb_提成计算方式.SelectedItem == ci_按优惠后利润)
            {
                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;
                // Both methods share this branch. The sales-detail tab is shown for ci_按总金额 and
                // hidden for ci_按优惠后利润.
                tabItem_销售明细.Visible = cb_提成计算方式.SelectedItem == ci_按总金额;

                if (dgv_销售提成.Columns.Contains("优惠前利润"))
                {
                    dgv_销售提成.Columns["优惠前利润"].Visible = false;
                }
                if (dgv_销售提成.Columns.Contains("优惠后的限价利润"))
                {
                    dgv_销售提成.Columns["优惠后的限价利润"].Visible = false;
                }

                if (cb_提成计算方式.SelectedItem == ci_按总金额)
                {
                    if (dgv_销售提成.Columns.Contains("末次成本"))
                    {
                        dgv_销售提成.Columns["末次成本"].Visible = false;
                    }
                    if (dgv_销售提成.Columns.Contains("成本"))
                    {
                        dgv_销售提成.Columns["成本"].Visible = false;
                    }
                    if (dgv_销售提成.Columns.Contains("优惠后利润"))
                    {
                        dgv_销售提成.Columns["优惠后利润"].Visible = false;
                    }
                    if (dgv_销售票.Columns.Contains("成本"))
                    {
                        dgv_销售票.Columns["成本"].Visible = false;
                    }
                    if (dgv_销售票.Columns.Contains("利润"))
                    {
                        dgv_销售票.Columns["利润"].Visible = false;
                    }
                }
                else
                {
                    // Unlike the guarded hiding steps, these indexer lookups have no Contains
                    // check, so both grids must already have these columns when ci_按优惠后利润 is
                    // picked.
                    dgv_销售提成.Columns["成本"].Visible = true;
                    dgv_销售提成.Columns["优惠后利润"].Visible = true;
                    dgv_销售票.Columns["成本"].Visible = true;
                    dgv_销售票.Columns["利润"].Visible = true;
                }

                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按总收款)
            {
                tabControl_业务员.SelectedTab = tab_收款提成;
                tabItem_收款明细.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_销售票.Visible = false;
                tabItem_单品.Visible = false;

                // Only these two columns are hidden here. For example, 末次成本 or 优惠前利润 keep the
                // visibility set by the previous method.
                if (dgv_销售提成.Columns.Contains("成本"))
                {
                    dgv_销售提成.Columns["成本"].Visible = false;
                }
                if (dgv_销售提成.Columns.Contains("优惠后利润"))
                {
                    dgv_销售提成.Columns["优惠后利润"].Visible = false;
                }
            }
            else if (cb_提成计算方式.SelectedItem == ci_按商品普通限价计算利润)
            {
                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;

                // These lookups are unguarded as well, so every named column must exist in the
                // grid before this item is selected.
                dgv_销售提成.Columns["优惠前利润"].Visible = true;
                dgv_销售提成.Columns["优惠后的限价利润"].Visible = true;
                dgv_销售提成.Columns["成本"].Visible = true;
                dgv_销售提成.Columns["优惠后利润"].Visible = true;
                dgv_销售票.Columns["成本"].Visible = true;
                dgv_销售票.Columns["利润"].Visible = true;

                tabItem_销售明细.Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按收款后单据的利润)
            {
                // This branch sets column visibility before choosing the tab, unlike the others.
                // It also requires all twelve named columns to exist in dgv_销售提成.
                dgv_销售提成.Columns["收款后利润"].Visible = true;
                dgv_销售提成.Columns["收款单"].Visible = true;
                dgv_销售提成.Columns["优惠后利润"].Visible = true;
                dgv_销售提成.Columns["优惠后单价"].Visible = true;
                dgv_销售提成.Columns["优惠后金额"].Visible = true;

                dgv_销售提成.Columns["优惠前单价"].Visible = false;
                dgv_销售提成.Columns["优惠前金额"].Visible = false;
                dgv_销售提成.Columns["原总成本"].Visible = false;
                dgv_销售提成.Columns["末次成本"].Visible = false;
                dgv_销售提成.Columns["成本"].Visible = false;
                dgv_销售提成.Columns["优惠前利润"].Visible = false;
                dgv_销售提成.Columns["优惠后的限价利润"].Visible = false;

                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }

            // Runs the query through the button's click handler after every selection change, so
            // the grids reload under the newly chosen method.
            btn_查询.PerformClick();
        }
    }
}
