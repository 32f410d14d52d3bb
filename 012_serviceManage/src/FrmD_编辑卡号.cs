/*
 * A dialog that collects a backup card number, password and local database name. It can check the
 * card and password against the cloud backup service and list the databases on the local SQL
 * Server. The caller may preset the card and password text boxes and _str_数据库名称 before showing it.
 * The refresh button repoints the shared base_db.dbFunction connection at master and fills the
 * combo box. The test button enables OK when the service accepts the pair, and edits to either box
 * disable it. The OK handler validates the input and copies the selected name out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using service_Manage.Database;
using service_Manage.com.norvovan.www;
using System.Threading;
using System.Data;

namespace service_Manage
{
    /// <summary>
    /// Dialog for entering or editing a backup card number and password and choosing a local
    /// database. The caller reads the public fields after an OK result.
    /// </summary>
    public class FrmD_编辑卡号 : Form
    {
        public FrmD_编辑卡号()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This field works both ways. Before refresh it names the database to preselect, with
        /// empty meaning no preference. After OK it holds the chosen name.
        /// </summary>
        public string _str_数据库名称 = "";

        private void FrmD_编辑卡号_Load(object sender, EventArgs e)
        {

            // The caller fills in the card number before showing the dialog when editing, so a
            // non-empty field selects the edit caption.
            if (txt_新海卡号.Text != "")
            {
                lb_Caption.Text = "编辑卡号信息";
            }
            else
            {
                lb_Caption.Text = "添加卡号信息";
            }
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // Lengths are measured after Trim, so "abc " counts as 3 and fails the 4-character
            // minimum for the card.
            if (txt_新海卡号.Text.Trim().Length < 4)
            {
                MessageBox.Show("卡号长度错误");
                // btn_确定 has DialogResult.OK, so resetting it to None keeps the dialog open after
                // a failed check.
                this.DialogResult = DialogResult.None;
                return;
            }
            // The password needs at least 3 non-blank characters.
            if (txt_新海密码.Text.Trim().Length < 3)
            {
                MessageBox.Show("卡号长度错误");
                this.DialogResult = DialogResult.None;
                return;
            }
            // Only a non-null connection is required; its open state is not checked here.
            if (base_db.dbFunction.DbConnect1 == null)
            {
                MessageBox.Show("数据库连接未连接成功");
                this.DialogResult = DialogResult.None;
                return;
            }
            // With the DropDownList style, Text is empty when no row is selected.
            if (cb_数据库名称.DataSource == null || cb_数据库名称.Text.Trim() == "")
            {
                MessageBox.Show("数据库名称列表未刷新成功");
                this.DialogResult = DialogResult.None;
                return;
            }
            // This field is set only when every check passes. It is the value the caller reads
            // after OK.
            _str_数据库名称 = cb_数据库名称.Text;
        }

        private void btn_测试_Click(object sender, EventArgs e)
        {
            string s备份Ftp信息 = "";

            txt_卡号测试.Text = "连接中……、等待……" + Environment.NewLine;
            // The service call below runs on the UI thread and blocks it, so the status text is
            // painted first.
            txt_卡号测试.Refresh();
            // The service writes any failure text into s备份Ftp信息 through ref. The returned object's
            // objs array is counted below.
            os_CloudServer i_state_ = Class_云备份功能函数.GetFtp信息By_卡号密码(txt_新海卡号.Text, txt_新海密码.Text, ref s备份Ftp信息);

            // An empty info string means the service accepted the card and password. Any text in
            // it is shown as the failure reason.
            if (s备份Ftp信息 == "")
            {
                txt_卡号测试.Text += "连接完成：可用。";
                txt_卡号测试.Text += Environment.NewLine;
                txt_卡号测试.Refresh();
                // The 100 ms pause runs on the UI thread after the repaint.
                System.Threading.Thread.Sleep(100);
                // i_state_ may be null even on success, so the count is shown only when it is
                // present.
                if (i_state_ != null)
                {
                    txt_卡号测试.Text += "(." + i_state_.objs.Length + ")";
                }
                // A passing test enables OK, and it is the only handler that does so.
                btn_确定.Enabled = true;

            }
            else
            {
                // On failure OK keeps its current state, which is disabled if either box was
                // edited since the last pass.
                txt_卡号测试.Text += "连接完成：不可用。" + s备份Ftp信息 + Environment.NewLine;
            }
        }

        private void txt_新海卡号_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the card number disables OK. Only a successful test in btn_测试_Click
            // enables it again, so OK always requires a passing test of the current text.
            this.btn_确定.Enabled = false;
        }

        private void txt_新海密码_TextChanged(object sender, EventArgs e)
        {
            // The same rule applies to edits of the password.
            this.btn_确定.Enabled = false;
        }
        #region 数据库操作
        /// <summary>
        /// 数据库刷新名称
        /// </summary>
        private void btn_刷新数据库名称列表_Click(object sender, EventArgs e)
        {
            // The list is cleared first so that a failed refresh leaves DataSource null. The null
            // check in btn_确定_Click then refuses OK.
            cb_数据库名称.DataSource = null;
            // The credentials and instance come from global_Set. The server is fixed to the
            // loopback address, and master is the initial database so every database can be
            // listed.
            ConnectMsg connectMsg = new ConnectMsg();
            connectMsg.sLoginName = global_Set.sLoginName;
            connectMsg.sPassword = global_Set.sPassword;
            connectMsg.sServerName = "127.0.0.1";
            connectMsg.str_数据库实例名 = global_Set.str_实例名或端口号;
            connectMsg.sIniDataBase = "master";
            // sysdatabases returns one row per database, system databases included, with the name
            // in the "name" column.
            string sSqlAll = "select name from sysdatabases";
            // The shared connection is closed before IniConnect points it at master on 127.0.0.1.
            if (base_db.dbFunction.DbConnect1 != null && base_db.dbFunction.DbConnect1.State == ConnectionState.Open)
            {
                base_db.dbFunction.DbConnect1.Close();
            }
            // If the connection fails, the combo box is left unbound from the earlier reset.
            if (base_db.dbFunction.IniConnect(connectMsg))
            {
                DataSet dh = null;
                try
                {
                    dh = base_db.dbFunction.GetDataSet(sSqlAll);
                }
                catch
                {
                    MessageBox.Show("初始化数据库连接失败" + "\r\n检查是否授予登录帐户服务器操作权限，检查IP地址、端口号等" + "");
                    return;
                }
                if (dh != null)
                {
                    cb_数据库名称.DataSource = dh.Tables[0];
                    cb_数据库名称.DisplayMember = "name";
                    cb_数据库名称.ValueMember = "name";
                    // The first row is selected before the preferred name is applied, so a name
                    // that is not in the list does not decide the initial selection.
                    cb_数据库名称.SelectedIndex = 0;
                    // The name set by the caller takes priority. Otherwise the global default
                    // database is used.
                    if (_str_数据库名称 != "")
                    {
                        cb_数据库名称.Text = _str_数据库名称;
                    }
                    else
                    {
                        cb_数据库名称.Text = global_Set.sIniDataBase;
                    }
                }
            }
            else
            {
                MessageBox.Show("初始化数据库连接失败" + "\r\n检查是否授予登录帐户服务器操作权限，检查IP地址、端口号等" + "");
                return;
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped and
            // only the base disposal runs.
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
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_新海卡号 = new System.Windows.Forms.TextBox();
            this.btn_测试 = new System.Windows.Forms.Button();
            this.txt_新海密码 = new System.Windows.Forms.TextBox();
            this.txt_卡号测试 = new System.Windows.Forms.TextBox();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.cb_数据库名称 = new System.Windows.Forms.ComboBox();
            this.lb_数据库名称 = new System.Windows.Forms.Label();
            this.btn_刷新数据库名称列表 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(45, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = "密码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(45, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 54;
            this.label5.Text = "卡号";
            // 
            // txt_新海卡号
            // 
            this.txt_新海卡号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_新海卡号.Location = new System.Drawing.Point(81, 72);
            this.txt_新海卡号.Name = "txt_新海卡号";
            this.txt_新海卡号.Size = new System.Drawing.Size(151, 23);
            this.txt_新海卡号.TabIndex = 63;
            this.txt_新海卡号.TextChanged += new System.EventHandler(this.txt_新海卡号_TextChanged);
            // 
            // btn_测试
            // 
            this.btn_测试.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试.BackColor = System.Drawing.Color.Transparent;
            this.btn_测试.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_测试.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试.Location = new System.Drawing.Point(238, 98);
            this.btn_测试.Name = "btn_测试";
            this.btn_测试.Size = new System.Drawing.Size(128, 25);
            this.btn_测试.TabIndex = 66;
            this.btn_测试.Text = "测试帐户卡号";
            this.btn_测试.UseVisualStyleBackColor = false;
            this.btn_测试.Click += new System.EventHandler(this.btn_测试_Click);
            // 
            // txt_新海密码
            // 
            this.txt_新海密码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_新海密码.Location = new System.Drawing.Point(81, 99);
            this.txt_新海密码.Name = "txt_新海密码";
            this.txt_新海密码.PasswordChar = '*';
            this.txt_新海密码.Size = new System.Drawing.Size(151, 23);
            this.txt_新海密码.TabIndex = 64;
            this.txt_新海密码.TextChanged += new System.EventHandler(this.txt_新海密码_TextChanged);
            // 
            // txt_卡号测试
            // 
            this.txt_卡号测试.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_卡号测试.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_卡号测试.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_卡号测试.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_卡号测试.Location = new System.Drawing.Point(4, 129);
            this.txt_卡号测试.Multiline = true;
            this.txt_卡号测试.Name = "txt_卡号测试";
            this.txt_卡号测试.ReadOnly = true;
            this.txt_卡号测试.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_卡号测试.Size = new System.Drawing.Size(399, 100);
            this.txt_卡号测试.TabIndex = 65;
            this.txt_卡号测试.Text = "";
            // 
            // lb_Caption
            // 
            this.lb_Caption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(153, 13);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(93, 20);
            this.lb_Caption.TabIndex = 81;
            this.lb_Caption.Text = "编辑卡号信息";
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_取消.Location = new System.Drawing.Point(296, 235);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(107, 30);
            this.btn_取消.TabIndex = 83;
            this.btn_取消.Text = "取消";
            this.btn_取消.UseVisualStyleBackColor = true;
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_确定.Location = new System.Drawing.Point(183, 235);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(107, 30);
            this.btn_确定.TabIndex = 82;
            this.btn_确定.Text = "确定保存";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // cb_数据库名称
            // 
            this.cb_数据库名称.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数据库名称.FormattingEnabled = true;
            this.cb_数据库名称.Location = new System.Drawing.Point(81, 44);
            this.cb_数据库名称.Name = "cb_数据库名称";
            this.cb_数据库名称.Size = new System.Drawing.Size(151, 22);
            this.cb_数据库名称.TabIndex = 85;
            // 
            // lb_数据库名称
            // 
            this.lb_数据库名称.AutoSize = true;
            this.lb_数据库名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_数据库名称.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_数据库名称.Location = new System.Drawing.Point(6, 46);
            this.lb_数据库名称.Name = "lb_数据库名称";
            this.lb_数据库名称.Size = new System.Drawing.Size(77, 14);
            this.lb_数据库名称.TabIndex = 84;
            this.lb_数据库名称.Text = "数据库名称";
            // 
            // btn_刷新数据库名称列表
            // 
            this.btn_刷新数据库名称列表.BackColor = System.Drawing.Color.Transparent;
            this.btn_刷新数据库名称列表.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_刷新数据库名称列表.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_刷新数据库名称列表.Location = new System.Drawing.Point(238, 43);
            this.btn_刷新数据库名称列表.Name = "btn_刷新数据库名称列表";
            this.btn_刷新数据库名称列表.Size = new System.Drawing.Size(128, 25);
            this.btn_刷新数据库名称列表.TabIndex = 86;
            this.btn_刷新数据库名称列表.Text = "刷新列表";
            this.btn_刷新数据库名称列表.UseVisualStyleBackColor = false;
            this.btn_刷新数据库名称列表.Click += new System.EventHandler(this.btn_刷新数据库名称列表_Click);
            // 
            // FrmD_编辑卡号
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(405, 277);
            this.Controls.Add(this.btn_刷新数据库名称列表);
            this.Controls.Add(this.cb_数据库名称);
            this.Controls.Add(this.lb_数据库名称);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.lb_Caption);
            this.Controls.Add(this.txt_新海卡号);
            this.Controls.Add(this.btn_测试);
            this.Controls.Add(this.txt_新海密码);
            this.Controls.Add(this.txt_卡号测试);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_编辑卡号";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑卡号";
            this.Load += new System.EventHandler(this.FrmD_编辑卡号_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// It stays null because no designer component is added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This box is public so the caller can preset the card number, which selects the edit
        /// caption, and read it back after OK.
        /// </summary>
        public System.Windows.Forms.TextBox txt_新海卡号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_测试;
        private System.Windows.Forms.TextBox txt_卡号测试;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_取消;
        private System.Windows.Forms.Button btn_确定;
        /// <summary>
        /// This combo box is public, and its list is filled only by the refresh button.
        /// </summary>
        public System.Windows.Forms.ComboBox cb_数据库名称;
        private System.Windows.Forms.Label lb_数据库名称;
        private System.Windows.Forms.Button btn_刷新数据库名称列表;
        /// <summary>
        /// This box is public for the same preset-and-read use as the card number. Setting it fires
        /// TextChanged, which disables OK.
        /// </summary>
        public TextBox txt_新海密码;

        #endregion


    }
}
