/*
 * A confirmation dialog built on FrmBaseDialog. The caller sets the public message, detail and
 * OK-button text fields after construction. The Load handler then copies them into the two labels
 * and the OK button, so values assigned after the form has loaded are not shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 是否提示对话框
    /// </summary>
    public class FrmD_提示选择 : FrmBaseDialog
    {
        #region 变量

        ///<summary>
        ///信息
        ///</summary>
        public string _strInfo;

        ///<summary>
        ///详细信息
        ///</summary>
        public string _str详细信息;

        /// <summary>
        /// An empty value keeps the designer caption "确定" on the OK button.
        /// </summary>
        public string _btnOk_text;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX lb_Msg;
        private DevComponents.DotNetBar.LabelX lb_详细信息;

        #endregion

        #region 方法

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public FrmD_提示选择()
        {
            InitializeComponent();

            _strInfo = "";
            _str详细信息 = "";
            _btnOk_text = "";
        }

        #endregion

        #region 窗体加载

        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            if(_btnOk_text != "")
            {
                this.btn_Ok.Text = _btnOk_text;
            }

            // This always overwrites the designer placeholder, so an empty _strInfo shows a blank
            // message.
            this.lb_Msg.Text = _strInfo;
            this.lb_详细信息.Text = _str详细信息;
        }

        #endregion

        #region 窗体释放

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件初始化

        /// <summary>
        /// This creates only the two labels. The other controls come from the base form and are
        /// just resized or restyled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new DevComponents.DotNetBar.LabelX();
            this.lb_详细信息 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panel_Bottom.Size = new System.Drawing.Size(528, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(287, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(528, 10);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(431, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 10);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(89, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(528, 10);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_详细信息);
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Main.Location = new System.Drawing.Point(0, 10);
            this.panel_Main.Size = new System.Drawing.Size(528, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_详细信息, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.BackgroundStyle.Class = "";
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.Location = new System.Drawing.Point(31, 5);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(474, 58);
            this.lb_Msg.TabIndex = 8;
            this.lb_Msg.Text = "提示信息无";
            this.lb_Msg.WordWrap = true;
            // 
            // lb_详细信息
            // 
            this.lb_详细信息.BackgroundStyle.Class = "";
            this.lb_详细信息.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_详细信息.Location = new System.Drawing.Point(31, 69);
            this.lb_详细信息.Name = "lb_详细信息";
            this.lb_详细信息.Size = new System.Drawing.Size(474, 55);
            this.lb_详细信息.TabIndex = 10;
            this.lb_详细信息.WordWrap = true;
            // 
            // FrmD_提示选择
            // 
            this.ClientSize = new System.Drawing.Size(528, 184);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_提示选择";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_提示选择_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion

        #endregion
    }
}
