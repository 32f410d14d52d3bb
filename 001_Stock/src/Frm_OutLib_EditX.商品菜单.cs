/*
 * Drives a product menu for the current line of the dgv_Main grid. A button opens a context menu
 * whose items mark the line as a gift or not and refresh totals, choose or type serial numbers, or
 * show a product picture. Each line keeps its state in a Row_Data object stored in the row's Tag,
 * and serial results are written to both that object and the grid cell. How serials are handled
 * depends on the string _type_销售方式, and the picture window is built once and then follows the
 * current cell while it stays visible.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using RightManage;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region change
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The menu appears only for a committed row whose 商品ID is at least 1; a null cell
            // converts to 0, so blank rows are skipped as well.
            if (this.dgv_Main.RowCount < 1) { return; }
            if (this.dgv_Main.CurrentRow == null) { return; }
            if (this.dgv_Main.CurrentRow.IsNewRow) { return; }
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1) { return; }
            // Negative offsets put the menu above the button with their right edges aligned: a
            // menu 150 wide over a button 80 wide gives x = -70.
            contextMenuStrip_商品菜单.Show(btn_商品菜单, -(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height);
        }

        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            // The line is edited by its grid index through mod_销售明细, and totals are then
            // recomputed so the footer matches the change.
            mod_销售明细.Edit_一行商品(this.dgv_Main.CurrentRow.Index, OutLib.Mod_销售明细.Str_设为赠品, "");

            do_刷新合计();

        }
        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            mod_销售明细.Edit_一行商品(this.dgv_Main.CurrentRow.Index, OutLib.Mod_销售明细.Str_取消赠品, "");

            do_刷新合计();
        }

        //获取其他行中同一商品已录入的序列号
        public string get_同商品序列号()
        {
            // Builds a comma-joined list with a trailing comma, such as "A1,B2,", or an empty
            // string when no row matches. The current row is excluded so that its own serials
            // remain selectable.
            string strDS = "";
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (this.dgv_Main.Rows[i].IsNewRow) { continue; }

                if (this.dgv_Main.Rows[i].Index == this.dgv_Main.CurrentRow.Index) { continue; }

                if (this.dgv_Main.CurrentRow.Cells["商品ID"].Value == null) { continue; }

                if (this.dgv_Main.Rows[i].Cells["商品ID"].Value == null) { continue; }
                if (this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString() == this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString()) 
                {
                    if ((this.dgv_Main.Rows[i].Cells["序列号"].Value != null) && (this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString() != ""))
                    {
                        strDS += this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString() + ",";
                    }
                }
            }
           
            return strDS;
        }

        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {

            Stock.OutLib.Row_Data row;
            if (this.dgv_Main.CurrentRow == null) { return; }
            // Without a Row_Data in the Tag, and for goods with 不计算库存 set to 1, nothing happens.
            row = (Stock.OutLib.Row_Data)this.dgv_Main.CurrentRow.Tag;
            if (row == null) { return; }
            if (row.oGoods.不计算库存 == 1) { return; }

            int int_id = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            int intTempID = row.oNowLib.仓库ID;
            decimal decdouble = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
            string str_序列号s = Convert.ToString(this.dgv_Main.CurrentRow.Cells["序列号"].Value);
            decimal dec_成本 = row.oNowLib.进价;

            if (int_id < 1) { return; }

            // The product is queried again, so the 启用序列号 check uses stored data rather than the
            // row's copy.
            Parameters.o_Goods o_Goods1 = biz_Goods.Query_oByID(int_id.ToString());
            if (o_Goods1 == null)
            {
                MessageBox.Show("ID为“" + int_id + "”的商品未找到，或已被删除。");
                return;
            }
            if (o_Goods1.启用序列号 == 0)
            {
                MessageBox.Show("服务类商品不能录入序列号。");
                return;
            }

            if (_type_销售方式 == "退货")
            {
                // The dialog opens with the serials already entered, and on OK it overwrites them
                // in both the cell and Row_Data.
                FrmD_InputSerial frmD_InputSerial = new FrmD_InputSerial();

                //如果已录入序列号，则变为修改
                frmD_InputSerial._str_序列号s = str_序列号s;
                if (frmD_InputSerial.ShowDialog() == DialogResult.OK)
                {
                    this.dgv_Main.CurrentRow.Cells["序列号"].Value = frmD_InputSerial._str_序列号s;
                    row.str_序列号 = frmD_InputSerial._str_序列号s;
                }
                else
                {
                    return;
                }
            }

            if (_type_销售方式 == "销售")
            {
                FrmD_SelectSerial frmD_SelectSerial = new FrmD_SelectSerial();
                // The picker is given the serials used on other rows of this product, together
                // with the row's warehouse, quantity and current serials.
                frmD_SelectSerial._str_不显示序列号 = get_同商品序列号();
                frmD_SelectSerial._int_商品ID = int_id;
                frmD_SelectSerial._int_仓库ID = intTempID;
                frmD_SelectSerial._str_序列号s = str_序列号s;
                frmD_SelectSerial._deci_商品数量 = decdouble; 

                //成本核算方式
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                {
                    // The row's unit cost is passed only when the costing setting equals 个别计价法.
                    frmD_SelectSerial._deci_进价 = dec_成本;
                }

                if (frmD_SelectSerial.ShowDialog() == DialogResult.OK)
                {
                    this.dgv_Main.CurrentRow.Cells["序列号"].Value = frmD_SelectSerial._str_序列号s;
                    row.str_序列号 = frmD_SelectSerial._str_序列号s;
                }
                else
                {
                    return;
                }
            }
        }
        private void Show_图片()
        {
            if (this.dgv_Main.CurrentRow == null) { return; }

            // Rows with a zero or empty product ID show no picture.
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0) { return; }

            if (_FrmD_商品图片 == null)
            {
                // The window is created once and owned by this form, and later calls reuse it.
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.FindForm().GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }


            if (this.dgv_Main.CurrentRow == null)
            {
                _FrmD_商品图片.Show_图片("");
            }
            else
            {
                _FrmD_商品图片.Show_图片(this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            }

            _FrmD_商品图片.Visible = true;
            // Focus is returned to this form after the picture window is shown.
            this.Activate();

        }


        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Refreshes only a window that is already open, so moving between cells never opens
            // it.
            if (_FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    Show_图片();
                }
            }
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }
        #endregion
    }
}
