/*
 * Dialog for adding or editing one small-document item in a given category. The caller sets
 * _strOperatorType, _strSmallDocType and, when editing, _oItem before showing the form. Load
 * checks these and either fills the fields or disables panel_Edit. OK copies the fields into
 * _oItem, checks them, saves through biz_doc_small_items.保存小资料, refreshes, and closes with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;


namespace Common
{
    public class FrmD_InputSmallDoc : Frame.FrmBaseDialog
    {
        public FrmD_InputSmallDoc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Expected to be "新增" or "修改"; an empty value disables editing on Load.
        /// </summary>
        public string _strOperatorType = "";
        public string _strSmallDocType = "";
        /// <summary>
        /// For "修改" this must be set by the caller. For "新增" OK replaces it with a new object.
        /// </summary>
        public o_doc_small_items _oItem;

        private void FrmD_InputSmallDoc_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";

            if (this._strOperatorType.Trim() == "" || this._strSmallDocType.Trim() == "")
            {
                lb_Msg.Text = "(不确定操作类别)";
                this.panel_Edit.Enabled = false;
                return;
            }

            lb_Caption.Text = this._strOperatorType + "操作";
            txt_分类.Text = this._strSmallDocType;

            if (this._strOperatorType == "修改")
            {
                // A null item or a category mismatch (compared after trimming) blocks editing
                // rather than showing unrelated data.
                if (this._oItem == null || this._oItem.类别.Trim() != this._strSmallDocType.Trim())
                {
                    lb_Msg.Text = "(没有可修改的 '小资料' 项目)";
                    this.panel_Edit.Enabled = false;
                    return;
                }

                txt_Name.Text = this._oItem.名称;
                txt_Order.Text = this._oItem.序号.ToString();
                txt_Remark.Text = this._oItem.备注;
            }

            txt_Name.SelectAll();
            txt_Name.Focus();
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {

            string sError = "";

            // A disabled panel means Load rejected the inputs, so OK does nothing and the dialog
            // stays open.
            if (!this.panel_Edit.Enabled)
            {
                return;
            }

            if (this._strOperatorType == "新增")
            {
                this._oItem = new o_doc_small_items();
            }
            // Values are copied before validation. A "修改" caller's _oItem therefore already holds
            // the typed text when a check below returns early.
            this._oItem.类别 = this.txt_分类.Text;
            this._oItem.名称 = this.txt_Name.Text;
            this._oItem.序号 = DataType.strToInt(this.txt_Order.Text);
            this._oItem.备注 = this.txt_Remark.Text;

            // The "档案类别" category requires only a name; every other category also needs an order
            // number.
            if (this.txt_分类.Text == "档案类别")
            {
                if (this.txt_Name.Text.Trim() == "")
                {
                    MessageBox.Show("'名称' 不能为空.");
                    this.txt_Name.Focus();
                    return;
                }
            }
            else
            {
                if (this.txt_Name.Text.Trim() == "" || this.txt_Order.Text.Trim() == "")
                {
                    MessageBox.Show("'序号' 和 '名称' 不能为空.");
                    if (this.txt_Name.Text.Trim() == "")
                    {
                        this.txt_Name.Focus();
                    }
                    // When both fields are empty, txt_Order is focused last and ends up with
                    // focus.
                    if (this.txt_Order.Text.Trim() == "")
                    {
                        this.txt_Order.Focus();
                    }
                    return;
                }
            }

            sError = biz_doc_small_items.保存小资料(this._oItem);
            // An empty string means the save succeeded. Focus follows keywords in the message, and
            // 名称 wins if both appear.
            if (sError != "")
            {
                MessageBox.Show(sError);
                if (sError.Contains("分类"))
                {
                    this.txt_分类.Focus();
                }
                if (sError.Contains("名称"))
                {
                    this.txt_Name.Focus();
                }
                return;
            }

            ComRefresh_小资料仓库.Refresh_小资料仓库员工("仓库");

            // btn_Ok has DialogResult.None, so the form closes only here, after a successful save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txt_Remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the last field submits the form.
                this.btn_Ok.PerformClick();
            }

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_Edit;
        private Frame.TextNumBox txt_Order;
        private Frame.TextNumBox txt_Name;
        private Frame.TextNumBox txt_Remark;
        private System.Windows.Forms.TextBox txt_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_Msg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_分类 is read-only, so the category always comes from _strSmallDocType.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Edit = new System.Windows.Forms.Panel();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_分类 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Order = new Frame.TextNumBox();
            this.txt_Name = new Frame.TextNumBox();
            this.txt_Remark = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 147);
            this.panel_Bottom.Size = new System.Drawing.Size(440, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(199, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(440, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(428, 0);
            this.panel_Close.Size = new System.Drawing.Size(12, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(4, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(440, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Edit);
            this.panel_Main.Size = new System.Drawing.Size(440, 191);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Edit, 0);
            // 
            // panel_Edit
            // 
            this.panel_Edit.Controls.Add(this.lb_Msg);
            this.panel_Edit.Controls.Add(this.txt_分类);
            this.panel_Edit.Controls.Add(this.label4);
            this.panel_Edit.Controls.Add(this.label3);
            this.panel_Edit.Controls.Add(this.label2);
            this.panel_Edit.Controls.Add(this.txt_Order);
            this.panel_Edit.Controls.Add(this.txt_Name);
            this.panel_Edit.Controls.Add(this.txt_Remark);
            this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Edit.Location = new System.Drawing.Point(0, 0);
            this.panel_Edit.Name = "panel_Edit";
            this.panel_Edit.Size = new System.Drawing.Size(440, 147);
            this.panel_Edit.TabIndex = 0;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(46, 122);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // txt_分类
            // 
            this.txt_分类.BackColor = System.Drawing.Color.FromArgb(222, 235, 255);
            this.txt_分类.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_分类.Location = new System.Drawing.Point(89, 10);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.ReadOnly = true;
            this.txt_分类.Size = new System.Drawing.Size(148, 16);
            this.txt_分类.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "备注";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "序号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "名称";
            // 
            // txt_Order
            // 
            this.txt_Order.allowDown = true;
            this.txt_Order.allowEnter = true;
            this.txt_Order.AllowNegative = true;
            this.txt_Order.allowUp = true;
            this.txt_Order.Border.Class = "TextBoxBorder";
            this.txt_Order.DecimalPlaces = 0;
            this.txt_Order.FocusHighlightEnabled = true;
            this.txt_Order.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Order.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Order.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_Order.Location = new System.Drawing.Point(87, 65);
            this.txt_Order.MaxLength = 9;
            this.txt_Order.Name = "txt_Order";
            this.txt_Order.Size = new System.Drawing.Size(299, 23);
            this.txt_Order.TabIndex = 1;
            // 
            // txt_Name
            // 
            this.txt_Name.allowDown = true;
            this.txt_Name.allowEnter = true;
            this.txt_Name.AllowNegative = true;
            this.txt_Name.allowUp = true;
            this.txt_Name.Border.Class = "TextBoxBorder";
            this.txt_Name.DecimalPlaces = 0;
            this.txt_Name.FocusHighlightEnabled = true;
            this.txt_Name.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Name.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_Name.Location = new System.Drawing.Point(87, 36);
            this.txt_Name.MaxLength = 20;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(299, 23);
            this.txt_Name.TabIndex = 0;
            // 
            // txt_Remark
            // 
            this.txt_Remark.allowDown = true;
            this.txt_Remark.allowEnter = true;
            this.txt_Remark.AllowNegative = true;
            this.txt_Remark.allowUp = true;
            this.txt_Remark.Border.Class = "TextBoxBorder";
            this.txt_Remark.DecimalPlaces = 0;
            this.txt_Remark.FocusHighlightEnabled = true;
            this.txt_Remark.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Remark.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_Remark.Location = new System.Drawing.Point(87, 94);
            this.txt_Remark.MaxLength = 20;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(299, 23);
            this.txt_Remark.TabIndex = 2;
            this.txt_Remark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Remark_KeyDown);
            // 
            // FrmD_InputSmallDoc
            // 
            this.ClientSize = new System.Drawing.Size(440, 231);
            this.Name = "FrmD_InputSmallDoc";
            this.Text = "小资料";
            this.Load += new System.EventHandler(this.FrmD_InputSmallDoc_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Edit.ResumeLayout(false);
            this.panel_Edit.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
