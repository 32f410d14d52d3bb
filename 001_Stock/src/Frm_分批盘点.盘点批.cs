/*
 * Handles the batch side of a stock count on a partial form: deciding whether each warehouse's
 * counted total is covered by its batches, switching buttons and the grid when a count-bar label
 * is chosen, and editing, deleting and hovering batches. The handlers share _oPanDian, _oPanDianPi
 * and CountBar.Lb_Cur. CountBar_SelectedItemChanged loads _oPanDianPi from the chosen label's Tag
 * before SetBtnsEnable and ShowPiContent run, and the edit and delete handlers act on that batch.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
using DataQuery;
using RightManage;

namespace Stock
{
	public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
	{
		#region 权限

		/// <summary>
		/// Returns true when there are no warehouses. Otherwise it compares each warehouse's total
		/// against the summed detail of that warehouse's batches. For example, a total of 100 with
		/// batch details of 60 and 30 gives 90, so the result is false; details of 60 and 40 give
		/// true.
		/// </summary>
		private bool IsComplete(o_PanDianPi _oPanDianPi)
        {
            os_Lib oLib = m_Lib.GetAllInitLibByWhere("1=1");

            if (oLib == null || oLib.objs == null || oLib.objs.Length <= 0)
            {
                return true;
            }

            foreach (o_Lib lib in oLib.objs)
            {
                // The total is taken from the form's _oPanDian ID, not from the parameter.
                decimal decLib = GetSumByLib(_oPanDian.盘点ID.ToString(), lib.仓库ID.ToString());

                // Warehouses with a zero total are skipped, so they never make the result false.
                if (decLib == 0)
                {
                    continue;
                }

                os_PanDianPi oPanDianPi = m_PanDianPi.GetPanDianPiByWhere("" + _oPanDianPi.盘点ID + "" + lib.仓库ID + "");

				// A warehouse with a non-zero total but no batches fails at once.
				if (oPanDianPi == null || oPanDianPi.objs == null || oPanDianPi.objs.Length < 1)
				{
					return false;
				}

				decimal dec = 0;

				foreach (o_PanDianPi p in oPanDianPi.objs)
				{
					dec = dec + GetDetailSumByPi(p);
				}

				// A batch sum that exceeds the warehouse total still counts as complete; only a
				// shortfall fails.
				if (decLib > dec)
				{
					return false;
				}
			}

			return true;
		}

		#endregion

		#region 加载

		private void CountBar_SelectedItemChanged(System.Windows.Forms.Label lb)
		{
			// A label with empty text resets the panel: it hides or disables every batch control,
			// clears the grid and total, and returns before any batch is loaded.
			if (lb.Text == "")
			{
				this.btn_打印盘点表.Visible = false;
				this.btn_打印复盘表.Visible = false;
				// New batch is enabled only when the label's Name is empty as well.
				this.btn_新建批盘点.Enabled = lb.Name == "";
				this.btn_录入盘点数.Enabled = false;
				this.btn_录入复盘数.Enabled = false;
				this.btn_修正库存.Enabled = false;
				this.lb_批信息.Text = "";
				this.dgv_Main.Rows.Clear();
				this.btn_修改批.Enabled = false;
				this.btn_删除批.Enabled = false;
				this.btn_修改批.Visible = false;
				this.btn_删除批.Visible = false;
				this.chk_显示无差异行.Visible = false;
				this.btn_保存盘点表.Visible = false;
				this.btn_保存盘点表.Enabled = false;
				this.chk_显示无差异行.Enabled = false;
				this.txt_合计.Text = "";
				this.dgv_Main.Visible = false;
				this.lb_合计.Visible = false;
				this.txt_合计.Visible = false;
				this.btn_工具.Visible = false;

				// Setting the four frame labels to zero border width and refreshing them redraws
				// them with no border.
				this.lb_边框1.BackgroundStyle.BorderWidth = 0;
				this.lb_边框2.BackgroundStyle.BorderWidth = 0;
				this.lb_边框3.BackgroundStyle.BorderWidth = 0;
				this.lb_边框4.BackgroundStyle.BorderWidth = 0;
				this.lb_边框1.Refresh();
				this.lb_边框2.Refresh();
				this.lb_边框3.Refresh();
				this.lb_边框4.Refresh();
				return;
			}

			this.btn_新建批盘点.Enabled = false;

			//修改批次信息按钮
			this.btn_修改批.Enabled = true;
			this.btn_删除批.Enabled = true;
			this.btn_修改批.Visible = true;
			this.btn_删除批.Visible = true;
			this.chk_显示无差异行.Visible = true;
			this.btn_保存盘点表.Visible = true;
			this.lb_批信息.Visible = true;

			// When CompleteState returns 1, the edit and delete buttons stay hidden even though a
			// batch is shown.
			if (CompleteState(_oPanDian) == 1)
			{
				this.btn_修改批.Visible = false;
				this.btn_删除批.Visible = false;
			}

			this.dgv_Main.Visible = true;
			this.lb_合计.Visible = true;
			this.txt_合计.Visible = true;
			this.btn_工具.Visible = true;

			// If the Tag is null, the method returns before _oPanDianPi is replaced, so the
			// previously loaded batch stays current.
			if (lb.Tag == null)
			{
				MessageBox.Show("", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			_oPanDianPi = GetLabelInfo(lb.Tag.ToString());
			SetBtnsEnable();
			ShowPiContent();
		}
		#endregion

		#region 批盘点信息

		//修改批次信息
		private void btn_修改批_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                MessageBox.Show("请选择要修改的批次！");
                return;
            }

            FrmI_NewPanDian frmI_NewPanDian = new FrmI_NewPanDian();
			frmI_NewPanDian._sWindowType = "Modify";
			frmI_NewPanDian._oLib = _oLib;
			frmI_NewPanDian._oPanDian = _oPanDian;
			frmI_NewPanDian._oPanDianPi = _oPanDianPi;

			// Only an OK result saves. The batch object the dialog hands back replaces
			// _oPanDianPi, and after a successful update both the content and the count bar are
			// rebuilt.
			if (frmI_NewPanDian.ShowDialog() == DialogResult.OK)
            {
				_oPanDianPi = frmI_NewPanDian._oPanDianPi;

				if (m_PanDianPi.Update(_oPanDianPi))
				{
					ShowPiContent();
					InitCountBar();
				}
				else
				{
					MessageBox.Show("请选择要修改的批次！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		//删除批次信息
		private void btn_删除批_Click(object sender, EventArgs e)
        {
            if (CountBar.Lb_Cur == null) return;

            if (CountBar.Lb_Cur.Text == "") return;

            if (_oPanDianPi == null) return;

            // Any answer other than Cancel goes ahead with the delete.
            if (MessageBox.Show("即将删除的批盘点不可恢复，确定要删除改批盘点吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
            {
                string s = "";
                s = m_PanDianPi.Delete(_oPanDianPi);

                // Delete returns an empty string on success; any other text is shown as the error,
                // and the bar item is kept.
                if (s != "")
                {
                    MessageBox.Show(s, "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The bar item is removed first, and the count information is refreshed after it.
                CountBar.RemoveItem();
                ModifyPanDianInf();
            }
        }

		//显示弹出选项
		private void panel_批信息_MouseEnter(object sender, EventArgs e)
		{
			// This mirrors CountBar_ItemMouseEnter, so a change to one should also be made to the
			// other.
			if (CountBar.Lb_Cur != null && CountBar.Lb_Cur.Text == "")
			{
				this.btn_修改批.Visible = false;
				this.btn_删除批.Visible = false;
				this.chk_显示无差异行.Visible = false;
				this.btn_保存盘点表.Visible = false;
				return;
			}

			this.btn_修改批.Visible = true;
			this.btn_删除批.Visible = true;
			this.chk_显示无差异行.Visible = true;
			this.btn_保存盘点表.Visible = true;
			this.lb_批信息.Visible = true;

			if (this.CompleteState(this._oPanDian) == 1)
			{
				this.btn_修改批.Visible = false;
				this.btn_删除批.Visible = false;
			}
		}

		private void lb_批信息_MouseLeave(object sender, EventArgs e)
		{
			// Only the edit, delete and batch-info controls are hidden here; the checkbox and the
			// save button stay visible.
			this.btn_修改批.Visible = false;
			this.btn_删除批.Visible = false;
			this.lb_批信息.Visible = false;
		}

		private void btn_修改批_MouseLeave(object sender, EventArgs e)
		{
			this.btn_修改批.Visible = false;
			this.btn_删除批.Visible = false;
			this.lb_批信息.Visible = false;
		}

		private void CountBar_ItemMouseEnter(System.Windows.Forms.Label lb)
		{
			if (CountBar.Lb_Cur != null && CountBar.Lb_Cur.Text == "")
			{
				this.btn_修改批.Visible = false;
				this.btn_删除批.Visible = false;
				this.chk_显示无差异行.Visible = false;
				this.btn_保存盘点表.Visible = false;
				return;
			}

			this.btn_修改批.Visible = true;
			this.btn_删除批.Visible = true;
			this.chk_显示无差异行.Visible = true;
			this.btn_保存盘点表.Visible = true;
			this.lb_批信息.Visible = true;

			if (this.CompleteState(this._oPanDian) == 1)
			{
				this.btn_修改批.Visible = false;
				this.btn_删除批.Visible = false;
			}
		}

		private void CountBar_ItemMouseLeave(System.Windows.Forms.Label lb)
		{
			this.btn_修改批.Visible = false;
			this.btn_删除批.Visible = false;
			this.lb_批信息.Visible = false;
		}
		#endregion
	}
}
