namespace service_Manage
{
    partial class FrmD_修改登录密码
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.lb_Name2 = new System.Windows.Forms.Label();
            this.lb_Name1 = new System.Windows.Forms.Label();
            this.txt_Name1 = new System.Windows.Forms.TextBox();
            this.txt_Name2 = new System.Windows.Forms.TextBox();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示信息.Location = new System.Drawing.Point(90, 106);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(53, 12);
            this.lb_提示信息.TabIndex = 10;
            this.lb_提示信息.Text = "提示信息";
            this.lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Name2
            // 
            this.lb_Name2.Location = new System.Drawing.Point(28, 77);
            this.lb_Name2.Name = "lb_Name2";
            this.lb_Name2.Size = new System.Drawing.Size(77, 19);
            this.lb_Name2.TabIndex = 9;
            this.lb_Name2.Text = "确认新密码：";
            this.lb_Name2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Name1
            // 
            this.lb_Name1.Location = new System.Drawing.Point(28, 48);
            this.lb_Name1.Name = "lb_Name1";
            this.lb_Name1.Size = new System.Drawing.Size(77, 19);
            this.lb_Name1.TabIndex = 8;
            this.lb_Name1.Text = "输入新密码：";
            this.lb_Name1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Name1
            // 
            this.txt_Name1.Location = new System.Drawing.Point(111, 46);
            this.txt_Name1.Name = "txt_Name1";
            this.txt_Name1.PasswordChar = '*';
            this.txt_Name1.Size = new System.Drawing.Size(161, 21);
            this.txt_Name1.TabIndex = 0;
            // 
            // txt_Name2
            // 
            this.txt_Name2.Location = new System.Drawing.Point(111, 73);
            this.txt_Name2.Name = "txt_Name2";
            this.txt_Name2.PasswordChar = '*';
            this.txt_Name2.Size = new System.Drawing.Size(161, 21);
            this.txt_Name2.TabIndex = 1;
            this.txt_Name2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name2_KeyDown);
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor=System.Windows.Forms.AnchorStyles.Right|System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Location = new System.Drawing.Point(240, 128);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(75, 23);
            this.btn_取消.TabIndex = 3;
            this.btn_取消.Text = "取消(&C)";
            this.btn_取消.UseVisualStyleBackColor = true;
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_确定.Location = new System.Drawing.Point(159, 128);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(75, 23);
            this.btn_确定.TabIndex = 2;
            this.btn_确定.Text = "确定(&O)";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // FrmD_修改登录密码
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(336, 163);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.txt_Name2);
            this.Controls.Add(this.txt_Name1);
            this.Controls.Add(this.lb_提示信息);
            this.Controls.Add(this.lb_Name2);
            this.Controls.Add(this.lb_Name1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "修改登录密码";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帐号设置";
            this.Load += new System.EventHandler(this.FrmD_修改密码_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.Label lb_Name2;
        private System.Windows.Forms.Label lb_Name1;
        private System.Windows.Forms.TextBox txt_Name1;
        private System.Windows.Forms.TextBox txt_Name2;
        private System.Windows.Forms.Button btn_取消;
        private System.Windows.Forms.Button btn_确定;
    }
}
