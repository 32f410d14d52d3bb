/*
 * A supplier invoice payment form that loads, pays and prints supplier purchase invoices. On load
 * it sets the date range from the first of the current month to now and prepares the controls.
 * Searching builds a text filter from the date-type combo, the date range and an optional order
 * filter. It binds the first returned table to dgv_供应商票 after deriving a document number for each
 * row. Paying spreads the entered amount over the grid rows in order, then saves the built payment
 * records in one call. Printing exports the grid to Excel and prints it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;//超级表格需要的
using Common;
using RightManage;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            // Set first so other handlers can tell that the load step has run.
            _RunEvent = true;//标记执行过任一次启动函数,启动函数已经执行完成
            DateTime t2 = DateTime.Now; //获取当前时间作 t2(终止日为当前月)
            // Subtracting 0 keeps the current month, so the range starts on day 1 of this month
            // and ends now.
            DateTime t1 = new DateTime(t2.Year, t2.Month - 0, 1);//初始为当月开始(第一天)
            This_Sender = sender;
            dateTimeInput开始.Value = t1;
            dateTimeInput截止.Value = t2;
                 // These columns stay in the data but are hidden from the user.
                 ControlManage.ControlInvisibleFromArray(this.groupBoxData.Parent as GroupPanel, 
                                                    new string[]{"备注", "ID", "单据号码_采购票" });
            cmbDingdanlx.SelectedIndex = 0;
            txtKucunCHR编号.Text = Frm_Login.user.计算机编号;
            List<string> bumen = biz_manage.CD_eq.FindBumen();
            // The ID generator lookup is filtered to this computer's number and the biz_Piao_In
            // table.
            List<string> gongId = biz_manage.CD_eq.FindByCondAW("*", "CD_GongYSzl", "", false);

            List<string> id = biz_manage.ID.FindByCond("*", "ID生成器", string.Concat("设备ID='", 
                                                            Frm_Login.user.计算机编号, "' and 表名='biz_Piao_In'"), false);

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strOrder = "";
            string orderText = txtOrderBZ.Text.Trim().Replace("'", "''");

            // This outer test governs the whole else-if chain, so an empty filter text leaves
            // strOrder empty whatever type is selected. Quotes in the text were already doubled
            // above.
            if (orderText != "")
            if ((string)cmbDingdanlx.SelectedItem == "材料配置单号码_采购")
                strOrder = string.Concat((string)cmbDingdanlx.SelectedItem, "='",
                    orderText, "'");
            else if ((string)cmbDingdanlx.SelectedItem == "采购票据号码_采购票")
                strOrder = string.Concat((string)cmbDingdanlx.SelectedItem, "='",
                      orderText, "'");
            else if ((string)cmbDingdanlx.SelectedItem == "供应商_采购票")
                strOrder = string.Concat((string)cmbDingdanlx.SelectedItem, " like '%",
                      orderText, "%'");
            // The selected type is used as a column name. The start date is exclusive and the end
            // date inclusive, both compared as the controls' text. Example with type X: "X>'a' and
            // X<='b' and 供应商_采购票 like '%abc%'".
            string cond = string.Concat(
                (string)cmbType.SelectedItem, ">'",
                dateTimeInput开始.Text, "' and ",
                (string)cmbType.SelectedItem, "<='",
                dateTimeInput截止.Text, "'",
                strOrder == "" ? "" : " and " + strOrder);

            DataSet ds = db_YingSF_rec.SelectYingFuByCond(tableMingcheng,
                                                    false, cond);

            // Every returned table is walked here, but only Tables[0] is counted and bound below.
            foreach (DataTable dt in (ds).Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A null 单据id becomes "", which matches no marker and leaves 单据号码_采购票
                    // unchanged. The markers are tested in the order LKDH, CGH, RKDH, and the
                    // first one found wins.
                    string SHR = dr["单据id"] is DBNull ? "" : (string)dr["单据id"];
                    if (SHR.Contains("LKDH"))
                        dr["单据号码_采购票"] = BaseControl.SplitSerialNumber.getOneRecord(SHR, "LKDH");
                    else if (SHR.Contains("CGH"))
                        dr["单据号码_采购票"] = BaseControl.SplitSerialNumber.getOneRecord(SHR, "CGH");
                    else if (SHR.Contains("RKDH"))
                        dr["单据号码_采购票"] = BaseControl.SplitSerialNumber.getOneRecord(SHR, "RKDH");

                   
                }
            }
            groupBoxData.Text = "共有" + ds.Tables[0].Rows.Count + "条记录";
            dgv_供应商票.DataSource = ds.Tables[0];
            // 剩余值 appears twice in this list.
            string[] sArray = new string[] { "台账号", "付款额", "剩余值", "本次付款", "未付款额", "剩余值" };
            Common.DataGridViewControl.HiddenDgvColumnsFromArray(dgv_供应商票, sArray);
                    
        }
        
        private void dgv_供应商票_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal heji = CommFun.GetSumFrom_Dgv(dgv_供应商票, "本次付款额", "付款方式_采购票");
        }

        private void 批量付款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Doubling quotes keeps the supplier text inside the quoted literal. If no invoice
            // matches, the total stays 0.
            List<o_Piao_In> list_oPiao = biz_Piao_In.Query_osByCond("供应商='" + txt供应商.Text.Trim().Replace("'", "''") + "'");
            decimal 剩余 = 0;
            for (int i = 0; i < list_oPiao.Count; i++)
            {
                剩余 = 剩余 + list_oPiao[i].欠款额;
            }

            Frm_PiLiangFuKuan frmfukuan = new Frm_PiLiangFuKuan();
            // The dialog receives the summed 欠款额 as text and is shown modally.
            frmfukuan.lessnum = 剩余.ToString();
            frmfukuan.ShowDialog();
        }

        private void btnpingz_Click(object sender, EventArgs e)
        {
            //本次付款额
            decimal 本次付款额 = decimal.Parse(txt本次付款额.Text.Trim());
            //未付款
            decimal 未付款 = decimal.Parse(txt未付款.Text.Trim());

            // decimal.Parse throws a FormatException on empty or non-numeric text, before this
            // check is reached.
            if (本次付款额 == 0 && 未付款 == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请附付款额!");
                return;
            }

            // The pool of money that the loop below uses up, taking the grid rows in display
            // order.
            decimal 余额 = 本次付款额 + 未付款;

            stru_付款参数集 struPay = new stru_付款参数集();
            struPay.YingfusFK = new List<o_YingFuK>();
            o_YingFuK OYingfuk = null;

            // Each handled row is removed and i is decremented, so the same index then points at
            // the next row.
            for (int i = 0; i < dgv_供应商票.Rows.Count; i++)
            {
                OYingfuk = new o_YingFuK();
                string ID = (string)dgv_供应商票.Rows[i].Cells["ID_采购票"].Value ;
                o_Piao_In oPiao = biz_Piao_In.Query_os(ID)[0];
                余额 = 余额 - oPiao.欠款额;
                // If the pool is smaller than this invoice's debt, the invoice is paid in part:
                // the pool is restored, the debt drops by the pool and is written back, and the
                // record carries the amount paid. Example: pool 100, debts 30, 50, 40 give records
                // of 70 and 20, then 20 paid on the third invoice, leaving 20 owed.
                if (余额 < 0)
                {
                    余额 = 余额 + oPiao.欠款额;
                    oPiao.欠款额 = oPiao.欠款额 - 余额;
                    biz_Piao_In.UpDate_f_by_o(oPiao, "f_欠款额");
                    OYingfuk.供应商 = oPiao.供应商;
                    OYingfuk.付款时间 = DateTime.Now;
                    OYingfuk.付款经办人 = Frm_Login.user.姓名;
                    OYingfuk.欠款额 = 余额;
                    OYingfuk.欠款性质 = 1;
                    OYingfuk.采购票据号码_采购票 = oPiao.采购票据号码_采购票;
                    OYingfuk.采购主合同号_采购票 = oPiao.采购主合同号_采购票;
                    OYingfuk.付款方式 = oPiao.付款方式_采购票;
                    OYingfuk.分公司 = Frm_Login.user.分公司;
                    OYingfuk.分公司_发货 = oPiao.分公司_进货;
                    OYingfuk.计算机编号 = Frm_Login.user.计算机编号;
                    OYingfuk.使用账号_会计入账 = "";

                    struPay.YingfusFK.Add(OYingfuk);
                    dgv_供应商票.Rows.RemoveAt(i);
                    --i;
                    break;
                }
                // Otherwise the record's 欠款额 holds the pool left over after this invoice. Only the
                // partial branch above writes a changed 欠款额 back through UpDate_f_by_o.
                OYingfuk.供应商 = oPiao.供应商;
                OYingfuk.付款时间 = DateTime.Now;
                OYingfuk.付款经办人 = Frm_Login.user.姓名;
                OYingfuk.欠款额 = 余额;
                OYingfuk.欠款性质 = 1;
                OYingfuk.采购票据号码_采购票 = oPiao.采购票据号码_采购票;
                OYingfuk.采购主合同号_采购票 = oPiao.采购主合同号_采购票;
                OYingfuk.付款方式 = oPiao.付款方式_采购票;
                OYingfuk.分公司 = Frm_Login.user.分公司;
                OYingfuk.分公司_发货 = oPiao.分公司_进货;
                OYingfuk.计算机编号 = Frm_Login.user.计算机编号;
                OYingfuk.使用账号_会计入账 = "";

                struPay.YingfusFK.Add(OYingfuk);
            
                // The loop stops once the pool is used up, or when the remainder equals this
                // invoice's debt. In any other case it goes on to the next row.
                if (余额 == oPiao.欠款额)
                {
                    dgv_供应商票.Rows.RemoveAt(i);
                    --i;
                    break;
                }
                else if (余额 == 0)
                {
                    dgv_供应商票.Rows.RemoveAt(i);
                    --i;
                    break;
                }
                else
                {
                    dgv_供应商票.Rows.RemoveAt(i);
                    --i;
                    continue;
                }
            }

            // All records collected above are handed over in a single call.
            CaiWu.采购付款.Save_Transact_供应商_对采购票收款(struPay);

            Control oCo = this.groupBoxData.Parent;
        }

        private void btnselect_Click(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void clearItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ContextMenuStrip cMenu = ((sender as ToolStripMenuItem).Owner as ContextMenuStrip);
            // Clicks the popup control that opened the context menu, if there is one.
            if (cMenu.SourceControl is DevComponents.DotNetBar.PopupItemControl)
                (cMenu.SourceControl as DevComponents.DotNetBar.PopupItemControl).PerformClick();
        }

        private void print清单_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewSelectedRowCollection drs = this.dgv_供应商票.SelectedRows;
            if (drs.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请选择要打印的单据");
                return;
            }
            // Only the first selected row is used.
            string LKGDH = (string)drs[0].Cells["采购票据号码_采购票"].Value;
            DataSet ds = db_YingSF_rec.SelectPiaoDetailBy多采购票(LKGDH);
            // The details are fetched only to check that at least one table has rows.
            if (!(from DataTable dt in ds.Tables
                  where dt.Rows.Count > 0
                  select dt).Any())
            {
                System.Windows.Forms.MessageBox.Show("没有找到匹配");
                return;
            }
            string path = @"C:\Finance\financeDoc\采购清单.xls";
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog
            {
                AddExtension = true,
                FileName = LKGDH,
                Filter = "Excel files(*.xls)|*.xls",
                Title = string.Concat("选择供应商【", txt供应商.Text, "】的采购单导出Excel位置")
            };
            // Only the directory of the chosen file is used. The export name is built from the
            // invoice number.
            if (sfd.ShowDialog() != DialogResult.OK)
                return;
            string dir = System.IO.Path.GetDirectoryName(sfd.FileName) + "\\";
            path = System.IO.Path.Combine(dir, System.IO.Path.GetFileName(path));

            string FileName = LKGDH+ "【供应商付款】";
            dgvToExcel.writeExcelFile(dgv_供应商票, dir, FileName, txt供应商.Text);

            //路径加入文件名
            path = path.Substring(0, path.LastIndexOf('.'))  + "_" + FileName + ".xls" ;
            // Example: with directory D:\out\ and number P01, the printed path is
            // D:\out\采购清单_P01【供应商付款】.xls.
            Common.ToPrint.print_采购清单打印(path);
        }
    }
}
