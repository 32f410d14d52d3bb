using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 票明细: shows the lines of one bill. No file of the first commit holds it; its callers (this part's
    /// ledgers and bill payments, Query's reports) set _票类型 and _票ID and show it.
    /// Purchase and stock-in bills read DB_Soldalix_In, sales and stock-out bills DB_Soldalix_Out.
    /// </summary>
    public class FrmD_PiaoDetail : FrmBaseDialog
    {
        public enum PiaoType
        {
            采购票,
            入库,
            销售票,
            销售票带出,
            出票
        }

        public PiaoType _票类型;
        public string _票ID = "";
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

        public FrmD_PiaoDetail()
        {
            dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            dgv_Main.Dock = DockStyle.Fill;
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            panel_Main.Controls.Add(dgv_Main);
            dgv_Main.BringToFront();
            ClientSize = new System.Drawing.Size(760, 420);
            btn_Cancel.Visible = false;
            Load += FrmD_PiaoDetail_Load;
        }

        private void FrmD_PiaoDetail_Load(object sender, EventArgs e)
        {
            bool is入库票 = _票类型 == PiaoType.采购票 || _票类型 == PiaoType.入库;
            lb_Caption.Text = (is入库票 ? "入库票明细 " : "销售票明细 ") + _票ID;
            DataSet ds = is入库票
                ? new db_Soldalix_In().SelectSoldalixInfoByPiaoID(_票ID)
                : new db_Soldalix_Out().SelectSoldalixInfoByPiaoID(_票ID);
            dgv_Main.DataSource = ds == null ? null : ds.Tables[0];
        }
    }
}
