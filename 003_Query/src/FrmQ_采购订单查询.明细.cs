/*
 * Supports the purchase-order query form. It loads every detail row for the detail tab and totals
 * quantity and amount into a summary shown below the grid. It lets the user pick a supplier for
 * either the order filter or the detail filter, and strips special characters from the pinyin
 * boxes. It routes the two MagicQuery events to their refresh methods and prints the selected
 * order once it is found by ID.
 */
using System;
using System.Data;
 
using System.Windows.Forms;
using Parameters;
using RightManage;
using Common;
using Frame;
using Query;
using DevComponents.DotNetBar;
using Finance;

namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        private void RefreshData_AllMingXi()
        {
            // When no DataSet comes back, the grid and summary are cleared, so old figures never
            // stay on screen.
            DataSet ds = new db_Piao_In_Order().selectPiaoSoldalixByCond(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                decimal 合计数量 = 0;
                decimal 明细数量;
                decimal 金额 = 0;
                for (int i = 0; i < dgv_全部明细.RowCount; i++)
                {
                    // Every row must hold parseable 数量 and 进价 values, since each cell is read
                    // through ToString and decimal.Parse.
                    明细数量 = decimal.Parse(dgv_全部明细.Rows[i].Cells["数量"].Value.ToString());
                    // Amount adds price times quantity per row; for example, 进价 2.50 with 数量 4
                    // adds 10.00.
                    金额 = 金额 + decimal.Parse(dgv_全部明细.Rows[i].Cells["进价"].Value.ToString()) * 明细数量;

                    合计数量 = 合计数量 + 明细数量;
                }
                // For example, 3 rows with quantities 4, 1 and 5 show "商品:3" and "合计:10.00".
                txt_明细合计.Text = "商品:" + dgv_全部明细.RowCount + "      合计:" + 合计数量.ToString("0.00") + "      金额:" + 金额.ToString("0.00");
            }
            String time = "时间:" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + "~" + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购明细.TheHeaderText = time;
            // The footer reuses the summary text, so it is empty when the query returned nothing.
            dgvToolButton_采购明细.TheEndText = txt_明细合计.Text;
        }
        #region 界面操作
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;//不允许添加供应商
            frm.ShowDialog();
            // Cancelling the dialog leaves the previously chosen supplier and text in place.
            if (frm.oSupplier != null)
            {
                _oSupplier_采购单 = frm.oSupplier;
                txt_供应商.Text = _oSupplier_采购单.名称;
            }
        }

       
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
        #endregion

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier != null)
            {
                // This uses a field separate from the order tab's supplier, so each tab keeps its
                // own filter.
                _oSupplier_采购明细 = frm.oSupplier;
                txt_供应商_采购明细.Text = _oSupplier_采购明细.名称;
            }
        }


        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        }



        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
              txt_拼音码明细.Text = CommonBiz.To_过滤特殊字符(txt_拼音码明细.Text);
        }

        /// <summary>
        /// 查询_采购明细里面的mangnquery
        /// </summary>
        private void Query_采购明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }
        
        /// <summary>
        /// 查询采购单处的MagicQuery事件
        /// </summary>
        private void Query_采购单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        #region 窗口管理
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and the base class still runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0)
            {
                return;
            }
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            int iRow = Convert.ToInt32(dgv_票.CurrentRow.Cells["订单票ID_采购订单"].Value);
            // IDs below 1 mean no usable order row, so nothing is printed.
            if (iRow < 1)
            {
                return;
            }
           o_Piao_In_Order  o = biz_Piao_In_Order.Query_oByCond("ID = " + iRow);
           // The order is looked up again by ID so that printing only runs for an order that still
           // exists.
           if (o == null)
           {
               MessageBox.Show("请先选择订单再打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               return;
           }
           ToPrint.print_采购订单打印(iRow);
           
        }
    }
}
