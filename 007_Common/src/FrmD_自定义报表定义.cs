/*
 * Edits a custom report definition in a dialog. Load fills the type list and, when a report was
 * passed in, copies its fields into the controls and locks the type. On OK the name and
 * detail-grid SQL must be non-empty, the control values are copied back onto _oReport, and a
 * report without a stored ID takes the add routine while a stored one is modified. The add routine
 * picks a template path from the report type and runs three inserts and updates in one database
 * transaction. Both SQL boxes are read-only and change only through the SQL editor dialog.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// Dialog to create or edit a custom report. Callers set _oReport before showing it to edit an
    /// existing report, or leave it null to create one.
    /// </summary>
    public class FrmD_自定义报表定义 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_明细网格SQL;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_参数SQL;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表名称;
        private DevComponents.DotNetBar.ButtonX btn_明细网格SQL;
        private DevComponents.DotNetBar.ButtonX btn_参数SQL;
        private System.Windows.Forms.CheckBox chk_已停用;
        private MyComboBox cb_报表类型;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// When null at load, a new o_CustomReport is created. A ReportID below 1 marks a report
        /// not yet stored.
        /// </summary>
        public o_CustomReport _oReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load and Shown handlers and the click handlers of btn_Ok
        /// and both SQL edit buttons, so those handlers run only after the constructor has called
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_报表名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_参数SQL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_明细网格SQL = new Frame.TextNumBox();
            this.btn_明细网格SQL = new DevComponents.DotNetBar.ButtonX();
            this.btn_参数SQL = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.cb_报表类型 = new MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(146, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(40, 8);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 492);
            this.panel_Bottom.Size = new System.Drawing.Size(974, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(717, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(257, 44);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(974, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(884, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(974, 40);
            this.lb_Caption.Text = "自定义报表定义";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_报表类型);
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.btn_参数SQL);
            this.panel_Main.Controls.Add(this.btn_明细网格SQL);
            this.panel_Main.Controls.Add(this.txt_明细网格SQL);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_参数SQL);
            this.panel_Main.Controls.Add(this.txt_报表名称);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Size = new System.Drawing.Size(974, 536);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_报表名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_参数SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_明细网格SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_明细网格SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_参数SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_已停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_报表类型, 0);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "参数SQL：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "明细网格SQL：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "报表名称：";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "备注：";
            // 
            // txt_报表名称
            // 
            this.txt_报表名称.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_报表名称.Border.Class = "TextBoxBorder";
            this.txt_报表名称.Location = new System.Drawing.Point(95, 54);
            this.txt_报表名称.Name = "txt_报表名称";
            this.txt_报表名称.Size = new System.Drawing.Size(403, 23);
            this.txt_报表名称.TabIndex = 14;
            // 
            // txt_参数SQL
            // 
            this.txt_参数SQL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_参数SQL.Border.Class = "TextBoxBorder";
            this.txt_参数SQL.Location = new System.Drawing.Point(95, 309);
            this.txt_参数SQL.Multiline = true;
            this.txt_参数SQL.Name = "txt_参数SQL";
            this.txt_参数SQL.ReadOnly = true;
            this.txt_参数SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_参数SQL.Size = new System.Drawing.Size(766, 143);
            this.txt_参数SQL.TabIndex = 19;
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.Location = new System.Drawing.Point(95, 458);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(766, 23);
            this.txt_备注.TabIndex = 22;
            // 
            // txt_明细网格SQL
            // 
            this.txt_明细网格SQL.allowDown = true;
            this.txt_明细网格SQL.allowEnter = true;
            this.txt_明细网格SQL.AllowNegative = true;
            this.txt_明细网格SQL.allowUp = true;
            this.txt_明细网格SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细网格SQL.Border.Class = "TextBoxBorder";
            this.txt_明细网格SQL.DecimalPlaces = 2;
            this.txt_明细网格SQL.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_明细网格SQL.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_明细网格SQL.Location = new System.Drawing.Point(95, 83);
            this.txt_明细网格SQL.Multiline = true;
            this.txt_明细网格SQL.Name = "txt_明细网格SQL";
            this.txt_明细网格SQL.ReadOnly = true;
            this.txt_明细网格SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_明细网格SQL.Size = new System.Drawing.Size(766, 220);
            this.txt_明细网格SQL.TabIndex = 23;
            // 
            // btn_明细网格SQL
            // 
            this.btn_明细网格SQL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_明细网格SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_明细网格SQL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_明细网格SQL.Location = new System.Drawing.Point(863, 83);
            this.btn_明细网格SQL.Name = "btn_明细网格SQL";
            this.btn_明细网格SQL.Size = new System.Drawing.Size(104, 30);
            this.btn_明细网格SQL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_明细网格SQL.TabIndex = 24;
            this.btn_明细网格SQL.Text = "编辑SQL";
            this.btn_明细网格SQL.Click += new System.EventHandler(this.btn_明细网格SQL_Click);
            // 
            // btn_参数SQL
            // 
            this.btn_参数SQL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_参数SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_参数SQL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_参数SQL.Location = new System.Drawing.Point(863, 309);
            this.btn_参数SQL.Name = "btn_参数SQL";
            this.btn_参数SQL.Size = new System.Drawing.Size(104, 30);
            this.btn_参数SQL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_参数SQL.TabIndex = 24;
            this.btn_参数SQL.Text = "编辑SQL";
            this.btn_参数SQL.Click += new System.EventHandler(this.btn_参数SQL_Click);
            // 
            // chk_已停用
            // 
            this.chk_已停用.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(863, 461);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(54, 18);
            this.chk_已停用.TabIndex = 25;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = true;
            // 
            // cb_报表类型
            // 
            this.cb_报表类型.Add_Space = false;
            this.cb_报表类型.allowDown = true;
            this.cb_报表类型.allowEnter = true;
            this.cb_报表类型.allowUp = true;
            this.cb_报表类型.ContentType = EnumContentType.none;
            this.cb_报表类型.DisplayMember = "Text";
            this.cb_报表类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_报表类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_报表类型.FormattingEnabled = true;
            this.cb_报表类型.ItemHeight = 17;
            this.cb_报表类型.Items.AddRange(new object[] {
            "表格报表",
            "曲线图"});
            this.cb_报表类型.Location = new System.Drawing.Point(740, 54);
            this.cb_报表类型.Name = "cb_报表类型";
            this.cb_报表类型.option = "";
            this.cb_报表类型.Size = new System.Drawing.Size(121, 23);
            this.cb_报表类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_报表类型.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(674, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "报表类型：";
            // 
            // FrmD_自定义报表定义
            // 
            this.ClientSize = new System.Drawing.Size(974, 576);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_自定义报表定义";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_自定义报表定义_Load);
            this.Shown += new System.EventHandler(this.FrmD_自定义报表定义_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmD_自定义报表定义()
        {
            InitializeComponent();
        }
        private void FrmD_自定义报表定义_Load(object sender, System.EventArgs e)
        {
            this.cb_报表类型.Items.Clear();
            // Replaces the designer's two items with the full type list. Index 0 is the default
            // for a new report.
            this.cb_报表类型.Items.AddRange(new string[] { MapTypes.表格报表.ToString(), MapTypes.曲线图.ToString(), MapTypes.柱状图.ToString(), MapTypes.饼状图.ToString() });
            // For an edited report the Text assignment further down replaces this default
            // selection.
            cb_报表类型.SelectedIndex = 0;

            if (_oReport == null)
            {
                //自定义报表
                _oReport = new o_CustomReport();
                // For a new report, fields stay empty and the type box stays editable.
                return;
            }
            txt_报表名称.Text = _oReport.报表名称;

            txt_备注.Text = _oReport.备注;
            txt_参数SQL.Text = _oReport.参数sql;
            txt_明细网格SQL.Text = _oReport.明细网格sql;

            // Only a stored 1 checks the box. Any other value shows the report as active.
            chk_已停用.Checked = _oReport.已停用 == 1 ? true : false;

            cb_报表类型.Text = _oReport.报表类型;
            // Type is locked when editing because the template file folder was chosen from the
            // type when the report was created.
            cb_报表类型.Enabled = false;
        }
        private void FrmD_自定义报表定义_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control cannot take focus before
            // the form is visible.
            this.txt_报表名称.Focus();
        }
        /// <summary>
        /// The checks compare trimmed text but the values are stored as typed, so leading and
        /// trailing spaces are kept. The parameter SQL and the remark may be empty.
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            #region 数据检查
            //检查报表名称
            if (txt_报表名称.Text.Trim() == "")
            {
                MessageBox.Show("报表名称不能为空");
                txt_报表名称.Focus();
                return;
            }

            //明细网格SQL
            if (txt_明细网格SQL.Text.Trim() == "")
            {
                MessageBox.Show("明细网格SQL不能为空");
                // Focus goes to the edit button because the SQL box itself is read-only.
                btn_明细网格SQL.Focus();
                return;
            }
            // The edited values are written onto _oReport before saving, so after a failed save
            // the object already holds them and the next OK press saves them again.
            _oReport.报表名称 = txt_报表名称.Text;

            //备注
            _oReport.备注 = this.txt_备注.Text;

            //参数SQL
            _oReport.参数sql = txt_参数SQL.Text;

            _oReport.明细网格sql = txt_明细网格SQL.Text;

            //报表停用
            _oReport.已停用 = chk_已停用.Checked ? 1 : 0;
            #endregion

            // Adding also stores the template file. Modifying updates the record only and leaves
            // 报表类型 as loaded.
            if (_oReport.ReportID < 1)
            {
                //新增
                //报表类型
                this._oReport.报表类型 = this.cb_报表类型.Text;
                // The creation time is set only when adding. Modifying leaves the value loaded
                // with the report on the object.
                _oReport.创建时间 = DateTime.Now;
                // An empty string means success. Any other string is the message to show.
                String err = do_新增自定义报表记录及报表文件(_oReport);
                if (err != "")
                {
                    MessageBox.Show(err);
                    return;
                }
            }
            else
            {
                //修改
                if (!biz_CustomReport.Modify(_oReport))
                {
                    MessageBox.Show("修改保存失败");
                    return;
                }
            }

            // btn_Ok has DialogResult None, so the dialog stays open after a failed check or save.
            // It closes only here.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the error message. On success oReport gets
        /// its new ReportID and FileID; on failure its ReportID is set back to 0.
        /// </summary>
        private String do_新增自定义报表记录及报表文件(o_CustomReport oReport)
        {
            // With ReportPath X, a 曲线图 report gives X\ExcelCharts and a 表格报表 report gives
            // X\TableReports.
            String strBasePath = global_Set.ReportPath;
            // Only "表格报表" uses TableReports. Every other type, charts included, uses ExcelCharts.
            if (oReport.报表类型 == "表格报表")
            {
                strBasePath = strBasePath + @"\TableReports";
            }
            else
            {
                strBasePath = strBasePath + @"\ExcelCharts";
            }
            // Checked before the transaction starts, so a failure here needs no rollback.
            if (!System.IO.File.Exists(strBasePath))
            {
                // The message includes the path that was checked, which helps locate the missing
                // template.
                return "报表保存路径不存在！" + strBasePath;
            }
            try
            {
                // Despite its name, FieId first receives the new report's ID from Add and only
                // later the file ID.
                int FieId = 0;
                // Order matters. The report row is inserted first to get its ID, then the file
                // row, then the report is updated with the file ID, all in one transaction.
                base_db.dbFunction.BeginTransaction();//开启事务
                #region 先向自定义报表信息登记表写记录，使先获得文件编号，再向文件表插入记录，如果成功的话再更新自定义报表登记记录
                if (biz_CustomReport.Add(oReport, ref FieId))
                {
                    oReport.ReportID = FieId;
                }
                else
                {
                    // Any failure throws so the catch block rolls back everything inserted so far.
                    throw new Exception("");
                }
                o_Files oFiles = new o_Files();
                oFiles.关联类型 = "自定义报表";
                oFiles.文件名称 = oReport.报表名称;
                //文件内容保存到数据库
                oFiles.数据 = System.IO.File.ReadAllBytes(strBasePath);
                oFiles.文件格式 = "rpt";
                // FieId is reused as the output for the file insert.
                FieId = 0;
                if (biz_Files.Add(oFiles, ref FieId))
                {
                    oFiles.FileID = FieId;
                    // FileID is held as a string on the report, for example file 57 becomes "57".
                    oReport.FileID = oFiles.FileID.ToString();
                }
                else
                {
                    throw new Exception("");
                }
                // Writes the new file ID onto the report row inserted above, still inside the same
                // transaction.
                if (!biz_CustomReport.Modify(oReport, "FileID"))
                {
                    throw new Exception("更新自定义报表文件编号失败");
                }
                #endregion

                // Committing only after all three steps keeps the report row and file row from
                // being stored without each other.
                base_db.dbFunction.Commit();//提交事务
                return "";
            }
            catch (Exception ex)
            {
                // The exception is passed to RollBack, and its message is then returned to
                // btn_Ok_Click for display.
                base_db.dbFunction.RollBack(ex);
                // Resets the ID so a retry after rollback takes the add path again instead of
                // modifying a row that no longer exists.
                oReport.ReportID = 0;
                return ex.Message;
            }
        }

        /// <summary>
        /// 打开SQL编辑框，编辑明细网格SQL语句
        /// </summary>
        private void btn_明细网格SQL_Click(object sender, System.EventArgs e)
        {
            FrmD_录入SQL dlf = new FrmD_录入SQL();
            // The editor opens with the current SQL so the user edits it rather than starting from
            // empty text.
            dlf._str_SQL = this.txt_明细网格SQL.Text;
            // Cancelling the SQL editor leaves the current text unchanged.
            if (dlf.ShowDialog() == DialogResult.OK)
            {
                this.txt_明细网格SQL.Text = dlf._str_SQL;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 打开SQL编辑框，编辑参数SQL语句
        /// </summary>
        private void btn_参数SQL_Click(object sender, System.EventArgs e)
        {
            FrmD_录入SQL dlf = new FrmD_录入SQL();
            // Same flow as the detail-grid button, applied to the parameter SQL box.
            dlf._str_SQL = this.txt_参数SQL.Text;
            if (dlf.ShowDialog() == DialogResult.OK)
            {
                this.txt_参数SQL.Text = dlf._str_SQL;
            }
            else
            {
                return;
            }
        }
    }
}
