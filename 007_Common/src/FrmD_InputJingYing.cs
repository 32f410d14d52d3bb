/*
 * Modal dialog that adds or edits one o_Finance_JingYing record. The caller sets _strOperatorType,
 * _ShouRuZhiChu and, for edits, _oJingYing before showing it. Load calls ShowTexts, which checks
 * these inputs, fills the controls and hides the income/expense combo. OK, or Enter in the 备注 box,
 * runs Save, which copies the controls into _oJingYing and passes it to
 * biz_Finance_JingYing.保存经营分类. The dialog closes with OK only when that call returns an empty
 * string, and the caller then reads the saved object from _oJingYing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public class FrmD_InputJingYing : FrmBaseDialog
    {
        /// <summary>
        /// Compared with "收入" and "支出". It sets the default of the 费用 checkbox, the type label and
        /// the hidden combo's text. Any other value, including the default empty string, counts as
        /// not 收入.
        /// </summary>
        public string _ShouRuZhiChu;

        /// <summary>
        /// "NEW" or "EDIT" (see is_修改). An empty value disables the whole input panel.
        /// </summary>
        public string _strOperatorType;//新增、编辑

        /// <summary>
        /// In add mode Save replaces this with a new instance, so after OK it holds the object that
        /// was passed to the save call.
        /// </summary>
        public Parameters.o_Finance_JingYing _oJingYing;

        /// <summary>
        /// Edit mode: ItemsSetting Frm_JingYing opens the dialog with "EDIT" (and "NEW" to add);
        /// 修改/编辑 mean the same. (The texts came from another program's language provider,
        /// which the project does not hold; they are plain captions here.)
        /// </summary>
        private bool is_修改
        {
            get { return _strOperatorType == "EDIT" || _strOperatorType == "修改" || _strOperatorType == "编辑"; }
        }

        string _strObjectName;

        private System.ComponentModel.IContainer components = null;

        public FrmD_InputJingYing()
        {
            InitializeComponent();
            _strObjectName = "经营分类";
            _ShouRuZhiChu = "";
            _strOperatorType = "";
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            cb_收支类型.SelectedIndex = 0;

            ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!Save())
            {
                return;
            }

            // btn_Ok's DialogResult is None in the designer, so a failed Save leaves the form
            // open.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // panel_Bottom, which holds OK, sits inside panel_Main, so disabling panel_Main also
            // blocks saving.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型！";

                this.panel_Main.Enabled = false;

                return;
            }

            this.lb_Caption.Text = (is_修改 ? "修改" : "新增") + _strObjectName + "信息";

            if (is_修改 && this._oJingYing == null)
            {
                this.lb_Msg.Text = "未指定要修改的" + _strObjectName + "！";

                this.panel_Main.Enabled = false;

                return;
            }

            // Default before any record is loaded: the box is checked unless the type is "收入", so
            // "支出" or "" gives checked. A loaded record overrides it below.
            this.chk_经营费用.Checked = (this._ShouRuZhiChu == "收入" ? 0 : 1) == 1 ? true : false;

            if (this._ShouRuZhiChu == "支出")
            {
                lb_提示.Text = "温馨提示";
            }
            else
            {
                lb_提示.Text = "温馨提示";
            }

            if (this._oJingYing != null)
            {
                this.txt_经营分类ID.Text = this._oJingYing.经营分类ID.ToString();

                txt_名称.Text = this._oJingYing.名称.ToString();

                this.txt_备注.Text = this._oJingYing.备注;

                this.chk_经营费用.Checked = ((this._oJingYing.是否统计为费用 == "是") ? 1 : 0) == 1 ? true : false;

                // Only 已停用 == 1 checks the box. Any other number leaves it clear.
                this.chk_停用.Checked = (this._oJingYing.已停用 == 1 ? 1 : 0) == 1 ? true : false;

                this.txt_序号.Text = Frame.DataType.string_from_obj(this._oJingYing.序号);
            }

            this.lb_收入或支出.Text = this._ShouRuZhiChu;

            this.cb_收支类型.Text = this._ShouRuZhiChu;

            // The user cannot change the combo, so Save stores the type taken from _ShouRuZhiChu
            // above.
            cb_收支类型.Visible = false;
        }

        private bool Save()
        {
            // strMsg names the field being written, so the catch message points at the step that
            // threw.
            string strMsg = "";

            try
            {
                if (is_修改)
                {
                    strMsg = "收支分类ID：";

                    // An empty ID text becomes int.MinValue. Non-numeric text throws and reports
                    // the 收支分类ID step.
                    this._oJingYing.经营分类ID = int.Parse(this.txt_经营分类ID.Text == "" ? int.MinValue.ToString() : this.txt_经营分类ID.Text);
                }
                else
                {
                    this._oJingYing = new Parameters.o_Finance_JingYing();
                }

                strMsg = "名称";

                this._oJingYing.名称 = this.txt_名称.Text;

                strMsg = "备注";

                this._oJingYing.备注 = this.txt_备注.Text;

                strMsg = "收支类型";

                this._oJingYing.收入或支出 = this.cb_收支类型.SelectedItem.ToString();

                this._oJingYing.是否统计为费用 = this.chk_经营费用.Checked ? "是" : "否";

                strMsg = "停用：";

                this._oJingYing.已停用 = this.chk_停用.Checked? 1:0 ;

                strMsg = "序号：";

                this._oJingYing.序号 = Frame.DataType.strToInt(this.txt_序号.Text);
            }
            catch
            {
                MessageBox.Show(strMsg + "失败，参数设置不正确，请重新检查.");

                return false;
            }

            // A non-empty result is shown and keeps the dialog open. A message that contains 名称
            // also moves focus back to the name box.
            strMsg = Parameters.biz_Finance_JingYing.保存经营分类(this._oJingYing);

            if (strMsg != "")
            {
                MessageBox.Show(strMsg);

                if (strMsg.Contains("名称"))
                {
                    this.txt_名称.Focus();
                }

                return false;
            }

            return true;
        }
        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to txt_备注.KeyDown, so Enter there runs the same Save path as clicking OK.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Overwrites any 备注 text with ShuRuMa applied to the name.
            this.txt_备注.Text = Frame.My_数据转换.ShuRuMa(this.txt_名称.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_经营分类ID = new System.Windows.Forms.Label();
            this.txt_经营分类ID = new Frame.TextNumBox();
            this.lb_收入或支出 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.cb_收支类型 = new Common.MyComboBox();
            this.item_支出 = new DevComponents.Editors.ComboItem();
            this.item_收入 = new DevComponents.Editors.ComboItem();
            this.chk_经营费用 = new System.Windows.Forms.CheckBox();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.txt_序号 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(419, 40);
            this.lb_Caption.Text = "编辑";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(419, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.txt_序号);
            this.panel_Main.Controls.Add(this.chk_经营费用);
            this.panel_Main.Controls.Add(this.lb_经营分类ID);
            this.panel_Main.Controls.Add(this.cb_收支类型);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_经营分类ID);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_收入或支出);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Size = new System.Drawing.Size(419, 310);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收入或支出, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_收支类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_经营费用, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序号, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Size = new System.Drawing.Size(419, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(138, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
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
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(409, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(14, 37);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(94, 20);
            this.lb_名称.TabIndex = 21;
            this.lb_名称.Text = "名称";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(112, 36);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(187, 23);
            this.txt_名称.TabIndex = 1;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(14, 91);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 25);
            this.lb_备注.TabIndex = 24;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(112, 90);
            this.txt_备注.MaxLength = 40;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(187, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_经营分类ID
            // 
            this.lb_经营分类ID.Location = new System.Drawing.Point(454, 9);
            this.lb_经营分类ID.Name = "lb_经营分类ID";
            this.lb_经营分类ID.Size = new System.Drawing.Size(94, 21);
            this.lb_经营分类ID.TabIndex = 41;
            this.lb_经营分类ID.Text = "收支分类ID："; 
            this.lb_经营分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_经营分类ID.Visible = false;
            // 
            // txt_经营分类ID
            // 
            this.txt_经营分类ID.allowDown = true;
            this.txt_经营分类ID.allowEnter = true;
            this.txt_经营分类ID.allowUp = true;
            this.txt_经营分类ID.AllowNegative = true;
            this.txt_经营分类ID.Border.Class = "TextBoxBorder";
            this.txt_经营分类ID.DecimalPlaces = 0;
            this.txt_经营分类ID.FocusHighlightEnabled = true;
            this.txt_经营分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_经营分类ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经营分类ID.Location = new System.Drawing.Point(465, 38);
            this.txt_经营分类ID.Name = "txt_经营分类ID";
            this.txt_经营分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_经营分类ID.TabIndex = 17;
            this.txt_经营分类ID.Visible = false;
            // 
            // lb_收入或支出
            // 
            this.lb_收入或支出.Location = new System.Drawing.Point(14, 9);
            this.lb_收入或支出.Name = "lb_收入或支出";
            this.lb_收入或支出.Size = new System.Drawing.Size(94, 21);
            this.lb_收入或支出.TabIndex = 49;
            this.lb_收入或支出.Text = "收支类型";
            this.lb_收入或支出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // cb_收支类型
            // 
            this.cb_收支类型.Add_Space = false;
            this.cb_收支类型.allowDown = true;
            this.cb_收支类型.allowEnter = true;
            this.cb_收支类型.allowUp = true;
            this.cb_收支类型.ContentType = Common.EnumContentType.none;
            this.cb_收支类型.DisplayMember = "Text";
            this.cb_收支类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收支类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收支类型.FormattingEnabled = true;
            this.cb_收支类型.ItemHeight = 17;
            this.cb_收支类型.Items.AddRange(new object[] {
            this.item_支出,
            this.item_收入});
            this.cb_收支类型.Location = new System.Drawing.Point(112, 9);
            this.cb_收支类型.Name = "cb_收支类型";
            this.cb_收支类型.option = "";
            this.cb_收支类型.Size = new System.Drawing.Size(187, 23);
            this.cb_收支类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收支类型.TabIndex = 0;
            // 
            // item_支出
            // 
            this.item_支出.Text = "支出";
            // 
            // item_收入
            // 
            this.item_收入.Text = "收入";
            // 
            // chk_经营费用
            // 
            this.chk_经营费用.AutoSize = true;
            this.chk_经营费用.Location = new System.Drawing.Point(112, 119);
            this.chk_经营费用.Name = "chk_经营费用";
            this.chk_经营费用.Size = new System.Drawing.Size(124, 18);
            this.chk_经营费用.TabIndex = 50;
            this.chk_经营费用.Text = "是否统计为费用";
            this.chk_经营费用.UseVisualStyleBackColor = true;
            // 
            // lb_提示
            // 
            this.lb_提示.Location = new System.Drawing.Point(109, 140);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(223, 35);
            this.lb_提示.TabIndex = 51;
            this.lb_提示.Text = "温馨提示";
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // txt_序号
            // 
            this.txt_序号.allowDown = true;
            this.txt_序号.allowEnter = true;
            this.txt_序号.allowUp = true;
            this.txt_序号.AllowNegative = true;
            this.txt_序号.Border.Class = "TextBoxBorder";
            this.txt_序号.DecimalPlaces = 0;
            this.txt_序号.FocusHighlightEnabled = true;
            this.txt_序号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_序号.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_序号.Location = new System.Drawing.Point(112, 64);
            this.txt_序号.MaxLength = 50;
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new System.Drawing.Size(187, 23);
            this.txt_序号.TabIndex = 59;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 27);
            this.label1.TabIndex = 58;
            this.label1.Text = "序号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_停用
            // 
            this.chk_停用.AutoSize = true;
            this.chk_停用.Location = new System.Drawing.Point(112, 178);
            this.chk_停用.Name = "chk_停用";
            this.chk_停用.Size = new System.Drawing.Size(68, 18);
            this.chk_停用.TabIndex = 52;
            this.chk_停用.Text = "停用：";
            this.chk_停用.UseVisualStyleBackColor = true;

            // 
            // FrmD_InputJingYing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 350);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJingYing";
            this.Text = "FrmD_InputJingYing";
            this.Load += new System.EventHandler(this.FrmD_InputJingYing_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_经营分类ID;
        /// <summary>
        /// Hidden control that carries the record ID. In edit mode, Save parses it back into
        /// 经营分类ID.
        /// </summary>
        private Frame.TextNumBox txt_经营分类ID;
        private System.Windows.Forms.Label lb_收入或支出;
        private System.Windows.Forms.Label lb_Msg;
        private MyComboBox cb_收支类型;
        private DevComponents.Editors.ComboItem item_支出;
        private DevComponents.Editors.ComboItem item_收入;
        private System.Windows.Forms.CheckBox chk_经营费用;
        private System.Windows.Forms.Label lb_提示;
        private Frame.TextNumBox txt_序号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_停用;
    }
}
