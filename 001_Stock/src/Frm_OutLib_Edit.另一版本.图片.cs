/*
 * Partial editor form for an outbound stock document, adding three features driven by the current
 * row of dgv_Main. The first lets the user view, type or pick serial numbers for that row. The
 * second opens a product picture window that follows the current row. The third sets up the sales
 * price menu. Each feature reads the row's 商品ID and looks it up in the cached Htb_Goods table. The
 * picture window is created once and reused, and the cell-changed handler refreshes it only while
 * it is visible.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Frame;

using Parameters;


namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame 
    {
        /// <summary>
        /// Checks the row, then picks a dialog by document state and out-lib type. An audited
        /// document only displays serials. "差赠出库" lets the user type them. "销售单" picks them from
        /// the same goods in the same warehouse. Other types change nothing.
        /// </summary>
        private void ToolStripMenuItem_序列号_Click(object sender, System.EventArgs e)
        {    
            Common.FrmD_QuerySerial _FrmD_QuerySerial;

            if (this.dgv_Main.CurrentRow == null) { return; }
            // Locked rows are ignored without any message.
            if (this.dgv_Main.CurrentRow.Cells["是否锁定"].Value.GetInt() == 1) { return; }

            #region 

            int _int_商品ID = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.GetInt();
            int _int_仓库ID = this.dgv_Main.CurrentRow.Cells["仓库ID"].Value.GetInt();
            decimal _deci_商品数量 = this.dgv_Main.CurrentRow.Cells["商品数量"].Value.GetDecimal();
            string _str_序列号s = (string)this.dgv_Main.CurrentRow.Cells["商品序列号"].Value;
            decimal _deci_进价 = this.dgv_Main.CurrentRow.Cells["商品进价"].Value.GetDecimal();

            #endregion

            // IDs below 1, such as 0 on a blank row, are treated as no product.
            if (_int_商品ID < 1) { return; }

            // The hashtable is keyed by the ID as a string, so ID 42 is looked up as "42".
            Parameters.o_Goods o_Goods = (Parameters.o_Goods)this.m_HCls_BaseInfo.StockBase.Htb_Goods[_int_商品ID.ToString()];
            if (o_Goods == null)
            {
                MessageBox.Show("商品ID:" + _int_商品ID + " 不存在。");
                return;
            }
            if (o_Goods.序列号管理 == 0)
            {
                MessageBox.Show("该商品不使用序列号。");
                return;
            }

            // For an audited document the dialog result is ignored, and the method returns before
            // either editing branch can change the cell.
            if (this._state_PiaoOut == Enum_State.已审核)
            {
                _FrmD_QuerySerial = new Common.FrmD_QuerySerial();
                _FrmD_QuerySerial._str_序列号 = this.dgv_Main.CurrentRow.Cells["商品序列号"].Value.ToString();

                _FrmD_QuerySerial.ShowDialog();
                return;
            }

            if (this._strOutLibType == "差赠出库")
            {

                Common.FrmD_InputSerial _FrmD_Input_Serial = new Common.FrmD_InputSerial();
                _FrmD_Input_Serial._str_序列号s = _str_序列号s;


                if (_FrmD_Input_Serial.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                this.dgv_Main.CurrentRow.Cells["商品序列号"].Value = _FrmD_Input_Serial._str_序列号s;
            }

            if (this._strOutLibType == "销售单")
            {

                Common.FrmD_SelectSerial _FrmD_SelectSerial1 = new Common.FrmD_SelectSerial();               

                // Serials already used by other rows are passed in so the same serial cannot be
                // chosen twice.
                _FrmD_SelectSerial1._str_不显示序列号 = this.get_同商品序列号();//不选择已选择出的序列号。

                _FrmD_SelectSerial1._int_商品ID = _int_商品ID;
                _FrmD_SelectSerial1._int_仓库ID = _int_仓库ID;
                _FrmD_SelectSerial1._str_序列号s = _str_序列号s;
                _FrmD_SelectSerial1._deci_商品数量 = _deci_商品数量;

                // The purchase price is handed to the dialog only when the cost method is 个别计价法;
                // otherwise that field is left unset.
                if (WelsatraClass_BaseInfo.Get_成本核算方式() == Frame.Type_成本核算.个别计价法.ToString())
                {
                    _FrmD_SelectSerial1._deci_进价 = _deci_进价;
                }

                if (_FrmD_SelectSerial1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The cell is overwritten only when the dialog returns OK; on cancel the earlier
                // serials stay.
                this.dgv_Main.CurrentRow.Cells["商品序列号"].Value = _FrmD_SelectSerial1._str_序列号s;
            }


        }

        /// <summary>
        /// Returns early when there is no row or the product ID is 0. The window is created on
        /// first use, grouped by the MDI parent's type name, and made an owned form of this editor.
        /// </summary>
        void Show_图片()
        {
            if (this.dgv_Main.CurrentRow == null) { return; }
            if (this.dgv_Main.CurrentRow.Cells["商品ID"].Value.GetInt() == 0) { return; }

            if (this._FrmD_商品图片 == null)
            {
                this._FrmD_商品图片 = new Common.FrmD_商品图片();
                this._FrmD_商品图片._groupName = this.MdiParent.GetType().FullName;
                this.AddOwnedForm(this._FrmD_商品图片);
            }
            // Loads the picture for the current row's product into the existing window.
            this._FrmD_商品图片.SetForm(this.dgv_Main.CurrentRow == null ? "无" : this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());

            this._FrmD_商品图片.Visible = true;
            // Activating this form after showing the picture window keeps keyboard focus in the
            // editor grid.
            this.Activate();
        }

        /// <summary>
        /// Refreshes only an open, visible window, so moving between rows never opens the picture
        /// window by itself.
        /// </summary>
        private void dgv_Main_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (this._FrmD_商品图片 != null)
            {
                if (this._FrmD_商品图片.Visible)
                {
                    Show_图片();
                }
            }

        }

        private void ToolStripMenuItem_显示图片_Click(object sender, System.EventArgs e)
        {
            Show_图片();
        }

        #region  价格菜单

        /// <summary>
        /// First sets visibility and enablement by state, then fills captions and tags from the
        /// current product's prices.
        /// </summary>
        void RefreshMenu_选择价格菜单(Type_显示状态 type_显示状态)
        {

            switch (type_显示状态)
            {

                case Type_显示状态.不显示:
                    #region 不显示
                    // In the hidden state the parent menu is disabled and every item hidden, and
                    // the method returns before any caption is touched.
                    MenuItem_参考售价.Visible = MenuItem_普通限价.Visible = MenuItem_售价.Visible = MenuItem_特价.Visible = MenuItem_最低限价.Visible = MenuItem_选择销售价格.Enabled = MenuItem_参考价2.Visible = MenuItem_参考价3.Visible = false;
                    #endregion
                    return;
                case Type_显示状态.显示可用:
                    #region 显示可以使用的 
                    this.MenuItem_选择销售价格.Enabled = true;
                    MenuItem_参考售价.Visible = MenuItem_普通限价.Visible = MenuItem_售价.Visible = MenuItem_特价.Visible = MenuItem_最低限价.Visible = MenuItem_参考价2.Visible = MenuItem_参考价3.Visible = true;
                    MenuItem_参考售价.Enabled = MenuItem_普通限价.Enabled = MenuItem_售价.Enabled = MenuItem_特价.Enabled = MenuItem_最低限价.Enabled = MenuItem_参考价2.Enabled = MenuItem_参考价3.Enabled = true;
                    #endregion
                    break;
                case Type_显示状态.显示不可用:
                    #region 显示不可以的
                    {
                        this.MenuItem_选择销售价格.Enabled = false;
                        this.MenuItem_参考售价.Visible = this.MenuItem_普通限价.Visible = this.MenuItem_售价.Visible = this.MenuItem_特价.Visible = this.MenuItem_最低限价.Visible = this.MenuItem_参考价2.Visible = this.MenuItem_参考价3.Visible = true;
                        this.MenuItem_参考售价.Enabled = this.MenuItem_普通限价.Enabled = this.MenuItem_售价.Enabled = this.MenuItem_特价.Enabled = this.MenuItem_最低限价.Enabled = this.MenuItem_参考价2.Enabled = this.MenuItem_参考价3.Enabled = false;
                    }
                    #endregion
                    break;

            }

            if (this.dgv_Main.CurrentRow == null) { return; }

            int _int_商品ID = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.GetInt();

            // Unlike the serial handler, ID 0 reaches the lookup here; a missing entry then
            // returns at the null check.
            if (_int_商品ID < 0) { return; }
            Parameters.o_Goods o_Goods = (Parameters.o_Goods)this.m_HCls_BaseInfo.StockBase.Htb_Goods[_int_商品ID.ToString()];
            if (o_Goods == null) { return; }

            // 特价 is disabled for goods not flagged as special even in the 显示可用 state, because this
            // runs after the switch.
            if (o_Goods.是否特价 == 0)
            {
                MenuItem_特价.Enabled = false;
            }

            MenuItem_参考售价.ToolTipText = "参考卖价";
            // Captions use the format "￥#0.00", so a price of 12.5 shows as "￥12.50".
            MenuItem_参考售价.Text = "参考卖价:" + (o_Goods.商品售价2).ToString("￥#0.00");
            MenuItem_参考价2.ToolTipText = "参考价2";
            MenuItem_参考价2.Text = "参考价2:" + (o_Goods.商品售价10).ToString("￥#0.00");
            MenuItem_参考价3.ToolTipText = "参考价3";
            MenuItem_参考价3.Text = "参考价3:" + (o_Goods.商品售价9).ToString("￥#0.00");
            MenuItem_普通限价.ToolTipText = "普通限价";
            MenuItem_普通限价.Text = "普通限价:" + (o_Goods.商品售价3).ToString("￥#0.00");
            MenuItem_最低限价.ToolTipText = "最低限价";
            MenuItem_最低限价.Text = "最低限价:" + (o_Goods.商品售价5).ToString("￥#0.00");
            MenuItem_售价.ToolTipText = "售价";
            MenuItem_售价.Text = "售价:" + (o_Goods.商品售价).ToString("￥#0.00");
            MenuItem_特价.ToolTipText = "特价";
            MenuItem_特价.Text = "特价:" + (o_Goods.商品售价1).ToString("￥#0.00");

            // Tag keeps the unrounded price next to the rounded caption text.
            MenuItem_参考售价.Tag = o_Goods.商品售价2;
            MenuItem_参考价2.Tag = o_Goods.商品售价10;
            MenuItem_参考价3.Tag = o_Goods.商品售价9;
            MenuItem_普通限价.Tag = o_Goods.商品售价3;
            MenuItem_最低限价.Tag = o_Goods.商品售价5;
            MenuItem_售价.Tag = o_Goods.商品售价;
            MenuItem_特价.Tag = o_Goods.商品售价1;
        }

        #endregion

    }
}
