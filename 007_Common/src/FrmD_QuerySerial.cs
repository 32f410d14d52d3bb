/*
 * Lists, in a read-only grid, the records db_NowLib_serial.SelectByID finds for each serial number
 * in _str_序列号, which the caller must set before the form loads; the Load handler queries each
 * number and merges all result tables into one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    /// <summary>
    /// 查询序列号：列出序列号（可用逗号分开多个）的记录。单据和查询窗口的“序列号”按钮打开它
    /// </summary>
    public class FrmD_QuerySerial : Frame.FrmBaseDialog
    {
        public FrmD_QuerySerial()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 要查询的序列号，多个时用逗号分开
        /// </summary>
        public string _str_序列号 = "";

        private void FrmD_QuerySerial_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = "序列号：" + _str_序列号;
            DataTable dt = null;
            db_NowLib_serial db = new db_NowLib_serial();
            // Splits on both the ASCII ',' and the full-width '，'; a null field counts as empty,
            // so no query runs and the grid is left with no data.
            foreach (string str_序列号 in (_str_序列号 ?? "").Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Pieces made only of spaces, like " " in "A1, ,A2", survive RemoveEmptyEntries
                // and are skipped here.
                if (str_序列号.Trim() == "")
                {
                    continue;
                }
                DataSet ds = db.SelectByID(str_序列号.Trim());
                if (ds == null)
                {
                    continue;
                }
                if (dt == null)
                {
                    // Copy keeps the later Merge calls from writing into the data layer's own
                    // table.
                    dt = ds.Tables[0].Copy();
                }
                else
                {
                    dt.Merge(ds.Tables[0]);
                }
            }
            dgv_Main.DataSource = dt;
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
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.TabIndex = 1;
            // 
            // FrmD_QuerySerial
            // 
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FrmD_QuerySerial";
            this.Text = "查询序列号";
            this.lb_Caption.Text = "查询序列号";
            this.Load += new System.EventHandler(this.FrmD_QuerySerial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
