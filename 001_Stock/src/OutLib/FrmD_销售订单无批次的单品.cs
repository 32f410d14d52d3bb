using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 销售订单无批次的单品: the lines of the sales order a sale was made from whose goods have no stock to sell
    /// (db_Soldalix_Out_Order.Select_销售订单无库存商品). The sales-bill editors open it from their
    /// "订单未采购商品" item. No file of the first commit holds this dialog; written from its callers.
    /// </summary>
    public class FrmD_销售订单无批次的单品 : Frame.FrmBaseDialog
    {
        /// <summary>The sales order (订单票ID) whose lines are listed.</summary>
        public string _str_订单票ID = "";

        public FrmD_销售订单无批次的单品()
        {
            InitializeComponent();
        }

        private void FrmD_销售订单无批次的单品_Load(object sender, EventArgs e)
        {
            DataSet ds = new Parameters.db_Soldalix_Out_Order().Select_销售订单无库存商品(_str_订单票ID, "");
            dgv_Main.DataSource = ds == null ? null : ds.Tables[0];
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgv_Main;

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
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.TabIndex = 1;
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FrmD_销售订单无批次的单品";
            this.Text = "销售订单无批次的单品";
            this.lb_Caption.Text = "销售订单无批次的单品";
            this.Load += new System.EventHandler(this.FrmD_销售订单无批次的单品_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
