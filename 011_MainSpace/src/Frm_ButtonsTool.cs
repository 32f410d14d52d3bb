/*
 * Shows a small tool window with one checkbox that turns Frm_AllButtons.isEditMode on and off. The
 * box starts from the flag's current value, and every change is written straight back to the
 * shared Frm_AllButtons instance passed to the constructor. Item_ShortCoustomizeClick clears the
 * same flag through the static path, without needing this window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 快捷按钮工具：打开功能时（权限的 是否显示按钮 为 1）由 MainForm 打开，勾选后可在主界面拖动排列功能按钮
    /// （Frm_AllButtons.isEditMode）；“快捷按钮设置”菜单项结束排列。
    /// </summary>
    public class Frm_ButtonsTool : System.Windows.Forms.Form
    {
        private Frm_AllButtons _FrmButtons;
        private CheckBox chk_排列按钮;

        public Frm_ButtonsTool(Frm_AllButtons frmButtons)
        {
            _FrmButtons = frmButtons;
            this.chk_排列按钮 = new CheckBox();
            this.chk_排列按钮.AutoSize = true;
            this.chk_排列按钮.Location = new Point(16, 16);
            this.chk_排列按钮.Name = "chk_排列按钮";
            this.chk_排列按钮.Text = "拖动排列主界面的功能按钮";
            // The box is set from the flag before the handler is attached on the next line, so
            // this first assignment writes nothing back to Frm_AllButtons.
            this.chk_排列按钮.Checked = frmButtons.isEditMode;
            this.chk_排列按钮.CheckedChanged += new EventHandler(this.chk_排列按钮_CheckedChanged);
            this.ClientSize = new Size(260, 56);
            this.Controls.Add(this.chk_排列按钮);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_ButtonsTool";
            this.ShowInTaskbar = false;
            this.Text = "快捷按钮";
            this.TopMost = true;
        }

        private void chk_排列按钮_CheckedChanged(object sender, EventArgs e)
        {
            // isEditMode lives on the Frm_AllButtons instance, so the form reads the new mode
            // directly, with nothing else to refresh.
            _FrmButtons.isEditMode = this.chk_排列按钮.Checked;
        }

        /// <summary>
        /// 快捷按钮设置完成：结束主界面功能按钮的排列。
        /// </summary>
        public static void Item_ShortCoustomizeClick(Frm_AllButtons frmButtons)
        {
            frmButtons.isEditMode = false;
        }
    }
}
