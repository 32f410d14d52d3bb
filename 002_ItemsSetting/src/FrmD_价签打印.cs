/*
 * Binds the price-tag table handed in through _dt_商品 to the grid at load. On OK it passes the
 * table to ToPrint.print_打印价签 and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 自选价签打印（Frm_Goods 的“自选价签打印”）：列出已添加到价签打印列表的价签，确定后打印。
    /// </summary>
    public class FrmD_价签打印 : FrmBaseDialog
    {
        /// <summary>待打印的价签表；为 null 表示还没有添加价签。</summary>
        public DataTable _dt_商品;

        public FrmD_价签打印()
        {
            InitializeComponent();
        }

        private void FrmD_价签打印_Load(object sender, EventArgs e)
        {
            dgv_价签.DataSource = _dt_商品;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_dt_商品 == null || _dt_商品.Rows.Count < 1)
            {
                MessageBox.Show("没有需要打印的价签!");
                // Setting None keeps the dialog open after OK when the table is null or empty, so
                // nothing is printed and the user can still cancel.
                this.DialogResult = DialogResult.None;
                return;
            }
            ToPrint.print_打印价签(_dt_商品);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.Windows.Forms.DataGridView dgv_价签;

        private void InitializeComponent()
        {
            this.dgv_价签 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_价签)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "自选价签打印";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_价签);
            // 
            // dgv_价签
            // 
            this.dgv_价签.AllowUserToAddRows = false;
            this.dgv_价签.Location = new System.Drawing.Point(6, 6);
            this.dgv_价签.Name = "dgv_价签";
            this.dgv_价签.Size = new System.Drawing.Size(588, 300);
            this.dgv_价签.TabIndex = 0;
            // 
            // FrmD_价签打印
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_价签打印";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_价签打印_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_价签)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
