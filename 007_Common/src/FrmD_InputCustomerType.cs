/*
 * Adds or edits one customer type. OK builds a fresh o_CustomerType from the inputs and hands it
 * to biz_CustomerType.保存顾客类型, which returns "" on success or else the reason it refused. On
 * success the new object replaces _oCustomerType and the dialog closes with OK. On refusal the
 * message is shown and focus moves to the box the message concerns.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;


namespace Common
{
    /// <summary>
    /// 顾客类型 新增/修改（Frm_CustomerType 打开）
    /// </summary>
    public class FrmD_InputCustomerType : Frame.FrmBaseDialog
    {
        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }
        public string _strOperatorType = "";
        /// <summary>
        /// 修改：要修改的顾客类型；新增：复制新增时的来源（可为空）。保存成功后为保存的顾客类型
        /// </summary>
        public o_CustomerType _oCustomerType;

        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this._strOperatorType + "顾客类型";
            if (this._oCustomerType != null)
            {
                txt_类型名称.Text = this._oCustomerType.类型名称;
                txt_折扣.Text = this._oCustomerType.折扣.ToString();
                txt_备注.Text = this._oCustomerType.备注;
            }
            // Selecting the whole name lets the user's typing replace it at once.
            txt_类型名称.SelectAll();
            txt_类型名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Because a new object is built on every click, the type handed in as the source of a
            // copy is never changed.
            o_CustomerType oCustomerType = new o_CustomerType();
            // 复制新增的顾客类型ID 为 0，保存时新增
            if (this._strOperatorType == "修改" && this._oCustomerType != null)
            {
                oCustomerType.顾客类型ID = this._oCustomerType.顾客类型ID;
            }
            oCustomerType.类型名称 = this.txt_类型名称.Text.Trim();
            // strToDecimal turns the text into the discount; the box accepts decimals with two
            // places.
            oCustomerType.折扣 = DataType.strToDecimal(this.txt_折扣.Text);
            oCustomerType.备注 = this.txt_备注.Text;

            string sError = biz_CustomerType.保存顾客类型(oCustomerType);
            if (sError != "")
            {
                MessageBox.Show(sError);
                if (sError.Contains("折扣"))
                {
                    this.txt_折扣.Focus();
                }
                else
                {
                    this.txt_类型名称.Focus();
                }
                return;
            }

            this._oCustomerType = oCustomerType;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_类型名称;
        private Frame.TextNumBox txt_折扣;
        private Frame.TextNumBox txt_备注;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult None, so the dialog closes only when btn_Ok_Click sets OK after
        /// a successful save.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_类型名称 = new Frame.TextNumBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_类型名称);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.txt_备注);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 14);
            this.label1.Name = "label1";
            this.label1.Text = "类型名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 43);
            this.label2.Name = "label2";
            this.label2.Text = "折扣";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 72);
            this.label3.Name = "label3";
            this.label3.Text = "备注";
            // 
            // txt_类型名称
            // 
            this.txt_类型名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_类型名称.Location = new System.Drawing.Point(100, 10);
            this.txt_类型名称.MaxLength = 20;
            this.txt_类型名称.Name = "txt_类型名称";
            this.txt_类型名称.Size = new System.Drawing.Size(280, 23);
            this.txt_类型名称.TabIndex = 0;
            // 
            // txt_折扣
            // 
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.Location = new System.Drawing.Point(100, 39);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(280, 23);
            this.txt_折扣.TabIndex = 1;
            // 
            // txt_备注
            // 
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(100, 68);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(280, 23);
            this.txt_备注.TabIndex = 2;
            // 
            // FrmD_InputCustomerType
            // 
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Name = "FrmD_InputCustomerType";
            this.Text = "顾客类型";
            this.lb_Caption.Text = "顾客类型";
            this.Load += new System.EventHandler(this.FrmD_InputCustomerType_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
