/*
 * Dialog that lists employees in a grid and returns the one the user picks in chooseEmployee, with
 * DialogResult.OK. On load it sets the caption and button visibility, queries employees, then
 * shows the stored default salesperson for this machine. The employee-type field and the name box
 * build the filter each query uses; the name box re-queries on every edit and lets Up/Down move
 * the grid row. The default-salesperson buttons write an ID into global_Set, save it, then redraw
 * the label through Init_默认业务员.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_ChooseEmployee : FrmBaseDialog
    {
        /// <summary>
        /// Stays null until the OK handler finds the selected employee; callers should read it only
        /// after DialogResult.OK.
        /// </summary>
        public Parameters.o_Employee chooseEmployee;
        /// <summary>
        /// Only "采购", "销售" or "库存" add a permission filter; any other value, including null, lists
        /// every employee.
        /// </summary>
        public string str_员工类型;
        public string str_标题 = "";
        /// <summary>
        /// Read in Load and Init_默认业务员, so it must be set before the form is shown.
        /// </summary>
        public bool is允许管理本机默认业务员;
        public FrmD_ChooseEmployee()
        {
            InitializeComponent();
        }

        //加载事件
        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // Only the designer columns appear; each binds to a table column through its
            // DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            if (!string.IsNullOrEmpty(str_标题))
            {
                this.lb_Caption.Text = str_标题;
            }

            if (is允许管理本机默认业务员)
            {
                btn_设为默认业务员.Visible = true;
                btn_清空默认业务员.Visible = true;
            }
            else
            {
                btn_设为默认业务员.Visible = false;
                btn_清空默认业务员.Visible = false;
            }

            // Grid is filled before the name box takes focus and before the default label is
            // drawn.
            RefreshData();
            txt_姓名.Select();
            txt_姓名.Focus();
            Init_默认业务员();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Each fragment starts with " and "; for type "销售" and name text "王" the result is "
            // and 销售管理权=1 and 姓名 like '王%'", while an empty string adds no condition.
            string str_SQL = "";

            if (str_员工类型 == "采购")
            {
                str_SQL += " and 采购管理权=1";
            }
            if (str_员工类型 == "销售")
            {
                str_SQL += " and 销售管理权=1";
            }
            if (str_员工类型 == "库存")
            {
                str_SQL += " and 库存管理权=1";
            }
            if (txt_姓名.Text != "")
            {
                // Single quotes are doubled so a typed quote stays inside the SQL literal; the
                // trailing % makes this a prefix match.
                str_SQL = str_SQL + " and 姓名 like '" + txt_姓名.Text.Replace("'", "''") + "%'";
            }

            db_Employee db_Employee = new db_Employee();
            DataSet ds = db_Employee.SelectByCond(str_SQL);
            // A null DataSet empties the grid rather than leaving old rows.
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                
            }
            else
            {
                dgv_Main.DataSource = null;
            }
        }

        //确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The full employee is reloaded from the row's hidden ID column; if none is found, the
            // dialog stays open.
            chooseEmployee = biz_Employee.Query_oByID(dgv_Main.SelectedRows[0].Cells["ID"].Value.ToString());
            if (chooseEmployee == null)
            {
                MessageBox.Show("未找到所选员工");
                return;
            }

            // btn_Ok has DialogResult None, so the dialog closes with OK only here, after a
            // successful lookup.
            this.DialogResult = DialogResult.OK;
        }

        //双击
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void FrmD_ChooseSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Escape)
            {
                // KeyPreview is on, so Escape cancels from any control.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                btn_Ok_Click(sender, e);
            }
        }

        private void txt_姓名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return;
                }
                // On the first row Up changes nothing; Handled keeps the key from also moving the
                // text caret.
                if (dgv_Main.CurrentCell.RowIndex > 0)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["姓名"];
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return;
                }
                // On the last row Down changes nothing.
                if (dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["姓名"];
                }
                e.Handled = true;
            }
        }

        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            this.txt_姓名.SelectAll();
            this.txt_姓名.Focus();
        }

        private void txt_姓名_TextChanged(object sender, EventArgs e)
        {
            // Every edit, including each keystroke, runs a new query.
            RefreshData();
        }

        //设为默认业务员
        private void btn_设为默认业务员_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            int int_本机默认业务员ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ID"].Value);
            // Empty or non-positive IDs are ignored.
            if (int_本机默认业务员ID < 1)
            {
                return;
            }

            global_Set.int_本机默认业务员ID = int_本机默认业务员ID;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("设置默认业务员失败");
                return;
            }

            Init_默认业务员();
        }

        private void Init_默认业务员()
        {
            o_Employee d = null;

            // An ID of 0 means no default salesperson is set.
            if (global_Set.int_本机默认业务员ID == 0)
            {
                this.lb_默认业务员.Text = "";
                btn_清空默认业务员.Visible = false;
                lb_默认业务员.Visible = false;
            }
            else
            {
                this.lb_默认业务员.Text = "";
                // The label shows even when management is not allowed; it stays blank if the
                // stored ID matches no employee.
                btn_清空默认业务员.Visible = is允许管理本机默认业务员;
                lb_默认业务员.Visible = true;
                d = biz_Employee.Query_oByID(global_Set.int_本机默认业务员ID.ToString());
                if (d != null)
                {
                    this.lb_默认业务员.Text = d.姓名;
                }

            }
        }

        private void btn_清空默认业务员_Click(object sender, EventArgs e)
        {
            // Setting 0 and saving removes the default; Init_默认业务员 then hides the label and clear
            // button.
            global_Set.int_本机默认业务员ID = 0;

            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("清空默认业务员失败");
                return;
            }

            Init_默认业务员();
        }

    }
}
