/*
 * Lists a customer's unpaid receivable rows, with optional warehouse and date filters, and lets
 * the user record a payment against a row, print a sales list or export the grid. btnAdvFind_Click
 * builds an SQL condition, fills dgv and shows the row count and total. EJ_inv_PopupOpen_List
 * reads the single selected row into the fields buzhouid, piaohao, puiao_code, what_ChanPing and
 * dgv_row. The payment save and the print and export handlers then read those fields, so it must
 * run before them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters; 
using DevComponents.DotNetBar;
using Common;
using Frame;

namespace Finance
{
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        public Frm_CustomerPiaoPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnAdvFind_Click(object sender, EventArgs e)
        {
            string strSQL = "";
            // Every fragment begins with " and " so it can be appended to the base query. The
            // warehouse part uses = because it comes first, and the date part uses += to follow
            // it.
            if (chk_仓库.Checked)
            {
                strSQL = " and 仓库名='" + SqlText(cmbWareHouse.Text) + "'";
            }

            if (chk_日期.Checked)
            {
                // The dates are inserted with ToShortDateString, so their text format follows the
                // current culture.
                strSQL += " and 日期 >= '" + dateInterval1._BeginDate.ToShortDateString() + "' and 日期 <='" + dateInterval1._EndDate.ToShortDateString() + "'";
            }
            // These filters always apply. A null SelectedItem converts to "", which gives LIKE
            // '%%' and matches any location; the status must be '未付清' and the customer must equal
            // cmbKeHu's text.
            DataSet ds = new Parameters.db_YingSF_rec().SelectYingShouByCond(strSQL + @" and suo_zai_ku_fang like '%" + SqlText(Convert.ToString(comboItem1.SelectedItem)) + @"%' and 顾客账款状态明细数据='未付清' and 客户='" + SqlText(cmbKeHu.Text) + @"'");

            DataTable dt = ds.Tables[0];
            
            dgv.DataSource = dt;
            txtCount.Text = dt.Rows.Count.ToString();
          
            txtSunJia.Text = CommFun.GetSumFrom_Dgv(dgv, "成交总额", "销售单位价").ToString();
        }

        private void Frm_CustomerPiaoPay_Shown(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Hold the selected row's id and invoice_no; they stay "" and 0 until
        /// EJ_inv_PopupOpen_List assigns them.
        /// </summary>
        string buzhouid = "";
        decimal piaohao = 0;
        private void dgv_Piao_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, so there is no data row to read.
            if (e.RowIndex < 0)
            {
                return;
            }
            // puiao_code fills both 票号 and 发票证号, so both hold the selected row's 单据编号.
            TT_Piao_Out_Pay o = TT_Piao_Out_Pay.create();
            o.合同编号 = dgv.Rows[e.RowIndex].Cells["销售合同"].Value.ToString();
            o.付款顾客名称 = cmbKeHu.Text;
            o.单据日期 = piao_date.Text;
            o.票号= puiao_code;
            o.发票证号 = puiao_code;
            frm_CustomSendPayment_New frm = new frm_CustomSendPayment_New(o);
            // ShowDialog blocks, so strReturn is read only after the dialog has closed.
            frm.ShowDialog();


            {
                // Index 11 is parsed with decimal.Parse below, so a "NaN" there would throw; this
                // check skips the whole save in that case.
                if (frm.strReturn[11] != "NaN")
                {
                    string date = DateTime.Now.ToString("yyyyMMdd");
                    string time = DateTime.Now.ToString("HHmmss");
                    string user = Login.GetUserName();
                    string userid = Login.GetUserID();
                    string shebei = Login.GetMacAddress;//设备号
                    string ip = Login.GetIP();

                    // Each field is copied from a fixed position in strReturn, so these indexes
                    // must match the dialog's layout. Convert.ToDecimal throws if a numeric entry
                    // holds text.
                    stru_付款参数集 v = new stru_付款参数集();
                    v.付款顾客使用账户支付 = Convert.ToDecimal(frm.strReturn[1]);
                    v.付款类型 = frm.strReturn[3];
                    v.往来单位名称 = frm.strReturn[14];
                    v.摘要 = frm.strReturn[6];
                    v.合同编号 = frm.strReturn[12];
                    v.金额核查 = decimal.Parse(frm.strReturn[11]);
                    v.日期 = frm.strReturn[15];
                    v.申请业务员 = txt业务员.Text;
                    v.票面结算方式 = frm.strReturn[0];
                    v.银行转账 = Convert.ToDecimal(frm.strReturn[2]);
                    v.转入账户 = frm.strReturn[4];
                    v.票号 = puiao_code;
                    v.发票证号 = puiao_code;
                    v.票面结算方 = txt顾客单位.Text;

                    v.现金 = Convert.ToDecimal(frm.strReturn[5]);
                    v.往来单位id = usr_customer_Id;

                    v.collectId = piao_id;
                    v.登记人 = user;
                    v.单据日期 = piao_date.Text;
                    v.登记日期 = date;
                    v.单据编号 = frm.billCode;
                    v.咨询服务费 = Convert.ToDecimal(frm.strReturn[18]);


                    // Tie the saved payment to the grid row read by EJ_inv_PopupOpen_List.
                    v.bu_zhou_id = buzhouid;
                    v.piaohao = piaohao;

                    // The result array's element 0 is logged as the bill number, and element 1 is
                    // the text that is logged and then shown.
                    object[] o2 = Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(v);

                    Log.WriteLogNon(LogType.结算, "销售收款(对票)", "单据编号[" + o2[0] + "] 票ID[" + piao_id + "] 单据日期[" + piao_date.Text + "]" +
                        "[" + txt顾客单位.Text + "]  日期[" + date + "]  现金[" + Convert.ToDecimal(frm.strReturn[5]) + "]  使用账户支付[" + Convert.ToDecimal(frm.strReturn[1]) + "]  银行卡[" + Convert.ToDecimal(frm.strReturn[2]) + "][" + (string)o2[1] + "]  登记[" + user + "]  申请业务员[" + txt业务员.Text + "]", Login.UserID);

                    MessageBox.Show((string)o2[1]);

                  
                }
            }
        }

        string puiao_code = "";

        DataGridViewRow dgv_row = null;
        string what_ChanPing = "";

        /// <summary>
        /// Clears puiao_code and what_ChanPing, then requires exactly one selected row. It looks up
        /// the matching 发票证号 and 产品范围, and each failed check shows a message and returns early.
        /// buzhouid, piaohao and dgv_row keep their new values even after such a return.
        /// </summary>
        void EJ_inv_PopupOpen_List()
        {
            puiao_code = "";
             what_ChanPing = "";

            if (dgv.Rows.Count == 0)
            {
                return;
            }

            if (dgv.SelectedRows.Count != 1)
            {
                MessageBox.Show("请只选择一行记录！！");
                return;
            }

            dgv_row = dgv.SelectedRows[0];
            buzhouid = dgv_row.Cells["id"].Value.ToString();
            puiao_code = dgv_row.Cells["单据编号"].Value.ToString();
            what_ChanPing =  dgv_row.Cells["produce_kind"].Value.ToString();
            // decimal.Parse throws if invoice_no is empty or not numeric.
            piaohao =  decimal.Parse(dgv_row.Cells["invoice_no"].Value.ToString());
            // A 单据编号 of "0" marks a row that this operation refuses.
            if (puiao_code == "0")
            {
                MessageBox.Show("未收款的记录不能进行此操作！");
                return;
            }
            DataSet ds = Parameters.biz_Piao_Out.Query_osByCond(" and 发票证号='" + SqlText(puiao_code) + "' and 产品范围='" + SqlText(what_ChanPing) + "'");
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有记录！没有可撤销的收款记录！");
                return;
            }

            // The amounts are compared as strings, so "100.00" passes against "100.00" but fails
            // against "100".
            if (dt.Rows.Count > 1 || dt.Rows[0]["欠款额"].ToString() != dt.Rows[0]["应收款"].ToString())
            {
                MessageBox.Show("该贷款已经被采购方修改过！不能撤销收款！");
                return;
            }

            return;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            {
                // && short-circuits, so the cell is read only when exactly one row is selected.
                if (dgv.SelectedRows.Count == 1 && dgv.SelectedRows[0].Cells["单据编号"].Value.ToString() != "0")
                {
                    contextMenuStrip1.Show(sender as Control, new Point(0, 0), ToolStripDropDownDirection.BelowLeft);
                }
                else
                {
                    MessageBox.Show("请选择一条已收票款进行打印！");
                }
            }
         
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
            // Prints by dgv_row's bill number, which is the row last read by EJ_inv_PopupOpen_List
            // and not necessarily the current selection.
            Common.ToPrint.print_销售清单打印(dgv_row.Cells["单据编号"].Value.ToString());
          
        }

        private void btn_ExcelPrint_Click(object sender, EventArgs e)
        {

            DataSet ds = new db_YingSF_rec().SelectPiaoDetailBy多销售票(dgv_row.Cells["单据编号"].Value.ToString());
            DataTable dt = ds.Tables[0];


            string fileName = "";
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // RestoreDirectory puts the process's current directory back after the dialog, and
            // CreatePrompt asks before a new file name is used.
            saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath + @"\数据库\excel\";
            saveFileDialog1.Filter = "Excel 文件(*.csv)|*.csv";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.CreatePrompt = true;
           

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileName = saveFileDialog1.FileName;
               
                // Writes the grid's contents, titled "开票清单" plus the bill number.
                bool isExcel = dgvToExcel.writeExcelFile(dgv, fileName, "开票清单" + dgv_row.Cells["单据编号"].Value.ToString(), "开票");
                if (isExcel)
                {

                    DialogResult Result = MyMessageBox.ShowYesNoAndTips("导出Excel成功！", "是否打开文件？", "确定", "取消", 400, Color.Red, "　　");

                    if (Result == DialogResult.Yes)
                    {

                        // Puts ^ before each & before the path is passed as the argument to
                        // explorer.exe.
                        saveFileDialog1.FileName = saveFileDialog1.FileName.Replace("&", "^&");

                        System.Diagnostics.Process.Start("explorer.exe ", saveFileDialog1.FileName);
                    }

                }
            }
           

          
        }
    }
}
