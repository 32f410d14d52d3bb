/*
 * Collects one line of text in a dialog and returns it through the public _strName field. The
 * caller sets _InputType and _strName before showing the form. On load, _InputType picks the
 * label, caption, hint text and masking, and the box is prefilled from _strName. Pressing OK
 * copies the box back into _strName and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace Frame.Database
{
    public class FrmD_InputPath : Frame.FrmBaseDialog
    {
        public FrmD_InputPath()
        {
            InitializeComponent();
        }

        #region 变量
        /// <summary>
        /// Read only on load. Values other than "删除", "密码" or "提示" keep the designer's label and
        /// caption.
        /// </summary>
        public String _InputType;
        public String _strName;
        #endregion
        #region 控件初始化
        private System.ComponentModel.IContainer components;
        private Label lb_Name;
        private TextBoxX txt_Name;

        public Label lb_提示信息;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_Name = new System.Windows.Forms.Label();
            this.txt_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 98);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 40);
            this.lb_Caption.Text = "输入路径";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.panel_Main.Controls.Add(this.lb_Name);
            this.panel_Main.Controls.Add(this.txt_Name);
            this.panel_Main.Size = new System.Drawing.Size(426, 142);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_Name, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            // 
            // lb_Name
            // 
            this.lb_Name.Location = new System.Drawing.Point(7, 37);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(77, 19);
            this.lb_Name.TabIndex = 6;
            this.lb_Name.Text = "路  径：";
            this.lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Name.Border.Class = "TextBoxBorder";
            this.txt_Name.Location = new System.Drawing.Point(86, 34);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(245, 23);
            this.txt_Name.TabIndex = 1;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示信息.Location = new System.Drawing.Point(84, 67);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(53, 12);
            this.lb_提示信息.TabIndex = 7;
            this.lb_提示信息.Text = "提示信息";
            this.lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_InputPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 182);
            this.Name = "FrmD_InputPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputPath_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 事件
        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            if (_InputType == "删除")
            {
                lb_Name.Text = "密  码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "此目录及其全部内容将被删除，但是文件不会删除，请注意保存重要数据！\n是否继续？";
                lb_Caption.Text = "线路删除";
            }
            if (_InputType == "密码")
            {
                lb_Name.Text = "路  径：";
                lb_Caption.Text = "输入路径";
            }
            if (_InputType == "提示")
            {
                lb_Name.Text = "密  码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "此目录及其全部内容将被删除，但是文件不会删除，请注意保存重要数据！\n是否继续？";
                lb_Caption.Text = "修改当前路径";
            }
            // The mode checks run first, so masking is already set when prefilled text appears.
            txt_Name.Text = _strName;
            txt_Name.Select();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _strName = txt_Name.Text;
            // Only "密码" mode rejects blank or whitespace-only input, and the dialog stays open.
            // _strName has already taken the typed text by then.
            if (_strName.Trim() == "" && _InputType == "密码")
            {
                MessageBox.Show("请您输入密码！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
