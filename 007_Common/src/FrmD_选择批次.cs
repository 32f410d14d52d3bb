/*
 * Lets the user pick one stock lot of a goods in a warehouse. The caller sets goods, int_仓库ID,
 * deci_拆分数量 and, optionally, nowLib. Load fills the grid from db_NowLib.GetNowLibByCond and moves
 * the cursor to nowLib's lot. The OK click handler checks the current row, stores its 库存ID in
 * int_库存ID and closes with DialogResult.OK. The button's own DialogResult is None, so a failed
 * check keeps the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    /// <summary>
    /// 选择批次：列出商品在仓库中的各批库存，选中的库存ID 交给拆分、合并使用
    /// </summary>
    public class FrmD_选择批次 : Frame.FrmBaseDialog
    {
        public FrmD_选择批次()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 要拆分或合并的商品
        /// </summary>
        public o_Goods goods;
        /// <summary>
        /// Warehouse whose lots are listed; its number goes straight into the query condition.
        /// </summary>
        public int int_仓库ID;
        /// <summary>
        /// 要拆分或合并的数量，选中批次的数量不能少于它（允许负库存时不检查）
        /// </summary>
        public decimal deci_拆分数量;
        /// <summary>
        /// 已指定的库存批次，打开时选中它
        /// </summary>
        public o_NowLib nowLib;
        /// <summary>
        /// 选中批次的库存ID
        /// </summary>
        public int int_库存ID;

        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            if (goods == null)
            {
                // Without goods there is nothing to query, so the whole panel is disabled.
                this.panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = "选择批次 - " + goods.品名;
            DataSet ds = new db_NowLib().GetNowLibByCond(" a.商品ID = " + goods.商品ID.ToString() + " and a.仓库ID = " + int_仓库ID.ToString());
            dgv_批次.DataSource = (ds == null) ? null : ds.Tables[0];
            // The column test guards against a null source or a result without 库存ID. The first row
            // whose 库存ID equals nowLib's becomes the current row.
            if (nowLib != null && dgv_批次.Columns.Contains("库存ID"))
            {
                foreach (DataGridViewRow row in dgv_批次.Rows)
                {
                    if (DataType.int_from_obj(row.Cells["库存ID"].Value) == nowLib.库存ID)
                    {
                        dgv_批次.CurrentCell = row.Cells["库存ID"];
                        break;
                    }
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_批次.CurrentRow == null || !dgv_批次.Columns.Contains("库存ID"))
            {
                MessageBox.Show("请选择批次");
                return;
            }
            // Example: a lot with 数量 3 and deci_拆分数量 5 is refused, unless negative stock is
            // allowed or the result has no 数量 column.
            if (!global_Set.Allow产生负库存 && dgv_批次.Columns.Contains("数量")
                && DataType.decimal_from_obj(dgv_批次.CurrentRow.Cells["数量"].Value) < deci_拆分数量)
            {
                MessageBox.Show("选中批次的数量少于 " + deci_拆分数量.ToString("0.###"));
                return;
            }
            // Read only after both checks pass, so the caller should use int_库存ID only when the
            // dialog returns OK.
            int_库存ID = DataType.int_from_obj(dgv_批次.CurrentRow.Cells["库存ID"].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgv_批次;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv_批次 = new System.Windows.Forms.DataGridView();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_批次);
            this.panel_Main.Controls.SetChildIndex(this.dgv_批次, 0);
            // 
            // dgv_批次
            // 
            this.dgv_批次.AllowUserToAddRows = false;
            this.dgv_批次.AllowUserToDeleteRows = false;
            this.dgv_批次.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_批次.MultiSelect = false;
            this.dgv_批次.Name = "dgv_批次";
            this.dgv_批次.ReadOnly = true;
            this.dgv_批次.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_批次.TabIndex = 1;
            // 
            // FrmD_选择批次
            // 
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Name = "FrmD_选择批次";
            this.Text = "选择批次";
            this.lb_Caption.Text = "选择批次";
            this.Load += new System.EventHandler(this.FrmD_选择批次_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
