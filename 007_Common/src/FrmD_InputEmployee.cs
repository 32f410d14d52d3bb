/*
 * Shows a dialog for viewing, editing or adding one employee, with the mode chosen by
 * _strOperatorType: "修改" edits the record passed in _oEmployee and "实时生成" inserts a new one. On
 * load, ShowTexts copies _oEmployee and defaults into the controls. Get_是本机设置 then finds the
 * employee's position in the comma-separated local-use list Frame.global_Set.str_本机业务员ID and keeps
 * it in int_存在本机使用数组下标, so Save_本机使用的业务员 can later add or drop that ID. The OK button runs Save,
 * which validates, rebuilds _oEmployee from the controls and writes to the database, and the form
 * closes only when Save succeeds. In chain mode (is_连锁模式) the local-use checkbox is shown and tied
 * to the sales-right checkbox.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Frame;

namespace Common
{
    public class FrmD_InputEmployee : FrmBaseDialog
    {
        /// <summary>
        /// Chooses the mode: "修改" edits and "实时生成" inserts; a blank value disables the whole input
        /// panel and shows a message.
        /// </summary>
        public string _strOperatorType = "";//操作类型

        /// <summary>
        /// Input record to display; Save replaces it with a new object built from the controls, so
        /// after OK the caller reads what was saved, including the new ID after an insert.
        /// </summary>
        public Parameters.o_Employee _oEmployee;

        private string _strObjectName = "员工";//对象名称
        /// <summary>
        /// Read only in "实时生成" mode, where each right name it contains as a substring pre-ticks the
        /// matching checkbox.
        /// </summary>
        public string _str_员工类型 = "";
        /// <summary>
        /// Position of this employee's ID in the comma-separated local-use list, or -1 when absent;
        /// Get_是本机设置 sets it and Save_本机使用的业务员 relies on it to remove the right entry.
        /// </summary>
        public int int_存在本机使用数组下标 = -1;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_姓名;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_性别;
        private System.Windows.Forms.Label lb_职务;
        private Frame.TextNumBox txt_职务;
        private System.Windows.Forms.Label lb_身份证号;
        private Frame.TextNumBox txt_身份证号;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private System.Windows.Forms.Label lb_员工ID;
        private Frame.TextNumBox txt_员工ID;
        private System.Windows.Forms.Label lb_住址;
        private Frame.TextNumBox txt_住址;
        private System.Windows.Forms.Label lb_出生日期;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_采购管理权;
        private System.Windows.Forms.CheckBox chk_销售管理权;
        private System.Windows.Forms.CheckBox chk_库存管理权;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.CheckBox chk_本地使用;

        //***********************************************************************
        public FrmD_InputEmployee()
        {
            InitializeComponent();
        }

        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            // Fills the controls first, then puts the cursor in the remarks box, where pressing
            // Enter triggers OK.
            ShowTexts();
            {
                txt_备注.SelectAll();
                txt_备注.Focus();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok's DialogResult is None in the designer, so the form stays open unless Save
            // returns true.
            if (!Save()) return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // Without a mode the panel is disabled and the method returns before the caption or
            // any field is set.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型！";
                panel_Main.Enabled = false;
                return;
            }

            // For example, "修改" gives the caption "修改员工信息".
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            if ((_strOperatorType == "修改") && (_oEmployee == null))
            {
                lb_Msg.Text = "未指定要修改的员工！";
                panel_Main.Enabled = false;
                return;
            }

            // Defaults for a new record are the first sex item and a commission ratio of 1; both
            // are overwritten below when a record is supplied.
            cb_性别.SelectedIndex = 0;
            txt_折扣.Text = "1";

            if (_oEmployee != null)
            {
                txt_员工ID.Text = _oEmployee.员工ID.ToString();
                txt_姓名.Text = _oEmployee.姓名.ToString();
                cb_性别.Text = _oEmployee.性别.ToString();

                txt_职务.Text = _oEmployee.职务.ToString();
                txt_身份证号.Text = _oEmployee.身份证号.ToString();
                txt_联系电话.Text = _oEmployee.联系电话.ToString();
                txt_住址.Text = _oEmployee.住址.ToString();
                dtp_出生日期.Text = _oEmployee.出生日期.ToString();

                txt_备注.Text = _oEmployee.备注.ToString();
                chk_采购管理权.Checked = (_oEmployee.采购管理权 == 1 ? true : false);
                chk_销售管理权.Checked = (_oEmployee.销售管理权 == 1 ? true : false);
                chk_库存管理权.Checked = (_oEmployee.库存管理权 == 1 ? true : false);

                // The format drops trailing zeros: 12.50 shows as "12.5" and 0 shows as "0".
                txt_折扣.Text = _oEmployee.提成比例.ToString("0.####");
            }

            // Rights from _str_员工类型 are only added here, so ticks already loaded from _oEmployee
            // stay.
            if (_strOperatorType == "实时生成")
            {
                if (_str_员工类型.Contains("采购管理权"))
                {
                    chk_采购管理权.Checked = true;
                }
                if (_str_员工类型.Contains("销售管理权"))
                {
                    chk_销售管理权.Checked = true;
                }
                if (_str_员工类型.Contains("库存管理权"))
                {
                    chk_库存管理权.Checked = true;
                }
            }

            // Runs last, so its setting of chk_本地使用 is not overwritten by the 销售管理权 handler, which
            // fires when ShowTexts changes that checkbox.
            Get_是本机设置();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal: O'Neil
        /// becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return (s == null) ? "" : s.Replace("'", "''");
        }

        private Boolean Save()
        {
            string strError = "";
            string strEcho;

            if (txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("请输入员工姓名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // Duplicate-name check; when editing, the record's own ID is excluded so that keeping
            // the same name passes, and an empty ID field falls back to int.MinValue.
            strEcho = "姓名='" + SqlText(txt_姓名.Text.Trim()) + "'";
            if (_strOperatorType == "修改")
            {
                strEcho = strEcho + " and 员工ID<>" + (txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());
            }

            Parameters.os_Employee os_ = Parameters.biz_Employee.Query_osByCond(strEcho);
            if ((os_ != null) && (os_.objs != null) && (os_.objs.Length > 0))
            {
                MessageBox.Show("该员工姓名已存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // strError is updated before each field so that the catch message names the field
            // whose conversion threw.
            _oEmployee = new Parameters.o_Employee();
            try
            {
                if (_strOperatorType == "修改")
                {
                    strError = "员工ID:";
                    _oEmployee.员工ID = int.Parse(txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());
                }

                strError = "姓名:";
                _oEmployee.姓名 = txt_姓名.Text;

                strError = "性别:";
                _oEmployee.性别 = cb_性别.Text;

                strError = "职务:";
                _oEmployee.职务 = txt_职务.Text;

                strError = "身份证号:";
                _oEmployee.身份证号 = txt_身份证号.Text;

                strError = "联系电话:";
                _oEmployee.联系电话 = txt_联系电话.Text;

                strError = "住址:";
                _oEmployee.住址 = txt_住址.Text;

                strError = "出生日期:";
                // An empty date parses as DateTime.MinValue and is accepted; a typed date before
                // 1900-01-01 is sent to the catch and reported as a birth-date error.
                _oEmployee.出生日期 = DateTime.Parse(dtp_出生日期.Text != "" ? dtp_出生日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if ((_oEmployee.出生日期 < Convert.ToDateTime("1900-01-01")) && (dtp_出生日期.Text != ""))
                {
                    throw (new Exception());
                }

                strError = "备注:";
                _oEmployee.备注 = txt_备注.Text;

                strError = "采购管理权";
                _oEmployee.采购管理权 = (chk_采购管理权.Checked ? 1 : 0);

                strError = "销售管理权";
                _oEmployee.销售管理权 = (chk_销售管理权.Checked ? 1 : 0);

                strError = "库存管理权";
                _oEmployee.库存管理权 = (chk_库存管理权.Checked ? 1 : 0);

                strError = "提成比例:";
                _oEmployee.提成比例 = Frame.DataType.strToDecimal(txt_折扣.Text);
            }
            catch
            {
                MessageBox.Show(strError + "有误！");
                return false;
            }

            // The local-use list is updated before the database write when editing, and after a
            // successful add when adding. A failed local save only shows a message.
            if (_strOperatorType == "修改") Save_本机使用的业务员();

            bool b = false;
            if (_strOperatorType == "实时生成")
            {
                // The insert hands back the new ID, which the local-use list stores.
                int int_员工ID = 0;
                b = new Parameters.db_Employee().Insert(_oEmployee, ref int_员工ID);
                if (!b)
                {
                    MessageBox.Show("添加员工失败！");
                    return false;
                }
                // The ID must be set before Save_本机使用的业务员 runs, because that method appends this
                // ID to the local-use list.
                _oEmployee.员工ID = int_员工ID;
                Save_本机使用的业务员();
            }

            if (_strOperatorType != "修改") return b;

            // Re-reads the stored record so its old name can be compared with the new one.
            Parameters.o_Employee oOld = Parameters.biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
            if (oOld == null)
            {
                MessageBox.Show("找不到要修改的员工！");
                return false;
            }

            string s = "保存";
            // A rename matters only if a Piao_Out row still names the old name as 业务员; a dialog
            // then asks how to handle those rows, and Cancel aborts the whole save.
            if (oOld.姓名 != _oEmployee.姓名)
            {
                Parameters.o_Piao_Out o = Parameters.biz_Piao_Out.Query_oByCond("业务员='" + SqlText(oOld.姓名) + "'");

                if (o != null)
                {
                    Common.FrmD_InputEmployee_名称重复 frm = new Common.FrmD_InputEmployee_名称重复();
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }
                    s = frm.str_票名称处理方式;
                }
            }

            try
            {
                // The Piao_Out rename and the employee update share one transaction, so a failed
                // Modify also rolls back the rename.
                Frame.Database.base_db.dbFunction.BeginTransaction();

                // With the default "保存" the Piao_Out rows keep the old name; any other choice
                // renames them, and "继续" limits the rename to rows dated at or after the current
                // time.
                if (s != "保存")
                {
                    string strSQL = "update Piao_Out set 业务员='" + SqlText(_oEmployee.姓名) + "' where 业务员='" + SqlText(oOld.姓名) + "'";
                    if (s == "继续")
                    {
                        strSQL = strSQL + " and 日期>='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    Frame.Database.base_db.dbFunction.ExecuteSQL(strSQL);
                }

                b = Parameters.biz_Employee.Modify(_oEmployee);
                if (!b) throw (new Exception("修改错误！"));

                Frame.Database.base_db.dbFunction.Commit();
                b = true;
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                b = false;
            }

            return b;
        }


        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            // 如果按了回车键，则触发【保存】按钮
            if (e.KeyCode == Keys.Return)
            {
                // Lets Enter in the remarks box save the form.
                btn_Ok.PerformClick();
            }
        }

        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            #region
            // Values above 100 or below 0 reset to "0.00", so 150 becomes "0.00"; each Text
            // assignment re-enters this handler with the new text.
            decimal dec = Frame.DataType.decimal_from_obj(txt_折扣.Text);
            if (dec > 100)
            {
                txt_折扣.Text = "0.00";
            }
            if (dec < 0)
            {
                txt_折扣.Text = "0.00";
            }
            if (txt_折扣.Text.Contains("-"))
            {
                dec = -dec;
                txt_折扣.Text = dec.ToString("0.####");
            }
            #endregion
        }

        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            // Outside chain mode the local-use checkbox is hidden, so there is nothing to keep in
            // step.
            if (!Frame.global_Set.is_连锁模式) return;

            if (chk_销售管理权.Checked)
            {
                chk_本地使用.Enabled = true;
            }
            else
            {
                // Without the sales right the employee cannot be enabled locally, so the box is
                // also cleared.
                chk_本地使用.Enabled = false;
                chk_本地使用.Checked = false;
            }
        }

        private void Get_是本机设置()
        {
            if (!Frame.global_Set.is_连锁模式)
            {
                chk_本地使用.Visible = false;
                return;
            }

            // With no record the index keeps its current value, which is -1 unless a caller set
            // it.
            if (_oEmployee != null)
            {
                // For the list "3,7,12" and ID 7 the index becomes 1; an ID not in the list leaves
                // -1.
                string[] ss = Frame.global_Set.str_本机业务员ID.Split(',');
                int_存在本机使用数组下标 = -1;
                for (int i = 0; i < ss.Length; i++)
                {
                    if (ss[i] != _oEmployee.员工ID.ToString()) continue;

                    int_存在本机使用数组下标 = i;
                    break;
                }
            }

            chk_本地使用.Checked = (int_存在本机使用数组下标 == -1 ? false : true);
        }

        //***********************************************************************
        private Boolean Save_本机使用的业务员()
        {
            // Nothing is written outside chain mode.
            if (!Frame.global_Set.is_连锁模式) return true;

            // Adds the ID with a comma unless the list is empty: "3,7" plus 12 becomes "3,7,12",
            // and "" plus 12 becomes "12".
            if (chk_本地使用.Checked && (int_存在本机使用数组下标 == -1))
            {
                if (Frame.global_Set.str_本机业务员ID != "")
                {
                    Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + ",";
                }
                Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + _oEmployee.员工ID.ToString();
            }

            // Removes the ID by rebuilding the list without the stored index: "3,7,12" with index
            // 1 becomes "3,12".
            if (!chk_本地使用.Checked && (int_存在本机使用数组下标 >= 0))
            {
                string[] ss = Frame.global_Set.str_本机业务员ID.Split(',');
                string s = "";
                for (int i = 0; i < ss.Length; i++)
                {
                    if (i == int_存在本机使用数组下标) continue;
                    if (s != "") s += ",";
                    s += ss[i];
                }
                Frame.global_Set.str_本机业务员ID = s;
            }

            // A failed settings save only shows a warning; the method still returns true and Save
            // continues.
            if (!Frame.global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存本机设置失败！");
            }

            return true;
        }

        /// <summary>
        /// Disposes the designer components before the base dialog disposes itself.
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "录入或查看员工";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名:";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别:";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务:";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号:";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话:";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            // 
            // 
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID:";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址:";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期:";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注:";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
                "男",
                "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "提成比例:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购管理权";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "销售管理权";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "库存管理权";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_折扣.Location = new System.Drawing.Point(100, 102);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(187, 23);
            this.txt_折扣.TabIndex = 3;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本地启用该业务员";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // frmD_Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "frmD_Employee";
            this.Text = "员工信息";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
