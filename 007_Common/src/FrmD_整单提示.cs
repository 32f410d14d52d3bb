/*
 * Shows a message above a read-only grid of rows. The caller fills _str_提示, _dt and _is_询问 before
 * showing it, then reads the answer from DialogResult, which the OK and Cancel buttons set to OK
 * and Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;


namespace Common
{
    /// <summary>
    /// 整单提示：显示提示文字和有问题的商品行；询问时 确定/取消，否则只有 确定
    /// </summary>
    public class FrmD_整单提示 : Frame.FrmBaseDialog
    {
        public FrmD_整单提示()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 提示文字
        /// </summary>
        public string _str_提示 = "";
        /// <summary>
        /// 是否询问（true：确定继续、取消返回；false：只提示）
        /// </summary>
        public bool _is_询问 = false;
        /// <summary>
        /// 要列出的商品行
        /// </summary>
        public DataTable _dt;

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            lb_提示.Text = this._str_提示;
            dgv_Main.DataSource = this._dt;
            // When _is_询问 is false, OK is the only button the user can press.
            btn_Cancel.Visible = this._is_询问;
            // Puts the focus on OK rather than on the grid.
            btn_Ok.Select();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_提示;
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
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // lb_提示
            // 
            this.lb_提示.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(640, 40);
            this.lb_提示.TabIndex = 1;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.TabIndex = 2;
            // 
            // FrmD_整单提示
            // 
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Name = "FrmD_整单提示";
            this.Text = "整单提示";
            this.lb_Caption.Text = "整单提示";
            this.Load += new System.EventHandler(this.FrmD_整单提示_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
