/*
 * Shows the employee records in two views: a ListView grouped by gender and a DataGridView, both
 * filled from one DataSet that db_Employee returns for the condition built by cond_条件. Load
 * restores the last chosen view from a saved setting and sets _IsInitOk. Shown does the first data
 * load, because both fill methods return early until that flag is set. Double-clicking a row or
 * item, or the open button, opens FrmD_InputEmployee in edit mode, and the form requeries when the
 * dialog is not cancelled. The grid delete path asks for confirmation, calls biz_Employee.Delete,
 * and requeries on success.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Common;
using Parameters;
using System.Data;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 员工管理
    /// </summary>
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        /// <summary>
        /// 构造
        /// </summary>
        public FrmI_员工管理()
        {
            InitializeComponent();
        }

        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {
            dgv_Main.Visible = false;

            InitImageList();

            btn_图形.Checked = true;

            // The stored view choice defaults to "图形". Any other stored value selects the table
            // tab.
            string str = Frame.CommonX.LoadReg("员工管理", "显示方式", "员工信息", "图形");
            if (str == "图形")
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectTab(tabItem_图形);
            }
            else
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                tabControl1.SelectTab(tabItem_表格);
            }

            // This is set last, so RefreshData and refresh_List员工 fill nothing before Load has
            // finished.
            _IsInitOk = true;
        }

        private void FrmI_员工管理_Shown(object sender, EventArgs e)
        {
            // Data is first loaded here rather than in Load, because Shown comes after Load has
            // set _IsInitOk.
            setListViewAndcount();
        }

        /// <summary>
        /// 刷新列表中的数据
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds = null;

            // The database is queried once and the same DataSet feeds both views, so the list and
            // the grid show the same rows.
            ds = getEmployeeDataSet();

            refresh_List员工(ds);

            RefreshData(ds);
        }

        /// <summary>
        /// 查询人员数据
        /// </summary>
        /// <returns></returns>
        public DataSet getEmployeeDataSet()
        {
            string strSQL = cond_条件();
            db_Employee dbEmployee = new db_Employee();
            // The text from cond_条件 is passed unchanged to Get_Info.
            return dbEmployee.Get_Info(strSQL);
        }

        private void RefreshData(DataSet ds)
        {
            if (!_IsInitOk)
            {
                return;
            }

            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                // This reads Tables[0] whenever ds is not null. For example, 12 rows give "共12个".
                txt_合计.Text = string.Format("共{0}个", ds.Tables[0].Rows.Count.ToString());
            }
            else
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }
        }

        private void Modification_表格()
        {
            // Editing does nothing when the grid is empty or no row is selected.
            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.SelectedRows.Count < 1)
                return;

            // The ID comes from the "员工ID" column of the first selected row, even when several
            // rows are selected.
            string strID = dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString();
            o_Employee oDemploye = Get_info(strID);
            // A null lookup shows the message and returns without reloading.
            if (oDemploye == null)
            {
                MessageBox.Show("数据更新完毕");
                return;
            }

            FrmD_InputEmployee dlg = new FrmD_InputEmployee();
            dlg._oEmployee = oDemploye;
            dlg._strOperatorType = "修改";
            dlg.Text = "员工信息";

            // Any result other than Cancel, for example OK, reloads both views.
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            setListViewAndcount();
        }

        private void delete_表格()
        {
            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.SelectedRows.Count < 1)
                return;

            string str = "确定要删除名称为:" + dgv_Main.SelectedRows[0].Cells["姓名"].Value.ToString() + " 的员工项目吗？";
            if (MessageBox.Show(str, "问题提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The ID is trimmed and converted to int here. Delete_info turns it back into a string
            // for biz_Employee.Delete.
            int iID = Convert.ToInt32(dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString().Trim());
            string strCmp = Delete_info(iID);

            // Delete_info returns "" on success and "删除失败" when Delete returns false.
            if (strCmp != "")
            {
                MessageBox.Show(strCmp);
                return;
            }

            setListViewAndcount();
        }

        private o_Employee Get_info(string strID) { return biz_Employee.Query_oByID(strID); }

        private string Delete_info(int iID) { return biz_Employee.Delete(iID.ToString()) ? "" : "删除失败"; }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification_表格();
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(tabItem_图形);
            btn_图形.Checked = true;
            // The two buttons are kept as opposites. Because btn_图形 was just checked, the saved
            // value here is "图形".
            btn_表格.Checked = !btn_图形.Checked;
            Frame.CommonX.SaveReg("员工管理", "显示方式", "员工信息", btn_图形.Checked ? "图形" : "表格");
        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(tabItem_表格);
            btn_图形.Checked = false;
            // Mirrors btn_图形_Click. Here the saved value is "表格".
            btn_表格.Checked = !btn_图形.Checked;
            Frame.CommonX.SaveReg("员工管理", "显示方式", "员工信息", btn_图形.Checked ? "图形" : "表格");
        }

        private void InitImageList()
        {
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            Image Img1 = (Image)Properties.Resources.ResourceManager.GetObject("图形212");
            // The keys "男" and "女" must match the 性别 values, because refresh_List员工 uses that
            // value as each item's ImageKey.
            imageListMain.Images.Add("男", Img1);

            Image Img2 = (Image)Properties.Resources.ResourceManager.GetObject("表格11");
            imageListMain.Images.Add("女", Img2);

            Img1 = (Image)Properties.Resources.ResourceManager.GetObject("图标215");
            btn_图形.Image = Img1;

            Img2 = (Image)Properties.Resources.ResourceManager.GetObject("表格");
            btn_表格.Image = Img2;
        }

        /// <summary>
        /// 填充列表
        /// </summary>
        /// <param name="ds"></param>
        private void refresh_List员工(DataSet ds)
        {
            int iRowIndex = 0;

            String strID;
            String strItem;
            String strUnit;
            String strGrade;
            string[] s;

            if (!_IsInitOk)
                return;

            // The list is cleared before the null check, so a null DataSet leaves it empty.
            lstv_员工.Items.Clear();

            if (ds == null)
            {
                return;
            }

            iRowIndex = 0;

            while (iRowIndex < ds.Tables[0].Rows.Count)
            {
                strItem = ds.Tables[0].Rows[iRowIndex]["姓名"].ToString();
                strUnit = ds.Tables[0].Rows[iRowIndex]["职务"].ToString();
                strID = ds.Tables[0].Rows[iRowIndex]["员工ID"].ToString();
                strGrade = ds.Tables[0].Rows[iRowIndex]["性别"].ToString();

                // The position is appended only when it is not blank. For example, name "A" with
                // position "B" gives "A(B)", and a blank position leaves "A".
                if (strUnit.Trim() != "")
                {
                    strItem = strItem + "(" + strUnit + ")";
                }

                s = new string[1];
                s[0] = strItem;

                ListViewItem item = new ListViewItem(s);
                // The Tag holds the employee ID as a string. Modification_图形 reads it back to look
                // up the record.
                item.Tag = strID;
                item.ImageKey = strGrade;

                // "男" goes to Groups[0] and "女" goes to Groups[1], so the ListView needs at least
                // two groups. Any other gender value leaves the item ungrouped and with no
                // matching image key.
                if (strGrade == "男")
                {
                    item.Group = lstv_员工.Groups[0];
                }

                if (strGrade == "女")
                {
                    item.Group = lstv_员工.Groups[1];
                }

                lstv_员工.Items.Add(item);

                iRowIndex++;
            }
        }

        private void Modification_图形()
        {
            if (lstv_员工.Items.Count < 1)
                return;

            if (lstv_员工.SelectedItems.Count < 1)
                return;

            // The ID comes from the first selected item's Tag, which refresh_List员工 set.
            string strID = lstv_员工.SelectedItems[0].Tag.ToString();

            o_Employee oDemploye = Get_info(strID);
            if (oDemploye == null)
            {
                MessageBox.Show("数据更新完毕");
                return;
            }

            FrmD_InputEmployee dlg = new FrmD_InputEmployee();
            dlg._oEmployee = oDemploye;
            dlg._strOperatorType = "修改";
            dlg.Text = "员工信息";

            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            setListViewAndcount();
        }

        private void lstv_员工_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        	// A double-click uses the same edit path as the open button.
        	Modification_图形();
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
        	Modification_图形();
        }
    }
}
