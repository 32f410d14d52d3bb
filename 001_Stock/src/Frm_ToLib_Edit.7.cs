using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 入库确认明细
    /// </summary>
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region Private Method

        #region 保存一行记录

        /// <summary>
        /// 保存一行记录
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType"></param>
        /// <returns></returns>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            // int.Parse throws on an empty ID, ZTToLibID or GoodsID cell, because getCellText
            // returns "" for a null cell or value.
            var oNow = new o_Soldalix_To
            {
                ID = int.Parse(getCellText(row.Cells["ID"])),
                ZTToLibID = int.Parse(getCellText(row.Cells["ZTToLibID"])),
                GoodsID = int.Parse(getCellText(row.Cells["GoodsID"])),
                Jinjia = Convert.ToDecimal(row.Cells["Jinjia"].Value),
                Shoujia = Convert.ToDecimal(row.Cells["Shoujia"].Value),
                oldShoujia = Convert.ToDecimal(row.Cells["oldShoujia"].Value),
                TheNumber = getCellText(row.Cells["TheNumber"]),
                Price = Convert.ToDecimal(row.Cells["Price"].Value),
                SupplierID = Convert.ToInt32(row.Cells["SupplierID"].Value),
                SellID = getCellText(row.Cells["SellID"]),
                TheDate = DateTime.Now,
                ToNum = Convert.ToInt32(row.Cells["GN_Num"].Value),
            };

            if (editType == "入库")
            {
                var iRenText = 0;
                //先添加记录
                var isOk = biz_Soldalix_To.Add(oNow, ref iRenText);
                // The ID cell is written before the result check, so after a failed Add it still
                // holds whatever Add left in iRenText, which starts at 0.
                row.Cells["ID"].Value = iRenText;
                if (!isOk)
                    return false;
            }
            else if (editType == "修改")
            {
                biz_Soldalix_To.Update(oNow);
            }

            // Only reached after a successful Add or after Update; for any editType other than the
            // two handled, nothing is stored but the row is still marked saved.
            row.Cells["SaveState"].Value = "已保存";
            return true;
        }

        #endregion

        #endregion

        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }

        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            // oNowLib is not checked and is dereferenced below.
            if (oGoods == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                // Rows.Add() appends before the trailing new row, so Count - 2 is the row just
                // added; moving CurrentCell there makes the later CurrentRow writes fill it
                // instead of the new row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells["E_Code"];
            }
            dgv_Main.CurrentRow.Cells["GoodsID"].Value = oGoods.ID;
            dgv_Main.CurrentRow.Cells["E_Code"].Value = oGoods.Code;
            dgv_Main.CurrentRow.Cells["G_UID"].Value = oGoods.UID;
            dgv_Main.CurrentRow.Cells["G_Name"].Value = oGoods.Name;
            dgv_Main.CurrentRow.Cells["G_BarCode"].Value = oGoods.BarCode;
            dgv_Main.CurrentRow.Cells["G_Property1"].Value = oGoods.Property1;
            dgv_Main.CurrentRow.Cells["G_Property2"].Value = oGoods.Property2;
            dgv_Main.CurrentRow.Cells["G_Property3"].Value = oGoods.Property3;
            dgv_Main.CurrentRow.Cells["G_Property4"].Value = oGoods.Property4;
            dgv_Main.CurrentRow.Cells["G_Memo"].Value = oGoods.Remark;
            // Stored as text with two decimals, for example 12.5 shows as "12.50"; saveRow
            // converts it back with Convert.ToDecimal.
            dgv_Main.CurrentRow.Cells["oldShoujia"].Value = oNowLib.oldShoujia.ToString("#####0.00");
            dgv_Main.CurrentRow.Cells["TheNumber"].Value = oNowLib.TheNumber;
            dgv_Main.CurrentRow.Cells["SellID"].Value = oNowLib.SellID;
            dgv_Main.CurrentRow.Cells["ScratchRebate"].Value = oNowLib.ScratchRebate;
            // Rebate is ScratchRebate rounded with decimal's default banker's rounding, so 2.5
            // becomes 2 and 3.5 becomes 4.
            dgv_Main.CurrentRow.Cells["Rebate"].Value = Math.Round(decimal.Parse(oNowLib.ScratchRebate.ToString()));
            dgv_Main.CurrentRow.Cells["GN_Num"].Value = oNowLib.ToNum;
        }
    }
}
