/*
 * A resizable child form built on FrmBaseFrame: the designer code restyles the inherited top and
 * main panels with gradient fills, gives the form a fixed 3D border without minimize or maximize
 * boxes, and wires a Load handler. On load, the handler moves and sizes the form to the rectangle
 * held in global_Set.MainFormContent, so the form always covers that content area. The user32
 * system menu functions are declared for use by this class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 可改变大小的父窗体
    /// </summary>
    public class FrmBaseSizeFrame : FrmBaseFrame
    {
        public FrmBaseSizeFrame()
        {
            // The base constructor runs before this body, so this adjusts the inherited panel_Top,
            // panel_Main and panel_Close rather than creating them.
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent here never assigns this, so the null check in Dispose skips it
        /// unless something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">若为 true，则释放托管资源和非托管资源；若为 false，则仅释放非托管资源。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whether or not components exists.
            base.Dispose(disposing);
        }



        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // FrmBaseSizeFrame
            // 
            this.ClientSize = new System.Drawing.Size(546, 321);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseSizeFrame";
            this.Load += new System.EventHandler(this.FrmBaseSizeFrame_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 容器的大小,窗体载入的时候调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBaseSizeFrame_Load(object sender, EventArgs e)
        {
            // The designer's 546x321 client size is only a starting value, because these four
            // assignments replace the form's position and size when it loads.
            this.Left = global_Set.MainFormContent.X;
            this.Width = global_Set.MainFormContent.Width;
            this.Height = global_Set.MainFormContent.Height;
            this.Top = global_Set.MainFormContent.Y;
        }

        #region 系统菜单操作

        /// <summary>
        /// 获取制定窗体的系统菜单
        /// </summary>
        /// <param name="hwnd">窗体句柄</param>
        /// <param name="bRevert">是否恢复默认菜单</param>
        /// <returns>返回系统菜单的句柄</returns>
        [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, bool bRevert);

        /// <summary>
        /// 删除制定的菜单项
        /// </summary>
        /// <param name="hMenu">主菜单句柄</param>
        /// <param name="uPosition">子菜单项的位置</param>
        /// <param name="uFlags">标记</param>
        [DllImport("user32.dll", EntryPoint = "DeleteMenu")]
        private static extern bool DeleteMenu(IntPtr hMenu, uint uPosition, uint uFlags);
        /// <summary>
        ///  启用菜单
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "EnableMenuItem")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

        #endregion
    }
}
