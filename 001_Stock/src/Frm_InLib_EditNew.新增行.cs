	/*
	 * Moves goods lines between the form's grid and receipt-line records. Add_新增一行商品 appends a
	 * grid row filled from a record. saveRow reads a grid row back into a new record and passes it
	 * to Parameters.biz_Soldalix_InNew as either an add or a modify. getCellText turns a missing
	 * cell or a null value into "" so that text and ID fields can be read the same way. A row that
	 * saves successfully gets "OK" in its 要保存吗 cell, and Dispose releases the designer components
	 * before the base form.
	 */
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Frame;
	using Parameters;
	
	namespace Stock
	{
		public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
		{
			/// <summary>
			/// Builds the record from the row and stamps 时间 with the current time. It returns false
			/// only when the 有效期 text fails to parse or when Add reports failure. A "修改" call
			/// returns true whatever Modify does. Any editType other than "新增" or "修改" saves
			/// nothing but still marks the row "OK".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool saveRow(DataGridViewRow row, string editType)
			{
				o_Soldalix_InNew o_Soldalix_InNew = new o_Soldalix_InNew();
				bool result;
				int iD = 0;
				// The line ID, receipt ID, goods ID and line number cells go through getCellText, so an
				// empty cell gives "" and Convert.ToInt32 throws on it, while the numeric cells
				// read Value directly, where null converts to 0.
				o_Soldalix_InNew.入库帐ID = Convert.ToInt32(this.getCellText(row.Cells["入库帐ID"]));
				o_Soldalix_InNew.入库票ID = Convert.ToInt32(this.getCellText(row.Cells["入库票ID"]));
				o_Soldalix_InNew.商品ID = Convert.ToInt32(this.getCellText(row.Cells["商品ID"]));
				o_Soldalix_InNew.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
				o_Soldalix_InNew.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
				o_Soldalix_InNew.金额 = Convert.ToDecimal(row.Cells["金额"].Value);
				o_Soldalix_InNew.副数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
				o_Soldalix_InNew.批号 = this.getCellText(row.Cells["批号"]).Trim();
				o_Soldalix_InNew.序列号 = this.getCellText(row.Cells["序列号"]).Trim();
				o_Soldalix_InNew.序号 = Convert.ToInt32(this.getCellText(row.Cells["序号"]));
				o_Soldalix_InNew.时间 = DateTime.Now;
				o_Soldalix_InNew.单位 = this.getCellText(row.Cells["单位"]).Trim();
				o_Soldalix_InNew.分类编号 = this.getCellText(row.Cells["分类编号"]);
				o_Soldalix_InNew.副单位 = this.getCellText(row.Cells["副单位"]);
				o_Soldalix_InNew.规格 = this.getCellText(row.Cells["规格"]).Trim();
				o_Soldalix_InNew.零售价 = Convert.ToDecimal(row.Cells["零售价"].Value);
				o_Soldalix_InNew.品名 = this.getCellText(row.Cells["品名"]).Trim();
				o_Soldalix_InNew.品牌 = this.getCellText(row.Cells["品牌"]).Trim();
				o_Soldalix_InNew.条码 = this.getCellText(row.Cells["条码"]).Trim();
				o_Soldalix_InNew.帐备注 = this.getCellText(row.Cells["商品备注"]).Trim();
				o_Soldalix_InNew.商家编码 = this.getCellText(row.Cells["商家编码"]).Trim();
				o_Soldalix_InNew.预警下限 = Convert.ToDecimal(row.Cells["预警下限"].Value);
				o_Soldalix_InNew.默认进价 = Convert.ToDecimal(row.Cells["默认进价"].Value);
				o_Soldalix_InNew.参考售价1 = Convert.ToDecimal(row.Cells["参考售价1"].Value);
				o_Soldalix_InNew.参考售价2 = Convert.ToDecimal(row.Cells["参考售价2"].Value);
				o_Soldalix_InNew.参考售价3 = Convert.ToDecimal(row.Cells["参考售价3"].Value);
				o_Soldalix_InNew.最低限价 = Convert.ToDecimal(row.Cells["最低限价"].Value);
				o_Soldalix_InNew.备注 = Convert.ToString(row.Cells["备注"].Value);
				// A null cell converts to "", so an empty 有效期 leaves the record's date at its
				// default. Text that cannot be parsed shows the message and returns before
				// anything is saved.
				string obj = Convert.ToString(row.Cells["有效期"].Value);
				if (obj != "")
				{
					try
					{
						o_Soldalix_InNew.有效期 = Convert.ToDateTime(obj);
					}
					catch
					{
						MessageBox.Show("日期格式错误!");
						return false;
					}
				}
				if (editType == "新增")
				{
					iD = 0;
					// Add fills iD by reference. It is written into the row's 入库帐ID cell before
					// result is checked, so a later "修改" call on the same row reads that new ID.
					result = Parameters.biz_Soldalix_InNew.Add(o_Soldalix_InNew, ref iD);
					row.Cells["入库帐ID"].Value = iD;
					if (!result)
					{
						return false;
					}
				}
				if (editType == "修改")
				{
					Parameters.biz_Soldalix_InNew.Modify(o_Soldalix_InNew);
				}
				row.Cells["要保存吗"].Value = "OK";
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string getCellText(DataGridViewCell cell)
			{
				// Both a null cell and a null value give "". Any other value gives its ToString
				// text, which callers may then Trim or convert.
				if (cell == null)
				{
					return "";
				}
				if (cell.Value == null)
				{
					return "";
				}
				return cell.Value.ToString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Add_新增一行商品(o_Soldalix_InNew oSoldalix, Dictionary<string, string> dict_分类)
			{
				// When the grid keeps its new-row placeholder last, Rows.Add inserts above it, so
				// RowCount - 2 is the row just added. Setting CurrentCell makes it CurrentRow,
				// which every following line writes through.
				this.dgv_Main.Rows.Add();
				this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["品名"];
				this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oSoldalix.商品ID;
				this.dgv_Main.CurrentRow.Cells["品名"].Value = oSoldalix.品名;
				this.dgv_Main.CurrentRow.Cells["条码"].Value = oSoldalix.条码;
				this.dgv_Main.CurrentRow.Cells["单位"].Value = oSoldalix.单位;
				this.dgv_Main.CurrentRow.Cells["副单位"].Value = oSoldalix.副单位;
				this.dgv_Main.CurrentRow.Cells["规格"].Value = oSoldalix.规格;
				this.dgv_Main.CurrentRow.Cells["零售价"].Value = oSoldalix.零售价;
				this.dgv_Main.CurrentRow.Cells["数量"].Value = oSoldalix.数量;
				this.dgv_Main.CurrentRow.Cells["副数量"].Value = oSoldalix.副数量;
				this.dgv_Main.CurrentRow.Cells["进价"].Value = oSoldalix.进价;
				this.dgv_Main.CurrentRow.Cells["金额"].Value = oSoldalix.金额;
				this.dgv_Main.CurrentRow.Cells["批号"].Value = oSoldalix.批号;
				this.dgv_Main.CurrentRow.Cells["品牌"].Value = oSoldalix.品牌;
				this.dgv_Main.CurrentRow.Cells["预警下限"].Value = oSoldalix.预警下限;
				this.dgv_Main.CurrentRow.Cells["默认进价"].Value = oSoldalix.默认进价;
				this.dgv_Main.CurrentRow.Cells["参考售价1"].Value = oSoldalix.参考售价1;
				this.dgv_Main.CurrentRow.Cells["参考售价2"].Value = oSoldalix.参考售价2;
				this.dgv_Main.CurrentRow.Cells["参考售价3"].Value = oSoldalix.参考售价3;
				this.dgv_Main.CurrentRow.Cells["最低限价"].Value = oSoldalix.最低限价;
				this.dgv_Main.CurrentRow.Cells["商家编码"].Value = oSoldalix.商家编码;
				this.dgv_Main.CurrentRow.Cells["分类编号"].Value = oSoldalix.分类编号;
				// DateTime.MinValue counts as "no date" and leaves the cell empty, which saveRow
				// later reads as "" and skips.
				if (oSoldalix.有效期 != DateTime.MinValue)
				{
					this.dgv_Main.CurrentRow.Cells["有效期"].Value = oSoldalix.有效期;
				}
				this.dgv_Main.CurrentRow.Cells["商品备注"].Value = oSoldalix.帐备注;
				this.dgv_Main.CurrentRow.Cells["备注"].Value = oSoldalix.备注;
				// The 分类 cell is filled only when the category code is non-empty and present in
				// dict_分类. Otherwise it keeps whatever the new row started with.
				if (oSoldalix.分类编号 != "")
				{
					if (dict_分类.ContainsKey(oSoldalix.分类编号))
					{
						this.dgv_Main.CurrentRow.Cells["分类"].Value = dict_分类[oSoldalix.分类编号];
					}
				}
				// Passes true only for a positive 商品ID, so rows built from records without a goods
				// ID get the other drawing style.
				this.Draw_单元格(this.dgv_Main.CurrentRow, oSoldalix.商品ID > 0);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override void Dispose(bool disposing)
			{
				// components is checked for null because the form may have no designer-created
				// components to release.
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}
		}
	}
