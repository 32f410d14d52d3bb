/*
 * Handles the customer form's menu, buttons and mouse events, and refreshes the customer icon list
 * after the grid's data changes. Right-clicks on the grid or icon list open a shared context menu.
 * Its bulk actions build one comma-separated ID string from every grid row. They then either open
 * a dialog with those IDs or write the chosen value to all of them through the database layer.
 * After a successful change, each action reloads through refresh_列表和头像_并合计. The single-customer
 * edit instead reads the selected grid row or list item of the visible tab.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        private void btn_图形_Click(object sender, EventArgs e)
        {
            // The icon tab is selected before the reload so the refreshed list is the view the
            // user sees.
            this.tabControl1.SelectedTab = this.tabItem_图形;
            this.refresh_列表和头像_并合计();
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void refresh_列表和头像(DataSet ds)
        {
            // Nothing is drawn until the form's initialisation flag is set, so early calls during
            // setup leave the list untouched.
            if (!this._IsInitOk)
            {
                return;
            }
            // The type list is refreshed before any item is grouped.
            this.refresh_顾客类型列表();
            // Items are cleared before the null check, so a null DataSet leaves an empty list
            // rather than stale entries.
            this.lstv_顾客.Items.Clear();
            if (ds == null)
            {
                return;
            }
            // The list stays hidden while the rows are added and is shown and repainted once at
            // the end.
            this.lstv_顾客.Visible = false;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                string n = row["顾客名称"].ToString();
                string id = row["顾客ID"].ToString();
                string t = row["顾客类型ID"].ToString();
                string imageKey;
                // A zero in the CustomerImageFilePath column selects the "DefaultImage" key, and
                // any other number selects the "CustomerImageFilePath" key.
                if (Convert.ToInt32(row["CustomerImageFilePath"]) == 0)
                {
                    imageKey = "DefaultImage";
                }
                else
                {
                    imageKey = "CustomerImageFilePath";
                }
                System.Windows.Forms.ListViewItem lstv = new System.Windows.Forms.ListViewItem(n);
                // The item's Name holds the customer's 顾客ID so the item can be tied back to its
                // database row.
                lstv.Name = id;
                lstv.ImageKey = imageKey;
                // Items are grouped by their 顾客类型ID through getListViewGroup.
                lstv.Group = this.getListViewGroup(t);
                this.lstv_顾客.Items.Add(lstv);
            }
            this.lstv_顾客.Visible = true;
            this.lstv_顾客.Refresh();
        }
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click reuses the 修改 button's handler, so editing from the icon list behaves
            // the same as the button.
            btn_修改.PerformClick();
        }

        private void chk_显示分类树_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding stores the tab control's offset from the checkbox in _MoveLeftOrRight, and
            // showing reuses it. With the checkbox at X=10 and the tab at X=210 and width 600,
            // hiding gives offset 200, X=26 and width 784. Showing again gives X=210 and width
            // 600.
            this.custTree.Visible = chk_显示分类树.Checked;
            if (chk_显示分类树.Checked)
            {
                System.Drawing.Point move = tabControl1.Location;
                move.X = this.chk_显示分类树.Location.X + this._MoveLeftOrRight;
                tabControl1.Width = tabControl1.Width - this._MoveLeftOrRight + 16;
                tabControl1.Location = move;
            }
            else
            {
                System.Drawing.Point location = tabControl1.Location;
                this._MoveLeftOrRight = location.X - this.chk_显示分类树.Location.X;
                location.X = this.chk_显示分类树.Location.X + 16;
                tabControl1.Location = location;
                tabControl1.Width = tabControl1.Width + this._MoveLeftOrRight - 16;
            }
            // After the layout change, the customers are reloaded and the grid totals are
            // recomputed.
            DataSet cus =this.getCustomerDataSet();
            this.Refresh_dgv_并计算合计(cus);
        }
        private void setCa()
        {
            // An empty result means the grid has no customer with a 顾客ID of 1 or more, so the type
            // or category dialog is never opened.
            string customerIDs = GetCustomersIDs().Trim();
            if (customerIDs == "")
            {
                MessageBox.Show("没有明确下级顾客信息！");
                return;
            }
            if (customerIDs.Length < 1)
            {
                MessageBox.Show("没有明确下级顾客信息！");
                return;
            }
            // caAction is set by the calling menu handler to "按顾客类型" or "按顾客分类" before setCa runs.
            // The dialog receives it together with the full ID list.
            FrmD_选择类型 f = new FrmD_选择类型();
            f._IDs = customerIDs;
            f.caAction = this.caAction;
            // The list is reloaded only when the dialog returns OK.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.refresh_列表和头像_并合计();
            }
        }
        private string GetCustomersIDs()
        {
            // Builds a comma-separated list such as "3,7,12" from every row in the grid, whether
            // or not it is selected, so the bulk actions apply to all listed customers. Rows whose
            // 顾客ID is below 1 are skipped.
            string ids = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // A null cell value converts to 0 and is therefore skipped by the check below.
                int serialNumber = Convert.ToInt32(dgv_Main.Rows[i].Cells["顾客ID"].Value);
                if (serialNumber >= 1)
                {
                    ids = ids + "," + serialNumber;
                }
            }
            // The leading comma left by the loop is trimmed, so ",3,7" becomes "3,7" and an empty
            // grid gives "".
            return ids.Trim(',');
        }


        private void dgv_Main_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Clicks on column or row headers report index -1 and are ignored.
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex == -1)
            {
                return;
            }
            // The row under the cursor is selected for any mouse button. A right-click therefore
            // acts on that row, and getSelectedCustomer reads it from SelectedRows[0].
            dgv_Main.ClearSelection();
            dgv_Main.Rows[e.RowIndex].Selected = true;
            dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            // The menu opens at the cursor position, converted into the grid's client coordinates.
            Point pt = dgv_Main.PointToClient(Cursor.Position);

            cms_右击菜单.Show(dgv_Main, pt);
            
        }

        private void 导入数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 修改期初应收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates to set期初应收.
            this.set期初应收();
        }

        private void 设定顾客类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the mode read by FrmD_选择类型 before opening it through setCa.
            this.caAction = "按顾客类型";
            this.setCa();
        }

        private void 设定分类树分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.caAction = "按顾客分类";
            this.setCa();
        }

        private object getSelectedCustomer()
        {
            // The selected grid row or list icon of the visible view gives the customer ID.
            string id = "";
            if (tabControl1.SelectedTab == tabItem_表格 && dgv_Main.SelectedRows.Count > 0)
                id = Convert.ToString(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value);
            else if (tabControl1.SelectedTab == tabItem_图形 && lstv_顾客.SelectedItems.Count > 0)
                id = Convert.ToString(lstv_顾客.SelectedItems[0].Tag);
            // An empty ID yields null. Otherwise the result is whatever Query_oByID returns for
            // that ID.
            return id == "" ? null : Parameters.biz_Customer.Query_oByID(id);
        }

        private static object getCustomerTree(string sql)
        {
            // The first row the given query returns, as a customer tree node; none gives null.
            Parameters.os_CustomerTree os = new Parameters.os_CustomerTree();
            // Mapping reports whether any rows were mapped. Only when it succeeds is the first
            // mapped object returned.
            return os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)) ? os.objs[0] : null;
        }

        private void 默认顾客设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameters.o_Customer cus0;
            if ((cus0 = (Parameters.o_Customer)getSelectedCustomer()) == null)
            {
                MessageBox.Show("没有找到选中顾客，请核实！");
                return;
            }
            Common.FrmD_InputCustomer f = new Common.FrmD_InputCustomer();
            f._oCustomer = cus0;
            f._strOperatorType = "Edit";
            // The dialog gets the customer, edit mode, the category number and, below, the
            // category name looked up from tb_CustomerTree.
            f._CustomerTreeNumber = cus0.分类编号;
            // A null 分类编号 becomes an empty string, and single quotes are doubled before the value
            // is placed in the query text.
            Parameters.o_CustomerTree o_ct = (Parameters.o_CustomerTree)getCustomerTree("SELECT * FROM tb_CustomerTree WHERE ID=" + (cus0.分类编号 ?? "").Replace("'", "''") + "");
            // When no tree row is found, the category name is passed as an empty string.
            f._CustomerTreeText = (o_ct == null) ? "" : o_ct.名称;
            // Only Cancel skips the reload, so any other dialog result refreshes the list.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            this.refresh_列表和头像_并合计();
        }

        private void 临近生日提醒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The birthday dialog is modal, and the customer list is not reloaded after it closes.
            FrmD_生日提醒 f = new FrmD_生日提醒();
            f.ShowDialog();
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            // The shared context menu opens from the button's top-left corner and extends above
            // and to the left of it.
            cms_右击菜单.Show(this.btn_更多功能, new Point(), System.Windows.Forms.ToolStripDropDownDirection.AboveLeft);
        }

        private void lstv_顾客_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            Point pt = dgv_Main.PointToClient(Cursor.Position);
            cms_右击菜单.Show(dgv_Main, pt);
        }

        private void 默认付款方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseMyCombox f = new Common.FrmD_ChooseMyCombox();
            f.myTitle = "选择付款方式";
            // The payment choices come from the finance asset table. Each shows 名称 and stores
            // 资产分类ID as its value.
            DataSet ds = new Parameters.db_Finance_ZiChan().SelectByCond_销售收款对话框("中文名称", true);
            f.mycombox.DataSource = ds.Tables[0];
            f.mycombox.ValueMember = "资产分类ID";
            f.mycombox.DisplayMember = "名称";
            string myIDs = this.GetCustomersIDs().Trim();
            if (myIDs == "")
            {
                MessageBox.Show("没有明确下级顾客信息！");
                return;
            }
            if (myIDs.Length < 1)
            {
                MessageBox.Show("没有明确下级顾客信息！");
                return;
            }
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;

            }

            // The chosen 资产分类ID is written to every customer in the grid in one call. A false
            // result shows a failure message and skips the reload.
            if (!new Parameters.db_Customer().update_付款方式(f.mycombox.SelectedValue.ToString(), myIDs))
            {
                MessageBox.Show("设置失败！");
                return;
            }
            this.refresh_列表和头像_并合计();
            MessageBox.Show("设置成功！");
        }

        private void 默认业务员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseMyCombox selectOperator = new Common.FrmD_ChooseMyCombox();
            selectOperator.myTitle = "提成业务员名称";
            // The combo box is set to list employee names. Its selected value becomes the 业务员 for
            // every listed customer.
            selectOperator.mycombox.ContentType = Common.EnumContentType.EmployeeName;
            selectOperator.mycombox.Text = "提成业务员名称";
            string ids = GetCustomersIDs().Trim();
            if (ids == "")
            {
                MessageBox.Show("没有明确下级顾客信息！");
                return;
            }
            if (ids.Length < 1)
            {
                MessageBox.Show("没有明确下级顾客信息！");
                return;
            }
            if (selectOperator.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // A false return from update_业务员 stops before the reload and shows the failure
            // message.
            if (!new Parameters.db_Customer().update_业务员(selectOperator.mycombox.SelectedValue.ToString(), ids))
            {
                MessageBox.Show("设置失败，看看数据库链接是否正常！");
                return;
            }
            this.refresh_列表和头像_并合计();
            MessageBox.Show("设置完成！");
        }

        /// <summary>
        /// A query here is only a full reload of the grid, the list and the totals.
        /// </summary>
        private void Query_销售单_MagicQuery查询事件()
        {
            this.refresh_列表和头像_并合计();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The search button goes through the same query handler, so both paths reload
            // identically.
            this.Query_销售单_MagicQuery查询事件();
        }


        

    }
}
