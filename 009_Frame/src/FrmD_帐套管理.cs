/*
 * Manages the SQL Server account sets (帐套) listed in a grid: it creates a set from blank data and
 * log files, removes one through SQLDetachDatabase, marks one as current, upgrades a set one
 * version step at a time, and backs sets up or restores them. Each action that changes state ends
 * by calling RefreshDatabase_服务端, which rebinds the grid and writes the string "true" into the
 * unbound current column for the row whose name equals global_Set.sIniDataBase; the delete handler
 * and the close handler read that marker back. All database work goes through the shared
 * connection base_db.dbFunction, and several actions point it at another database (the chosen set,
 * then master) before they run, so its target changes as a side effect. The opener sets _conMsg
 * and is允许数据库管理 before Load, and after closing reads _Closing_Err to learn whether a usable
 * current set remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 帐套管理窗口
    /// </summary>
    public partial class FrmD_帐套管理 : FrmBaseFrame
    {
        /// <summary>
        /// 连接服务器的配置
        /// </summary>
        public ConnectMsg _conMsg;
        /// <summary>
        /// 用于窗口关闭时，返回关闭时发生错误的情况
        /// </summary>
        public string _Closing_Err = "";
        /// <summary>
        /// 用于保存数据库新建的路径
        /// </summary>
        private string _sDatabasePath = "";
        /// <summary>
        /// 空白帐套文件所在的路径
        /// </summary>
        private string _IniDBPath = "";
        /// <summary>
        /// 是否允许数据库管理
        /// </summary>
        public bool is允许数据库管理 = true;

        #region 窗体控件
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// 附加数据库
        /// </summary>
        private ButtonX btn_附加数据库;
        /// <summary>
        /// 还原帐套
        /// </summary>
        private ButtonX btn_还原帐套;
        /// <summary>
        /// 备份帐套
        /// </summary>
        private ButtonX btn_备份帐套;
        /// <summary>
        /// 版本升级
        /// </summary>
        private ButtonX btn_版本升级;
        /// <summary>
        /// 设为当前帐套
        /// </summary>
        private ButtonX btn_设为当前帐套_服务器;
        /// <summary>
        /// 删除帐套
        /// </summary>
        private ButtonX btn_删除帐套;
        /// <summary>
        /// 新建帐套
        /// </summary>
        private ButtonX btn_新建帐套;
        /// <summary>
        /// 帐套列表信息框
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套_服务器;
        /// <summary>
        /// 帐套名称
        /// </summary>
        private DataGridViewTextBoxColumn 帐套名称;
        /// <summary>
        /// 数据文件名称
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// 日志文件名称
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        /// <summary>
        /// 当前帐套
        /// </summary>
        private DataGridViewTextBoxColumn 当前帐套_服务器;
        /// <summary>
        /// 标签
        /// </summary>
        private Label label1;
        private ButtonX btn_高级还原;
        #endregion

        #region 构造方法：
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmD_帐套管理() {
            // Builds the controls and wires the button clicks, the balloon hover events, and the
            // Load and FormClosing handlers; no data is loaded until Load runs.
            this.InitializeComponent();
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 窗口关闭时
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit Dispose; on the finalizer path
            // (disposing false) managed objects are not touched.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Base Form disposal also disposes the child controls added to panel_Main.
            base.Dispose(disposing);
        }
        /// <summary>
        /// 初始化设计器
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.btn_附加数据库 = new ButtonX();
            this.btn_备份帐套 = new ButtonX();
            this.btn_版本升级 = new ButtonX();
            this.btn_设为当前帐套_服务器 = new ButtonX();
            this.btn_删除帐套 = new ButtonX();
            this.btn_新建帐套 = new ButtonX();
            this.dgv_帐套_服务器 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.当前帐套_服务器 = new DataGridViewTextBoxColumn();
            this.btn_还原帐套 = new ButtonX();
            this.label1 = new Label();
            this.btn_高级还原 = new ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(539, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(449, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(539, 40);
            this.lb_Caption.Text = "帐套管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_附加数据库);
            this.panel_Main.Controls.Add(this.btn_高级还原);
            this.panel_Main.Controls.Add(this.btn_还原帐套);
            this.panel_Main.Controls.Add(this.btn_备份帐套);
            this.panel_Main.Controls.Add(this.btn_版本升级);
            this.panel_Main.Controls.Add(this.btn_设为当前帐套_服务器);
            this.panel_Main.Controls.Add(this.btn_删除帐套);
            this.panel_Main.Controls.Add(this.btn_新建帐套);
            this.panel_Main.Controls.Add(this.dgv_帐套_服务器);
            this.panel_Main.Size = new System.Drawing.Size(539, 305);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_附加数据库
            // 
            this.btn_附加数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_附加数据库.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_附加数据库.Location = new System.Drawing.Point(433, 168);
            this.btn_附加数据库.Name = "btn_附加数据库";
            this.btn_附加数据库.Size = new System.Drawing.Size(99, 23);
            this.btn_附加数据库.TabIndex = 184;
            this.btn_附加数据库.Text = "附加数据库";
            this.btn_附加数据库.Visible = false;
            this.btn_附加数据库.Click += new System.EventHandler(this.btn_附加数据库_Click);
            // 
            // btn_还原帐套
            // 
            this.btn_还原帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_还原帐套.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_还原帐套.Location = new System.Drawing.Point(433, 226);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_还原帐套.TabIndex = 181;
            this.btn_还原帐套.Text = "还原帐套";
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            // 
            // btn_备份帐套
            // 
            this.btn_备份帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_备份帐套.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_备份帐套.Location = new System.Drawing.Point(433, 197);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_备份帐套.TabIndex = 182;
            this.btn_备份帐套.Text = "备份帐套";
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            // 
            // btn_版本升级
            // 
            this.btn_版本升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_版本升级.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_版本升级.Location = new System.Drawing.Point(433, 105);
            this.btn_版本升级.Name = "btn_版本升级";
            this.btn_版本升级.Size = new System.Drawing.Size(99, 23);
            this.btn_版本升级.TabIndex = 183;
            this.btn_版本升级.Text = "版本升级";
            this.btn_版本升级.Click += new System.EventHandler(this.btn_版本升级_Click);
            // 
            // btn_设为当前帐套_服务器
            // 
            this.btn_设为当前帐套_服务器.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设为当前帐套_服务器.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_设为当前帐套_服务器.Location = new System.Drawing.Point(433, 76);
            this.btn_设为当前帐套_服务器.Name = "btn_设为当前帐套_服务器";
            this.btn_设为当前帐套_服务器.Size = new System.Drawing.Size(99, 23);
            this.btn_设为当前帐套_服务器.TabIndex = 178;
            this.btn_设为当前帐套_服务器.Text = "设为当前帐套";
            this.btn_设为当前帐套_服务器.Click += new System.EventHandler(this.btn_设为当前帐套_服务器_Click);
            // 
            // btn_删除帐套
            // 
            this.btn_删除帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除帐套.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_删除帐套.Location = new System.Drawing.Point(433, 47);
            this.btn_删除帐套.Name = "btn_删除帐套";
            this.btn_删除帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_删除帐套.TabIndex = 179;
            this.btn_删除帐套.Text = "删除帐套";
            this.btn_删除帐套.Click += new System.EventHandler(this.btn_删除帐套_Click);
            // 
            // btn_新建帐套
            // 
            this.btn_新建帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新建帐套.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_新建帐套.Location = new System.Drawing.Point(433, 18);
            this.btn_新建帐套.Name = "btn_新建帐套";
            this.btn_新建帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_新建帐套.TabIndex = 180;
            this.btn_新建帐套.Text = "新建帐套";
            this.btn_新建帐套.Click += new System.EventHandler(this.btn_新建帐套_Click);
            // 
            // dgv_帐套_服务器
            // 
            this.dgv_帐套_服务器.AllowUserToAddRows = false;
            this.dgv_帐套_服务器.AllowUserToDeleteRows = false;
            this.dgv_帐套_服务器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = System.Drawing.SystemColors.Control;
            style.Font = new System.Drawing.Font("宋体", 10.5F);
            style.ForeColor = System.Drawing.SystemColors.WindowText;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_帐套_服务器.ColumnHeadersDefaultCellStyle = style;
            this.dgv_帐套_服务器.Columns.AddRange(new DataGridViewColumn[] {
            this.帐套名称,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.当前帐套_服务器});
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new System.Drawing.Font("宋体", 10.5F);
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_帐套_服务器.DefaultCellStyle = style2;
            this.dgv_帐套_服务器.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_帐套_服务器.Location = new System.Drawing.Point(2, 18);
            this.dgv_帐套_服务器.MultiSelect = false;
            this.dgv_帐套_服务器.Name = "dgv_帐套_服务器";
            this.dgv_帐套_服务器.ReadOnly = true;
            this.dgv_帐套_服务器.RowHeadersWidth = 25;
            this.dgv_帐套_服务器.RowTemplate.Height = 23;
            this.dgv_帐套_服务器.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套_服务器.Size = new System.Drawing.Size(425, 261);
            this.dgv_帐套_服务器.TabIndex = 177;
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "帐套名称";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 110;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "数据文件名称";
            this.dataGridViewTextBoxColumn2.HeaderText = "数据文件";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 95;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "日志文件名称";
            this.dataGridViewTextBoxColumn3.HeaderText = "日志文件";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // 当前帐套_服务器
            // 
            this.当前帐套_服务器.HeaderText = "当前帐套";
            this.当前帐套_服务器.Name = "当前帐套_服务器";
            this.当前帐套_服务器.ReadOnly = true;
            this.当前帐套_服务器.Width = 70;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(529, 14);
            this.label1.TabIndex = 185;
            this.label1.Text = "在终端服务器,还原\\附加数据库后,客户端要重启,才能看到效果!";
            // 
            // btn_高级还原
            // 
            this.btn_高级还原.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_高级还原.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_高级还原.Location = new System.Drawing.Point(433, 255);
            this.btn_高级还原.Name = "btn_高级还原";
            this.btn_高级还原.Size = new System.Drawing.Size(99, 23);
            this.btn_高级还原.TabIndex = 181;
            this.btn_高级还原.Text = "高级还原";
            this.btn_高级还原.Click += new System.EventHandler(this.btn_高级还原_Click);
            this.btn_高级还原.MouseEnter += new System.EventHandler(this.btn_高级还原_MouseEnter);
            this.btn_高级还原.MouseLeave += new System.EventHandler(this.btn_高级还原_MouseLeave);
            // 
            // FrmD_帐套管理
            // 
            this.ClientSize = new System.Drawing.Size(539, 345);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_帐套管理";
            this.Text = "帐套管理";
            this.FormClosing += new FormClosingEventHandler(this.FrmD_帐套管理_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_帐套管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 窗口第一次运行时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_帐套管理_Load(object sender, EventArgs e) {
            // Set before the first bind so the grid shows only the four designed columns; bound
            // columns pick their data by DataPropertyName and any other fields in the result table
            // stay hidden.
            dgv_帐套_服务器.AutoGenerateColumns = false;
            // When management is not allowed, five buttons are hidden; switching the current set
            // and upgrading stay available.
            if (!is允许数据库管理) {
                btn_新建帐套.Visible = btn_删除帐套.Visible = btn_备份帐套.Visible = btn_还原帐套.Visible = btn_高级还原.Visible = false;
            }
            // Fills the grid on open; this passes _conMsg to the list query, so the opener must
            // have set it.
            this.RefreshDatabase_服务端();
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// "新建帐套"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新建帐套_Click(object sender, EventArgs e) {
            // _sDatabasePath starts empty and Directory.Exists("") is false, so the first create
            // asks for a folder; the chosen path is reused for later creates while that folder
            // still exists.
            if (!Directory.Exists(_sDatabasePath)) {
                FolderBrowserDialog ofodialog = new FolderBrowserDialog();
                ofodialog.Description = "请选择安装有SQL数据库的服务器,用于创建帐套";
                ofodialog.ShowNewFolderButton = true;
                if (ofodialog.ShowDialog() != DialogResult.OK) {
                    return;
                }
                // The trailing backslash lets file names be appended directly, e.g. folder +
                // "zt_abc_Data.mdf".
                _sDatabasePath = ofodialog.SelectedPath + @"\";
            }
            FrmD_InputPath fm = new FrmD_InputPath();        //创建帐套(只有一个TEXT框)
            fm._InputType = "帐套";
            fm.lb_提示信息.Text = "请输入要新建的帐套名称:";
            if (fm.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            // The name is validated by MyString.IsOk_数据库名称 before the zt_ prefix is added.
            if (!MyString.IsOk_数据库名称(fm._strName)) {    //判断..输入
                MessageBox.Show("帐套名格式不正确!");
                return;
            }
            // Example: input abc gives database zt_abc with files zt_abc_Data.mdf and
            // zt_abc_Log.ldf in the chosen folder.
            string sDataBaseName = "zt_" + fm._strName;
            string sPath_D = _sDatabasePath + sDataBaseName + "_Data.mdf";
            string sPath_L = _sDatabasePath + sDataBaseName + "_Log.ldf";
            string sEmpty_D = _IniDBPath + @"\Blank_Data.mdf";       //空白的数据文件
            string sEmpty_L = _IniDBPath + @"\Blank_Log.ldf";        //空白的日志文件
            // Both template files must exist; without them nothing is copied or attached.
            if (!File.Exists(sEmpty_D) || !File.Exists(sEmpty_L)) {
                MessageBox.Show("空白帐套文件不存在,无法新建帐套!");
                return;
            }
            // Only the data file triggers an overwrite prompt; the log file is overwritten by the
            // copy either way.
            if (File.Exists(sPath_D)) {        //判断是否物理数据文件已经存在
                if (MessageBox.Show("数据文件已存在,是否覆盖?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                    return;
                }
            }
            // Both copies use overwrite=true; a locked or unwritable target lands in the catch and
            // stops before any attach.
            try {
                File.Copy(sEmpty_D, sPath_D, true);   //先把空白的数据文件复制到新建路径下
                File.Copy(sEmpty_L, sPath_L, true);   //先把空白的日志文件复制到新建路径下
            } catch (Exception ex) {
                MessageBox.Show("复制帐套文件失败:" + ex.Message);
                return;
            }
            // Attaches the copied files under the new name; on false the copied files remain on
            // disk.
            if (!DBCommonObject.SQLAttachDatabase(sDataBaseName, sPath_D, sPath_L)) {    //附加一个新的数据库
                MessageBox.Show("新建帐套失败!");
                return;
            }
            MessageBox.Show("新建帐套成功!");
            this.RefreshDatabase_服务端();                        //刷新窗口
            // Closing expects a current set, so when the new set is the only row it is made
            // current by running the set-current handler on the selected row.
            if (dgv_帐套_服务器.RowCount == 1 && dgv_帐套_服务器.CurrentRow != null) {        //只有一个帐套时
                btn_设为当前帐套_服务器.PerformClick();   //则设为当前帐套
            }
        }
        /// <summary>
        /// "删除帐套"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除帐套_Click(object sender, EventArgs e) {
            // Nothing to delete on an empty grid.
            if (dgv_帐套_服务器.Rows.Count < 1) {
                return;
            }
            // The current marker is the string "true" written by RefreshDatabase_服务端; the set in
            // use cannot be removed.
            object oCurrent = dgv_帐套_服务器.CurrentRow.Cells["当前帐套_服务器"].Value;
            if (oCurrent != null && oCurrent.ToString() == "true") {
                MessageBox.Show("无法删除当前帐套!");
                return;
            }
            if (MessageBox.Show("确定要删除当前选中的帐套吗？", "删除帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
            // Cells[0] is the 帐套名称 column, the first one added to the grid.
            string sDatabase = dgv_帐套_服务器.CurrentRow.Cells[0].Value.ToString();
            // On false the handler returns with no message and no refresh, leaving the grid
            // unchanged.
            if (!DBCommonObject.SQLDetachDatabase(sDatabase)) {
                return;
            }
            this.RefreshDatabase_服务端();                            //刷新窗口
            MessageBox.Show("删除成功!");
        }
        /// <summary>
        /// "设为当前帐套"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_设为当前帐套_服务器_Click(object sender, EventArgs e) {
            if (dgv_帐套_服务器.Rows.Count < 1) {
                return;
            }
            // DataType.string_from_obj turns the cell value into a string; a blank name stops
            // here.
            string sDatabase = DataType.string_from_obj(dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value);
            if (sDatabase.Trim() == "") {
                return;
            }
            // Points the shared connection at the chosen set to prove it opens, then switches the
            // session back to master; IniConnect has already run on its own line before
            // changeDatabase is evaluated.
            DBConnect db = base_db.dbFunction;
            db.conMsg.sIniDataBase = sDatabase;
            bool isConnect = db.IniConnect(db.conMsg);
            if (!base_db.changeDatabase("master") || !isConnect) {      //先把用户的切换成主数据库
                MessageBox.Show("帐套设置失败:" + db.sErrMsg);
                return;
            }
            // The name is stored globally only after both steps succeed. The grid is then
            // refreshed so the "true" marker moves to this row, and the settings are written to
            // disk; a failed save still keeps the in-memory change.
            global_Set.sIniDataBase = sDatabase;
            this.RefreshDatabase_服务端();                  //刷新窗口
            if (!global_Set.SaveAll_LocalSetting()) {     //保存全局配置信息文件
                MessageBox.Show("保存配置信息失败!");
            }
        }
        /// <summary>
        /// "版本升级"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_版本升级_Click(object sender, EventArgs e) {
            // Whatever the upgrade outcome, the shared connection is reconnected to master
            // afterwards, because fun_升级 left it on the selected set.
            this.fun_升级();
            DBConnect db = base_db.dbFunction;
            db.conMsg.sIniDataBase = "master";                  //升级后重新连接master数据库
            if (!db.IniConnect(db.conMsg)) {
                MessageBox.Show("数据库用户 master -连接失败！");
            }
        }
        /// <summary>
        /// 只升级当前选择行对应的帐套的版本
        /// </summary>
        private void fun_升级() {
            // Needs a selected row with a name; if any of these is missing, the empty-list message
            // is shown.
            if (dgv_帐套_服务器.Rows.Count < 1
                || dgv_帐套_服务器.CurrentRow == null
                || dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value == null) {
                MessageBox.Show("帐套列表为空!");
                return;
            }
            string dBaseName = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();      //当前行的帐套名称
            // Writes the chosen name into the caller-supplied _conMsg, the same object
            // RefreshDatabase_服务端 passes to the list query, so it must be non-null here.
            _conMsg.sIniDataBase = dBaseName;
            DBConnect db = base_db.dbFunction;
            // Closes the current connection before IniConnect repoints it; on failure the grid is
            // cleared so stale rows cannot be acted on.
            db.DbConnect1.Close();                                     //先关闭当前数据库的连接
            if (!db.IniConnect(_conMsg)) {
                MessageBox.Show("帐套设置失败:" + db.sErrMsg);
                dgv_帐套_服务器.DataSource = null;
                return;
            }

            try {
                //查找-帐套、版本信息
                string sAccVerse = IniSetting.LoadGlobalSet("帐套信息", "帐套版本号", "1.0");
                // Keeps the major part plus one decimal: IndexOf('.')+2 on "3.85" is 3, giving
                // "3.8". A string without a dot gives a one-character result, and the next
                // Substring then throws into the catch below.
                string sOld_verse = sAccVerse.Substring(0, sAccVerse.IndexOf('.') + 2);              //帐套版本,保留1位小数
                string sNew_verse = global_Set.sSoftVersion.Substring(0, global_Set.sSoftVersion.IndexOf('.') + 2);   //软件版本,保留1位小数
                // Requires the dot at index 1, i.e. a single-digit major; "10.2" fails here and
                // shows the format message.
                if (sOld_verse.Substring(1, 1) != "." || sNew_verse.Substring(1, 1) != ".") {
                    MessageBox.Show("版本号格式不正确!");
                    return;
                }
                // Compares the truncated versions as strings; equal versions end the upgrade.
                if (sOld_verse == sNew_verse) {
                    MessageBox.Show("帐套版本已是最新!");
                    return;
                }
                // A set newer than the software is refused.
                if (decimal.Parse(sOld_verse) > decimal.Parse(sNew_verse)) {
                    MessageBox.Show("帐套版本号" + sOld_verse + "高于软件版本" + sNew_verse + ",请先升级软件!");
                    return;
                }

                // Applies only one step per click: from 3.8 the target is "3.9" and sCur_verse is
                // "3.8", so further steps need further clicks. Decimal keeps the one-digit scale,
                // so "3.0" plus 0.1M prints "3.1".
                decimal nStart = decimal.Parse(sOld_verse);
                string sNext_verse = (nStart + 0.1M).ToString();         //只升级到下一个版本
                string sCur_verse = nStart.ToString();
                string _sql_tb_Data = getUpdateSql(sNext_verse);
                // An empty script means getUpdateSql has no entry for that next step.
                if (_sql_tb_Data == "") {
                    MessageBox.Show("没有找到该版本的升级脚本!");
                    return;
                }
                if (MessageBox.Show("帐套版本:" + sOld_verse + ",软件版本:" + sNew_verse + "\r\n确定要升级帐套吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                    return;
                }
                // ExecuteUpdateSQL receives the script plus the from and to versions; its bool
                // result picks the message.
                if (db.ExecuteUpdateSQL(_sql_tb_Data, sCur_verse, sNext_verse)) {
                    MessageBox.Show("帐套升级成功!");
                } else {
                    MessageBox.Show("帐套升级失败!");
                }
            } catch (Exception ex) {
                // Parse and Substring exceptions from malformed version strings also end up here.
                MessageBox.Show("帐套升级出现错误:" + ex.Message);
            }

        }
        /// <summary>
        /// 获取SQL升级脚本
        /// </summary>
        /// <param name="new_ver">要升级到哪个版本的SQL语句</param>
        /// <returns>升级SQL</returns>
        private string getUpdateSql(string new_ver) {
            // Maps the next version string to its script field by exact match, so "3.10" or "3.90"
            // find nothing. Moving to 3.1 first warns the user to back up, but the script is
            // returned whatever they do.
            if (new_ver == "3.1") {
                MessageBox.Show("升级到此版本前,请确认已备份帐套!");
                return _Upd_3_1;
            } else if (new_ver == "3.2") {
                return _Upd_3_2;
            } else if (new_ver == "3.3") {
                return _Upd_3_3;
            } else if (new_ver == "3.4") {
                return _Upd_3_4;
            } else if (new_ver == "3.5") {
                return _Upd_3_5;
            } else if (new_ver == "3.6") {
                return _Upd_3_6;
            } else if (new_ver == "3.7") {
                return _Upd_3_7;
            } else if (new_ver == "3.8") {
                return _Upd_3_8;
            } else if (new_ver == "3.9") {
                // The 3.9 script depends on a setting read as a decimal (default 10) and truncated
                // to int. A positive value is spliced into the #_startVerse# placeholder; zero or
                // less selects the variant without configuration data.
                int _startVerse = (int)IniSetting.LoadGlobalSet("帐套设置", "旧版有配置信息", 10M);
                if (_startVerse > 0) {
                    return _Upd_3_9.Replace("#_startVerse#", _startVerse.ToString());
                }
                return _Upd_3_9_无配置信息;
            } else if (new_ver == "4.0") {
                return _Upd_4_0;
            } else if (new_ver == "4.1") {
                return _Upd_4_1;
            } else if (new_ver == "4.2") {
                return _Upd_4_2;
            } else if (new_ver == "4.3") {
                return _Upd_4_3;
            } else if (new_ver == "4.4") {
                return _Upd_4_4;
            } else if (new_ver == "5.0") {
                return _Upd_5_0;
            } else if (new_ver == "5.1") {
                return _Upd_5_1;
            } else if (new_ver == "5.2") {
                return _Upd_5_2;
            } else if (new_ver == "5.3") {
                return _Upd_5_3;
            } else if (new_ver == "5.4") {
                return _Upd_5_4;
            } else if (new_ver == "5.5") {
                return _Upd_5_5;
            } else if (new_ver == "5.7") {
                return _Upd_5_7;
            } else if (new_ver == "6.0") {
                return _Upd_6_0;
            } else {
                // Any other version returns "", which fun_升级 reports as a missing script.
                return "";
            }
        }
        /// <summary>
        /// 附加数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_附加数据库_Click(object sender, EventArgs e) {

        }
        /// <summary>
        /// "备份帐套"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_备份帐套_Click(object sender, EventArgs e) {
            // Nothing to back up on an empty grid.
            if (dgv_帐套_服务器.Rows.Count < 1) {
                return;
            }
            SaveFileDialog openDB_Dialog = new SaveFileDialog();
            // The dialog starts in the configured backup folder and offers only .BAK files.
            openDB_Dialog.InitialDirectory = global_Set.DB_备份路径;
            openDB_Dialog.Filter = "备份账套|*.BAK";
            openDB_Dialog.FilterIndex = 1;
            openDB_Dialog.RestoreDirectory = true;
            openDB_Dialog.Title = "请选择备份账套存放的目录及文件名";

            //从对话框中选择备份路径
            if (openDB_Dialog.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            string s_Path = openDB_Dialog.FileName;        //对话框中选择的路径
            // The chosen path must pass MyString.IsOk_数据库备份路径 before the server is asked to write
            // there.
            if (!MyString.IsOk_数据库备份路径(s_Path)) {
                MessageBox.Show("备份路径不正确,请重新选择!");
                return;
            }
            // Backs up the selected row, which need not be the current set.
            string sDatabase = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
            //进行备份
            string strResultMessage = DBCommonObject.Backup_SQL_DB(sDatabase, s_Path);   //返回值:若返回值为空说明成功,否则失败
            // Backup_SQL_DB reports success as an empty string; any other text is the error shown
            // to the user.
            if (strResultMessage != "") {
                MessageBox.Show(strResultMessage);
                return;
            }
            MessageBox.Show("备份帐套成功!");
        }
        /// <summary>
        /// "还原帐套"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_还原帐套_Click(object sender, EventArgs e) {
            if (dgv_帐套_服务器.Rows.Count < 1) {
                return;
            }
            OpenFileDialog openDB_Dialog = new OpenFileDialog();   //对话框
            openDB_Dialog.InitialDirectory = global_Set.DB_备份路径;
            openDB_Dialog.Filter = "备份账套|*.BAK";
            openDB_Dialog.FilterIndex = 1;
            openDB_Dialog.RestoreDirectory = true;
            openDB_Dialog.Title = "请选择要恢复的账套文件";
            if (openDB_Dialog.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            // The selected row is the restore target; the confirmation joins the backup file name
            // and the target name.
            string sDatabase = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();     //要还原的数据库
            string[] arrayMessage = new string[5];        //用于显示的多个信息
            arrayMessage[0] = "将会恢复:";
            arrayMessage[1] = openDB_Dialog.FileName;
            arrayMessage[2] = "\r\n\r\n恢复到帐套:";
            arrayMessage[3] = sDatabase;
            arrayMessage[4] = "\r\n\r\n确定要恢复帐套吗？";
            if (MessageBox.Show(string.Concat(arrayMessage), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
            // For an Access setup the online-login check is skipped and only a log entry is
            // written; otherwise the restore stops while other computers are logged into the set.
            if (global_Set.isAccessDatabase) {
                SaveLog.Write_Sql("还原帐套:Access数据库", SqlLogType.Error);
            } else {
                string checkResult = check_只有本机在线登录(sDatabase);   //是否允许备份,还原等操作
                if (checkResult != "") {
                    MessageBox.Show(checkResult);
                    return;
                }
            }

            DBConnect db = base_db.dbFunction;
            // check_只有本机在线登录 left the shared connection on the target set; it is reopened if
            // closed and then pointed at master, so this session does not hold the database being
            // restored.
            if (db.DbConnect1.State == ConnectionState.Closed) {
                db.DbConnect1.Open();
            }
            db.conMsg.sIniDataBase = "master";                //先切换到master数据库
            if (!db.IniConnect(db.conMsg)) {
                MessageBox.Show("数据库用户 master -连接失败！");
                return;
            }
            string d_Path = "", l_Path = "", d_LogicalName = "", l_LogicalName = "";
            // Reads the target's current data and log file paths and logical names; only the data
            // logical name is used below.
            string strResultMessage = DBCommonObject.Get_PhysicalName(sDatabase, ref d_Path, ref l_Path, ref d_LogicalName, ref l_LogicalName);       //读取数据库在物理盘的路径
            if (strResultMessage != "") {
                MessageBox.Show("读取帐套文件路径失败:" + strResultMessage);
                return;
            }
            string s_Path = openDB_Dialog.FileName;        //对话框中选择的路径
            string bak_LogicalName = "", bak_LogLogicalName = "";
            // Reads the logical names stored inside the chosen backup file.
            strResultMessage = DBCommonObject.Get_LogicalName(s_Path, ref bak_LogicalName, ref bak_LogLogicalName);   //读取备份文件中的逻辑名
            if (strResultMessage != "") {
                MessageBox.Show(strResultMessage);
                return;
            }
            // Compares the data logical names without regard to case, so a backup whose data file
            // has another logical name is refused before anything is overwritten.
            if (d_LogicalName.ToLower() != bak_LogicalName.ToLower()) {
                MessageBox.Show("备份文件与当前帐套不匹配,无法还原!");
                return;
            }
            // Restore_SQL_DB writes the backup over the target set; an empty string again means
            // success.
            strResultMessage = DBCommonObject.Restore_SQL_DB(sDatabase, s_Path);   //对话框的路径放在这(_数据库的备份路径)
            if (strResultMessage != "") {
                MessageBox.Show(strResultMessage);
                return;
            }
            MessageBox.Show("还原帐套成功!");
            this.RefreshDatabase_服务端();
        }
        /// <summary>
        /// 刷新服务器端数据库名称
        /// </summary>
        private void RefreshDatabase_服务端() {
            DataSet ds = DBCommonObject.SQLDatabaseList(_conMsg);                   //获取帐套列表
            // A null DataSet clears the grid instead of keeping old rows.
            if (ds == null) {                                       //没有记录时清空
                dgv_帐套_服务器.DataSource = null;
                return;
            }
            // Rebinding recreates the rows, so the unbound current column starts empty and is
            // re-marked below.
            dgv_帐套_服务器.DataSource = ds.Tables[0];      //用DataGirdView显示服务器的帐套

            for (int i = 0; i < dgv_帐套_服务器.Rows.Count; i++) {
                object oName = dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value;
                // Exact, case-sensitive match against global_Set.sIniDataBase; the matching row
                // gets the string "true" that the delete and close checks compare against. If no
                // row matches, no row is marked.
                if (oName != null && oName.ToString() == global_Set.sIniDataBase) {
                    dgv_帐套_服务器.Rows[i].Cells["当前帐套_服务器"].Value = "true";
                }
            }
        }
        #endregion

        #region 窗口关闭时需要做什么
        /// <summary>
        /// 窗口关闭时需要做什么
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_帐套管理_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close but never sets e.Cancel, so the form still closes; _Closing_Err
            // tells the opener why the state is unusable.
            bool isFound = false;                        //是否找到当前帐套
            _Closing_Err = "";
            // No rows at all sets the error, whether the server list is empty or the query
            // returned null.
            if (dgv_帐套_服务器.Rows.Count < 1) {        //一定要有帐套
                _Closing_Err = "删除所有帐套,大师将无法使用!";
            } else {                                       //有帐套时,才检查是否有开启的帐套
                // The first row marked "true" triggers a backup of the local settings file; a
                // backup error is shown but does not set _Closing_Err.
                for (int x = 0; x < dgv_帐套_服务器.Rows.Count; x++) {
                    if (DataType.string_from_obj(dgv_帐套_服务器.Rows[x].Cells["当前帐套_服务器"].Value) == "true") {
                        isFound = true;
                        string sBackupErr = global_Set.do_备份本地配置文件();     //备份本地配置文件
                        if (sBackupErr != "") {
                            MessageBox.Show(sBackupErr);
                        }
                        break;
                    }
                }
                // Rows exist but none is marked, e.g. when global_Set.sIniDataBase names a set
                // that is no longer listed.
                if (!isFound) {                     //提示要"开启某帐套"才能关闭窗口
                    _Closing_Err = "请在帐套列表中,选择要启用的帐套,\r\n然后点其它按钮,才能关闭窗口!";
                }
            }
            if (_Closing_Err != "") {
                MessageBox.Show(_Closing_Err);
            }
        }
        #endregion

        #region 高级还原
        /// <summary>
        /// 高级还原按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_高级还原_Click(object sender, EventArgs e) {
            // Follows the same selection, confirmation and online-login steps as 还原帐套, but skips
            // the logical-name match and lets the user choose where the restored files go.
            if (dgv_帐套_服务器.Rows.Count < 1) {
                return;
            }
            OpenFileDialog openDB_Dialog = new OpenFileDialog();   //对话框
            openDB_Dialog.InitialDirectory = global_Set.DB_备份路径;
            openDB_Dialog.Filter = "备份账套|*.BAK";
            openDB_Dialog.FilterIndex = 1;
            openDB_Dialog.RestoreDirectory = true;
            openDB_Dialog.Title = "请选择要恢复的账套文件";
            if (openDB_Dialog.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            string sDatabase = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();     //要还原的数据库
            string[] arrayMessage = new string[5];        //用于显示的多个信息
            arrayMessage[0] = "将会恢复:";
            arrayMessage[1] = openDB_Dialog.FileName;
            arrayMessage[2] = "\r\n\r\n恢复到帐套:";
            arrayMessage[3] = sDatabase;
            arrayMessage[4] = "\r\n\r\n确定要恢复帐套吗？";
            if (MessageBox.Show(string.Concat(arrayMessage), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
            // Access setups skip the login check here without writing a log entry.
            if (!global_Set.isAccessDatabase) {
                string checkResult = check_只有本机在线登录(sDatabase);   //是否允许备份,还原等操作
                if (checkResult != "") {
                    MessageBox.Show(checkResult);
                    return;
                }
            }

            // The connection is reopened if closed and switched to master, as in the plain
            // restore, so the target set is not held by this session.
            DBConnect db = base_db.dbFunction;
            if (db.DbConnect1.State == ConnectionState.Closed) {
                db.DbConnect1.Open();
            }
            db.conMsg.sIniDataBase = "master";                //先切换到master数据库
            if (!db.IniConnect(db.conMsg)) {
                MessageBox.Show("数据库用户 master -连接失败！");
                return;
            }
            string d_Path = "", l_Path = "", d_LogicalName = "", l_LogicalName = "";
            // Supplies the target's current file paths, which prefill the path dialog.
            string strResultMessage = DBCommonObject.Get_PhysicalName(sDatabase, ref d_Path, ref l_Path, ref d_LogicalName, ref l_LogicalName);       //读取数据库在物理盘的路径
            if (strResultMessage != "") {
                MessageBox.Show("读取帐套文件路径失败:" + strResultMessage);
                return;
            }
            FrmD_数据库文件路径 frm数据文件 = new FrmD_数据库文件路径();
            frm数据文件._str_数据文件路径 = d_Path;
            frm数据文件._str_日志文件路径 = l_Path;
            // Cancelling the path dialog leaves the set untouched.
            if (frm数据文件.ShowDialog() != DialogResult.OK) {
                return;
            }
            d_Path = frm数据文件._str_数据文件路径;   //用户手动选择对应的数据文件路径
            l_Path = frm数据文件._str_日志文件路径;
            // Restores into the user-chosen data and log paths; the server must be able to write
            // there, or the returned message reports the error.
            strResultMessage = DBCommonObject.Restore_SQL_DB_指定还原数据库文件的存放路径(sDatabase, openDB_Dialog.FileName, d_Path, l_Path);
            if (strResultMessage != "") {
                MessageBox.Show(strResultMessage);
                return;
            }
            MessageBox.Show("还原帐套成功!");
            RefreshDatabase_服务端();
        }
        /// <summary>
        /// 按钮引导
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_高级还原_MouseEnter(object sender, EventArgs e) {
            // Shows a help balloon while the pointer is over the button; it closes on MouseLeave
            // or after the timeout of 5.
            this.balloonTipBase.SetBalloonCaption(btn_高级还原, "重难点");
            this.balloonTipBase.SetBalloonText(btn_高级还原, "点击此图标会传入一个文件路径,用于数据文件MDF,\r\n\r\n根据方便还原到其他硬盘中,没有操作权限时,会导致还原过程出错!");
            //设置气泡窗口显示持续时间
            this.balloonTipBase.AutoCloseTimeOut = 5;
            //显示气泡窗口
            this.balloonTipBase.ShowBalloon(btn_高级还原);
        }
        /// <summary>
        /// 按钮引导
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_高级还原_MouseLeave(object sender, EventArgs e) {
            this.balloonTipBase.CloseBalloon();
        }
        #endregion 

        #region 其他函数
        /// <summary>
        /// 获取服务器上的帐套列表
        /// </summary>
        /// <param name="connectMsg"></param>
        /// <returns></returns>
        public DataSet SQLDatabaseList(ConnectMsg connectMsg) {
            // For the two account-based IP modes it first queries a view for this account's SQL
            // server entries and returns them only when rows exist; otherwise it falls back to
            // every non-system database on the server. Any exception yields null.
            string strSQL = "";   //sql查询语句
            DataSet ds = null;   //返回值
            DBConnect db = base_db.dbFunction;
            try {
                if (connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号
                    || connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器) {
                    // Single quotes are doubled and a null account becomes empty, because the
                    // value is concatenated into the SQL text.
                    string sAccount = (connectMsg.str_新海账号 ?? "").Replace("'", "''");
                    strSQL = "select * from view_store客户版本库 where YHAccount='" + sAccount + "' and appname like 'Sql服务器%'";
                    ds = db.GetDataSet(strSQL);
                    if (ds != null && ds.Tables[0].Rows.Count > 0) {
                        return ds;
                    }
                }
                // Excludes the four system databases by name.
                strSQL = "select name from master.sys.sysdatabases where name<>'master' and name<>'tempdb' and name<>'model' and name<>'msdb'";
                ds = db.GetDataSet(strSQL);
            } catch (Exception) {
                ds = null;
            }
            return ds;

        }
        /// <summary>
        /// 1.本地登录,只会检查本机是否登录
        /// 2.如果有其他计算机登录，则不允许备份恢复(因为是共享库连接方式)
        /// </summary>
        /// <param name="strDBName"></param>
        /// <returns></returns>
        private string check_只有本机在线登录(string strDBName) {
            // Builds fresh connection settings from the XML file, targets the given set, and
            // repoints the shared connection to it.
            ConnectMsg conMsg = new ConnectMsg();         //备份登录对象
            conMsg.Read_XML_File();
            conMsg.sIniDataBase = strDBName;
            DBConnect db = base_db.dbFunction;
            if (!db.IniConnect(conMsg)) {
                return "连接帐套失败!";
            }
            //从参数表中判断是否只有本机登录
            string strSQL = "select isnull(cast(登录计算机数 as int),1) 登录计算机数 from zt软件信息表 where AutoID=0 and isnull(cast(登录计算机数 as int),1)>cast(" + global_Set.ComputerNum.ToString() + " as int)";
            try {
                DataSet ds = db.GetDataSet_throw(strSQL);   //执行查询
                // The code treats a null DataSet as no other logins and any returned DataSet as
                // other logins present, which blocks backup and restore.
                if (ds == null) {
                    return "";         //未检查出来
                } else {
                    return "备份或恢复失败! 1、数据量较大，请在\"备份与还原帐套\"中备份;\r\n2、或尽快取消软件登录，\r\n才能进行备份或恢复操作。\r\n";
                }
            }
            catch (System.Exception) {
                // A query exception is reported as a network failure instead of being thrown.
                return "备份或恢复失败,网络故障!";
            }
        }
        #endregion
    }
}
