/*
 * Lets the operator assign one customer type to a batch of customers whose ids the caller puts in
 * _IDs before showing the dialog. On OK, the id list is trimmed and checked, the selected type is
 * converted to an int, and both are passed to the customer data layer. Only a successful save sets
 * DialogResult to OK and closes the dialog. Every other path shows a message and leaves the dialog
 * open. The "..." button opens the customer type editor, but only if the operator has the editing
 * right.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public class FrmD_选择顾客类型 : Frame.FrmBaseDialog
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private ButtonX btn_顾客类型;
        private Common.MyComboBox cb_顾客类型;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_顾客类型;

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
            this.btn_顾客类型 = new ButtonX();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 60);
            this.panel_Bottom.Size = new System.Drawing.Size(380, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(139, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(380, 79);
            this.lb_Caption.Text = "批量设定顾客类型";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(283, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 79);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(380, 79);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_顾客类型);
            this.panel_Main.Controls.Add(this.cb_顾客类型);
            this.panel_Main.Controls.Add(this.lb_顾客类型);
            this.panel_Main.Location = new System.Drawing.Point(0, 79);
            this.panel_Main.Size = new System.Drawing.Size(380, 104);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_顾客类型, 0);
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客类型.Location = new System.Drawing.Point(278, 9);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(31, 23);
            this.btn_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_顾客类型.TabIndex = 89;
            this.btn_顾客类型.Text = "...";
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Add_Space = false;
            this.cb_顾客类型.allowDown = true;
            this.cb_顾客类型.allowEnter = true;
            this.cb_顾客类型.allowUp = true;
            this.cb_顾客类型.ContentType = Common.EnumContentType.CustomerType;
            this.cb_顾客类型.DisplayMember = "option";
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(122, 9);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.option = "";
            this.cb_顾客类型.Size = new System.Drawing.Size(153, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 87;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.AutoSize = true;
            this.lb_顾客类型.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客类型.Location = new System.Drawing.Point(53, 13);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客类型.TabIndex = 88;
            this.lb_顾客类型.Text = "顾客类型：";
            // 
            // FrmD_选择顾客类型
            // 
            this.ClientSize = new System.Drawing.Size(380, 183);
            this.Name = "FrmD_选择顾客类型";
            this.Text = "";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 自定义变量
        /// <summary>
        /// Comma-separated customer ids set by the caller before showing the dialog.
        /// </summary>
        public string _IDs = "";

        //是否有顾客类型编辑权
        private bool _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("100001", "顾客类型：");
        #endregion

        #region 构造函数
        /// <summary>
        /// Field initializers run before this body, so the editing right is read once for each
        /// dialog instance and is not checked again while the dialog is open.
        /// </summary>
        public FrmD_选择顾客类型()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region 顾客类型更多Click
        /// <summary>
        /// 顾客类型更多Click
        /// </summary>
        private void btn_顾客类型_Click(object sender, System.EventArgs e)
        {
            string str_Temp;

            if (_IsHave_顾客类型编辑权)
            {
                // The editor is modal, so the combo refresh below runs only after the editor is
                // closed.
                Common.Frm_CustomerType _Frm_CustomerType = new Common.Frm_CustomerType();
                _Frm_CustomerType.ShowDialog(); //显示对话框

                // The current text is kept, option is cleared, and the text is set back after the
                // category editor closes, so the previous choice is reapplied to the list.
                str_Temp = cb_顾客类型.Text;

                cb_顾客类型.option = "";
                cb_顾客类型.Text = str_Temp;
            }
            else
            {
                // Without the right, the editor never opens and the combo is left as it was.
                MessageBox.Show("无操作权！");
            }
        }

        #endregion

        #region Ok按钮
        /// <summary>
        /// Ok按钮
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {

            int count;

            // Leading and trailing commas are stripped so a list like ",3,5," becomes "3,5"; an
            // all-comma or empty value then fails the check below.
            _IDs = _IDs.Trim(new char[] { ',' });

            if (_IDs == "")
            {
                MessageBox.Show("请先选择顾客！");

                // Keeps the dialog open; btn_Ok's DialogResult is None, so only a successful save
                // closes it with OK.
                this.DialogResult = DialogResult.None;
                return;
            }

            // SelectedValue is converted to an int category id; anything below 1 is rejected as an
            // invalid category.
            count = Frame.DataType.int_from_obj(cb_顾客类型.SelectedValue);

            if (count >= 1)
            {
                // For example, "3,5" with count 2 passes both values unchanged; a true result sets
                // OK, which ends the modal ShowDialog.
                if (new Parameters.db_Customer().Set_批量设定顾客类型(_IDs, count))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("批量设定顾客类型为" + cb_顾客类型.Text + "失败！");

                    // The save failed, so the dialog stays open and the operator can retry or pick
                    // another type.
                    this.DialogResult = DialogResult.None;
                }
            }
            else
            {
                MessageBox.Show("选择顾客类型不正确！");

                // Focus returns to the combo so the operator can choose a valid type straight
                // away.
                cb_顾客类型.Focus();

                this.DialogResult = DialogResult.None;
            }
        }
        #endregion

    }// class
}
