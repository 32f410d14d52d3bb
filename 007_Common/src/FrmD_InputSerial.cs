using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 输入序列号：the bill editors (Stock: Frm_InLib_Edit, Frm_InLib_EditNew, Frm_ToLib_Edit, Frm_OutLib_Edit,
    /// Frm_OutLib_EditX) open it to type a line's serial numbers. No file of the first commit holds this dialog;
    /// written from its callers: _str_序列号s goes in and, after OK, comes back as the typed numbers, one per line
    /// in the box, joined by commas as FrmD_SelectSerial gives them.
    /// </summary>
    public class FrmD_InputSerial : Frame.FrmBaseDialog
    {
        public FrmD_InputSerial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 序列号，多个时用逗号分开
        /// </summary>
        public string _str_序列号s = "";

        private void FrmD_InputSerial_Load(object sender, EventArgs e)
        {
            txt_序列号.Lines = (_str_序列号s ?? "").Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str = "";
            foreach (string line in txt_序列号.Lines)
            {
                if (line.Trim() != "")
                {
                    str = str + line.Trim() + ",";
                }
            }
            _str_序列号s = str;
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_序列号;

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
            this.txt_序列号 = new System.Windows.Forms.TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.panel_Main.Controls.Add(this.txt_序列号);
            this.panel_Main.Controls.SetChildIndex(this.txt_序列号, 0);
            this.txt_序列号.Multiline = true;
            this.txt_序列号.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.TabIndex = 1;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Name = "FrmD_InputSerial";
            this.Text = "输入序列号";
            this.lb_Caption.Text = "输入序列号";
            this.Load += new System.EventHandler(this.FrmD_InputSerial_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
