/*
 * Partial declaration of a Windows Forms form. It holds designer-style fields for its panels,
 * pictures, buttons, labels, a balloon tip and a background worker, plus a few state fields that
 * start at default values. It also overrides Dispose to release the component container before the
 * base form cleans itself up.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using ItemsSetting;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MainSpace;

namespace MainSpace
{
	public partial class Frm_AllButtons : System.Windows.Forms.Form
	{
		#region 声明

		/// <summary>
		/// Container for non-control components; Dispose releases it only when it has been created.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		public System.Windows.Forms.Panel panel_Main;
		public System.Windows.Forms.PictureBox pic_流程图;
		public System.Windows.Forms.PictureBox pic_Lines;
		private DevComponents.DotNetBar.PanelEx panel_Left;
		private DevComponents.DotNetBar.PanelEx panel_Intr;
		public DevComponents.DotNetBar.PanelEx panel_Nav;
		private DevComponents.DotNetBar.PanelEx panel_Right;
		private System.Windows.Forms.Panel panel_Top;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelX6;
		private System.ComponentModel.BackgroundWorker bw_Main;
		public DevComponents.DotNetBar.ButtonX btn_计算器;
        private System.Windows.Forms.Panel panel_Fill;
		private DevComponents.DotNetBar.ButtonX btn_注册;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_查询商品信息;
        public DevComponents.DotNetBar.ButtonX btn_在线客服;
        private DevComponents.DotNetBar.BalloonTip balloon_Help;
        public ButtonX btn_Help;
        public Label lab_关联功能;
        private DevComponents.DotNetBar.ButtonX btn_提醒;
        private Panel panel_期初建账;
        private Label label10;
        private Label label11;
        private Label label6;
        private Label label5;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label17;
        private Label label20;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label21;
        private Label label22;
        #endregion

        /// <summary>
        /// Public so other code can switch the form's mode; starts false.
        /// </summary>
        public bool isEditMode = false;

        /// <summary>
        /// Stays null until other code assigns the owning main form.
        /// </summary>
        public MainForm FrmMain = null;
        /// <summary>
        /// Starting coordinates of zero, paired with old_y below.
        /// </summary>
        private int old_x = 0;
        private int old_y = 0;
        private bool isLoadOK = false;

        #region 释放
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false (the finalizer path), managed components are skipped, and a
            // null container is skipped as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, on either path, so the base form releases its own resources.
            base.Dispose(disposing);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbCur;

        /// <summary>
        /// Starts at zero.
        /// </summary>
        private int _OrderNumber = 0;
        /// <summary>
        /// The list, link and query-form fields below all start null.
        /// </summary>
        private List<string> lst_QQ = null;
        private string _某渠道的聊天链接 = null;
        private FrmQ_查询商品信息 _FrmQ查询商品信息 = null;
    }
}
