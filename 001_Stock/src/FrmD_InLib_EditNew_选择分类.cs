/*
 * A modal dialog where the user picks one goods category through a separate category picker and
 * one of four fill options. Pressing OK stores the category in goodsType and a fixed text for the
 * chosen option in str_可填充商品, then closes with DialogResult.OK. The caller reads both public
 * fields after ShowDialog returns OK. OK is refused while no category has been picked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;


namespace Stock
{
    public class FrmD_InLib_EditNew_选择分类 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private Label label2;
        private RadioButton rb_所有商品;
        private RadioButton rb_没有分类商品;
        private RadioButton rb_以上;
        private RadioButton rb_以下;
        private Frame.MyControls.LableLine txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Label lb_分类;

        /// <summary>
        /// Null until the picker returns OK; btn_Ok_Click checks it before accepting.
        /// </summary>
        public o_GoodsType goodsType;
        /// <summary>
        /// After OK this holds one of four fixed texts, one per radio button.
        /// </summary>
        public string str_可填充商品;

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
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.rb_所有商品 = new System.Windows.Forms.RadioButton();
            this.rb_没有分类商品 = new System.Windows.Forms.RadioButton();
            this.rb_以上 = new System.Windows.Forms.RadioButton();
            this.rb_以下 = new System.Windows.Forms.RadioButton();
            this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "可填充商品变价：";
            // 
            // rb_所有商品
            // 
            this.rb_所有商品.AutoSize = true;
            this.rb_所有商品.Checked = true;
            this.rb_所有商品.Location = new System.Drawing.Point(122, 25);
            this.rb_所有商品.Name = "rb_所有商品";
            this.rb_所有商品.Size = new System.Drawing.Size(81, 18);
            this.rb_所有商品.TabIndex = 13;
            this.rb_所有商品.TabStop = true;
            this.rb_所有商品.Text = "所有商品";
            this.rb_所有商品.UseVisualStyleBackColor = true;
            // 
            // rb_没有分类商品
            // 
            this.rb_没有分类商品.AutoSize = true;
            this.rb_没有分类商品.Location = new System.Drawing.Point(122, 49);
            this.rb_没有分类商品.Name = "rb_没有分类商品";
            this.rb_没有分类商品.Size = new System.Drawing.Size(109, 18);
            this.rb_没有分类商品.TabIndex = 14;
            this.rb_没有分类商品.Text = "没有分类商品";
            this.rb_没有分类商品.UseVisualStyleBackColor = true;
            // 
            // rb_以上
            // 
            this.rb_以上.AutoSize = true;
            this.rb_以上.Location = new System.Drawing.Point(122, 73);
            this.rb_以上.Name = "rb_以上";
            this.rb_以上.Size = new System.Drawing.Size(193, 18);
            this.rb_以上.TabIndex = 16;
            this.rb_以上.Text = "选择的商品售价不变，其他变价";
            this.rb_以上.UseVisualStyleBackColor = true;
            // 
            // rb_以下
            // 
            this.rb_以下.AutoSize = true;
            this.rb_以下.Location = new System.Drawing.Point(122, 97);
            this.rb_以下.Name = "rb_以下";
            this.rb_以下.Size = new System.Drawing.Size(193, 18);
            this.rb_以下.TabIndex = 17;
            this.rb_以下.Text = "选择的商品售价不变，其他不变价";
            this.rb_以下.UseVisualStyleBackColor = true;
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_商品分类.BackColor = System.Drawing.Color.FromArgb(165, 193, 229);
            this.txt_商品分类.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_商品分类.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_商品分类.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_商品分类.BackgroundStyle.Class = "";
            this.txt_商品分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_商品分类.Location = new System.Drawing.Point(118, 124);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(228, 20);
            this.txt_商品分类.TabIndex = 78;
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品分类.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_商品分类.Location = new System.Drawing.Point(345, 122);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(28, 23);
            this.btn_商品分类.TabIndex = 77;
            this.btn_商品分类.Text = "...";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_分类.Location = new System.Drawing.Point(44, 127);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(63, 14);
            this.lb_分类.TabIndex = 76;
            this.lb_分类.Text = "商品分类：";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 157);
            this.panel_Bottom.Size = new System.Drawing.Size(418, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(177, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(328, 0);
            this.panel_Close.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_商品分类);
            this.panel_Main.Controls.Add(this.btn_商品分类);
            this.panel_Main.Controls.Add(this.lb_分类);
            this.panel_Main.Controls.Add(this.rb_以下);
            this.panel_Main.Controls.Add(this.rb_以上);
            this.panel_Main.Controls.Add(this.rb_没有分类商品);
            this.panel_Main.Controls.Add(this.rb_所有商品);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(418, 201);
            // 
            // 
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_所有商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_没有分类商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_以上, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_以下, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_商品分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_商品分类, 0);
            // 
            // panel_Top
            // 
            // 
            // 
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Size = new System.Drawing.Size(418, 40);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(54, 4);
            this.btn_Ok.Size = new System.Drawing.Size(90, 30);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(146, 4);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 30);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(418, 40);
            this.lb_Caption.Text = "Caption_Ok";
            // 
            // FrmD_InLib_EditNew_选择分类
            // 
            this.ClientSize = new System.Drawing.Size(418, 241);
            this.Name = "FrmD_InLib_EditNew_选择分类";
            this.Text = "Caption_Ok";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public FrmD_InLib_EditNew_选择分类()
        {
            InitializeComponent();
            // Starts empty so a caller reading it after Cancel gets "" rather than null.
            this.str_可填充商品 = "";
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsType frm = new Common.FrmD_SelectGoodsType();
            // Single selection only, so _oGoodsType holds one category.
            frm._CheckBoxes = false;
            // goodsType is only assigned when the picker returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On Cancel the earlier category is kept.
                goodsType = frm._oGoodsType;
                txt_商品分类.Text = this.goodsType.名称;
            }
        }

        /// <summary>
        /// OK is wired with DialogResult.None, so the dialog only closes here; returning early
        /// keeps it open until a category is chosen. Even "all goods" requires a category.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (goodsType == null)
            {
                MessageBox.Show("请先选择商品分类！");
                return;
            }
            // All four radio buttons sit in panel_Main, so WinForms keeps at most one checked, and
            // rb_所有商品 starts checked; exactly one branch normally runs.
            if (this.rb_所有商品.Checked)
            {
                this.str_可填充商品 = "所有商品";
            }
            else if (this.rb_没有分类商品.Checked)
            {
                this.str_可填充商品 = "没有分类商品";
            }
            else if (this.rb_以上.Checked)
            {
                // The caller receives these exact strings, so the text must stay in step with
                // whatever compares it; a change here silently changes the caller's branch.
                this.str_可填充商品 = "选择的商品及以上分类的商品";
            }
            else if (this.rb_以下.Checked)
            {
                this.str_可填充商品 = "选择的商品及以下分类的商品";
            }
            // This result is what the caller's ShowDialog returns, and it signals that both fields
            // are filled.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
