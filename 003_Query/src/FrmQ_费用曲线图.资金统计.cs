/*
 * Builds and runs the money-flow and money-usage queries for this chart form and shows their rows
 * and totals in two grids. The flow query adds a date range to a fixed database query, while the
 * usage query is built as SQL text from the comma-separated column list in _ColumnNames_资金使用统计 and
 * the dtp_资金使用统计 dates. Picking columns in a dialog or changing the grouping combo re-runs the
 * usage query by clicking its query button in code, so every refresh goes through one handler.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Query
{
	public partial class FrmQ_费用曲线图 : FrmBaseFrame
	{
		/// <summary>
		/// Reports whether name is one entry of a comma-separated list. Blank entries are skipped,
		/// but entries are compared untrimmed, so in "金额, 银行收入" the second entry " 银行收入" does not
		/// match "银行收入".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool iscolumnsName(string name, string columnNames)
		{
			string[] array = columnNames.Split(new char[] { ',' });
			for (int num = 0; num < array.Length; num++)
			{
				string text = array[num];
				if (text.Trim() == "")
				{
					continue;
				}
				if (text == name)
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_查询_资金流动表_Click(object sender, EventArgs e)
		{
			// The condition starts with " and " and ends with an order by, so SelectByCond_资金流动表
			// appends it after its own where clause; both dates use yyyy-MM-dd.
			string[] array = new string[5];
			array[0] = " and t1.发生日期 between '";
			array[1] = this.dtp_资金流动表._BeginDate.ToString("yyyy-MM-dd");
			array[2] = "' and '";
			array[3] = this.dtp_资金流动表._EndDate.ToString("yyyy-MM-dd");
			array[4] = "' order by t1.发生日期";
			string text = string.Concat(array);
			DataSet dataSet = new db_FinanceRecord().SelectByCond_资金流动表(text);
			if (dataSet == null)
			{
				this.dgv_资金流动表.DataSource = null;
				return;
			}
			this.dgv_资金流动表.DataSource = dataSet.Tables[0];
			// Record count comes from the bound grid's rows; the three sums use "#,##0.00", so
			// 1234.5 shows as "1,234.50".
			string[] image = new string[]
			{
				"记录数:",
				this.dgv_资金流动表.Rows.Count.ToString(),
				" 收入:",
				Frame.CommFun.GetSumFromDataTable(dataSet.Tables[0], "金额").ToString("#,##0.00"),
				" 支出:",
				Frame.CommFun.GetSumFromDataTable(dataSet.Tables[0], "报销金额").ToString("#,##0.00"),
				" 金额总计:",
				Frame.CommFun.GetSumFromDataTable(dataSet.Tables[0], "报销金额总计").ToString("#,##0.00")
			};
			this.txt_Sum资金流动表.Text = string.Concat(image);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getCond_资金统计表_按月统计()
		{
			string text = "select * from (";
			string text2 = " and t12.类型代码 = '00002'";
			string text3 = " and 报销金额 <> 0 ";
			string text4 = "select 经营单位名称, sum(金额) as 金额";
			// Each non-blank selected column adds one sum term, so "a,,b" adds ",sum(a),sum(b)".
			string[] array = this._ColumnNames_资金使用统计.Split(new char[] { ',' });
			for (int num = 0; num < array.Length; num++)
			{
				string text5 = array[num];
				if (text5.Trim() == "")
				{
					continue;
				}
				text4 = text4 + ",sum(" + text5 + ")";
			}
			text4 = text4 + ",sum( isnull(报销金额,0)) as 报销金额";
			text = text + "\r\n\t\t\t\t\t\t" + text4;
			// The type-code filter is added only when 金额 is a selected column, and the 报销金额 filter
			// only when 银行收入 is; otherwise nothing is appended.
			if (this.iscolumnsName("金额", this._ColumnNames_资金使用统计))
			{
				text = text + ") t1 where 1=1" + text2;
			}
			else
			{
				text = text + ") t1 where 1=1" + "";
			}
			if (this.iscolumnsName("银行收入", this._ColumnNames_资金使用统计))
			{
				text = text + " " + text3;
			}
			else
			{
				text = text + " " + "";
			}
			// The date range from dtp_资金使用统计 always closes the query, after both optional filters.
			text = text + " and t1.发生日期 between '" + this.dtp_资金使用统计._BeginDate.ToString("yyyy-MM-dd");
			text = text + "' and '" + this.dtp_资金使用统计._EndDate.ToString("yyyy-MM-dd") + "'";
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getCond_资金统计表_按经营分类统计()
		{
			string text = "\r\n\t\t\t\t\t\tselect * from (";
			// Differs from the monthly builder only in the type code and in the 经营单位名称 exclusions
			// added when 银行收入 is selected.
			string text2 = " and t12.类型代码 = '00001'";
			string text3 = " and isnull(经营单位名称,'') <> '' and 经营单位名称 <> '01' and 经营单位名称 <> '07' ";
			string text4 = "select 经营单位名称, sum(金额) as 金额";
			string[] array = this._ColumnNames_资金使用统计.Split(new char[] { ',' });
			for (int num = 0; num < array.Length; num++)
			{
				string text5 = array[num];
				if (text5.Trim() == "")
				{
					continue;
				}
				text4 = text4 + ",sum(" + text5 + ")";
			}
			text4 = text4 + ",sum( isnull(报销金额,0)) as 报销金额";
			text = text + "\r\n\t\t\t\t\t\t" + text4;
			if (this.iscolumnsName("金额", this._ColumnNames_资金使用统计))
			{
				text = text + ") t1 where 1=1" + text2;
			}
			else
			{
				text = text + ") t1 where 1=1" + "";
			}
			if (this.iscolumnsName("银行收入", this._ColumnNames_资金使用统计))
			{
				text = text + " " + text3;
			}
			else
			{
				text = text + " " + "";
			}
			text = text + " and t1.发生日期 between '" + this.dtp_资金使用统计._BeginDate.ToString("yyyy-MM-dd");
			text = text + "' and '" + this.dtp_资金使用统计._EndDate.ToString("yyyy-MM-dd") + "'";
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_查询_资金使用统计_Click(object sender, EventArgs e)
		{
			DataSet dataSet = null;
			DataTable dataTable = null;
			// With "经营分类" selected, the monthly query runs and its table goes through
			// convertColumnRowForDataTable keyed on 经营单位名称; any other choice binds the grouped
			// query's table as it is.
			if (this.cb_分类统计.Text == "经营分类")
			{
				dataSet = Frame.Database.base_db.dbFunction.GetDataSet(this.getCond_资金统计表_按月统计(), "", false);
				if (dataSet != null)
				{
					dataTable = convertColumnRowForDataTable(dataSet.Tables[0], this._ColumnNames_资金使用统计, "经营单位名称");
				}
			}
			else
			{
				dataSet = Frame.Database.base_db.dbFunction.GetDataSet(this.getCond_资金统计表_按经营分类统计(), "", false);
				if (dataSet != null)
				{
					dataTable = dataSet.Tables[0];
				}
			}
			if (dataTable == null)
			{
				this.dgv_资金统计表.DataSource = null;
				this.txt_资金使用统计.Text = "";
			}
			else
			{
				// DataSource is cleared before the new table is bound, so the grid drops the
				// previous table's columns first.
				this.dgv_资金统计表.DataSource = null;
				this.dgv_资金统计表.DataSource = dataTable;
				this.txt_资金使用统计.Text = "        总计:" + this.dgv_资金统计表.Rows.Count.ToString();
				// The footer sums 银行收入 and 金额 for "经营分类", and 报销金额 for the other grouping,
				// matching the columns each query returns.
				if (this.cb_分类统计.Text == "经营分类")
				{
					this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "        银行收入:" + Frame.CommFun.GetSumFromDataTable(dataTable, "银行收入").ToString("#,##0.00");
					this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "        收入:" + Frame.CommFun.GetSumFromDataTable(dataTable, "金额").ToString("#,##0.00");
				}
				else
				{
					this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "        总金额:" + Frame.CommFun.GetSumFromDataTable(dataTable, "报销金额").ToString("#,##0.00");
				}
			}
			// Runs after binding and before the per-column settings below, so the name columns end
			// up left-aligned rather than right-aligned.
			this.setDgv_金额格式(dataTable);
			if (this.dgv_资金统计表.Columns.Contains("经营单位名称"))
			{
				// The 经营单位名称 column is frozen only under "经营分类" grouping.
				this.dgv_资金统计表.Columns["经营单位名称"].Frozen = this.cb_分类统计.Text == "经营分类";
				this.dgv_资金统计表.Columns["经营单位名称"].DisplayIndex = 0;
				this.dgv_资金统计表.Columns["经营单位名称"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.dgv_资金统计表.Columns["经营单位名称"].Width = 75;
			}
			if (this.dgv_资金统计表.Columns.Contains("经营分类"))
			{
				this.dgv_资金统计表.Columns["经营分类"].DisplayIndex = 0;
				this.dgv_资金统计表.Columns["经营分类"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.dgv_资金统计表.Columns["经营分类"].Width = 150;
			}
			if (this.dgv_资金统计表.Columns.Contains("报销金额"))
			{
				this.dgv_资金统计表.Columns["报销金额"].Width = 150;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setDgv_金额格式(DataTable dataTable)
		{
			if (dataTable == null)
			{
				return;
			}
			// Grid columns are indexed by the table's column positions, which assumes the grid was
			// just bound to this table; a null table leaves the formatting untouched.
			for (int num = 0; num < dataTable.Columns.Count; num++)
			{
				this.dgv_资金统计表.Columns[num].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgv_资金统计表.Columns[num].DefaultCellStyle.Format = "0.00";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_选择项目_资金使用统计_Click(object sender, EventArgs e)
		{
			FrmD_选择经营分类 frmD_选择经营分类 = new FrmD_选择经营分类();
			frmD_选择经营分类._ColumnNames = this._ColumnNames_资金使用统计;
			// The dialog starts from the current column list; only an OK result stores its new
			// list and re-runs the usage query.
			if (frmD_选择经营分类.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this._ColumnNames_资金使用统计 = frmD_选择经营分类._ColumnNames;
			this.btn_查询_资金使用统计.PerformClick();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cb_分类统计_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the grouping re-runs the usage query at once so the grid matches the combo.
			this.btn_查询_资金使用统计.PerformClick();
		}
	}
}
