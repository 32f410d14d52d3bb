/*
 * Shows the current and target database versions, upgrades an Access database one version step per
 * click, and can compact the database file in place. Load reads the database name and both
 * versions, and refresh_version trims each version to the major digit, the dot and one more
 * character. A click on btn_升级 validates both versions and adds 0.1 to the current one. It then
 * fetches that step's script from getUpdateSql, runs it through dbFunction.ExecuteUpdateSQL, and
 * runs an extra data pass for a few steps. After a successful step _is_强制关闭程序 is set, and closing
 * the form then ends the whole process.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
    public class Frm_DatabaseUpdate : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Set only after a script step succeeds; FormClosing reads it and then ends the process.
        /// </summary>
        bool _is_强制关闭程序 = false;

        private System.ComponentModel.IContainer components = null;

        public Frm_DatabaseUpdate()
        {
            InitializeComponent();

            // base_Panel is pointed at panel_Main only after InitializeComponent has built the
            // panel and added its controls.
            this.base_Panel = this.panel_Main;
        }
        private void Frm_DatabaseUpdate_Load(object sender, EventArgs e)
        {
            // Shows the sIniDataBase value of the live connection settings, so the user sees which
            // database will be touched.
            this.lb_DbPath.Text = "正在使用的数据库：" + Frame.Database.base_db.dbFunction.conMsg.sIniDataBase;

            this.refresh_version();
        }
        private void refresh_version()
        {
            // Keeps the text up to the first dot plus one character: a BuildNo of "2.35.7" has its
            // dot at index 1, so Substring(0, 3) gives "2.3"; with no dot IndexOf returns -1 and
            // only the first character is kept.
            string strBuildNo = Frame.IniSetting.LoadGlobalSet("ItemsSetting_Tag", "Tag", "BuildNo");
            this.txt_当前版本.Text = strBuildNo.Substring(0, strBuildNo.IndexOf('.') + 2);

            // The target is the running program's sSoftVersion trimmed the same way, so both boxes
            // hold comparable text.
            string strFullVersion = Frame.global_Set.sSoftVersion.Substring(0, Frame.global_Set.sSoftVersion.IndexOf('.') + 2);
            this.txt_目标版本.Text  = strFullVersion;
        }

        private void btn_升级_Click(object sender, EventArgs e)
        {
            // Both checks need a dot at index 1, which limits versions to a single-digit major
            // part such as "2.3".
            if (this.txt_当前版本.Text.Substring(1, 1) != ".")
            {
                MessageBox.Show("当前版本号格式非法！");
                return;
            }// if (this.txt_当前版本.Text.Substring(1, 1) != ".")

            if (this.txt_目标版本.Text.Substring(1, 1) != ".")
            {
                MessageBox.Show("当前版本号格式非法！");
                return;
            }// if (this.txt_目标版本.Text.Substring(1, 1) != ".")

            if (this.txt_当前版本.Text == this.txt_目标版本.Text)
            {
                MessageBox.Show("当前版本和目标版本相同，不需要升级！");
                return;
            }// if (this.txt_当前版本.Text == this.txt_目标版本.Text)

            try
            {
                // Compared as decimals, so "2.4" against "3.0" orders by value, and a current
                // version above the target stops here.
                if (decimal.Parse(this.txt_当前版本.Text) > decimal.Parse(this.txt_目标版本.Text))
                {
                    MessageBox.Show("当前版本：" + this.txt_当前版本.Text + "，大于目标版本：" + this.txt_目标版本.Text + "！");
                    return;
                }// if ()

                decimal cur_ver = decimal.Parse(this.txt_当前版本.Text);
                // The step is always one tenth; decimal keeps one decimal place, so 1.9 + 0.1
                // gives "2.0" and 2.3 + 0.1 gives "2.4", matching the keys in getUpdateSql.
                string new_ver = (cur_ver + 0.1m).ToString();
                string old_ver = cur_ver.ToString();

                string sql = this.getUpdateSql(new_ver);
                // Empty means getUpdateSql has no entry for this step, for example anything past
                // 3.9, so nothing runs.
                if (sql == "")
                {
                    MessageBox.Show("没有获取到升级包！");
                    return;
                }// if (sql == "")

                // Confirmation comes after the script is built, so the 1.8 lookups in getUpdateSql
                // run even when the user cancels.
                if (MessageBox.Show("点击【确定】按钮开始升级数据库！", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                // The step after 1.0 passes old "1.0" and new "1.10", and the next step from a
                // displayed "1.1" passes old "1.10" and new "1.2"; refresh_version cuts "1.10" to
                // "1.1", so cur_ver alone cannot give these strings.
                if (new_ver == "1.1")
                {
                    new_ver = "1.10";
                    old_ver = "1.0";
                }// if (new_ver == "1.1")

                if (new_ver == "1.2")
                    old_ver = "1.10";

                // On false a failure message is shown and the flag stays unset, so closing the
                // form does not end the process.
                bool fal = Frame.Database.base_db.dbFunction.ExecuteUpdateSQL(sql, old_ver, new_ver);
                if (fal)
                {
                    // Set before the extra data passes, so the process still ends on close if one
                    // of them reports an error.
                    this._is_强制关闭程序 = true;

                    MessageBox.Show("【升级数据库完成】！");
                    this.refresh_version();

                    // Extra data passes exist only for steps 1.7, 2.4 and 2.6 and run only after
                    // the script succeeded; each returns an empty string on success and error text
                    // otherwise.
                    if (new_ver == "1.7")
                    {
                        MessageBox.Show("将执行 [升级16to17] 操作！");
                        string sys = Parameters.My_System.数据库.UpdateData16_17();
                        if (sys == "")
                            MessageBox.Show("[升级16to17] 操作完成！");
                        else
                            MessageBox.Show(@"操作 [升级16to17] 时已出错：" + sys);
                    }// if (new_ver == "1.7")

                    if (new_ver == "2.4")
                    {
                        // Step 2.4 runs its pass only when the os_Piao_Out query on po_pay <
                        // po_TaxMoney returns at least one record.
                        Parameters.os_Piao_Out dds = Parameters.biz_Piao_Out.Query_osByCond("po_pay < po_TaxMoney");
                        if (dds != null && dds.objs.Length > 0)
                        {
                            MessageBox.Show("将执行 [升级23to24] 操作！");
                            string errMsg = Parameters.My_System.数据库.UpdatePOS销售To应付_23To24升级(dds);
                            if (errMsg == "")
                                MessageBox.Show("[升级23to24] 操作完成！");
                            else
                                MessageBox.Show(@"操作 [升级23to24] 时已出错：" + errMsg);
                        }// if (dds.objs.Length > 0)
                    }// if (new_ver == "2.4")

                    if (new_ver == "2.6")
                    {
                        string sys = Parameters.My_System.数据库.UpdateData25_26();
                        if (sys == "")
                            MessageBox.Show("[升级25to26] 操作完成！");
                        else
                            MessageBox.Show(@"操作 [升级25to26] 时已出错：" + sys);
                    }// if (new_ver == "2.6")
                }// if (fal)
                else
                    MessageBox.Show("升级未成功！");
            }
            catch (Exception ex)
            {
                // Any exception in the try, including a decimal.Parse failure on the version text,
                // is shown here and stops the step.
                MessageBox.Show("获取信息时出错：" + ex.Message);
            }// try{}catch(Exception ex){}
        }
        /// <summary>
        /// Maps a step's version string to its script; only "1.1" to "3.9" have entries, and any
        /// other value returns an empty string.
        /// </summary>
        private string getUpdateSql(string new_ver)
        {
            if (new_ver == "1.1")
                return "-- 1.1 数据库升级脚本";
            else if (new_ver == "1.2")
                return "-- 1.2 数据库升级脚本";
            else if (new_ver == "1.3")
                return "-- 1.3 数据库升级脚本";
            else if (new_ver == "1.4")
                return "-- 1.4 数据库升级脚本";
            else if (new_ver == "1.5")
                return "-- 1.5 数据库升级脚本";
            else if (new_ver == "1.6")
                return "-- 1.6 数据库升级脚本";
            else if (new_ver == "1.7")
                return "-- 1.7 数据库升级脚本";
            else if (new_ver == "1.8")
            {
                // Step 1.8 adds a supplementary part, joined with CRLF, for each of JY_ID 1 and
                // JY_ID 2 for which SelectByCond returns null, so the script has one to three
                // parts.
                string _strSql = "-- 1.8 数据库升级脚本";

                Parameters.db_Finance_JingYing db_JingYing = new Parameters.db_Finance_JingYing();
                if (db_JingYing.SelectByCond("JY_ID = 1") == null)
                    _strSql = _strSql + "\r\n-- 1.8 补充脚本一";

                if (db_JingYing.SelectByCond("JY_ID = 2") == null)
                    _strSql = _strSql + "\r\n-- 1.8 补充脚本二";

                return _strSql;
            }// if (new_ver == "1.8")
            else if (new_ver == "1.9")
                return "-- 1.9 数据库升级脚本";
            else if (new_ver == "2.0")
                return "-- 2.0 数据库升级脚本";
            else if (new_ver == "2.1")
                return "-- 2.1 数据库升级脚本";
            else if (new_ver == "2.2")
                return "-- 2.2 数据库升级脚本";
            else if (new_ver == "2.3")
                return "-- 2.3 数据库升级脚本";
            else if (new_ver == "2.4")
                return "-- 2.4 数据库升级脚本";
            else if (new_ver == "2.5")
                return "-- 2.5 数据库升级脚本";
            else if (new_ver == "2.6")
                return "-- 2.6 数据库升级脚本";
            else if (new_ver == "2.7")
                return "-- 2.7 数据库升级脚本";
            else if (new_ver == "2.8")
                return "-- 2.8 数据库升级脚本";
            else if (new_ver == "2.9")
                return "-- 2.9 数据库升级脚本";
            else if (new_ver == "3.0")
                return "-- 3.0 数据库升级脚本";
            else if (new_ver == "3.1")
                return "-- 3.1 数据库升级脚本";
            else if (new_ver == "3.2")
                return "-- 3.2 数据库升级脚本";
            else if (new_ver == "3.3")
                return "-- 3.3 数据库升级脚本";
            else if (new_ver == "3.4")
                return "-- 3.4 数据库升级脚本";
            else if (new_ver == "3.5")
                return "-- 3.5 数据库升级脚本";
            else if (new_ver == "3.6")
                return "-- 3.6 数据库升级脚本";
            else if (new_ver == "3.7")
                return "-- 3.7 数据库升级脚本";
            else if (new_ver == "3.8")
                return "-- 3.8 数据库升级脚本";
            else if (new_ver == "3.9")
                return "-- 3.9 数据库升级脚本";

            return "";
        }

        private void Frm_DatabaseUpdate_Shown(object sender, EventArgs e)
        {
            // Disabling panel_Main disables both buttons inside it; this runs in Shown, after Load
            // has already filled the version boxes.
            if (!Frame.global_Set.isAccessDatabase)
            {
                this.panel_Main.Enabled = false;

                MessageBox.Show("当前使用的不是 Access 数据库，不能在此升级！");
            }// if (!Frame.global_Set.isAccessDatabase)
        }
        private void Frm_DatabaseUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._is_强制关闭程序)
            {
                MessageBox.Show("操作数据库完成，请重新登录【进销存管理系统】！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Environment.Exit ends the whole process, not just this form, after the user has
                // dismissed the message.
                Environment.Exit(Environment.ExitCode);
            }// if (this._is_强制关闭程序)
        }

        private void btn_压缩数据库_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确认“压缩”数据库？！", "", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            string mdbPath = Frame.global_Set.AppStartPath + "\\MSADict\\" + Frame.global_Set.sIniDataBase + "\\BELVIMEX.mdb";

            // The shared connection is closed first so the database file is not held open while it
            // is compacted.
            Frame.Database.base_db.dbFunction.DbConnect1.Close();
            Frame.Database.DBCommonObject.CompactAccess(mdbPath);

            // The connection is rebuilt from settings read again by Read_XML_File, so later calls
            // through dbFunction use a fresh connection.
            Frame.Database.ConnectMsg conMsg = new Frame.Database.ConnectMsg();
            conMsg.Read_XML_File();
            Frame.Database.base_db.dbFunction.IniConnect(conMsg);

            MessageBox.Show("压缩数据库【完成】！");
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose; base.Dispose runs on
            // both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }// Dispose(bool disposing)


        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_升级 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_当前版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_目标版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_DbPath = new System.Windows.Forms.Label();
            this.btn_压缩数据库 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(546, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(456, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(546, 40);
            this.lb_Caption.Text = "升级数据库";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_DbPath);
            this.panel_Main.Controls.Add(this.txt_目标版本);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_当前版本);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_压缩数据库);
            this.panel_Main.Controls.Add(this.btn_升级);
            this.panel_Main.Size = new System.Drawing.Size(546, 249);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_升级
            // 
            this.btn_升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_升级.Location = new System.Drawing.Point(331, 79);
            this.btn_升级.Name = "btn_升级";
            this.btn_升级.Size = new System.Drawing.Size(100, 24);
            this.btn_升级.TabIndex = 30;
            this.btn_升级.Text = "升级到下一个版本";
            this.btn_升级.Click += new System.EventHandler(this.btn_升级_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "当前数据库版本：";
            // 
            // txt_当前版本
            // 
            // 
            // 
            // 
            this.txt_当前版本.Border.Class = "TextBoxBorder";
            this.txt_当前版本.Location = new System.Drawing.Point(214, 80);
            this.txt_当前版本.Name = "txt_当前版本";
            this.txt_当前版本.ReadOnly = true;
            this.txt_当前版本.Size = new System.Drawing.Size(100, 23);
            this.txt_当前版本.TabIndex = 32;
            // 
            // txt_目标版本
            // 
            // 
            // 
            // 
            this.txt_目标版本.Border.Class = "TextBoxBorder";
            this.txt_目标版本.Location = new System.Drawing.Point(214, 120);
            this.txt_目标版本.Name = "txt_目标版本";
            this.txt_目标版本.ReadOnly = true;
            this.txt_目标版本.Size = new System.Drawing.Size(100, 23);
            this.txt_目标版本.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "将升级到的目标版本：";
            // 
            // lb_DbPath
            // 
            this.lb_DbPath.AutoSize = true;
            this.lb_DbPath.Location = new System.Drawing.Point(12, 211);
            this.lb_DbPath.Name = "lb_DbPath";
            this.lb_DbPath.Size = new System.Drawing.Size(77, 14);
            this.lb_DbPath.TabIndex = 35;
            this.lb_DbPath.Text = "lb_DbPath";
            // 
            // btn_压缩数据库
            // 
            this.btn_压缩数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_压缩数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_压缩数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_压缩数据库.Location = new System.Drawing.Point(434, 79);
            this.btn_压缩数据库.Name = "btn_压缩数据库";
            this.btn_压缩数据库.Size = new System.Drawing.Size(100, 24);
            this.btn_压缩数据库.TabIndex = 30;
            this.btn_压缩数据库.Text = "压缩数据库";
            this.btn_压缩数据库.Click += new System.EventHandler(this.btn_压缩数据库_Click);
            // 
            // Frm_DatabaseUpdate
            // 
            this.ClientSize = new System.Drawing.Size(546, 289);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DatabaseUpdate";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DatabaseUpdate_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DatabaseUpdate_Load);
            this.Shown += new System.EventHandler(this.Frm_DatabaseUpdate_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }// InitializeComponent();
        #endregion

        /// <summary>
        /// Both version text boxes are read-only, so their text comes only from refresh_version.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_升级;
        private System.Windows.Forms.Label lb_DbPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_目标版本;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_当前版本;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;
    }
}
