/*
 * Handles bill entry for a customer payment dialog: the selected bills are loaded into dgv_票, each
 * edited cell is checked by IsRight_CurrentCellValue, and every value change reruns set_合计信息 to
 * refresh the total textboxes. CheckInput then checks that those totals balance against txt_金额.
 * Pressing Enter moves from the last grid row to cb_付款方式, and Enter in txt_备注 clicks btn_Ok.
 */
namespace Finance
{
	using Frame;
	using Frame.MyControls;
	using Parameters;
	using System;
	using System.Data;
	using System.Windows.Forms;

	public partial class FrmD_CustomerPay : FrmBaseDialog
	{
		/// <summary>
		/// Any parse failure or broken rule throws, and the catch shows the message and returns
		/// false. A _JinE_最大优惠 of -1 always fails.
		/// </summary>
		private bool CheckInput()
		{
			try
			{
				decimal deci_金额 = decimal.Parse(this.txt_金额.Text);
				decimal deci_实际付款 = decimal.Parse(this.txt_实际付款.Text);
				decimal deci_优惠额 = decimal.Parse(this.txt_优惠额.Text);
				decimal deci_欠款额 = decimal.Parse(this.txt_欠款额.Text);
				if (this._JinE_最大优惠 == -1)
				{
					throw new Exception("优惠额必须大于0");
				}
				if (decimal.Parse(this.txt_优惠额.Text) > this._JinE_最大优惠)
				{
					throw new Exception("优惠额不能大于");
				}
				if (this.txt_优惠额.Text.Trim() == "" && this.txt_实际付款.Text.Trim() == "")
				{
					throw new Exception("付款额必须小于等于0");
				}
				// Payment plus discount must have the same sign as 金额 and must not exceed it. For
				// example, with 金额 100 the sum must lie in [0, 100], and with 金额 -100 it must lie
				// in [-100, 0].
				if (deci_金额 > 0)
				{
					if (deci_实际付款 + deci_优惠额 < 0 || deci_实际付款 + deci_优惠额 > deci_金额)
					{
						throw new Exception("实际付款额不能大于优惠额及欠款额之和");
					}
				}
				if (deci_金额 < 0)
				{
					if (deci_实际付款 + deci_优惠额 > 0 || deci_实际付款 + deci_优惠额 < deci_金额)
					{
						throw new Exception("实际付款额不能大于优惠额及欠款额之和");
					}
				}
				// set_合计信息 derives 欠款额 by this same subtraction. For example, 100 = 80 + 10 + 10
				// passes, while a 欠款额 of 5 fails.
				if (deci_金额 != deci_实际付款 + deci_优惠额 + deci_欠款额)
				{
					throw new Exception("计算欠款额不正确");
				}
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
		}

		private void txt_备注_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.dgv_票.Rows.Count >= 1 && e.KeyCode == Keys.Return)
			{
				this.btn_Ok.PerformClick();
			}
		}

		private void RefreshData_Piao()
		{
			this.dgv_票.Rows.Clear();
			db_Piao_Out db_Piao_Out = new db_Piao_Out();
			// _strPiaoIDs is appended directly after "in", so it must already be written as a list
			// that the in clause accepts.
			DataSet dataBase = db_Piao_Out.SelectPiaoInfoByCond(" where PiaoID in " + this._strPiaoIDs + " ");
			if (dataBase != null && dataBase.Tables != null && dataBase.Tables[0].Rows.Count > 0)
			{
				int i = 0;
				// The table is bound first so the named columns exist. Rows are then filled in
				// table order by index i, and each cell write raises CellValueChanged, which
				// refreshes the totals.
				this.dgv_票.DataSource = dataBase.Tables[0];
				foreach (DataRow dataRow in dataBase.Tables[0].Rows)
				{
					this.dgv_票["销售金额", i].Value = decimal.Parse(dataRow["销售金额"].ToString()).ToString("0.00");
					// Each bill starts fully received with no discount.
					this.dgv_票["收款额", i].Value = dataRow["欠款额"].ToString();
					this.dgv_票["优惠额", i].Value = 0;
					this.dgv_票["票号", i].Value = dataRow["票号"].ToString();
					i++;
				}
			}
		}

		private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.set_合计信息();
		}

		private void set_合计信息()
		{
			// Both sums come from the grid columns. The remaining amount is 金额 minus both sums,
			// for example 100 - 80 - 10 = 10.
			this.txt_实际付款.Text = CommFun.GetSumFrom_Dgv(this.dgv_票, "收款额", "").ToString("0.00");
			this.txt_优惠额.Text = CommFun.GetSumFrom_Dgv(this.dgv_票, "优惠额", "").ToString("0.00");
			this.txt_欠款额.Text = (decimal.Parse(this.txt_金额.Text) - decimal.Parse(this.txt_实际付款.Text) - decimal.Parse(this.txt_优惠额.Text)).ToString("0.00");
		}

		private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			this.IsRight_CurrentCellValue(e.ColumnIndex);
		}

		/// <summary>
		/// Returns false and rewrites a cell whenever the edited value breaks a rule. 收款额 must have
		/// the sign of the row's 欠款额, and the limits are then compared on absolute values.
		/// </summary>
		private bool IsRight_CurrentCellValue(int iColumnIndex)
		{
			bool is欠款为负 = false;
			// Zeroing an empty edited cell lets the parses below succeed.
			if (this.dgv_票.CurrentCell.Value == null)
			{
				this.dgv_票.CurrentCell.Value = 0;
			}
			decimal deci_欠款额 = decimal.Parse(this.dgv_票.CurrentRow.Cells["欠款额"].Value.ToString());
			decimal deci_收款额 = decimal.Parse(this.dgv_票.CurrentRow.Cells["收款额"].Value.ToString());
			decimal deci_优惠额 = decimal.Parse(this.dgv_票.CurrentRow.Cells["优惠额"].Value.ToString());
			string name = this.dgv_票.Columns[iColumnIndex].Name;
			if (deci_欠款额 < 0)
			{
				is欠款为负 = true;
				if (name == "收款额" && deci_收款额 > 0)
				{
					MessageBox.Show("欠款额不足付款额");
					this.dgv_票.CurrentCell.Value = 0;
					return false;
				}
			}
			if (deci_欠款额 > 0 && name == "收款额" && deci_收款额 < 0)
			{
				MessageBox.Show("欠款额不足付款额");
				this.dgv_票.CurrentCell.Value = 0;
				return false;
			}
			deci_收款额 = Math.Abs(deci_收款额);
			deci_欠款额 = Math.Abs(deci_欠款额);
			if (name == "收款额")
			{
				// Paying on a zero debt, or paying more than the debt less the discount, resets
				// the payment to 0.
				if (deci_收款额 + deci_优惠额 > deci_欠款额 || deci_欠款额 == 0)
				{
					this.dgv_票.CurrentCell.Value = 0;
					return false;
				}
			}
			else if (name == "优惠额")
			{
				if (deci_优惠额 > deci_欠款额)
				{
					this.dgv_票.CurrentCell.Value = 0;
					return false;
				}
				// When a valid discount pushes the total past the debt, 收款额 is lowered to fit and
				// keeps the row's sign. For example, with debt 50, payment 50 and discount 10, the
				// payment becomes 40, or -40 when the debt is -50.
				if (deci_欠款额 == 0 || deci_欠款额 < deci_收款额 + deci_优惠额)
				{
					if (deci_欠款额 != 0)
					{
						MessageBox.Show("欠款额不足付款额");
					}
					deci_收款额 = deci_欠款额 - deci_优惠额;
					this.dgv_票.CurrentRow.Cells["收款额"].Value = (is欠款为负 ? -deci_收款额 : deci_收款额);
					return false;
				}
			}
			return true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			int num = 0;
			if (keyData == Keys.Return)
			{
				if (this.dgv_票.CurrentCell == null)
				{
					return false;
				}
				// Enter on the last row counts as leaving the grid. On any other row it is passed
				// to the base handling.
				num = ((this.dgv_票.CurrentCell.RowIndex == this.dgv_票.Rows.Count - 1) ? 1 : 0);
			}
			if (num != 0)
			{
				this.cb_付款方式.Focus();
				return false;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void dgv_票_Enter(object sender, EventArgs e)
		{
			if (this.dgv_票.Rows.Count > 0)
			{
				this.dgv_票.CurrentCell = this.dgv_票.Rows[0].Cells["收款额"];
			}
		}

		private void btn_银行设置_Click(object sender, EventArgs e)
		{
			string str_付款方式 = this.cb_付款方式.Text;
			// Without this right the dialog does not open. Otherwise the payment method text is
			// restored after Frm_ZiChan closes.
			if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("银行账户设置", "basicItems_zhichangSet"))
			{
				MessageBox.Show("您尚未设置有支出账户，请先设置");
				return;
			}
			ItemsSetting.Frm_ZiChan frm_ZiChan = new ItemsSetting.Frm_ZiChan();
			frm_ZiChan.ShowDialog();
			this.cb_付款方式.Invalidate();
			this.cb_付款方式.Text = str_付款方式;
		}

		private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For "预付" the prepaid fields are shown. When _oCustomer is null, the fields stay
			// visible but their text is left unchanged.
			if (this.Is_用预付款(this.cb_付款方式.Text))
			{
				this.lb_预付金额.Visible = (this.txt_预付金额.Visible = true);
				if (this._oCustomer == null)
				{
					return;
				}
				this.txt_预付金额.Text = this._oCustomer.预收款.ToString("0.00");
			}
			else
			{
				this.lb_预付金额.Visible = (this.txt_预付金额.Visible = false);
				this.txt_预付金额.Text = "";
			}
		}

		private bool Is_用预付款(string str_付款方式)
		{
			if (str_付款方式 == "预付")
			{
				return true;
			}
			return false;
		}
	}
}
