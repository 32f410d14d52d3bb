using System;
using System.Windows.Forms;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 票忙状态列表: the busy-state list that FrmSystemSet's 忙状态清除 button opens. No file of the first commit holds
    /// it; written from that caller: it lists the tickets held open (BusyState, biz_BusyState.QueryAll) and OK clears
    /// them all (忙状态控制.ClearAll_忙状态), so a ticket left busy by a crashed machine can be opened again.
    /// </summary>
    public class Frm_票忙状态列表 : Frame.FrmBaseDialog
    {
        private DataGridView dgv_忙状态;

        public Frm_票忙状态列表()
        {
            this.dgv_忙状态 = new DataGridView();
            this.dgv_忙状态.Name = "dgv_忙状态";
            this.dgv_忙状态.Dock = DockStyle.Fill;
            this.dgv_忙状态.ReadOnly = true;
            this.dgv_忙状态.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_忙状态);
            this.btn_Ok.Text = "全部清除";
            this.btn_Cancel.Text = "关闭";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.Load += new EventHandler(this.Frm_票忙状态列表_Load);
            this.Name = "Frm_票忙状态列表";
            this.Text = "票忙状态列表";
        }

        private void Frm_票忙状态列表_Load(object sender, EventArgs e)
        {
            os_BusyState os = biz_BusyState.QueryAll();
            this.dgv_忙状态.DataSource = os == null ? null : os.objs;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!Parameters.My_System.忙状态控制.ClearAll_忙状态())
            {
                MessageBox.Show("清除忙状态失败！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
