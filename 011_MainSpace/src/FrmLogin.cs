/*
 * Login dialog that lists the allowed operators, checks the chosen operator's password and the
 * database version, and applies licence checks before reporting DialogResult.OK to its caller.
 * Load fills the operator list through Refresh_帐套 and shows the maintenance controls for the
 * current database mode. Shown may cancel the dialog at once when the server licence check fails.
 * The OK button, Enter in the password box and a hidden right-double-click challenge all lead to
 * user_login. On success, user_login writes the operator into Frame.global_Set, saves local
 * settings and logs the login. The caller must assign FrmReg before showing the form in non-Access
 * mode, because Shown and user_login dereference it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using ItemsSetting;

namespace MainSpace
{
    /// <summary>
    /// 这是系统的登录窗口。
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// Win32 window animation, used to animate the form as it appears, and to hide it on cancel
        /// through the 0x10000 flag.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool AnimateWindow
            (IntPtr hwnd, int dwTime, int dwFlags);

        /// <summary>
        /// Operator list bound to cb_UserName; user_login reads a password by the combo's
        /// SelectedIndex, so the combo order must match objs.
        /// </summary>
        private os_Operator osOperator;//This Computer's Operator inf

        /// <summary>
        /// When non-blank, Refresh_帐套 loads only this office's operators instead of the warehouse
        /// operators.
        /// </summary>
        public string sOfficeID = "";

        /// <summary>
        /// Registration form; must be assigned by the caller before Shown fires, since it is used
        /// without a null check when not in Access mode.
        /// </summary>
        public Frm_UseReg FrmReg;

        /// <summary>
        /// Last message from the server registration check in user_login; an empty string means the
        /// server allowed the login, and a right double-click on the form shows a non-empty
        /// message.
        /// </summary>
        private String _str_errMsg = "";
        private Frame.TextNumBox txt_PassWord;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ComboBox cb_UserName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_Test;
        private System.Windows.Forms.Button btn_EditDb;
        private System.ComponentModel.Container components = null;
        private Label lb_版本名称;
        private LinkLabel lb_检测数据;
        private LinkLabel lb_帐套;
        private LinkLabel linkLabel1;
        private Label lb_版本信息;

        /// <summary>
        /// Calls AnimateWindow on this.Handle before InitializeComponent, so the window handle
        /// already exists when the controls are built.
        /// </summary>
        public FrmLogin()
        {
            #region (基本正确/界面特征)
            // Use Animate Windows 
            AnimateWindow(this.Handle, 300, 0x00080 | 0x20000);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent because the zoom setup works on controls that must
            // already exist.
            Frame.FrmBaseFrame.ZoomInit(this);
            #endregion

            #region 【可修改/界面特征】
            // The warehouse build swaps in its own background image and shifts the version-name
            // label 30 pixels to the right, leaving its Y unchanged.
            if (Frame.global_Set.is_仓库软件)
            {
                this.BackgroundImage = Common.CommonBiz.GetImageResource("Login.jpg");

                this.lb_版本名称.Location = new System.Drawing.Point(this.lb_版本名称.Location.X + 30, this.lb_版本名称.Location.Y);
            }
            #endregion
        }

        /// <summary>
        /// 资源清理。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released here; the base class disposes the window itself
            // in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        ///<summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_EditDb = new System.Windows.Forms.Button();
            this.txt_Test = new System.Windows.Forms.TextBox();
            this.cb_UserName = new System.Windows.Forms.ComboBox();
            this.txt_PassWord = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lb_版本名称 = new System.Windows.Forms.Label();
            this.lb_检测数据 = new System.Windows.Forms.LinkLabel();
            this.lb_版本信息 = new System.Windows.Forms.Label();
            this.lb_帐套 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(154)))), ((int)(((byte)(211)))));
            this.groupBox1.Controls.Add(this.lb_帐套);
            this.groupBox1.Controls.Add(this.lb_检测数据);
            this.groupBox1.Controls.Add(this.btn_EditDb);
            this.groupBox1.Controls.Add(this.txt_PassWord);
            this.groupBox1.Controls.Add(this.cb_UserName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_Ok);
            this.groupBox1.Font = new System.Drawing.Font("幼圆", 10.5F);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(0, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 132);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // btn_EditDb
            // 
            this.btn_EditDb.FlatAppearance.BorderSize = 0;
            this.btn_EditDb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_EditDb.Image = ((System.Drawing.Image)(resources.GetObject("btn_EditDb.BackgroundImage")));
            this.btn_EditDb.Location = new System.Drawing.Point(6, 105);
            this.btn_EditDb.Name = "btn_EditDb";
            this.btn_EditDb.Size = new System.Drawing.Size(18, 18);
            this.btn_EditDb.TabIndex = 12;
            this.btn_EditDb.UseVisualStyleBackColor = true;
            this.btn_EditDb.Visible = false;
            this.btn_EditDb.Click += new System.EventHandler(this.btn_EditDb_Click);
            // 
            // txt_Test
            // 
            this.txt_Test.Location = new System.Drawing.Point(233, 12);
            this.txt_Test.Multiline = true;
            this.txt_Test.Name = "txt_Test";
            this.txt_Test.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Test.Size = new System.Drawing.Size(123, 25);
            this.txt_Test.TabIndex = 13;
            this.txt_Test.Visible = false;
            // 
            // cb_UserName
            // 
            this.cb_UserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_UserName.Location = new System.Drawing.Point(111, 35);
            this.cb_UserName.Name = "cb_UserName";
            this.cb_UserName.Size = new System.Drawing.Size(168, 22);
            this.cb_UserName.TabIndex = 1;
            this.cb_UserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_UserName_KeyDown);
            // 
            // txt_PassWord
            // 
            this.txt_PassWord.allowDown = true;
            this.txt_PassWord.allowEnter = true;
            this.txt_PassWord.AllowNegative = true;
            this.txt_PassWord.allowUp = true;
            this.txt_PassWord.Border.Class = "TextBoxBorder";
            this.txt_PassWord.DecimalPlaces = 0;
            this.txt_PassWord.Font = new System.Drawing.Font("幼圆", 10F);
            this.txt_PassWord.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_PassWord.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_PassWord.Location = new System.Drawing.Point(111, 61);
            this.txt_PassWord.MaxLength = 32;
            this.txt_PassWord.Name = "txt_PassWord";
            this.txt_PassWord.PasswordChar = '*';
            this.txt_PassWord.Size = new System.Drawing.Size(168, 23);
            this.txt_PassWord.TabIndex = 2;
            this.txt_PassWord.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_PassWord.WatermarkText = "请输入操作员密码";
            this.txt_PassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PassWord_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "密码:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "操作员:";
            // 
            // btn_Ok
            // 
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Ok.Location = new System.Drawing.Point(285, 61);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(92, 26);
            this.btn_Ok.TabIndex = 8;
            this.btn_Ok.Text = "确定(&Y)";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Ok_MouseDown);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Cancel.Location = new System.Drawing.Point(12, 11);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(55, 26);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lb_版本名称
            // 
            this.lb_版本名称.AutoSize = true;
            this.lb_版本名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_版本名称.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_版本名称.ForeColor = System.Drawing.Color.Yellow;
            this.lb_版本名称.Location = new System.Drawing.Point(319, 98);
            this.lb_版本名称.Name = "lb_版本名称";
            this.lb_版本名称.Size = new System.Drawing.Size(49, 14);
            this.lb_版本名称.TabIndex = 15;
            this.lb_版本名称.Text = "版本名称";
            this.lb_版本名称.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_版本名称_MouseDoubleClick);
            // 
            // lb_检测数据
            // 
            this.lb_检测数据.ActiveLinkColor = System.Drawing.Color.White;
            this.lb_检测数据.AutoSize = true;
            this.lb_检测数据.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_检测数据.Location = new System.Drawing.Point(40, 109);
            this.lb_检测数据.Name = "lb_检测数据";
            this.lb_检测数据.Size = new System.Drawing.Size(84, 14);
            this.lb_检测数据.TabIndex = 13;
            this.lb_检测数据.TabStop = true;
            this.lb_检测数据.Text = "检测数据库";
            this.lb_检测数据.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_检测数据_LinkClicked);
            // 
            // lb_版本信息
            // 
            this.lb_版本信息.AutoSize = true;
            this.lb_版本信息.BackColor = System.Drawing.Color.Transparent;
            this.lb_版本信息.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_版本信息.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_版本信息.ForeColor = System.Drawing.Color.Gray;
            this.lb_版本信息.Location = new System.Drawing.Point(1, 185);
            this.lb_版本信息.Name = "lb_版本信息";
            this.lb_版本信息.Size = new System.Drawing.Size(83, 14);
            this.lb_版本信息.TabIndex = 19;
            this.lb_版本信息.Text = "版本信息";
            // 
            // lb_帐套
            // 
            this.lb_帐套.ActiveLinkColor = System.Drawing.Color.White;
            this.lb_帐套.AutoSize = true;
            this.lb_帐套.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_帐套.Location = new System.Drawing.Point(130, 109);
            this.lb_帐套.Name = "lb_帐套";
            this.lb_帐套.Size = new System.Drawing.Size(56, 14);
            this.lb_帐套.TabIndex = 14;
            this.lb_帐套.TabStop = true;
            this.lb_帐套.Text = "测试帐套";
            this.lb_帐套.Visible = false;
            this.lb_帐套.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_帐套_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.Yellow;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("幼圆", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.ForeColor = System.Drawing.Color.Gray;
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabel1.Location = new System.Drawing.Point(370, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 31);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.Text = "×";
            this.linkLabel1.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 332);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lb_版本信息);
            this.Controls.Add(this.lb_版本名称);
            this.Controls.Add(this.txt_Test);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "确定(&Y)";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.Shown += new System.EventHandler(this.FrmLogin_Shown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FrmLogin_MouseDoubleClick);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Each step writes a stage name into local first, so the catch block can report which
        /// stage failed; the error is logged and shown, and the form stays open.
        /// </summary>
        private void FrmLogin_Load(object sender, System.EventArgs e)
        {
            //窗体加载时自动弹入
            string local="";
            try
            {
                // A second animation, with different flags from the one in the constructor.
                AnimateWindow(this.Handle, 300, 0x00010 | 0x20000);

                local = "加载界面";
                // Outside Access mode the database tool and account link are always shown; in
                // Access mode the tool is shown only when the versions differ.
                if (global_Set.isAccessDatabase == false)
                {
                    this.btn_EditDb.Visible = true;
                    this.lb_帐套.Visible = true;
                }
                else
                {
                    if (CheckVersion() == false)
                    {
                        this.btn_EditDb.Visible = true;
                    }
                }

                local = "加载界面-版本";
                if (global_Set.en_版本名称 == en_软件版本.仓库管理系统)
                {
                    this.lb_版本名称.Text = "仓库管理系统";
                }

                // Runs after the warehouse check, so in non-Access mode this text replaces the
                // warehouse name.
                if (global_Set.isAccessDatabase == false)
                {
                    this.lb_版本名称.Text = "版本名称：";
                }

                this.lb_版本信息.Text = "数据库版本: " + global_Set.sSoftVersion;

                local = "加载界面-操作员";
                // Must run before the password box gets focus, so the operator list and the last
                // operator are already filled in.
                this.Refresh_帐套();

                local = "加载界面-焦点";
                this.txt_PassWord.Select();
                local = "加载界面-完成";
                return;
            }
            catch (Exception er)
            {
                local = "加载界面-发生异常《" + local + "》:" + er.Message;
                SaveLog.Write_App(local);
                MessageBox.Show(local);
                return;
            }
        }

        /// <summary>
        /// Only non-Access databases that fail the local registration test reach the server check.
        /// </summary>
        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            if (global_Set.isAccessDatabase)
            {
                return;
            }

            if (this.FrmReg.testRegCodeOk())
            {
                return;
            }

            String msg1 = Frame.ServerRegCheck.IsAllow_Login_服务器登录验证();

            //当服务产生错误。那么显示提示信息作为提示信息。
            if (msg1.Contains("注册码"))
            {
                // A message containing 注册码 is shown in an auto-closing form, and the login is
                // cancelled before the user can type anything.
                var frm = new Frm_autoClose();
                frm.msg = msg1;
                frm.ShowDialog();
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
        }

        #region 功能函数

        #region 刷新帐套
        /// <summary>
        /// Clears osOperator first so that every branch starts from null; a null result leaves the
        /// combo empty and disables login, because SelectedIndex stays below 0.
        /// </summary>
        private void Refresh_帐套()
        {
            osOperator = null;

            // A blank office ID falls through to the chain-mode or warehouse queries.
            if (this.sOfficeID.Trim() != "")
            {
                osOperator = Parameters.biz_Operator.QueryAllByOfficeID(this.sOfficeID);
            }
            else
            {
                if (Frame.global_Set.str_本机操作员ID != "" &&
                    Frame.global_Set.is_连锁模式 == true)
                {
                    // The local operator ID setting is concatenated into the query text inside
                    // parentheses; if this query returns null, the unfiltered warehouse query
                    // below is used instead.
                    osOperator = Parameters.biz_Operator.QueryAllByCond
                        ("is_仓库操作员=1 and (" + global_Set.str_本机操作员ID + ")");
                }

                if (osOperator == null)
                {
                    osOperator = Parameters.biz_Operator.QueryAllByCond("is_仓库操作员=1");
                }
            }

            if (osOperator == null)
            {
                this.cb_UserName.DataSource = null;
            }
            else
            {
                // The operator objects are bound directly, showing 姓名 and using 操作员ID as
                // SelectedValue, which user_login later stores as the current operator ID.
                this.cb_UserName.DataSource = osOperator.objs;
                this.cb_UserName.DisplayMember = "姓名";
                this.cb_UserName.ValueMember = "操作员ID";

                // Preselects the operator who last logged in, matched by display text; the saved
                // name is written again on every successful login.
                if (global_Set.lastOperator != "")
                {
                    this.cb_UserName.Text = global_Set.lastOperator;
                }
            }

            this.lb_帐套.Text = "数据库:" + global_Set.sIniDataBase;
        }
        #endregion

        #region 登录
        /// <summary>
        /// Ignores the click when no operator is selected or the operator list is flagged invalid,
        /// and otherwise runs a normal password login.
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (this.cb_UserName.SelectedIndex < 0)
            {
                return;
            }
            #region (特殊功能/界面特征)
            if (this.osOperator.isValid == false)
            {
                return;
            }
            #endregion

            this.user_login(false);
        }


        /// <summary>
        /// 检测数据库的版本与软件的数据库版本是否一致。
        /// </summary>
        /// <returns></returns>
        private bool CheckVersion()
        {
            // Both sides are truncated to one digit after the first dot before comparison, so
            // "3.25" and "3.21" both become "3.2" and count as equal.
            string msg = get_数据库版本();
            string osVersion = get_软件数据库版本();

            if (msg != osVersion)
            {
                return false;
            }
            return true;
        }

        public string get_数据库版本()
        {
            string sOrgMsg = Frame.IniSetting.LoadGlobalSet("版本信息", "数据库版本", "0.0");
            // Keeps everything up to one character past the first dot, for example "3.25.1" →
            // "3.2"; with no dot, IndexOf returns -1 and only the first character is kept.
            string sMsg = sOrgMsg.Substring(0, sOrgMsg.IndexOf('.') + 2);
            return sMsg;
        }


        public string get_软件数据库版本()
        {
            return Frame.global_Set.sSoftVersion.Substring(0, Frame.global_Set.sSoftVersion.IndexOf('.') + 2);
        }

        /// <summary>
        /// Returns true at once when the versions match; otherwise it warns the user, and in Access
        /// mode offers to run the upgrade, then gives the final result by comparing the versions
        /// again.
        /// </summary>
        public bool check_数据库版本()
        {
            if (CheckVersion())
            {
                return true;
            }

            var data库 = get_数据库版本();
            var data软件 = get_软件数据库版本();

            // The truncated strings are compared as decimals, so "3.2" against "3.1" takes this
            // branch.
            if (Frame.DataType.strToDecimal(data库) > Frame.DataType.strToDecimal(data软件))
            {
                MessageBox.Show("数据库版本:" + data库 + "接近升级到" + Frame.global_Set.sSoftVersion + "，数据库版本与软件版本不一致");
            }

            // A database older than the software: a network database only gets a warning, and
            // Access mode offers the upgrade window.
            if (Frame.DataType.strToDecimal(data库) < Frame.DataType.strToDecimal(data软件))
            {
                if (Frame.global_Set.isAccessDatabase == false)
                {
                    MessageBox.Show("数据库版本:" + data库 + "接近升级到" + Frame.global_Set.sSoftVersion + "，数据库版本与软件版本不一致");
                }
                else
                {
                    // The dialog's confirm button is relabelled 更新数据库; only OK opens the upgrade
                    // form.
                    FrmD_MessageBox frmDm = new FrmD_MessageBox();
                    frmDm.str_确定按钮名称 = "更新数据库";
                    frmDm.str_提示信息 = "数据库版本:" + data库 +
                        "接近升级到" + Frame.global_Set.sSoftVersion + "请先运行新软件版本中的\r\n升级数据库";

                    var result = frmDm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        ItemsSetting.Frm_DatabaseUpdate frm = new ItemsSetting.Frm_DatabaseUpdate();
                        frm.ShowDialog();

                        // Hides the maintenance button once the upgrade has brought the versions
                        // into line.
                        if (CheckVersion())
                        {
                            this.btn_EditDb.Visible = false;
                        }
                    }
                }
            }

            // The version is checked again after any upgrade, so a declined or failed upgrade
            // still blocks the login.
            return CheckVersion();
        }


        /// <summary>
        /// 登录验证
        /// </summary>
        /// <param name="is_超级登录">当该功能是超级登录。那么默认是帐号密码正确。</param>
        private void user_login(bool is_超级登录)
        {
            // Runs on every login attempt, so a version mismatch always blocks login, even with a
            // correct password.
            if (check_数据库版本() == false)
            {
                return;
            }

            // The stored password is read at the combo's selected index, which relies on the combo
            // being bound to osOperator.objs.
            string sPassWord = osOperator.objs[this.cb_UserName.SelectedIndex].密码;
            bool isok = false;

            // The typed text is hashed with Frame.SymmetryCrypt.MD5_Encrypt and compared as a
            // string with the stored value, so an empty password matches only if the hash of "" is
            // what is stored.
            if (Frame.SymmetryCrypt.MD5_Encrypt(txt_PassWord.Text) == sPassWord)
            {
                isok = true;
            }

            // When the flag is set, the password result is overridden.
            if (is_超级登录)
            {
                isok = true;
            }

            if (isok == false)
            {
                MessageBox.Show("您输入的【密码】有误！"
                    + "\r\n请重新输入。");
                this.txt_PassWord.Focus();
                this.txt_PassWord.SelectAll();
                return;
            }

            // Licence rules apply only to network databases; Access mode goes straight to the
            // success steps.
            if (Frame.global_Set.isAccessDatabase == false)
            {
                //进行注册码管控测试
                #region (基本正确/界面特征/法律线)
                bool isReg = false;
                this._str_errMsg = Frame.ServerRegCheck.IsAllow_Login_服务器登录验证();

                // An empty server reply means the login is registered; the registration form is
                // then switched to its registered state.
                if (this._str_errMsg == "")
                {
                    global_Set.reg_type = "D";
                    isReg = true;
                    FrmReg.set_界面注册成功();
                }
                else if (this._str_errMsg.Contains("注册码"))
                {
                    // A registration-code message marks reg_type but leaves isReg false, so the
                    // message is shown below and the login stops.
                    global_Set.reg_type = "D";
                }
                else
                {
                    // Any other server message falls back to the local registration code test.
                    isReg = FrmReg.testRegCodeOk();
                }

                global_Set.isRegistered = isReg;

                if (isReg == false)
                {
                    // A registration-code or 过期 message ends the login without checking the trial
                    // period.
                    if (this._str_errMsg.Contains("注册码") || this._str_errMsg.Contains("过期"))
                    {
                        MessageBox.Show(this._str_errMsg);
                        return;
                    }

                    // The trial-period check blocks when the value is zero or less, and warns
                    // without blocking below 7; for example, 3 shows the expiry warning and then
                    // logs in.
                    int v = FrmReg.testInstallDateOk();
                    if (v <= 0)
                    {
                        MessageBox.Show("注册期限已到，无法登录。");
                        return;
                    }

                    if (v < 7)
                    {
                        MessageBox.Show("注册期限即将到期。");
                    }
                }
                #endregion
            }

            /*--------登录成功----------*/
            Frame.global_Set.sNowOperatorID = this.cb_UserName.SelectedValue.ToString();
            Frame.global_Set.sNowOperatorName = this.cb_UserName.Text;
            // Setting DialogResult marks the modal dialog as succeeded; the operator name is then
            // saved as lastOperator and persisted before logging and closing.
            this.DialogResult = DialogResult.OK;
            Frame.global_Set.lastOperator = this.cb_UserName.Text;
            Frame.global_Set.SaveAll_LocalSetting();

            string msg = "操作员【" + this.cb_UserName.Text + "】登录数据库【" + Frame.global_Set.sIniDataBase + "】";
            Frame.global_Set.sCurrentWindowName = "登录";
            SaveLog.Write_Sql("登录成功");
            SaveLog.Write_Sql(msg, Frame.SqlLogType.PowerSys);
            this.Close();
        }
        #endregion

        /// <summary>
        /// Enter in the password box acts like clicking OK, including its selection checks.
        /// </summary>
        private void txt_PassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void cb_UserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_PassWord.Focus();
            }
        }

        /// <summary>
        /// Hides the window with an animation, then sets DialogResult to Cancel, which ends the
        /// modal dialog.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            //取消
            AnimateWindow(this.Handle, 150, 0x00010 | 0x10000);
            this.DialogResult = DialogResult.Cancel;
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The window name is set for the duration of the maintenance action and reset to the login
        /// window name afterwards.
        /// </summary>
        private void btn_EditDb_Click(object sender, EventArgs e)
        {
            Frame.global_Set.sCurrentWindowName = "数据库维护";

            if (global_Set.isAccessDatabase == false)
            {
                this.do_网络版数据库管理();
            }
            else
            {
                ItemsSetting.Frm_DatabaseUpdate frm = new ItemsSetting.Frm_DatabaseUpdate();
                frm.ShowDialog();

                bool isok = CheckVersion();
                if (isok)
                {
                    this.btn_EditDb.Visible = false;
                }
            }

            Frame.global_Set.sCurrentWindowName = "帐户登录界面";
        }

        /// <summary>
        /// Asks for the tool password, runs the database manager against master, then reconnects to
        /// the configured database and reloads the operators.
        /// </summary>
        private void do_网络版数据库管理()
        {
            FrmD_InputPath fInput = new FrmD_InputPath();
            fInput._InputType = "sa_Passwd";

            if (fInput.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The entered text is trimmed before it is compared with the configured tool password.
            if (fInput._strName.Trim() != Frame.global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码错误。");
                return;
            }

            // Unbinds the operator list before switching databases, so the combo is empty until
            // the reload at the end.
            this.cb_UserName.DataSource = null;

            // The shared connection settings are changed in place, so every later database call
            // uses master until the next assignment.
            Frame.Database.base_db.dbFunction.conMsg.sIniDataBase = "master";
            bool isok = Frame.Database.base_db.dbFunction
                .IniConnect(Frame.Database.base_db.dbFunction.conMsg);
            if (isok == false)
            {
                MessageBox.Show("连接不到数据库测试。或者密码错误。把数据库的账户重新修改为sa并修改密码为master。重新运行该功能。");
                return;
            }

            if (Frame.global_Set.isAccessDatabase)
            {
                return;
            }

            Frame.Database.SG_Manager frmAcc = new Frame.Database.SG_Manager();
            frmAcc.ShowDialog();

            // Restores the configured database name; if reconnecting fails, the operator list
            // stays empty.
            Frame.Database.base_db.dbFunction.conMsg.sIniDataBase = Frame.global_Set.sIniDataBase;
            isok = Frame.Database.base_db.dbFunction
                .IniConnect(Frame.Database.base_db.dbFunction.conMsg);
            if (isok == false)
            {
                MessageBox.Show("连接不到数据库测试。或者密码错误。把数据库的账户重新修改为sa并修改密码为master。重新运行该功能。");
                return;
            }

            this.Refresh_帐套();
        }

        /// <summary>
        /// A right-button multi-click inside the top-left 9×9 pixels of the OK button opens a
        /// challenge dialog.
        /// </summary>
        private void btn_Ok_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.Clicks > 1)
            {
                #region (特殊功能/界面特征)
                if (e.X < 9 && e.Y < 9)
                {
                    int emt = 0;
                    Frame.Frm_InputDialog frm = new Frm_InputDialog();
                    frm.CaptionText = "注入模式";
                    // The prompt shows a random number, and the dialog lets the user copy it.
                    System.Random r = new Random();
                    emt = r.Next();
                    frm.PromptText = emt.ToString();
                    frm.is复制 = true;
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The expected answer is the first Next() of a Random seeded with the shown
                    // number, XORed with 0x2402.
                    r = new Random(emt);
                    emt = r.Next() ^ 0x2402;

                    try
                    {
                        // Text that is not a number throws in int.Parse, and the catch shows the
                        // exception message; on a match, the normal password login runs.
                        int ssc = int.Parse(frm.returnText);
                        if (ssc != emt)
                        {
                            MessageBox.Show("模式错误!!!");
                            return;
                        }
                        this.user_login(false);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// 注册管理员权限
        /// </summary>
        /// <param name="e"></param>
        private void lb_版本名称_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                #region (特殊功能/界面特征)
                // Right double-click on the version-name label opens the registration form
                // modally.
                FrmReg.ShowDialog();
                #endregion
            }
        }

        private void FrmLogin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                #region (特殊功能/界面特征)
                // Shows the last server registration message; it is empty until user_login has run
                // the server check.
                if (_str_errMsg != "")
                {
                    MessageBox.Show(_str_errMsg);
                }
                #endregion
            }
        }
        #endregion

        private void lb_检测数据_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Frame.global_Set.sCurrentWindowName = "检测数据库结构";
            // Database structure checking runs only after the version check passes, and that check
            // may first offer an upgrade.
            if (check_数据库版本() == false)
            {
                return;
            }

            Frm_CheckData frmChk = new Frm_CheckData();
            frmChk.ShowDialog();
            Frame.global_Set.sCurrentWindowName = "帐户登录界面";
        }

        private void lb_帐套_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Common.Frm_帐套 frm = new Common.Frm_帐套();
            // The account-set form gets the shared connection settings object.
            frm._conMsg = Frame.Database.base_db.dbFunction
                .conMsg;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("数据库设置已修改，请重新登录。");
                // After the settings change, the login is cancelled so that the caller can start
                // again with the new database.
                this.btn_Cancel_Click(null, null);
            }
        }
    }
}
