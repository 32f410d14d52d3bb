/*
 * A WinForms maintenance screen for supplier records that shows them either in a grid tab or in an
 * icon list tab, and lets the user query, add, copy-add, modify and delete. Load picks the
 * starting tab from a stored display-type setting, and Shown resets the count combo and calls
 * setListViewAndcount to fill the views. Add, Modification and the delete handler each read the
 * selected supplier's ID from whichever tab is active, either from the grid's 供应商ID cell or from
 * the list item's Tag. Add and Modification then reload that supplier through
 * biz_Supplier.Query_oByID and pass it to the FrmD_InputSupplier dialog with an operation-type
 * string. Deletion first checks for inbound and payable records that reference the supplier, then
 * removes the supplier and its appended records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Frame.MyControls;

using Common;
using Parameters;
using RightManage;
using ItemsSetting.BLL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 当前对象名称
        /// </summary>
    string _strObjectName = "供应商";

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_供应商名称;
        private Frame.TextNumBox txt_供应商名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改期初应付额;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_供应商;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_修改期初预付额;
        private System.Windows.Forms.CheckBox chk_显示停用;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        /// <summary>
        /// Add, Modification and the delete handler look this column up by the name _strObjectName
        /// + "ID", which gives "供应商ID", so the column name and that field must stay in step.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初已付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;

        #region Init& Shown & Load
        public Frm_Supplier()
        {
            InitializeComponent();
        }

        #region FrmQ_Supplier_Load
        /// <summary>
        /// Runs before Shown, so the active tab is already chosen when the first refresh runs.
        /// </summary>
        private void FrmQ_Supplier_Load(object sender, EventArgs e)
        {
            dgv_Main.Visible = false;
            InitImageList();
            // Reads the saved display type for this form, keyed by its full type name, and falls
            // back to "混合显示" when nothing is stored. Only that exact value opens the icon tab; any
            // other stored value opens the grid tab. In either case, the toolbar button shown is
            // the one that matches the active tab.
            string strDisplayType = Frame.CommonX.LoadReg(GetType().FullName, "DisplayType", "DisplayType", "混合显示");
            if (strDisplayType != "混合显示")
            {
                btn_图形.Visible = false;
                btn_表格.Visible = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
            else
            {
                btn_图形.Visible = true;
                btn_表格.Visible = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
        }
        #endregion

        private void Frm_Supplier_Shown(object sender, EventArgs e)
        {
            // Index 0 selects the first count option before the first refresh, so the refresh
            // starts from a defined filter.
            cb_数量显示类型.SelectedIndex = 0;
            // Refreshes only after the form is visible and the combo has been set.
            setListViewAndcount();
        }
        //初始化图标
        private void InitImageList()
        {
            Image img = null;
            // The colour depth is set before any image is added, because changing ColorDepth on a
            // WinForms ImageList clears the images it already holds.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            img = (Image)ItemsSetting.Properties.Resources.ResourceManager.GetObject("供应商");
            // The two images are registered under the keys "新增" and "修改" so that entries can refer
            // to them by key rather than by index.
            imageListMain.Images.Add("新增", img);
            img = (Image)ItemsSetting.Properties.Resources.ResourceManager.GetObject("Change");
            imageListMain.Images.Add("修改", img);

            img = (Image)ItemsSetting.Properties.Resources.ResourceManager.GetObject("Panel");
            btn_图形.Image = img;
            img = (Image)ItemsSetting.Properties.Resources.ResourceManager.GetObject("View");
            btn_表格.Image = img;
        }

        #endregion
        #region 增删查改
        #region 查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            setListViewAndcount();
        }
        #endregion

        #region 新增
        /// <summary>
        /// A plain add passes no source supplier, so the dialog opens with a null supplier.
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }
        #endregion

        #region 复制新增
        /// <summary>
        /// A copy-add needs a selected supplier, which Add looks up in the active tab.
        /// </summary>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        #endregion

        #region 新增方法（List & TreeNode）
        /// <summary>
        /// 新增方法
        /// </summary>
        /// <param name="IsCopyNew">是否是复制新增</param>
        private void Add(bool IsCopyNew)
        {
            // Stays null on a plain add; the dialog receives it as null.
            Parameters.o_Supplier oSupplier = null;
            string strObjectID = "";
            // Only a copy needs a source record; with no rows or no selection in the active tab,
            // the method returns without a message.
            if (IsCopyNew)
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (dgv_Main.RowCount < 1)
                    {
                        return;
                    }
                    if (dgv_Main.SelectedRows.Count < 1)
                    {
                        return;
                    }
                    // Only the first selected grid row is used, even when several rows are
                    // selected.
                    strObjectID = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
                    oSupplier = Parameters.biz_Supplier.Query_oByID(strObjectID);
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_供应商.Items.Count < 1)
                    {
                        return;
                    }
                    if (lstv_供应商.SelectedItems.Count < 1)
                    {
                        return;
                    }
                    // In the icon view, the item's Tag carries the supplier ID.
                    strObjectID = lstv_供应商.SelectedItems[0].Tag.ToString();
                    oSupplier = Parameters.biz_Supplier.Query_oByID(strObjectID);
                }
                // Also reached with null when neither tab is selected, so the user sees the
                // not-found message.
                if (oSupplier == null)
                {
                    MessageBox.Show("未找到该" + this._strObjectName + "的信息！");
                    return;
                }
                // The copy keeps the descriptive fields but resets every balance to zero. For
                // example, a source with 应付额 500 and 期初预付额 200 produces a new supplier starting at
                // 0 for both.
                oSupplier.应付额 = 0;
                oSupplier.预付款 = 0;
                oSupplier.期初应付额 = 0;
                oSupplier.期初已付额 = 0;
                oSupplier.期初优惠额 = 0;
                oSupplier.期初预付额 = 0;
            }
            Common.FrmD_InputSupplier frm = new FrmD_InputSupplier();
            frm._oSupplier = oSupplier;
            if (IsCopyNew)
            {
                frm._strOperatorType = "Copy";
            }
            else
            {
                frm._strOperatorType = "New";
            }
            // Cancel leaves the views untouched; any other dialog result refreshes them.
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // For a plain add, _oSupplier went into the dialog as null, so this line depends
                // on the dialog leaving a saved supplier object there after a non-cancel close.
                // Reselection happens only in the grid view.
                CommFun.SelectEditRow(dgv_Main, "供应商ID", frm._oSupplier.供应商ID.ToString());
            }
        }

        #endregion

        #region 修改方法（List & tree）
        /// <summary>
        /// 修改按钮点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// 修改方法
        /// </summary>
        private void Modification()
        {
            // Uses the same selection rules as the copy path in Add: the first selected grid row
            // or the first selected list item, and a silent return when nothing is selected.
            Parameters.o_Supplier oSupplier = null;
            string strObjectID = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                strObjectID = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
                oSupplier = Parameters.biz_Supplier.Query_oByID(strObjectID);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                strObjectID = lstv_供应商.SelectedItems[0].Tag.ToString();
                oSupplier = Parameters.biz_Supplier.Query_oByID(strObjectID);
            }
            // A stale ID whose record is gone, or no active tab, ends here with a message.
            if (oSupplier == null)
            {
                MessageBox.Show("未找到该" + this._strObjectName + "的信息！");
                return;
            }
            Common.FrmD_InputSupplier frm = new FrmD_InputSupplier();
            frm._oSupplier = oSupplier;
            // This operation type tells the shared input dialog to edit the existing record rather
            // than create one.
            frm._strOperatorType = "Modification";
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // The ID does not change on edit, so the ID captured before the dialog is enough
                // to reselect the row after the refresh.
                CommFun.SelectEditRow(dgv_Main, "供应商ID", strObjectID);
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // These locals hold the supplier and its three kinds of related records, which are
            // checked in order before and after the delete.
            Parameters.o_Supplier oSupplier = null;
            string strObjectID = "";
            Parameters.os_Piao_In os_In = null;
            string strWhere = null;
            Parameters.os_YingSF_rec os_YingSF_rec = null;
            Parameters.os_SupplierAppend os_Append = null;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                strObjectID = dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                strObjectID = lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            // The lookup happens after both tab branches; a missing record returns silently,
            // unlike in Add and Modification.
            oSupplier = Parameters.biz_Supplier.Query_oByID(strObjectID);
            if (oSupplier == null)
            {
                return;
            }

            // If any inbound ticket record references this supplier by 供应商ID, deletion is blocked.
            // The filter text is built as "where 供应商ID=<id>".
            os_In = (Parameters.os_Piao_In)BasicBLL.getPiaoInList("where " + this._strObjectName + "ID=" + oSupplier.供应商ID.ToString());
            if (os_In != null && os_In.objs != null && os_In.objs.Length > 0)
            {
                MessageBox.Show("该" + this._strObjectName + "已经被使用，不能删除！");
                return;
            }

            strWhere = "where 往来单位ID=" + oSupplier.供应商ID.ToString();
            // Payable records link to the supplier through 往来单位ID rather than 供应商ID. Any non-null
            // result blocks deletion, without counting its entries.
            os_YingSF_rec = (Parameters.os_YingSF_rec)BasicBLL.getYingSFList(strWhere);
            if (os_YingSF_rec != null)
            {
                MessageBox.Show("该" + this._strObjectName + "已经被使用，不能删除！");
                return;
            }

            // Confirmation is asked only after both usage checks pass, so the user is never asked
            // to confirm a delete that would be refused.
            if (MessageBox.Show("是否确定删除" + this._strObjectName + oSupplier.名称 + "?", "提示！", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // A failed delete stops here, so the supplier's appended records are left in place.
            if (!Parameters.biz_Supplier.Delete(strObjectID))
            {
                MessageBox.Show("删除失败！");
                return;
            }

            // Appended records are removed only after the supplier itself was deleted
            // successfully.
            os_Append = (Parameters.os_SupplierAppend)BasicBLL.getSupplierAppendList("where 供应商ID=" + oSupplier.供应商ID.ToString());
            if (os_Append != null)
            {
                for (int i = 0; i < os_Append.objs.Length; i++)
                {
                    // Each extra record is deleted by its own key.
                    int intTemp = os_Append.objs[i].信息ID;
                    Parameters.biz_SupplierAppend.Delete(intTemp.ToString());
                }
            }
            // The refresh runs only on the success path, so the deleted supplier disappears from
            // the active view.
            setListViewAndcount();
        }
        #endregion
        #endregion
    }
}
