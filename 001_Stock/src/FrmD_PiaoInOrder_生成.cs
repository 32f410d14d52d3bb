/*
 * Shows purchase lines passed in by the caller as grid rows, one row per line whose goods record
 * is found, and saves them as one purchase order for a chosen supplier. The caller must set
 * soldalixOrderList before the form loads, because the Load handler fills the grid once through
 * Init and RefreshData. The supplier button switches between picking a supplier and clearing it.
 * The OK button, also fired by Enter, refuses to save until a supplier is held, rebuilds the lines
 * from the grid, totals them and saves the order and its lines in one call.
 */
using System;
using System.Collections.Generic;
using Parameters;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_PiaoInOrder_生成 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Input lines set by the caller; read only on load, so later changes do not reach the
        /// grid.
        /// </summary>
        public List<o_Soldalix_In_Order> soldalixOrderList;
        /// <summary>
        /// Supplier picked through btn_供应商; null until one is picked and again after it is cleared.
        /// </summary>
        o_Supplier _oSupplier;

        public FrmD_PiaoInOrder_生成()
        {
            InitializeComponent();
        }
        private void FrmD_ChoosePiaoIn_Load(object sender, EventArgs e)
        {
            Init();
        }
        private void Init()
        {
            // Stops the grid adding columns of its own; RefreshData writes cells by the designer's
            // column names.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
        }
        private void RefreshData()
        {
            if (soldalixOrderList == null || soldalixOrderList.Count == 0)
                return;
            foreach (o_Soldalix_In_Order e in soldalixOrderList)
            {
                // Name, unit, prices and the like come from the goods record; only 数量 and 进价 come
                // from the passed line. Lines with no goods record get no row.
                o_Goods oGoods = Parameters.biz_Goods.Query_oByID(e.商品ID.ToString());
                if (oGoods == null)
                    continue;
                int i = dgv_Main.Rows.Add();
                dgv_Main.Rows[i].Cells["商品ID"].Value = oGoods.商品ID;
                dgv_Main.Rows[i].Cells["商家编码"].Value = oGoods.商家编码;
                dgv_Main.Rows[i].Cells["品名"].Value = oGoods.品名;
                dgv_Main.Rows[i].Cells["规格"].Value = oGoods.规格;
                dgv_Main.Rows[i].Cells["单位"].Value = oGoods.单位;
                dgv_Main.Rows[i].Cells["数量"].Value = e.数量;
                dgv_Main.Rows[i].Cells["进价"].Value = e.进价;
                dgv_Main.Rows[i].Cells["副单位"].Value = oGoods.副单位;
                dgv_Main.Rows[i].Cells["零售价"].Value = oGoods.零售价;
                dgv_Main.Rows[i].Cells["商品折扣"].Value = oGoods.商品折扣;
                dgv_Main.Rows[i].Cells["特价"].Value = oGoods.特价;
                dgv_Main.Rows[i].Cells["品牌"].Value = oGoods.品牌;
                dgv_Main.Rows[i].Cells["拼音码"].Value = oGoods.拼音码;
                dgv_Main.Rows[i].Cells["条码"].Value = oGoods.条码;
                dgv_Main.Rows[i].Cells["商品备注"].Value = oGoods.商品备注;            
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {           
            // With no rows the click does nothing and shows no message.
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            if (_oSupplier==null)
            {
                MessageBox.Show("请选择供应商");
                return;
            }
            List<o_Soldalix_In_Order> data = new List<o_Soldalix_In_Order>();
            // The order is rebuilt from the grid, not from soldalixOrderList, so lines whose goods
            // were not found on load are left out of both the count and the total.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Soldalix_In_Order _o = new o_Soldalix_In_Order();
                // ID, price and quantity are parsed back from the cell values RefreshData wrote.
                _o.商品ID = Frame.DataType.strToInt((dgv_Main.Rows[i].Cells["商品ID"] as DataGridViewTextBoxCell).Value.ToString());
                _o.进价 = Frame.DataType.strToDecimal((dgv_Main.Rows[i].Cells["进价"] as DataGridViewTextBoxCell).Value.ToString());
                _o.数量 = Frame.DataType.strToDecimal((dgv_Main.Rows[i].Cells["数量"] as DataGridViewTextBoxCell).Value.ToString());

                data.Add(_o);
            }

            o_Piao_In_Order oPI = new o_Piao_In_Order();
            // The ticket number comes from Biz_Common.SelectMaxNum for 票号 and the current time.
            oPI.票号 = Parameters.Biz_Common.SelectMaxNum("票号", DateTime.Now);
            oPI.供应商ID = _oSupplier.供应商ID;
            oPI.录入日期 = DateTime.Now.Date;
            // The total is the sum of 进价 × 数量 over the lines; for example 2 × 3.50 plus 1 × 10
            // gives 17.00.
            decimal _d = 0;
            foreach (o_Soldalix_In_Order item in data)
            {
                _d += item.进价 * item.数量;
            }
            oPI.品种数 = data.Count;
            oPI.订单金额 = _d;
            oPI.操作员 = Frame.global_Set.sNowOperatorName;
            oPI.备注 = "";
            oPI.状态 = "未进货";
            if (Parameters.biz_Piao_In_Order.save(oPI, data))
            {
                MessageBox.Show("生成成功");
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the dialog stays open so the user can try again.
                DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBox.Show("生成失败");
            }
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The button text is the state: "选择" means no supplier is held, and any other text
            // means the next click clears it.
            if (btn_供应商.Text == "选择")
            {
                Common.FrmD_ChooseSupplier frmD_ChooseSupplier = new Common.FrmD_ChooseSupplier();
                frmD_ChooseSupplier._Allow_添加供应商 = false;
                frmD_ChooseSupplier.ShowDialog();
                // Closing the chooser without a pick leaves the form as it was.
                if (frmD_ChooseSupplier.oSupplier == null)
                    return;
                _oSupplier = frmD_ChooseSupplier.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                btn_供应商.Text = "重新选择";
            }
            else
            {
                btn_供应商.Text = "选择";
                _oSupplier = null;
                txt_供应商.Text = "";
            }
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter triggers generation wherever focus is, grid included; returning true keeps the
            // key from reaching the focused control.
            if (keyData == Keys.Return)
            {
                this.btn_Ok.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns designer-created parts such as txt_供应商, which was built with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
