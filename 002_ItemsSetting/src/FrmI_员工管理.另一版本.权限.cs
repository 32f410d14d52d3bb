/*
 * Partial form logic for managing employees. It refreshes the list by clicking the query button on
 * load and on every activation, and shows how many items the list holds. It clears the entry
 * fields, and computes a yes/no check by scanning every role for the current user's ID. Closing
 * only hides the form, so the same instance stays alive between uses. On load the grid is set up
 * and queried before any automatic add is triggered.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        private void 显示记录数()
        {
            // Uses the list view's current item count, so 12 rows show as "共:12条记录".
            this.lbl_RecordsCount.Text = ("共:" + Convert.ToString(this.LVEmployee.Items.Count) + "条记录");
        }

        /// <summary>
        /// 是否具有编辑权限
        /// </summary>
        private bool 编辑权限()
        {
            int UserID = Convert.ToInt32(鉴权码Class.UserID);
            using (DataTable dataTable = biz_权限设置.Query_所有角色())
            {
                // The loop bound is inclusive, so an empty role table gives -1, the loop never
                // runs and the method returns true.
                int num = dataTable.Rows.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    using (DataTable RoleLists = biz_权限设置.Query_设置角色列表ByRoleID(dr))
                    {
                        if (biz_权限设置.RoleListCount(RoleLists) > 0)
                        {
                            // Only the first entry of each role's list is compared against the
                            // user.
                            DataRow dataRow = RoleLists.Rows[0];
                            // Example: user 5, first entry EmployeeID 5 and ItemCount(role ID, 1,
                            // 9) of 2 gives false at once; any other case moves on to the next
                            // role.
                            if ((Convert.ToInt32(dataRow["EmployeeID"]) == UserID) && this.ItemCount(Convert.ToInt32(dr["ID"]), 1, 9) > 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // A role with no list entries is skipped and the scan moves on to the
                            // next role.
                            continue;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 查询出的员工
        /// </summary>
        private void FrmI_员工管理_Activated(object sender, EventArgs e)
        {
            // Re-running the query each time the form gains focus keeps the list current after
            // edits made elsewhere.
            this.BtnQuery.PerformClick();
        }

        /// <summary>
        /// 新增、修改权限
        /// </summary>
        private bool 个人回避权限(int DSth)
        {
            int intEmployeeID = -1;
            using (DataTable dr = biz_Employee.Query_oByID(Convert.ToString(鉴权码Class.UserID)))
            {
                if (dr.Rows.Count > 0)
                {
                    intEmployeeID = Convert.ToInt32(dr.Rows[0]["ID"]);
                }
            }
            return true;
        }

        /// <summary>
        /// 清空文本框
        /// </summary>
        private void 清空txt()
        {
            this.txt_EmployeeID.Text = "";
            this.txt_EmployeeName.Text = "";
            this.txt_Password.Text = "";
            this.txt_EnPassword.Text = "";
            this.txtIDCard.Text = "";
            this.txtPhone.Text = "";
            this.txtContact.Text = "";
            this.txtContactPhone.Text = "";
            this.txt_Adress.Text = "";
            this.cboxFlag.Text = "";
            this.txt_Remark.Text = "";
        }

        private void FrmI_员工管理_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        private void FrmI_员工管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cancelling the close after hiding keeps the instance and its field contents for
                // the next show.
                this.Hide();
                e.Cancel = true;
            }
            finally { }
        }

        /// <summary>
        /// 窗体一加载
        /// </summary>
        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {
            // The grid is keyed on "ID" and gets a "合计:" row that counts ZWCell2.
            DataGrid.init_Datagrid(this.Dgv_List, "ID", new GridParam
            {
                Columns = new string[] { "EmployeeID", "EmployeeName", "IDCard", "UserRole", "EmployeeName", "Phone", "Contact", "ContactPhone", "Adress" },
                HJCell = new GridCellParam
                {
                    HJTitle = "合计:",
                    HJColumns = new Dictionary<string, AggregateType> { 
                        { "ZWCell2", AggregateType.Count }
                    }
                }
            });
            // A fresh FormLoadParam is passed as the fallback when DicOther lacks this key.
            MainForm.FormLoadParam lp = (MainForm.FormLoadParam)DataType.DicGetValue(frmParam.DicOther, "FormLoadParam", new MainForm.FormLoadParam());
            // Querying first means an automatic add starts with the list already filled.
            this.BtnQuery.PerformClick();
            if (lp.IsAutoAddFlg)
            {
                this.btnAdd.PerformClick();
            }
        }
    }
}
