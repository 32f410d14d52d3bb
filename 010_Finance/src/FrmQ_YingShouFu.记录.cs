/*
 * Builds and runs the receivable/payable record query for the All tab, fills the main grid and
 * payment totals, and loads the detail rows of whichever main row is current. The _yingSF mode
 * decides whether supplier or customer filters, selection dialogs and ticket tables are used.
 * getSelectCond_All composes the WHERE text that Refresh_Dgv_Main_All passes to db_YingSF_rec, and
 * SelectionChanged on the main grid drives Refresh_Dgv_Detail_All. Clicking a detail row resolves
 * its ticket number to a ticket id and opens FrmD_PiaoDetail.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using RightManage;
namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {
        /// <summary>
        /// Starts from getCommonSelectCond and appends " and ..." clauses, so the common condition
        /// must already be a complete expression that these clauses can extend.
        /// </summary>
        string getSelectCond_All()
        {
            string selectCond = getCommonSelectCond();
            // The party filter is added only when the box is checked and a supplier or customer
            // has actually been chosen; otherwise the checkbox has no effect.
            if (this.ck_顾客或供应商.Checked)
            {
                switch (_yingSF)
                {
                    case YingSF.应付:
                        if (_oSupplier != null)
                        {
                            selectCond = selectCond + " and 1<src1_" + SqlEscape(_oSupplier.名称) + "'";
                        }
                        break;
                    case YingSF.应收:
                        if (_oCustomer != null)
                        {
                            selectCond = selectCond + " and 3<src3_" + SqlEscape(_oCustomer.顾客名称) + "'";
                        }
                        break;
                }
            }
            if (!this.ck_显示作废记录.Checked)
            {
                // ifnull maps a null 充正记录 to 0, so only rows with a positive value are hidden; a
                // row holding -1 stays visible.
                selectCond = selectCond + " and ( ifnull(充正记录,0)<=0) ";
            }
            // An empty condition from the query control adds nothing; a non-empty one is prefixed
            // with uuu4.
            if (Query_万能查询.GetCondition().ToString() != "")
            {
                selectCond = selectCond + " and uuu4." + Query_万能查询.GetCondition().ToString();
            }
            return selectCond;
        }
        static string SqlEscape(string value)
        {
            // Backslashes are doubled and single quotes are doubled, so O'Brien\ becomes
            // O''Brien\\. A null name stays null, and concatenating null adds nothing to the
            // string.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        void Refresh_Dgv_Main_All()
        {
            db_YingSF_rec o_db = new db_YingSF_rec();
            DataSet ds_显示 = null;
            // Both modes use the same query; any other mode leaves ds_显示 null, which clears both
            // grids and the totals below.
            switch (_yingSF)
            {
                case YingSF.应付:
                    ds_显示 = o_db.SelectYingSFByCond(getSelectCond_All(), "");
                    break;
                case YingSF.应收:
                    ds_显示 = o_db.SelectYingSFByCond(getSelectCond_All(), "");
                    break;
            }
            if (ds_显示 != null)
            {
                this.dgv_Main_All.DataSource = ds_显示.Tables[0];
                // Sums the 累积付款_10 and 累积付款_20 columns of the bound grid, each formatted with two
                // decimals.
                this.txt_付款_All.Text = "10款：" + CommFun.GetSumFrom_Dgv(this.dgv_Main_All, "累积付款_10", "充正记录", "").ToString("f2") + ".\t" +
                "20款：" + CommFun.GetSumFrom_Dgv(this.dgv_Main_All, "累积付款_20", "充正记录", "").ToString("f2") + "." +
                 "\t (“付”金额括号内为充红贷方的负数金额，贷方和借方金额会互相抵消)"
                 ;
            }
            else
            {
                this.dgv_Main_All.DataSource = null;
                this.dgv_detail_All.DataSource = null;
                this.txt_付款_All.Text = "";
            }
            // Runs on both branches; with no data source the grid has no rows, so nothing is
            // colored.
            this.SetInvalidateRecordColor(this.dgv_Main_All, "充正记录");
        }
        #region 行颜色
        void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                object cellValue = dr.Cells[strColumnName].Value;
                // Only rows whose value is non-null and not "0" are colored, so a 充正记录 of 1 or -1
                // gets the invalidated colors while 0 or empty keeps the default style.
                if (cellValue == null || cellValue == DBNull.Value || cellValue.ToString() == "0")
                {
                    continue;
                }
                dr.DefaultCellStyle.BackColor = MyPub.InvalidateRecordback;
                dr.DefaultCellStyle.ForeColor = MyPub.InvalidateRecordForecolor;
            }
        }
        #endregion

        #region detail
        void Refresh_Dgv_Detail_All()
        {

            // With no current row, such as after the main grid is cleared, the detail grid and its
            // count text are reset.
            if (this.dgv_Main_All.CurrentRow == null)
            {
                this.dgv_detail_All.DataSource = null;
                this.txt_明细.Text = "";
                return;
            }
            string id = this.dgv_Main_All.CurrentRow.Cells["id"].Value.ToString();
            string co_name = this.dgv_Main_All.CurrentRow.Cells["公司ID"].Value.ToString();

            db_YingSF_rec_detail o_db = new db_YingSF_rec_detail();
            // Convert.ToInt32 throws if the id cell is not numeric text; the company id is passed
            // along with it to the detail query.
            DataSet ds = o_db.SelectYingSF_detailByCond(Convert.ToInt32(id),co_name);
            if (ds != null)
            {
                this.dgv_detail_All.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_detail_All.DataSource = null;
                this.txt_明细.Text = "";
                return;
            }

            // Shows how many detail rows were loaded.
            this.txt_明细.Text = this.dgv_detail_All.Rows.Count.ToString() + ".    (所有款次的充红金额都计算在正表记录中)";
        }
        private void dgv_Main_All_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_Dgv_Detail_All();
        }
        #endregion
        #region 其他事件
        /// <summary>
        /// If the dialog returns no choice, the earlier supplier or customer is kept, but the main
        /// grid is still re-queried.
        /// </summary>
        private void btn_单位_Click(object sender, EventArgs e)
        {
            if (_yingSF == YingSF.应付)
            {
                FrmD_ChooseSupplier frmChoose = new FrmD_ChooseSupplier();
                frmChoose._Allow_添加供应商 = false;
                frmChoose.ShowDialog();
                if (frmChoose.oSupplier != null)
                {
                    _oSupplier = frmChoose.oSupplier;
                    this.txt_单位.Text = _oSupplier.名称;
                }
            }
            else if (_yingSF == YingSF.应收)
            {
                FrmD_ChooseCustomer frmChoose = new FrmD_ChooseCustomer();
                frmChoose._Allow_添加顾客 = false;
                frmChoose.ShowDialog();
                if (frmChoose.oCustomer != null)
                {
                    _oCustomer = frmChoose.oCustomer;
                    this.txt_单位.Text = _oCustomer.顾客名称;
                }
            }
            Refresh_Dgv_Main_All();
        }
        private void btn_作废_Click(object sender, EventArgs e)
        {
        }
        void InvalidateRecord()
        {
        }
        private void dgv_detail_All_DoubleClick(object sender, EventArgs e)
        {
            // Opens the first selected row rather than the row under the pointer.
            if (this.dgv_detail_All.Rows.Count >= 1 && this.dgv_detail_All.SelectedRows.Count >= 1)
            {
                string str_票据 = this.dgv_detail_All.SelectedRows[0].Cells["票ID"].Value.ToString();
                ShowPiaoDetail(str_票据);
            }
        }

        private void dgv_detail_All_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_detail_All.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_detail_All.SelectedRows.Count < 1)
            {
                return;
            }
            // Negative indices come from header clicks, which open nothing.
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            // Proceeds only when the clicked row's first cell reads "0"; the ticket shown is still
            // taken from the first selected row.
            if (this.dgv_detail_All.Rows[e.RowIndex].Cells[0].Value.ToString() != "0")
            {
                return;
            }
            string str_票据 = this.dgv_detail_All.SelectedRows[0].Cells["票ID"].Value.ToString();
            ShowPiaoDetail(str_票据);
        }
        private void ShowPiaoDetail(string str_票号)
        {
            // Nothing opens while no mode is chosen or the mode is its zero value.
            if (_yingSF == YingSF.未选择)
            {
                return;
            }
            if (_yingSF == 0)
            {
                return;
            }
            // An empty ticket number is written to the application log and nothing opens.
            if (str_票号 == "")
            {
                SaveLog.Write_App("frmYingShou: 应收表关键失败点");
                return;
            }
            FrmD_PiaoDetail frmD = new FrmD_PiaoDetail();
            if (_yingSF == YingSF.应收)
            {
                frmD._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                // Sales tickets are matched on html1 against the escaped ticket number, and the
                // resulting id is passed to the detail form.
                frmD._票ID = Frame.Database.base_db.dbFunction.GetStringValue("select id from 30_部门销售票 where html1='" + SqlEscape(str_票号) + "'").ToString();
            }
            if (_yingSF == YingSF.应付)
            {
                frmD._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                // Purchase tickets are matched the same way in 20_采购票.
                frmD._票ID = Frame.Database.base_db.dbFunction.GetStringValue("select id from 20_采购票 where html1='" + SqlEscape(str_票号) + "'").ToString();
            }
            frmD.ShowDialog();
        }
        #endregion
        /// <summary>
        /// Each query from the general-query control re-runs the main grid query, which reads the
        /// control's current condition.
        /// </summary>
        private void Query_万能查询_MagicQuery查询事件()
        {
            Refresh_Dgv_Main_All();
        }
        /// <summary>
        /// Releases the designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
