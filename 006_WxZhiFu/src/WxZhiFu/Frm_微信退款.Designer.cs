namespace WxZhiFu {
    partial class Frm_微信退款 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.btn_退款 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_退款金额 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_微信订单号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_商户订单号 = new System.Windows.Forms.TextBox();
            this.btn_生成商户退款单号 = new System.Windows.Forms.Button();
            this.txt_商户退款单号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_退款
            // 
            this.btn_退款.Location = new System.Drawing.Point(163, 173);
            this.btn_退款.Name = "btn_退款";
            this.btn_退款.Size = new System.Drawing.Size(86, 23);
            this.btn_退款.TabIndex = 3;
            this.btn_退款.Text = "发起微信退款";
            this.btn_退款.UseVisualStyleBackColor = true;
            this.btn_退款.Click += new System.EventHandler(this.btn_退款_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(72, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "退款金额（最小1分）";
            // 
            // txt_退款金额
            // 
            this.txt_退款金额.Location = new System.Drawing.Point(163, 119);
            this.txt_退款金额.Name = "txt_退款金额";
            this.txt_退款金额.Size = new System.Drawing.Size(319, 21);
            this.txt_退款金额.TabIndex = 1;
            this.txt_退款金额.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(94, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "微信订单号";
            // 
            // txt_微信订单号
            // 
            this.txt_微信订单号.Location = new System.Drawing.Point(163, 92);
            this.txt_微信订单号.Name = "txt_微信订单号";
            this.txt_微信订单号.Size = new System.Drawing.Size(319, 21);
            this.txt_微信订单号.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(94, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商户订单号";
            // 
            // txt_商户订单号
            // 
            this.txt_商户订单号.Location = new System.Drawing.Point(163, 65);
            this.txt_商户订单号.Name = "txt_商户订单号";
            this.txt_商户订单号.Size = new System.Drawing.Size(319, 21);
            this.txt_商户订单号.TabIndex = 1;
            // 
            // btn_生成商户退款单号
            // 
            this.btn_生成商户退款单号.Location = new System.Drawing.Point(488, 144);
            this.btn_生成商户退款单号.Name = "btn_生成商户退款单号";
            this.btn_生成商户退款单号.Size = new System.Drawing.Size(103, 23);
            this.btn_生成商户退款单号.TabIndex = 6;
            this.btn_生成商户退款单号.Text = "生成退款单号";
            this.btn_生成商户退款单号.UseVisualStyleBackColor = true;
            this.btn_生成商户退款单号.Click += new System.EventHandler(this.btn_生成商户退款单号_Click);
            // 
            // txt_商户退款单号
            // 
            this.txt_商户退款单号.Location = new System.Drawing.Point(163, 146);
            this.txt_商户退款单号.Name = "txt_商户退款单号";
            this.txt_商户退款单号.Size = new System.Drawing.Size(319, 21);
            this.txt_商户退款单号.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "商户退款单号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(117, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "如果传递了商户订单号与微信订单号两者其中一个，则以此退款";
            // 
            // Frm_微信退款
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Controls.Add(this.btn_生成商户退款单号);
            this.Controls.Add(this.txt_商户退款单号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_退款);
            this.Controls.Add(this.txt_退款金额);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_商户订单号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_微信订单号);
            this.Controls.Add(this.label10);
            this.Name = "Frm_微信退款";
            this.Text = "微信退款";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_退款;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_退款金额;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_微信订单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_商户订单号;
        private System.Windows.Forms.Button btn_生成商户退款单号;
        private System.Windows.Forms.TextBox txt_商户退款单号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
