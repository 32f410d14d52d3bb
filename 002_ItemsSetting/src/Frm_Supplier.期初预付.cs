using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
	// Token: 0x02000008 RID: 8
	public partial class Frm_Supplier : FrmBaseFrame
	{
		// Token: 0x06000030 RID: 48 RVA: 0x00002904 File Offset: 0x00000B04
		private void btn_表格_Click(object sender, EventArgs e)
		{
			this.tabControl1.SelectedTab = this.tabItem_表格;
			this.btn_图形.Checked = false;
			// The two view buttons are kept mutually exclusive, and the saved mode follows the
			// list-view button's state.
			this.btn_表格.Checked = !this.btn_图形.Checked;
			this.setListViewAndcount();
			Frame.CommonX.SaveReg(GetType().FullName, "DisplayType", "DisplayType", this.btn_图形.Checked ? "混合显示" : "表格");
		}

		// Token: 0x06000034 RID: 52 RVA: 0x00002DE0 File Offset: 0x00000FE0
		private void lstv_供应商_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.Modification();
		}

		// Token: 0x06000051 RID: 81 RVA: 0x000034CC File Offset: 0x000016CC
		private void btn_导入数据_Click(object sender, EventArgs e)
		{
			Frm_LoadExcel_供应商资料 frm_LoadExcel = new Frm_LoadExcel_供应商资料();
			if (frm_LoadExcel.ShowDialog() == DialogResult.OK)
			{
				this.setListViewAndcount();
			}
		}

		// Token: 0x06000053 RID: 83 RVA: 0x00003500 File Offset: 0x00001700
		private void btn_修改期初预付额_Click(object sender, EventArgs e)
		{
			Parameters.o_Supplier o_Supplier = null;
			string a = "";
			// The ID is read from whichever tab is showing: the grid's ID column or the list
			// item's Tag. If neither tab matches, the lookup runs with an empty ID.
			if (this.tabControl1.SelectedTab == this.tabItem_表格)
			{
				if (this.dgv_Main.RowCount < 1)
				{
					return;
				}
				if (this.dgv_Main.SelectedRows.Count < 1)
				{
					return;
				}
				a = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
			}
			if (this.tabControl1.SelectedTab == this.tabItem_图形)
			{
				if (this.lstv_供应商.SelectedItems.Count < 1)
				{
					return;
				}
				a = this.lstv_供应商.SelectedItems[0].Tag.ToString();
			}
			o_Supplier = Parameters.biz_Supplier.Query_oByID(a);
			if (o_Supplier == null)
			{
				MessageBox.Show("请先编辑供应商");
				return;
			}
			Frm_InputDialog frm_InputDialog = new Frm_InputDialog();
			frm_InputDialog.CaptionText = "修改期初预付额";
			frm_InputDialog.PromptText = "请输入期初预付额：";
			frm_InputDialog.returnText = o_Supplier.期初预付额.ToString();
			if (frm_InputDialog.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			string text = frm_InputDialog.returnText;
			decimal d = 0m;
			try
			{
				// Any text decimal.Parse rejects, including empty input, is reported and the edit
				// stops with nothing changed.
				d = decimal.Parse(text);
			}
			catch
			{
				MessageBox.Show("数据异常，请重试");
				return;
			}
			// An unchanged amount returns here, so no update is written and no success message is
			// shown.
			if (d == o_Supplier.期初预付额)
			{
				return;
			}
			// The balance moves by the same amount as the opening figure; e.g. opening 500 changed
			// to 300 gives num 200, so a balance of 150 would drop to -50 and is refused.
			decimal num = o_Supplier.期初预付额 - d;
			if (o_Supplier.预付款 - num < 0m)
			{
				MessageBox.Show("预付余额不足，当前余额为" + o_Supplier.预付款.ToString() + "，不能修改。");
				return;
			}
			// Both fields are assigned before Update, and the grid refreshes only when Update
			// succeeds.
			o_Supplier.期初预付额 = d;
			o_Supplier.预付款 = o_Supplier.预付款 - num;
			if (Parameters.biz_Supplier.Modify(o_Supplier, "期初预付额,预付款"))
			{
				this.setListViewAndcount();
				MessageBox.Show("修改成功");
				return;
			}
			MessageBox.Show("修改失败");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
