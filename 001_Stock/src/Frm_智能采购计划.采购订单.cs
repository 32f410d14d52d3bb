/*
 * Lets the user tick rows in the main grid and turns the ticked rows into purchase order items for
 * FrmD_PiaoInOrder_生成. The 选择 checkbox column is the shared state: the generate button reads it,
 * while the same-supplier button and mouse-ups on that column change it and then call refresh_合计.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Parameters;
namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// Reads each row's checkbox and makes one o_Soldalix_In_Order from the row's product ID,
        /// planned quantity and planned unit price, then passes the list to a modal dialog.
        /// </summary>
        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            List<o_Soldalix_In_Order> soldalixOrderList = new List<o_Soldalix_In_Order>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells[选择.Name].Value == null)
                {
                    continue;
                }
                // A row counts as ticked only when its value prints as "1"; any other value skips
                // it.
                if (dgv_Main.Rows[i].Cells[选择.Name].Value.ToString() != "1")
                {
                    continue;
                }
                o_Soldalix_In_Order item = new o_Soldalix_In_Order();
                // Convert returns 0 for a null cell, but throws on text that is not a number.
                item.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells[商品ID.Name].Value);
                item.数量 = Convert.ToInt32(dgv_Main.Rows[i].Cells[拟采购数量.Name].Value);
                item.进价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells[拟采购单价.Name].Value);
                soldalixOrderList.Add(item);
            }
            if (soldalixOrderList.Count == 0)
            {
                MessageBox.Show("请选择要采购的商品");
                return;
            }
            FrmD_PiaoInOrder_生成 frm = new FrmD_PiaoInOrder_生成();
            // The list is assigned before ShowDialog, so it is already set when the dialog opens.
            frm.soldalixOrderList = soldalixOrderList;
            frm.ShowDialog();
        }
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative index means a header cell, which is ignored.
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name == 选择.Name)
            {
                refresh_合计();
            }
        }
        private void btn_勾选同供应商商品_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.Cells["供应商"].Value == null)
            {
                return;
            }           
            // If the current row's supplier cell is empty, nothing is ticked. Rows with an
            // empty supplier are never ticked.
            string supplier_ID = dgv_Main.CurrentRow.Cells["供应商"].Value.ToString();
            // Suppliers are compared as strings, and matching rows are set to 1, which the "1"
            // test in the generate handler accepts; rows that are already ticked stay ticked.
            foreach (DataGridViewRow item in dgv_Main.Rows)
            {
                if (item.Cells["供应商"].Value == null)
                {
                    continue;
                }
                if (item.Cells["供应商"].Value.ToString() != supplier_ID)
                {
                    continue;
                }
                item.Cells[选择.Name].Value = 1;
            }
            refresh_合计();
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, never from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private DataGridViewEx dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拟采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拟采购单价;
    }
}
