/*
 * Reacts to selection changes on the inbound-order form by enabling or disabling toolbar buttons
 * for the active order tab and its selection, and by loading the inbound tickets linked to a
 * completed order. The form shows orders either as large-icon list views or as data grids, as set
 * by _Global_窗体样式, and several methods branch on that style to read the selection from the
 * matching control. Switching tabs sets the button states, re-runs the matching grid's selection
 * handler and then repaints every grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;
using Finance;
using Common;
using RightManage;
namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 展示单个订单对应的票


        /// <summary>
        /// Finds the order ID of the selected completed order and hands it to refresh_List入库单. If
        /// nothing is selected, it clears the linked-ticket view and disables the view button
        /// instead.
        /// </summary>
        private void Refresh_list完成订单对应入库单()
        {
            string o_id;
            o_Piao_In_Order o;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                #region 大_根据当前与订单有关的票


                // With no items or no selection, the linked tickets are cleared and the method
                // returns before any ID is read.
                if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
                {
                    lstv_入库单_完成订单.Items.Clear();
                    btn_查看入库单.Enabled = false;
                    return;
                }

                // In large-icon mode each list item's Tag holds the order object, and the cast
                // throws if the Tag holds another type.
                o=(o_Piao_In_Order )(lstv_已完成.SelectedItems[0].Tag);

                
                o_id=o.订单票ID.ToString();


                #endregion
            }
            else//列表
            {
                #region 列表_根据当前与订单有关的票

                if (dgv_订单完成.Rows.Count < 1 || dgv_订单完成.SelectedRows.Count < 1)
                {
                    dgv_订单对应的入库单.DataSource = null;
                    btn_查看入库单.Enabled = false;

                    return;
                }
                // In list mode the ID is read from the 订单票ID cell of the first selected row.
                o_id = dgv_订单完成.SelectedRows[0].Cells["订单票ID"].Value.ToString();

                #endregion
            }



            // The ID string from either branch is converted to an int here, so a non-numeric cell
            // value throws a FormatException.
            refresh_List入库单(Convert.ToInt32(o_id), lstv_入库单_完成订单);


        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the pointer position from the mouse-up event, relative to the list view, in
            // the form-level _UserMousePostion field.
            _UserMousePostion.X = e.X; _UserMousePostion.Y = e.Y;
        }
        #endregion


        #region 缩放 草稿,已审核选中订单
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count <1)
            {

                // The approve, open and delete draft buttons are enabled only while at least one
                // draft is selected.
                do_订单草稿_选择(false);

            }
            else
            {
                do_订单草稿_选择(true);
            }
        }
        /// <summary>
        /// 选择订单改变 草稿
        /// </summary>
        /// <param name="is_选中票">false 没有选中单据，只有选中订单</param>
        private void do_订单草稿_选择(bool is_选中票)
        {
            if (is_选中票)
            {
                btn_审核.Enabled = true;
                btn_打开草稿.Enabled = true;
                btn_删除草稿.Enabled = true;
            }
            else
            {
                btn_删除草稿.Enabled = false;
                btn_打开草稿.Enabled = false;
                btn_审核.Enabled = false;
            }


        }
        #endregion



        #region  选择订单改变的时候 刷新 关联表联动菜单
        /// <summary>
        /// 选择不同的订单表单体中显示的订单的时候的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_订单_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (tab_订单.SelectedTab == tab_草稿)
            {
                // On the draft tab, complete and un-complete never apply, and approve follows
                // whether a draft is selected.
                btn_完成.Enabled = false;
                btn_反完成.Enabled = false;

                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    btn_审核.Enabled = false;
                }
                else
                {
                    btn_审核.Enabled = true;
                }

                // Calls the draft grid's selection handler directly with null sender and args, so
                // its logic re-runs without a real grid event.
                dgv_订单草稿_SelectionChanged(null, null);

                if (_FrmD_浮窗显示票账信息.Visible)
                    _FrmD_浮窗显示票账信息.Visible = false;
            }
            else if (tab_订单.SelectedTab == tab_已审核)
            {
                // On the approved tab only the complete button can be enabled, and only while an
                // approved order is selected.
                btn_审核.Enabled = false;
                btn_反完成.Enabled = false;

                if (lstv_已审核.SelectedItems.Count < 1)
                {
                    btn_完成.Enabled = false;
                }
                else
                {

                    btn_完成.Enabled = true;
                }

                dgv_订单审核_SelectionChanged(null, null);
            }
            else if (tab_订单.SelectedTab == tab_完成)
            {
                // On the completed tab only the un-complete button can be enabled, and only while
                // a completed order is selected.
                btn_审核.Enabled = false;
                btn_完成.Enabled = false;

                if (lstv_已完成.SelectedItems.Count < 1)
                {
                    btn_反完成.Enabled = false;
                }
                else
                {
                    btn_反完成.Enabled = true;
                }

                dgv_订单完成_SelectionChanged(null, null);

                if (_FrmD_浮窗显示票账信息.Visible)
                    _FrmD_浮窗显示票账信息.Visible = false;
            }



            // All grids are repainted whichever tab became active.
            dgv_订单完成.Refresh();
            dgv_订单审核.Refresh();
            dgv_订单生成入库单.Refresh();



            dgv_订单对应的入库单.Refresh();





            dgv_订单草稿.Refresh();

        }

     

        #endregion

        #region 关联表选择改变

        private void lstv_入库单_审核订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstv_入库单_审核订单.SelectedItems.Count > 0)
            {

                do_选择改变_审核订单_入库票(true);

            }
            else
            {


                do_选择改变_审核订单_入库票(false);
            }

        }

        /// <summary>
        /// Decides the button states for a selected inbound ticket of an approved order. The
        /// delete-draft button starts disabled and is enabled only when the branch for the current
        /// display style allows it.
        /// </summary>
        private void do_选择改变_审核订单_入库票(bool is_选中)
        {
            bool b_删除订单 = false;

            if (is_选中)
            {
                this.btn_打开入库单.Enabled = true;

                btn_删除草稿入库单.Enabled = false;

                if (_Global_窗体样式 != enum_窗体样式_大图标或列表.大图标)
                {
                    // Any exception while reading the grid is swallowed, which leaves the delete
                    // button disabled.
                    try
                    {
                        if (dgv_订单生成入库单.Rows.Count > 0)
                        {
                            // A selected row whose 入库票ID is "0" keeps deletion disabled.
                            if (Convert.ToString(dgv_订单生成入库单.SelectedRows[0].Cells["入库票ID"].Value) != "0" && dgv_订单生成入库单.SelectedRows.Count > 0)
                            {
                                btn_删除草稿入库单.Enabled = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (lstv_入库单_审核订单.Items.Count > 0 && lstv_入库单_审核订单.SelectedItems.Count > 0)
                {
                    try
                    {
                        foreach (ListViewItem item in lstv_入库单_审核订单.SelectedItems)
                        {
                            // Deletion is allowed only when the selection includes the last ticket
                            // in the list. With 3 items, selecting index 2 enables it, while
                            // selecting only index 0 leaves it disabled.
                            if (item.Index == lstv_入库单_审核订单.Items.Count - 1)
                                b_删除订单 = true;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    this.btn_删除草稿入库单.Enabled = b_删除订单;
                }

            }
            else
            {
                //////////////////没有选中草稿box
                this.btn_打开入库单.Enabled = false;

                this.btn_删除草稿入库单.Enabled = false;


            }

        }
        /// <summary>
        /// Passes whether any linked ticket of a completed order is selected to do_选择改变_完成订单_入库票.
        /// </summary>
        private void lstv_入库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstv_入库单_完成订单.SelectedItems.Count > 0)
            {

                do_选择改变_完成订单_入库票(true);

            }
            else
            {


                do_选择改变_完成订单_入库票(false);
            }
        }


        #endregion

    }
}
