/*
 * Edits a stock-in document's rows. Deleting a row through the "删除" column removes it from
 * dgv_Main, parks it in lst_回收项 and records its item ID in deleted_帐. Clicking btn_回收站 lists the
 * parked rows in a context menu, and picking one re-adds it to the grid and reverses both records,
 * so the two collections must change together. The form also fills a supplier balloon tip, shows
 * purchase amounts, and copies control values into _oPiaoIn before saving it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using RightManage;
using Frame;
using Parameters;
using DataQuery;

namespace Stock
{
    public partial class Frm_InLib_EditNew:Frame.FrmBaseSizeFrame 
    {
        private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks report a negative row or column index, so they are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (this.dgv_Main.Columns[e.ColumnIndex].Name != "删除") return;
            // The grid's uncommitted new row cannot be removed with RemoveAt, so it is skipped.
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow) return;

            // Committing the pending edit and moving focus away keeps an open cell editor from
            // holding the row while it is removed.
            this.dgv_Main.EndEdit();
            this.btn_Close.Focus();

            // Only rows with a serial number are parked for restore; rows without one are removed
            // and cannot be brought back from the menu.
            if (getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["Column_序号"]) != "")
            {
                // The first parked row turns the button red.
                if (lst_回收项.Count == 0)
                {
                    this.btn_回收站.TextColor = Color.FromName("Red");
                    this.btn_回收站.Text = "回收站";
                }

                lst_回收项.Add(this.dgv_Main.Rows[e.RowIndex]);
                Common.MessageBoxEx.Show("删除", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0d, 0d);
            }

            if (getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["Column_项ID"]) != "")
            {
                // The ID stays in deleted_帐 until the row is restored, which removes it again.
                deleted_帐.Add(getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["Column_项ID"]));

            }

            this.dgv_Main.Rows.RemoveAt(e.RowIndex);
            this.set_刷新合计();
            this.ReSet_btn_选择商品_position();
            this.dgv_Main.Focus();
        }
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count < 1)
            {
                return;
            }

            // Column indices are looked up by name once and reused for every parked row, since
            // detached rows have no column names to resolve.
            int int_序号列原始位置 = this.dgv_Main.Columns["Column_序号"].Index;
            int int_品名列原始位置 = this.dgv_Main.Columns["Column_商品名称"].Index;

            this.contextMenuStrip_回收站.Items.Clear();
            foreach (DataGridViewRow row in lst_回收项)
            {
                // The label joins the serial number and product name with nothing between them,
                // e.g. "3" and "Apple" give "3Apple".
                ToolStripMenuItem menuItem = new ToolStripMenuItem((Convert.ToString(row.Cells[int_序号列原始位置].Value) + "" + Convert.ToString(row.Cells[int_品名列原始位置].Value)), null, new System.EventHandler(this.toolStripMenuItem_Click));
                // The row travels in Tag so the click handler can re-add the same object.
                menuItem.Tag = row;
                this.contextMenuStrip_回收站.Items.Add(menuItem);
            }

            // Anchored at the button's top-right corner and opened upward and to the left.
            this.contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            DataGridViewRow row;
            string key;
            if (menuItem.Tag == null)
            {
                QuickRule.Msg_TiShi("请留空提交第一行商品编号！", "警 告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            row = (DataGridViewRow)menuItem.Tag;

            Common.MessageBoxEx.Show("请在要恢复的项前点击", btn_回收站, this.dgv_Main, 0d, 0d, 0d, 0d);

            // The restored row is appended at the end of the grid, not at its former position.
            dgv_Main.Rows.Add(row);
            this.set_刷新合计();

            key = getCellText(row.Cells["Column_项ID"]);

            if (key != "")
            {
                deleted_帐.Remove(key);
            }

            lst_回收项.Remove(row);
            // Once nothing is parked, the button returns to black and shows a zero count.
            if (lst_回收项.Count == 0)
            {
                btn_回收站.TextColor = Color.FromName("Black");
                btn_回收站.Text = "回收站(0)";
            }
        }

        private void SetSupplierInfo()
        {
            // With no supplier or an ID below 1, the tip is left unchanged.
            if (_oSupplier == null || _oSupplier.供应商ID < 1)
            {
                return;
            }

            this.balloonTip_供应商.SetBalloonCaption(this.txt_供应商, "供应商");

            string s = "";
            s = s + "名字: " + _oSupplier.姓名 + "\r\n";
            s = s + "拼音: " + _oSupplier.拼音 + "\r\n";
            s = s + "电话: " + _oSupplier.电话 + "\r\n";
            s = s + "手机: " + _oSupplier.手机 + "\r\n";
            s = s + "应付款: " + _oSupplier.应付款.ToString("0.00") + "\r\n";
            s = s + "预付款: " + _oSupplier.预付款.ToString("0.00") + "\r\n";
            s = s + "地址: " + _oSupplier.家庭地址 + "\r\n";

            this.balloonTip_供应商.SetBalloonText(this.txt_供应商, s);
        }


        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            if (!PiaoType.Equals("采购入库"))
            {
                return;
            }

            RtbXianShi("欢迎您");
            RtbXianShi("商品入库金额", "￥" + jinE.ToString("0.000"));

            // The debt line appears only when there is an outstanding amount.
            if (qianKuan != 0)
                RtbXianShi("欠款金额", "￥" + qianKuan.ToString("0.000"));
        }

        private string SavePiaoSoldalixData()
        {
            _oPiaoIn.单据性质 = _PiaoType;
            _oPiaoIn.入库方式 = (int)this._enum_库存初始化方式;
            _oPiaoIn.备注 = this.cb_备注.Text;
            _oPiaoIn.采购员 = this.txt_采购员.Text;
            // One is subtracted for the grid's trailing new-entry row.
            _oPiaoIn.商品数 = this.dgv_Main.Rows.Count - 1;
            _oPiaoIn.商品名称 = GetColumnText(this.dgv_Main, "Column_商品名称", "");

            _oPiaoIn.日期 = dtp_日期.Value.Date;
            // An empty warehouse text box stores 0 even if the combo still has a selection.
            if (this.cb_仓库.SelectedValue == null || txt_仓库.Text == "")
                _oPiaoIn.仓库 = 0;
            else
                _oPiaoIn.仓库 = Convert.ToInt32(this.cb_仓库.SelectedValue.ToString());
            this._oPiaoIn.填制人 = Vars_Globals.str_登录Name;
            if (_oSupplier == null || txt_供应商.Text == "")
                _oPiaoIn.供应商 = 0;
            else
                _oPiaoIn.供应商 = _oSupplier.供应商ID;
            this._oPiaoIn.客户或供应商 = 负责人.顾客.ToString();
            _oPiaoIn.单据号 = txt_单据号.Text;

            // Imported documents are saved with no purchaser.
            if (this._enum_库存初始化方式 == Enum_库存初始化方式.单据导入)
            {
                _oPiaoIn.采购员 = "";
            }

            string returns = Save_PiaoSoldalix_采购新商品入库(_oPiaoIn, this._WindowState);
            // A non-empty result is an error message; the ID and display refresh happen only on
            // success.
            if (returns != "")
            {
                return returns;
            }
            _PiaoInID = this._oPiaoIn.Id.ToString();
            this.refresh_票显示();
            return "";
        }
       
    }
}
