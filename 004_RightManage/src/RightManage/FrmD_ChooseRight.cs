/*
 * Shows a dialog listing business rights, lets the user tick rows, and returns the ticked right
 * IDs as a comma-separated string. Callers set _strRightType and _strNoShowRights before showing
 * it, because the Load handler reads them to filter the query. Clicking the 选择 cell toggles its
 * tick. OK, or Enter in the grid, gathers the ticked IDs into _strRightIDs and checks them against
 * the store. The dialog closes with DialogResult.OK only when that check finds at least one right.
 */
using System;
using System.Windows.Forms;
using DevComponents;

using Frame;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 手工选择业务权限
    /// </summary>
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        public FrmD_ChooseRight()
        {
            this.InitializeComponent();
        }

        #region //公共属性

        //编辑模型的业务权限类型，1-业务权限,9-菜单权限
        public string _strRightType = "";
        //不需要显示的权限，1、2、3
        public string _strNoShowRights = "";
        
        //返回值：选择的权限ID，以“,”分隔
        public string _strRightIDs = "";

        #endregion

        private void FrmD_ChooseRight_Load(object sender, EventArgs e)
        {
            this.dgv_Right.AutoGenerateColumns = false;

            //读取权限
            ReadAll_BizRights(_strRightType, _strNoShowRights);
            dgv_Right.Focus();
        }

        private void ReadAll_BizRights(string strRightType, string strNoShowRight)
        {
            // "1=1" lets each optional filter be appended as " and ..." whichever of them are
            // present.
            string strWhere = "1=1";

            // Single quotes in the type are doubled so it stays one SQL string literal; the
            // excluded list goes in as written, so it has to be a ready comma-separated ID list.
            if (_strRightType.Trim() != "")
                strWhere = strWhere + " and 权限类型='" + strRightType.Replace("'", "''") + "'";

            if (_strNoShowRights.Trim() != "")
                strWhere = strWhere + " and 业务权限ID not in (" + _strNoShowRights + ")";

            //获取所有业务权限
            Parameters.db_Right l_db_Right = new db_Right();
            Parameters.os_Right l_os_Right = Parameters.biz_Right.QueryByCondition(strWhere);
            // On a null or invalid result the grid's data source is left unset.
            if (l_os_Right == null) return;
            if (!l_os_Right.isValid) return;

            this.dgv_Right.DataSource = l_os_Right.objs;

        }
        
        //确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.dgv_Right.RowCount < 1) return;
            // Ticks are read from every row below, not just the selected one; the selection only
            // has to exist.
            if (this.dgv_Right.SelectedRows.Count < 1) return;

            //选择的权限IDs，以“,”分隔
            _strRightIDs = "";
            int l_intCount = 0;
            foreach (DataGridViewRow l_row in this.dgv_Right.Rows)
            {
                if (l_row.Cells["选择"].Value == null) continue;
                if (l_row.Cells["选择"].Value.ToString() != "1") continue;

                _strRightIDs = _strRightIDs + l_row.Cells["权限ID"].Value.ToString() + ",";
                l_intCount++;
            }

            if (l_intCount == 0)
            {
                MessageBox.Show("请选择要授权的业务权限");
                return;
            }

            // Drops the trailing comma, e.g. "3,7," becomes "3,7".
            _strRightIDs = _strRightIDs.Substring(0, _strRightIDs.Length - 1);

            // Re-queries the ticked IDs, and the dialog stays open unless at least one of them
            // matches a stored right.
            Parameters.os_Right l_os_Right = Parameters.biz_Right.QueryByCondition("权限ID in (" + _strRightIDs + ")");
            
            if (l_os_Right == null)
            {
                MessageBox.Show("请选择要授权的业务权限");
                return;
            }
            if (l_os_Right.objs == null)
            {
                MessageBox.Show("请选择要授权的业务权限");
                return;
            }

            if (l_os_Right.objs.Length < 1)
            {
                MessageBox.Show("请选择要授权的业务权限");
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void dgv_Right_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the OK handler, so it runs the same checks.
                btn_Ok.PerformClick();
            }
        }

        private void dgv_Right_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Right.CurrentCell == null || e.RowIndex < 0)
                return;

            // The column is read-only, so ticking happens only in this handler.
            if (dgv_Right.Columns[dgv_Right.CurrentCell.ColumnIndex].Name != "选择")
                return;

            int l_intValue = 0;

            if (dgv_Right.Rows[e.RowIndex].Cells["选择"].Value != null)
                l_intValue = DataType.strToInt(dgv_Right.Rows[e.RowIndex].Cells["选择"].Value.ToString());

            // Flips 0 to 1 and 1 to 0; a null cell counts as 0, so the first click ticks it,
            // giving the "1" that btn_Ok_Click looks for.
            dgv_Right.Rows[e.RowIndex].Cells["选择"].Value = 1 - l_intValue;


        }

    }
}
