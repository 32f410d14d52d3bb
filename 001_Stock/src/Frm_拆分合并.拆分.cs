/*
 * Lets the user split or merge the stock of the goods in the selected main-grid row, and lists
 * conversion tickets in a date range together with their before and after account details. The
 * split and merge handlers share the same checks: a current row, a positive goods ID and, unless
 * negative stock is allowed, a stock quantity above zero. Refresh_Piao builds one WHERE clause and
 * reuses it for the ticket query and both account queries. It then calls get_帐信息 for each ticket
 * row to fill the "前" (outgoing) and "后" (incoming) columns.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Stock
{
	/// <summary>
	/// 商品品名规格拆分合并
	/// </summary>
	public partial class Frm_拆分合并 : Frame.FrmBaseFrame
	{
		#region 按钮事件
		/// <summary>
		/// 拆分
		/// </summary>
		private void btn_拆分_Click(object sender, EventArgs e)
		{
			//要拆分的商品
			Parameters.o_Goods oGoods_当前商品 = null;
			//商品ID
			int int_新商品ID = 0;
			//拆分份数
			decimal dec_拆分份数 = 0;

			if(this.dgv_Main.Rows.Count<1)
				return;
			if(this.dgv_Main.CurrentRow==null)
				return;
			// Convert.ToInt32 throws if the cell holds DBNull or non-numeric text, so the grid
			// must always carry a numeric 商品ID.
			int_新商品ID = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
			if(int_新商品ID<1)
				return;
			// The chosen ID is kept in the form-level field before validation ends, so it stays
			// set even if a later check returns early.
			_商品ID = int_新商品ID;
			dec_拆分份数 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["库存数量"].Value);

			// The zero check applies only when the global setting forbids negative stock. For
			// example, a row with 库存数量 0 is rejected unless Allow产生负库存 is true.
			if(!Frame.global_Set.Allow产生负库存 && dec_拆分份数<=0)
			{
				MessageBox.Show("拆分合计数量不能为零！");
				return;
			}

			oGoods_当前商品 = Parameters.biz_Goods.Query_oByID(int_新商品ID.ToString());
			if(oGoods_当前商品==null)
			{
				MessageBox.Show("请选择要拆分的【商品名称】！");
				return;
			}

			Common.FrmD_拆分 fd_拆分 = new Common.FrmD_拆分();
			fd_拆分._oGoods_当前商品 = oGoods_当前商品;
			// The grid is refreshed only when the dialog closes with a result other than Cancel.
			if (fd_拆分.ShowDialog() == DialogResult.Cancel)
				return;
			RefreshData();
		}
		/// <summary>
		/// 合并
		/// </summary>
		private void btn_合并_Click(object sender, EventArgs e)
		{
			//要合并的商品
			Parameters.o_Goods oGoods_当前商品 = null;
			//商品ID
			int int_新商品ID=0;
			//合并份数
			decimal dec_拆分份数 = 0;

			if(this.dgv_Main.Rows.Count<1)
				return;
			if(this.dgv_Main.CurrentRow==null)
				return;
			int_新商品ID = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
			if(int_新商品ID<1)
				return;
			_商品ID = int_新商品ID;
			dec_拆分份数 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["库存数量"].Value);

			if(!Frame.global_Set.Allow产生负库存 && dec_拆分份数<=0)
			{
				MessageBox.Show("合并合计数量不能为零！");
				return;
			}

			oGoods_当前商品 = Parameters.biz_Goods.Query_oByID(int_新商品ID.ToString());
			if(oGoods_当前商品==null)
			{
				MessageBox.Show("请选择要拆分的【商品名称】！");
				return;
			}

			// Mirrors the split flow but opens the merge dialog with the same goods object.
			Common.FrmD_合并 fd_合并 = new Common.FrmD_合并();
			fd_合并._oGoods_当前商品 = oGoods_当前商品;
			if (fd_合并.ShowDialog()==DialogResult.Cancel)
				return;
			RefreshData();
		}
		/// <summary>
		/// 刷新
		/// </summary>
		private void btn_查找_Click(object sender, EventArgs e)
		{
			Refresh_Piao();//刷新票据
		}
		/// <summary>
		/// 选择品种后将显示这个品种所有单
		/// </summary>
		private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
		{
			Refresh_Piao();
		}
		/// <summary>
		/// 刷新右边票据
		/// </summary>
		private void Refresh_Piao()
		{
			int int_Index = 0,int_转换票ID = 0;
			string str_Where = "", str_转换类型 = "", str_帐条件 = "", str_品名或拼音码 = "";
			System.Data.DataSet ds_票 = null;
			System.Data.DataSet ds_转出帐信息 = null, ds_转入帐信息 = null;

			string[] strArr_Where = new string[5];

			// The date range is inclusive at both ends and compares yyyy-MM-dd strings inside the
			// SQL text.
			strArr_Where[0] = "[date_日期]>='";
			strArr_Where[1] = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd");
			strArr_Where[2] = "' and [date_日期]<='";
			strArr_Where[3] = this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
			strArr_Where[4] = "'";
			str_Where = string.Concat(strArr_Where);

			//填写查询条件
			if(this.txt_品名或拼音码.Text.Trim() != "")
			{
				// Single quotes are doubled so the typed text stays inside the SQL string literal.
				// The same text is matched against both name and pinyin code.
				str_品名或拼音码 = this.txt_品名或拼音码.Text.Trim().Replace("'", "''");
				str_Where = str_Where + " and ([商品名称] like '%" + str_品名或拼音码 + "%'";
				str_Where = str_Where + " or [拼音码] like '%" + str_品名或拼音码 + "%')";
			}

			str_转换类型 = "";
			// Any combo text other than these two values leaves 转换类型 empty, so tickets of all
			// conversion types are listed.
			if(this.cb_top.Text == "显示进转入情况")
				str_转换类型 = " and [I_转换类型]=1";
			if(this.cb_top.Text == "显示转出情况")
				str_转换类型 = " and [I_转换类型]=2";

			str_Where = str_Where + " order by [date_日期]";
			ds_票 = new Parameters.db_Piao_Change().SelectPiao_票信息(str_Where, str_转换类型);

			// When no dataset comes back, the grid, the total and the toolbar are cleared before
			// returning.
			if(ds_票 == null)
			{
				this.dgv_票明细.DataSource = null;
				this.txt_拆分票合计.Text = "";
				this.dgvToolButton2.Refresh();
				return;
			}

			this.dgv_票明细.DataSource = ds_票.Tables[0];

			// Account rows with 单据类型 '50' fill the outgoing (前) columns, and all other types fill
			// the incoming (后) columns. Both queries reuse the ticket WHERE clause.
			str_帐条件 = "[I_单据类型]='50' and " + str_Where;
			ds_转出帐信息 = new Parameters.db_Piao_Change().SelectSoldalix_明细信息(str_帐条件, str_转换类型);
			str_帐条件 = "[I_单据类型]<>'50' and " + str_Where;
			ds_转入帐信息 = new Parameters.db_Piao_Change().SelectSoldalix_明细信息(str_帐条件, str_转换类型);

			//帐信息
			string str_转出规格 = "", str_转出单位 = "", str_转出进价 = "", str_转出批号 = "", str_转出数量 = "", str_转出供应商 = "";
			string str_转入规格 = "", str_转入单位 = "", str_转入进价 = "", str_转入批号 = "", str_转入数量 = "", str_转入供应商 = "";

			for(int_Index = 0;int_Index<this.dgv_票明细.Rows.Count;int_Index++)
			{
				// Each ticket's 转换票ID is the key that get_帐信息 matches against the ID column of the
				// account rows.
				int_转换票ID = Convert.ToInt32(this.dgv_票明细.Rows[int_Index].Cells["转换票ID"].Value);

				get_帐信息(int_转换票ID,ds_转出帐信息,ref str_转出规格, ref str_转出单位,ref str_转出进价,ref str_转出批号,ref str_转出数量,ref str_转出供应商);
				this.dgv_票明细.Rows[int_Index].Cells["前规格"].Value = str_转出规格;
				this.dgv_票明细.Rows[int_Index].Cells["前单位"].Value = str_转出单位;
				this.dgv_票明细.Rows[int_Index].Cells["前批号"].Value = str_转出批号;
				this.dgv_票明细.Rows[int_Index].Cells["前进价"].Value = str_转出进价;
				this.dgv_票明细.Rows[int_Index].Cells["前数量"].Value = str_转出数量;
				this.dgv_票明细.Rows[int_Index].Cells["前供应商"].Value = str_转出供应商;

				get_帐信息(int_转换票ID,ds_转入帐信息,ref str_转入规格, ref str_转入单位,ref str_转入进价,ref str_转入批号,ref str_转入数量,ref str_转入供应商);
				this.dgv_票明细.Rows[int_Index].Cells["后规格"].Value = str_转入规格;
				this.dgv_票明细.Rows[int_Index].Cells["后单位"].Value = str_转入单位;
				this.dgv_票明细.Rows[int_Index].Cells["后批号"].Value = str_转入批号;
				this.dgv_票明细.Rows[int_Index].Cells["后进价"].Value = str_转入进价;
				this.dgv_票明细.Rows[int_Index].Cells["后数量"].Value = str_转入数量;
				this.dgv_票明细.Rows[int_Index].Cells["后供应商"].Value = str_转入供应商;
			}

			// The total shows the row count after binding, prefixed with "共".
			this.txt_拆分票合计.Text = "共" + this.dgv_票明细.Rows.Count;
			this.dgvToolButton2.Refresh();
		}
		//得到帐信息
		private void get_帐信息(int int_转换票ID,System.Data.DataSet ds_帐信息,ref string str_规格,ref string str_单位,ref string str_进价,ref string str_批号,ref string str_数量,ref string str_供应商)
		{
			System.Data.DataView dataView_Piao;

			// Every out value is reset first, so a ticket with no matching account rows shows
			// blanks instead of the previous ticket's values.
			str_规格 = "";str_单位 = "";str_进价 = "";str_批号 = "";str_数量 ="";str_供应商 = "";

			if(ds_帐信息!=null)
			{
				dataView_Piao = new System.Data.DataView(ds_帐信息.Tables[0]);

				dataView_Piao.RowFilter = "ID="+int_转换票ID.ToString();
				// Sorting by 批号 makes the comma-joined lists come out in batch-number order.
				dataView_Piao.Sort = "批号";

				if(dataView_Piao.Count>0)
				{
					for(int int_i=0;int_i<dataView_Piao.Count;int_i++)
					{
						// 数量 is always formatted as "0.00", so it is non-empty after the first row
						// and serves as the first-item marker. For example, rows with 数量 3 and 5
						// give "3.00,5.00".
						if(str_数量 != "")
						{
							str_进价 = str_进价 + "," + Convert.ToDecimal(dataView_Piao[int_i]["进价"]).ToString("0.00");
							str_批号 = str_批号 + "," + dataView_Piao[int_i]["批号"].ToString();
							str_数量 = str_数量 + "," + Convert.ToDecimal(dataView_Piao[int_i]["数量"]).ToString("0.00");
							str_供应商 = str_供应商 + "," + dataView_Piao[int_i]["供应商"].ToString();
						}
						else
						{
							str_进价 = str_进价 + Convert.ToDecimal(dataView_Piao[int_i]["进价"]).ToString("0.00");
							str_批号 = str_批号 + dataView_Piao[int_i]["批号"].ToString();
							str_数量 = str_数量 + Convert.ToDecimal(dataView_Piao[int_i]["数量"]).ToString("0.00");
							str_供应商 = str_供应商 + dataView_Piao[int_i]["供应商"].ToString();
						}
					}

					// Unit and spec are taken only from the first sorted row. Other rows are
					// assumed to share them.
					str_单位 = str_单位 + dataView_Piao[0]["单位"].ToString();
					str_规格 = str_规格 + dataView_Piao[0]["规格"].ToString();
				}
			}
		}

        private void chk_只显示有上下级单位的_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the checkbox re-runs the query by simulating a click on the query button.
            btn_查询.PerformClick();
        }
        #endregion
    }
}
