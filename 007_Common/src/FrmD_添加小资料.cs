/*
 * A Windows Forms dialog for entering the name and sequence number of one small lookup entry in
 * the category held by _strObjectName. On Load, ShowTexts checks the operator type and fills the
 * text boxes from any entry the caller supplied. If the type is blank, or an edit has no entry, it
 * disables the main panel instead. Clicking OK runs Save, which rejects a blank name, queries
 * biz_doc_small_items for entries with the same category and name, builds a new o_doc_small_items
 * and calls Add or Modify. The hidden txt_MainID box carries the edited entry's id from ShowTexts
 * to Save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    /// <summary>
    /// Dialog that adds ("新增") or edits ("修改") one small lookup entry; the caller sets
    /// _strOperatorType, and _odoc_small_items when editing, before showing it.
    /// </summary>
    public class FrmD_添加小资料 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Save replaces this with a newly built object, so after OK it holds the values that were
        /// sent to Add or Modify.
        /// </summary>
        public o_doc_small_items _odoc_small_items;
        public string _strOperatorType;
        /// <summary>
        /// Written into 类别 and sent as ps_name in the duplicate query; the constructor defaults it
        /// to "ut_doc_type".
        /// </summary>
        public string _strObjectName;
        /// <summary>
        /// Used only as a suffix of the caption text in ShowTexts.
        /// </summary>
        public string _strType;//物品 or 员工
        private System.ComponentModel.IContainer components;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_品名;
        /// <summary>
        /// Hidden box that holds the entry's MainID as text; Save reads it back for the duplicate
        /// exclusion and for Modify.
        /// </summary>
        private Frame.TextNumBox txt_MainID;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_序号;
        private System.Windows.Forms.Label lb_序号;

        public FrmD_添加小资料()
        {
            InitializeComponent();
            _strObjectName = "ut_doc_type";
            _strType = "";

        }
        private void FrmD_添加小资料_Load(object sender, EventArgs e)
        {
            ShowTexts();
            txt_名称.Focus();
        }
        /// <summary>
        /// The blank-type check runs before the edit check, so a blank type stops here before the
        /// caption is changed.
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Throws if the caller never set _strOperatorType, since the constructor leaves it
            // null.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型。";
                this.panel_Main.Enabled = false;
                return;
            }
            // For example, "修改" with an empty _strType gives the caption "修改".
            this.lb_Caption.Text = _strOperatorType + _strType;
            if (_strOperatorType == "修改" && _odoc_small_items == null)
            {
                lb_Msg.Text = "没有要修改的资料。";
                this.panel_Main.Enabled = false;
                return;
            }
            // This also runs for 新增 when an entry is supplied, so the boxes are prefilled; Save
            // then ignores MainID for an add.
            if (_odoc_small_items != null)
            {
                this.txt_名称.Text = _odoc_small_items.名称.ToString();
                this.txt_MainID.Text = _odoc_small_items.MainID.ToString();
                this.txt_序号.Text = _odoc_small_items.序号.ToString();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None, so the dialog stays open when Save returns false.
            if (this.Save())
            {
                // The cached lists are refreshed only after a successful save, before the dialog
                // closes with OK.
                ComRefresh_小资料仓库.Refresh_小资料仓库员工("小资料");
                this.DialogResult = DialogResult.OK;
                return;
            }
            return;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // strSelect stays empty, so each key starts with "&ps_name=". With the default
            // category and the name "A", the key becomes "&ps_name=ut_doc_type&名称=A".
            string strSelect = "";
            os_doc_small_items objs;
            string[] strValues;
            string strKey;
            string strField;
            bool blReturn;

            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请录入名称。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            // With any operator type other than the two below, strKey stays empty and the query
            // runs with no condition.
            strKey = strSelect;
            if (this._strOperatorType == "修改")
            {
                // The edit condition matches by category and name; the entry's own MainID is
                // excluded from the results below.
                strValues = new string[8];
                strValues[0] = strSelect;
                strValues[1] = "&ps_name=";
                strValues[2] = _strObjectName;
                strValues[3] = "&名称=";
                strValues[4] = this.txt_名称.Text.Trim();
                strValues[5] = "";
                strValues[6] = "";
                strValues[7] = "";
                strKey = string.Concat(strValues);
            }
            if (this._strOperatorType == "新增")
            {
                strValues = new string[6];
                strValues[0] = strSelect;
                strValues[1] = "&ps_name=";
                strValues[2] = _strObjectName;
                strValues[3] = "&名称=";
                strValues[4] = this.txt_名称.Text.Trim();
                strValues[5] = "";
                strKey = string.Concat(strValues);
            }

            objs = biz_doc_small_items.Query_osByCond(strKey);

            // Any match from the query counts as a duplicate, except on edit the entry's own MainID.
            bool blDup = false;
            if (objs != null && objs.objs != null)
                foreach (o_doc_small_items o in objs.objs)
                    if (this._strOperatorType != "修改" || o.MainID.ToString() != (this.txt_MainID.Text == "" ? int.MinValue.ToString() : this.txt_MainID.Text))
                        blDup = true;
            if (blDup)//之前已经有同名记录
            {
                MessageBox.Show("您录入的资料已存在。请检查录入的数据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            strField = "";
            // A fresh object replaces the one passed in, so only MainID, 名称, 类别 and 序号 reach Add
            // or Modify; other fields of the original are not carried over.
            _odoc_small_items = new o_doc_small_items();
            // Every type except 修改 leaves MainID at its default in the new object.
            try
            {
                // strField is set before each assignment so the catch can name the field whose
                // parse threw.
                if (this._strOperatorType == "修改")
                {
                    strField = "编号";
                    // An empty MainID parses as int.MinValue rather than throwing.
                    _odoc_small_items.MainID = int.Parse(this.txt_MainID.Text == "" ? int.MinValue.ToString() : this.txt_MainID.Text);
                }
                strField = "品名";
                _odoc_small_items.名称 = this.txt_名称.Text;
                strField = "类别";
                _odoc_small_items.类别 = _strObjectName;
                strField = "序号";
                _odoc_small_items.序号 = Frame.DataType.strToInt(this.txt_序号.Text);

            }
            catch
            {
                MessageBox.Show(strField + "填写有误,请更正!");
                return false;
            }

            blReturn = false;
            // If the operator type is neither value, blReturn stays false and the message with the
            // operator type is shown.
            if (this._strOperatorType == "新增")
            {
                blReturn = biz_doc_small_items.Add(_odoc_small_items);
            }
            if (this._strOperatorType == "修改")
            {
                blReturn = biz_doc_small_items.Modify(_odoc_small_items);
            }
            if (blReturn)
            {
                return blReturn;
            }
            MessageBox.Show(this._strOperatorType + "怎么搞的?");
            return false;
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base dialog
        /// release its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the fields to the base dialog's panels. It also wires the Load and OK click
        /// handlers and caps the name at 80 characters and 序号 at 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.txt_MainID = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_序号 = new System.Windows.Forms.Label();
            this.txt_序号 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 73);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "添加小资料";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_序号);
            this.panel_Main.Controls.Add(this.lb_序号);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Controls.Add(this.txt_MainID);
            this.panel_Main.Size = new System.Drawing.Size(394, 117);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_MainID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_品名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(59, 15);
            this.txt_名称.MaxLength = 80;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(322, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(10, 17);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(41, 21);
            this.lb_品名.TabIndex = 45;
            this.lb_品名.Text = "品名";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_MainID
            // 
            this.txt_MainID.allowDown = true;
            this.txt_MainID.allowEnter = true;
            this.txt_MainID.AllowNegative = true;
            this.txt_MainID.allowUp = true;
            this.txt_MainID.Border.Class = "TextBoxBorder";
            this.txt_MainID.DecimalPlaces = 0;
            this.txt_MainID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_MainID.Location = new System.Drawing.Point(80, 15);
            this.txt_MainID.Name = "txt_MainID";
            this.txt_MainID.Size = new System.Drawing.Size(222, 23);
            this.txt_MainID.TabIndex = 44;
            this.txt_MainID.Visible = false;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.Visible = false;
            // 
            // lb_序号
            // 
            this.lb_序号.Location = new System.Drawing.Point(10, 46);
            this.lb_序号.Name = "lb_序号";
            this.lb_序号.Size = new System.Drawing.Size(41, 21);
            this.lb_序号.TabIndex = 45;
            this.lb_序号.Text = "序号";
            this.lb_序号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_序号
            // 
            this.txt_序号.allowDown = true;
            this.txt_序号.allowEnter = true;
            this.txt_序号.AllowNegative = true;
            this.txt_序号.allowUp = true;
            this.txt_序号.Border.Class = "TextBoxBorder";
            this.txt_序号.DecimalPlaces = 0;
            this.txt_序号.FocusHighlightEnabled = true;
            this.txt_序号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序号.Location = new System.Drawing.Point(59, 44);
            this.txt_序号.MaxLength = 10;
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new System.Drawing.Size(322, 23);
            this.txt_序号.TabIndex = 0;
            // 
            // FrmD_添加小资料
            // 
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Name = "FrmD_添加小资料";
            this.Text = "添加小资料";
            this.Load += new System.EventHandler(this.FrmD_添加小资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
