/*
 * Collects two optional commission values for a batch update. OK is refused while both boxes are
 * blank. A blank box leaves its public field null, and a filled box is parsed into a decimal. Only
 * then does the dialog close with OK, so the caller reads the fields afterwards.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 批量设置单品提成（Frm_提成设置 的“批量设置提成”）：留空的一项不修改，返回 null。
    /// </summary>
    public class FrmD_批量设置单品提成 : FrmBaseDialog
    {
        /// <summary>
        /// Stays null when its box is blank; read only after the dialog returns OK.
        /// </summary>
        public decimal? dec_单品提成;
        public decimal? dec_百分批提成;

        public FrmD_批量设置单品提成()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Trim makes a box holding only spaces count as blank.
            if (txt_单品提成.Text.Trim() == "" && txt_百分批提成.Text.Trim() == "")
            {
                MessageBox.Show("请至少录入一项提成！");
                // Resetting DialogResult keeps the dialog open so the user can fill a box.
                this.DialogResult = DialogResult.None;
                return;
            }
            dec_单品提成 = txt_单品提成.Text.Trim() == "" ? null : DataType.strToDecimal(txt_单品提成.Text);
            dec_百分批提成 = txt_百分批提成.Text.Trim() == "" ? null : DataType.strToDecimal(txt_百分批提成.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.Windows.Forms.Label lb_单品提成;
        private TextNumBox txt_单品提成;
        private System.Windows.Forms.Label lb_百分批提成;
        private TextNumBox txt_百分批提成;

        private void InitializeComponent()
        {
            this.lb_单品提成 = new System.Windows.Forms.Label();
            this.txt_单品提成 = new TextNumBox();
            this.lb_百分批提成 = new System.Windows.Forms.Label();
            this.txt_百分批提成 = new TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "批量设置单品提成";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_百分批提成);
            this.panel_Main.Controls.Add(this.lb_百分批提成);
            this.panel_Main.Controls.Add(this.txt_单品提成);
            this.panel_Main.Controls.Add(this.lb_单品提成);
            // 
            // lb_单品提成
            // 
            this.lb_单品提成.Location = new System.Drawing.Point(7, 20);
            this.lb_单品提成.Name = "lb_单品提成";
            this.lb_单品提成.Size = new System.Drawing.Size(90, 19);
            this.lb_单品提成.Text = "单品提成：";
            this.lb_单品提成.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_单品提成
            // 
            this.txt_单品提成.DecimalPlaces = 2;
            this.txt_单品提成.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_单品提成.Location = new System.Drawing.Point(100, 18);
            this.txt_单品提成.Name = "txt_单品提成";
            this.txt_单品提成.Size = new System.Drawing.Size(200, 23);
            this.txt_单品提成.TabIndex = 0;
            // 
            // lb_百分批提成
            // 
            this.lb_百分批提成.Location = new System.Drawing.Point(7, 54);
            this.lb_百分批提成.Name = "lb_百分批提成";
            this.lb_百分批提成.Size = new System.Drawing.Size(90, 19);
            this.lb_百分批提成.Text = "提成比例：";
            this.lb_百分批提成.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_百分批提成
            // 
            this.txt_百分批提成.DecimalPlaces = 4;
            this.txt_百分批提成.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_百分批提成.Location = new System.Drawing.Point(100, 52);
            this.txt_百分批提成.Name = "txt_百分批提成";
            this.txt_百分批提成.Size = new System.Drawing.Size(200, 23);
            this.txt_百分批提成.TabIndex = 1;
            // 
            // FrmD_批量设置单品提成
            // 
            this.ClientSize = new System.Drawing.Size(326, 180);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_批量设置单品提成";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
