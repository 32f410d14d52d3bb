using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void set_定位(int 付款记录ID)
        {
			int 记录ID;
			foreach (DataGridViewRow row in dgv_往来.Rows)
			{
				if ((row.Cells["付款记录ID"].Value != null)
					&& (row.Cells["付款记录ID"].Value.ToString() != ""))
				{
					记录ID = Convert.ToInt32(row.Cells["付款记录ID"].Value);
					if (记录ID == 付款记录ID)
					{
						this.dgv_往来.CurrentCell = row.Cells["收支日期"];
					}
				}
			}
        }

		private void chk_仅显示应收收款记录_CheckedChanged(object sender, EventArgs e)
		{
			this.Refresh_WangLai();
		}
    }
}
