/*
 * Lets the user pick one of two stock-take methods and passes the chosen method text and two 0/1
 * flags back through public fields. Load selects the first method, which raises
 * SelectedIndexChanged to show the option panel. Load then drops the second method on Access
 * installs and hides the supplier checkbox when supplier-separated stock is off. OK refuses the
 * text-message method in the chain edition; otherwise it copies the combo text and checkbox states
 * into the fields and closes with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Frame;

namespace Stock
{
    /// <summary>
    /// Dialog for choosing a stock-take method; the caller reads the public fields only after
    /// DialogResult is OK.
    /// </summary>
    public class FrmD_盘点方式 : FrmBaseDialog
    {

        /// <summary>
        /// 盘点方式
        /// </summary>
        public string _Type_盘点方式 = "";

        /// <summary>
        /// chk_盘点区分供应商
        /// </summary>
        public int _区分供应商;

        /// <summary>
        /// chk_盘点区分批号
        /// </summary>
        public int _区分批号;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private Common.MyComboBox cb_盘点方式;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_简易盘点;
        private System.Windows.Forms.CheckBox chk_盘点区分供应商;
        private System.Windows.Forms.CheckBox chk_盘点区分批号;
        private System.Windows.Forms.Label label3;

        public FrmD_盘点方式()
        {
            InitializeComponent();
        }

        private void FrmD_盘点方式_Load(object sender, EventArgs e)
        {
            // Selecting index 0 first raises SelectedIndexChanged, which sets the panel's
            // visibility for the default method.
            this.cb_盘点方式.SelectedIndex = 0;
            if (Frame.global_Set.isAccessDatabase)
            {
                if (cb_盘点方式.Items.Count > 1)
                {
                    // Index 1 is the text-message method, so Access installs only offer the label
                    // method.
                    this.cb_盘点方式.Items.RemoveAt(1);
                }
            }
            if (!global_Set.Is_启用库存区分供应商)
            {
                this.chk_盘点区分供应商.Visible = false;
            } 
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // This check runs before any field is written, so a refusal returns with the dialog
            // still open and the public fields unchanged.
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.连锁加强版)
            {
                  // Matched by display text, so renaming a combo item silently disables this
                  // check.
                  if (this.cb_盘点方式.Text == "简易短信形式")
                {
                    MessageBox.Show("请到配货菜单下的 定期配货 中具体操作！");
                    return;
                }
             }

            // The item text, not its index, is passed back, so the caller receives the display
            // string, such as 简易标签形式.
            this._Type_盘点方式 = this.cb_盘点方式.Text;
            // Checkboxes are read even when their panel or the checkbox is hidden, so hidden boxes
            // still pass their checked state as 1.
            this._区分供应商 = (this.chk_盘点区分供应商.Checked) ? 1 : 0;
            this._区分批号 = (this.chk_盘点区分批号.Checked) ? 1 : 0;
            this.DialogResult = DialogResult.OK;
            this.Close();   
        }

        private void cb_盘点方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other text, including the text-message method, hides the panel.
            if (this.cb_盘点方式.Text == "简易标签形式")
            {
                // Only the label method offers supplier and batch options.
                this.panel_简易盘点.Visible = true;
            }
            else
            {
                this.panel_简易盘点.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load relies on the item order set here when it removes index 1. btn_Ok keeps
        /// DialogResult None so that a click does not close the form before its handler's edition
        /// check.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_盘点方式 = new Common.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_简易盘点 = new System.Windows.Forms.Panel();
            this.chk_盘点区分批号 = new System.Windows.Forms.CheckBox();
            this.chk_盘点区分供应商 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_简易盘点.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Location = new System.Drawing.Point(147, 4);
            this.btn_Cancel.Size = new System.Drawing.Size(84, 28);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ok.Location = new System.Drawing.Point(51, 4);
            this.btn_Ok.Size = new System.Drawing.Size(90, 28);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 152);
            this.panel_Bottom.Size = new System.Drawing.Size(356, 35);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(115, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 35);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(356, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(266, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(356, 40);
            this.lb_Caption.Text = "盘点方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.cb_盘点方式);
            this.panel_Main.Controls.Add(this.panel_简易盘点);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(356, 187);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_简易盘点, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_盘点方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "盘点方式：";
            // 
            // cb_盘点方式
            // 
            this.cb_盘点方式.Add_Space = false;
            this.cb_盘点方式.allowDown = true;
            this.cb_盘点方式.allowEnter = true;
            this.cb_盘点方式.allowUp = true;
            this.cb_盘点方式.ContentType = Common.EnumContentType.none;
            this.cb_盘点方式.DisplayMember = "Text";
            this.cb_盘点方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_盘点方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_盘点方式.FormattingEnabled = true;
            this.cb_盘点方式.ItemHeight = 17;
            this.cb_盘点方式.Items.AddRange(new object[] {
            "简易标签形式",
            "简易短信形式"});
            this.cb_盘点方式.Location = new System.Drawing.Point(97, 6);
            this.cb_盘点方式.Name = "cb_盘点方式";
            this.cb_盘点方式.option = "";
            this.cb_盘点方式.Size = new System.Drawing.Size(196, 23);
            this.cb_盘点方式.TabIndex = 7;
            this.cb_盘点方式.SelectedIndexChanged += new System.EventHandler(this.cb_盘点方式_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(332, 18);
            this.label2.TabIndex = 6;
            this.label2.Text = "说明：简易标签形式按商品标签逐条盘点";
            // 
            // panel_简易盘点
            // 
            this.panel_简易盘点.Controls.Add(this.chk_盘点区分批号);
            this.panel_简易盘点.Controls.Add(this.chk_盘点区分供应商);
            this.panel_简易盘点.Location = new System.Drawing.Point(31, 42);
            this.panel_简易盘点.Name = "panel_简易盘点";
            this.panel_简易盘点.Size = new System.Drawing.Size(283, 53);
            this.panel_简易盘点.TabIndex = 8;
            // 
            // chk_盘点区分批号
            // 
            this.chk_盘点区分批号.AutoSize = true;
            this.chk_盘点区分批号.BackColor = System.Drawing.Color.Transparent;
            this.chk_盘点区分批号.Location = new System.Drawing.Point(66, 4);
            this.chk_盘点区分批号.Name = "chk_盘点区分批号";
            this.chk_盘点区分批号.Size = new System.Drawing.Size(110, 18);
            this.chk_盘点区分批号.TabIndex = 89;
            this.chk_盘点区分批号.Text = "盘点区分批号";
            this.chk_盘点区分批号.UseVisualStyleBackColor = false;
            // 
            // chk_盘点区分供应商
            // 
            this.chk_盘点区分供应商.AutoSize = true;
            this.chk_盘点区分供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_盘点区分供应商.Location = new System.Drawing.Point(66, 31);
            this.chk_盘点区分供应商.Name = "chk_盘点区分供应商";
            this.chk_盘点区分供应商.Size = new System.Drawing.Size(124, 18);
            this.chk_盘点区分供应商.TabIndex = 88;
            this.chk_盘点区分供应商.Text = "盘点区分供应商";
            this.chk_盘点区分供应商.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(12, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(332, 24);
            this.label3.TabIndex = 9;
            this.label3.Text = "说明：简易短信形式请到配货菜单下操作";
            // 
            // FrmD_盘点方式
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(356, 227);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_盘点方式";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_盘点方式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_简易盘点.ResumeLayout(false);
            this.panel_简易盘点.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
