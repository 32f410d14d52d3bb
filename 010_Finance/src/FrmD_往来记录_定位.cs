using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 往来记录定位: picks one of several payment records that belong to the same bill. No file of the
    /// first commit holds it; the ledgers (FrmQ_往来记录_应收/应付) set lb_Caption and yingSFArray, show it,
    /// and after OK locate the row of 付款记录ID.
    /// </summary>
    public class FrmD_往来记录_定位 : FrmBaseDialog
    {
        public os_YingSF_rec yingSFArray;
        public int 付款记录ID;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

        public FrmD_往来记录_定位()
        {
            dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            dgv_Main.Dock = DockStyle.Fill;
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.MultiSelect = false;
            dgv_Main.Columns.Add("付款记录ID", "付款记录ID");
            dgv_Main.Columns.Add("单据号", "单据号");
            dgv_Main.Columns.Add("日期", "日期");
            dgv_Main.Columns.Add("金额", "金额");
            dgv_Main.Columns.Add("付款方式", "付款方式");
            dgv_Main.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btn_Ok.PerformClick(); };
            panel_Main.Controls.Add(dgv_Main);
            dgv_Main.BringToFront();
            ClientSize = new System.Drawing.Size(560, 320);
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += btn_Ok_Click;
            Load += FrmD_往来记录_定位_Load;
        }

        private void FrmD_往来记录_定位_Load(object sender, EventArgs e)
        {
            if (yingSFArray == null || yingSFArray.objs == null)
                return;
            foreach (o_YingSF_rec o in yingSFArray.objs)
                dgv_Main.Rows.Add(o.付款记录ID, o.单据号, o.日期.ToString("yyyy-MM-dd"), o.金额.ToString("0.00"), o.付款方式);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Nothing chosen keeps the dialog open.
            if (dgv_Main.CurrentRow == null)
                return;
            付款记录ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["付款记录ID"].Value);
            DialogResult = DialogResult.OK;
        }
    }
}
