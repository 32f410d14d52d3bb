/*
 * Manages the customer list: it loads customers into either a grid tab or an image list tab, and
 * opens FrmD_InputCustomer to add, copy or edit a customer. It also deletes customers together
 * with their append records. Load restores the saved tab and sets _IsInitOk; Shown then builds the
 * tree and does the first refresh. refresh_列表和头像_并合计 fills whichever tab is selected. Every button
 * reads the selection from the active tab: the 顾客ID cell in the grid, or the item Tag in the list.
 * After a save the list is refreshed, and in the grid tab the saved row is selected again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame; 
using Parameters;
using Common;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        #region 变量 和 初始化
        /// <summary>
        /// _strObjectName is set before InitializeComponent, so it is already set when the error
        /// messages later build "未找到" + _strObjectName.
        /// </summary>
        public Frm_Customer()
        {
            _strObjectName = "o_Customer";
            caAction = "";

            InitializeComponent();
        }
 
        private void FrmQ_Customer_Load(object sender, EventArgs e)
        {
            // Columns are defined in the designer, so auto-generation is turned off to keep only
            // those columns.
            dgv_Main.AutoGenerateColumns = false;

            Query_销售单.refresh_Dgv所有列();

            InitImageList();

            // The saved registry value picks the starting tab: "图片" opens the image tab, and any
            // other value, including the "" default, opens the grid tab.
            string DefaultShow = Frame.CommonX.LoadReg("ItemsSetting", "ku", "Other", "");

            if (DefaultShow == "图片")
            {
                tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                tabControl1.SelectedTab = tabItem_表格;
            }

            cb_数量显示类型.SelectedIndex = 0;
            // _IsInitOk is set only after the controls are ready. Any refresh that runs before
            // this point, for example from the tab or combo box changes above, returns at once.
            _IsInitOk = true;
            setControls_售价方案();
        }

        /// <summary>
        /// Switches the UI between the "价格计算方式" pricing mode and the 固定折扣 mode. The two columns are
        /// swapped only when dgvToolButton1.is_保存 is false, but the 设定顾客类型 menu item is always
        /// toggled.
        /// </summary>
        public void setControls_售价方案()
        {
            if (global_Set.is_售价方案 == "价格计算方式")
            {
                if (dgvToolButton1.is_保存 == false)
                {
                    this.dgv_Main.Columns["价格计算方式"].Visible = true;
                    this.dgv_Main.Columns["固定折扣"].Visible = false;
                }

                设定顾客类型ToolStripMenuItem.Visible = false;
            }
            else
            {
                if (dgvToolButton1.is_保存 == false)
                {
                    this.dgv_Main.Columns["价格计算方式"].Visible = false;
                    this.dgv_Main.Columns["固定折扣"].Visible = true;
                }

                设定顾客类型ToolStripMenuItem.Visible = true;
            }
        }
        private void Frm_Customer_Shown(object sender, EventArgs e)
        {
            // The tree is refreshed before the list, so that Add can read custTree.SelectedNode
            // once the form is shown.
            custTree.Refresh_Tree();

            refresh_列表和头像_并合计();
        }
        #endregion

        #region 功能
        /// <summary>
        /// Does nothing until Load has finished. It reads one DataSet and fills only the tab that
        /// is visible, so switching tabs needs a new call to show current data.
        /// </summary>
        public void refresh_列表和头像_并合计()
        {
            if (_IsInitOk == false)
            {
                return;
            }

            DataSet ds = getCustomerDataSet();

            if (tabControl1.SelectedTab == this.tabItem_图形)
            {
                refresh_列表和头像(ds);
            }
            else
            {
                Refresh_dgv_并计算合计(ds);
            }
        }

        /// <summary>
        /// With IsCopyNew true, it loads the selected customer and zeroes its ID and every balance,
        /// points and stored-value field, so the dialog saves a new record without the totals. With
        /// IsCopyNew false, o stays null and the dialog starts empty.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Customer o = null;
            string strBarcode = "";

            FrmD_InputCustomer FInput = new FrmD_InputCustomer();

            if (IsCopyNew)
            {
                if (tabControl1.SelectedTab == this.tabItem_表格)
                {
                    if (dgv_Main.Rows.Count < 1)
                    {
                        return;
                    }
                    if (dgv_Main.SelectedRows.Count < 1)
                    {
                        return;
                    }

                    strBarcode = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
                    // The grid and image tabs each have their own selection source. If neither tab
                    // is the selected one, o stays null and the "not found" message below is
                    // shown.
                    o = biz_Customer.Query_oByID(strBarcode);
                }
                else if (tabControl1.SelectedTab == this.tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1)
                    {
                        return;
                    }
                    if (lstv_顾客.SelectedItems.Count < 1)
                    {
                        return;
                    }

                    strBarcode = lstv_顾客.SelectedItems[0].Tag.ToString();
                    o = biz_Customer.Query_oByID(strBarcode);
                }

                if (o == null)
                {
                    MessageBox.Show("未找到" + _strObjectName + "记录！");
                    return;
                }

                // A 顾客ID of 0 marks the record as new. After the dialog saves,
                // FInput._oCustomer.顾客ID is read back to select the new row.
                o.顾客ID = 0;
                o.累计消费金额 = 0m;
                o.期初已收额 = 0m;
                o.应收额 = 0m;
                o.期初欠款额 = 0m;
                o.预收款 = 0m;
                o.积分 = 0m;
                o.累计积分 = 0m;
                o.储值金额 = 0m;
                o.期初优惠额 = 0m;

                FInput._CustomerTreeNumber = o.分类编号;
                // Single quotes are doubled, because 分类编号 is placed directly into the filter text.
                // A value such as a'b becomes 分类编号='a''b'.
                Parameters.o_CustomerTree custT = biz_CustomerTree.Query_oByCond("分类编号='" + o.分类编号.Replace("'", "''") + "'");
                FInput._CustomerTreeText = custT == null ? "" : custT.名称;
                FInput._strOperatorType = "Copy";
            }
            else
            {
                // Level > 0 skips the root node, so the category is preset only when a real
                // category node with an o_CustomerTree Tag is selected.
                if (custTree.SelectedNode != null && custTree.SelectedNode.Level > 0)
                {
                    FInput._CustomerTreeNumber = ((o_CustomerTree)custTree.SelectedNode.Tag).分类编号;
                    FInput._CustomerTreeText = custTree.getFullPathName(custTree.SelectedNode);
                }

                FInput._strOperatorType = "Add";
            }

            FInput._oCustomer = o;

            // On Cancel the list is left as it was. Any other result is taken as saved and leads
            // to a refresh.
            if (FInput.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            refresh_列表和头像_并合计();

            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                // Only the grid tab supports reselecting the edited row; in the image tab the
                // selection is left as it is.
                CommFun.SelectEditRow(dgv_Main, "顾客ID", FInput._oCustomer.顾客ID.ToString());
            }
        }
        #endregion 

        #region 按钮
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // strBarcode starts at "0" and keeps that value only if neither tab is selected.
            string strBarcode = "0";
            {
                if (tabControl1.SelectedTab == this.tabItem_表格)
                {
                    if (dgv_Main.Rows.Count >= 1)
                    {
                        if (dgv_Main.SelectedRows.Count < 1)
                        {
                            return;
                        }
                        strBarcode = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
                else if (tabControl1.SelectedTab == this.tabItem_图形)
                {
                    if (lstv_顾客.Items.Count >= 1)
                    {
                        if (lstv_顾客.SelectedItems.Count < 1)
                        {
                            return;
                        }
                        strBarcode = lstv_顾客.SelectedItems[0].Tag.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
            }

            Parameters.o_Customer o = biz_Customer.Query_oByID(strBarcode);
            if (o == null)
            {
                MessageBox.Show("未找到" + _strObjectName + "记录！");
                return;
            }

            FrmD_InputCustomer FInput = new FrmD_InputCustomer();
            // The category text shown in the dialog is the node's own 名称, not the full tree path
            // that Add uses for new customers.
            Parameters.o_CustomerTree custT = biz_CustomerTree.Query_oByCond("分类编号='" + o.分类编号.Replace("'", "''") + "'");

            FInput._oCustomer = o;
            FInput._CustomerTreeNumber = o.分类编号;
            FInput._CustomerTreeText = custT == null ? "" : custT.名称;

            FInput._strOperatorType = "Edit";

            if (FInput.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            refresh_列表和头像_并合计();

            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                // The ID taken before the dialog is used, because an edit keeps the same 顾客ID.
                CommFun.SelectEditRow(dgv_Main, "顾客ID", strBarcode);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string strBarcode = "";
            {
                if (tabControl1.SelectedTab == this.tabItem_表格)
                {
                    if (dgv_Main.Rows.Count >= 1)
                    {
                        if (dgv_Main.SelectedRows.Count < 1)
                        {
                            return;
                        }
                        strBarcode = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
                else if (tabControl1.SelectedTab == this.tabItem_图形)
                {
                    if (lstv_顾客.Items.Count >= 1)
                    {
                        if (lstv_顾客.SelectedItems.Count < 1)
                        {
                            return;
                        }
                        strBarcode = lstv_顾客.SelectedItems[0].Tag.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
            }

            Parameters.o_Customer o = biz_Customer.Query_oByID(strBarcode);
            if (o == null)
            {
                return;
            }

            // A customer that QueryCustomer_Used reports as used is refused before the
            // confirmation prompt, so the user is asked to confirm only for deletions that are
            // allowed.
            string strError = new db_Customer().QueryCustomer_Used(o.顾客ID.ToString()) ? "对不起,客户:" + o.顾客名称 + " 已经被使用,不能删除" : "";
            if (strError != "")
            {
                MessageBox.Show(strError);
                return;
            }

            string strName = o.顾客名称;

            if (MessageBox.Show(string.Format("确定要删除顾客【{0}】，及其所有相关记录吗？", strName), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The main record is deleted first. Its append records are removed only if that delete
            // succeeds, and failures for each append record are not checked.
            if (biz_Customer.Delete(o.顾客ID.ToString()) == false)
            {
                MessageBox.Show("删除失败！");
                return;
            }

            {
                // Every CustomerAppend row with this 顾客ID is deleted one at a time by its 信息ID. A
                // null result means there is nothing to remove.
                Parameters.os_CustomerAppend par = biz_CustomerAppend.Query_osByCond("顾客ID=" + o.顾客ID);

                if (par != null)
                {
                    for (int i = 0; i < par.objs.Length; i++)
                    {
                        int iID = par.objs[i].信息ID;

                        biz_CustomerAppend.Delete(iID.ToString());
                    }
                }
            }

            refresh_列表和头像_并合计();
        }
        #endregion
    }
}
