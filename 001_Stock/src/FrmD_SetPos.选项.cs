/*
 * Event handlers and a helper for this options dialog. They enable or disable dependent inputs to
 * match their checkboxes, open the password-change dialog, and reset the color pickers. They also
 * locate the first blank text box.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        /// <summary>
        /// Scans getTextBoxList in order and returns the first box whose text is null, empty or
        /// whitespace. It returns null when every box is filled or the list is empty.
        /// </summary>
        public TextBox getTextBox()
        {
            List<TextBox> list = getTextBoxList();
            foreach (TextBox item in list)
            {
                if (string.IsNullOrWhiteSpace(item.Text))
                {
                    return item;
                }
            }
            return null;
        }

        private void cb_启用电子秤_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment makes all eight scale fields follow the checkbox state
            // together.
            txt_单价_小数位.Enabled = txt_金额_小数位.Enabled = txt_单价_结束.Enabled = txt_单价_开始.Enabled = txt_金额_结束.Enabled = txt_金额_开始.Enabled = txt_条码_结束.Enabled = txt_条码_开始.Enabled = cb_启用电子秤.Checked;
        }

        private void btn_改弹钱箱密码_Click(object sender, EventArgs e)
        {
            FrmD_改密码 frmD_改密码 = new FrmD_改密码();
            frmD_改密码.ShowDialog();
        }

        private void chk_收款后打印销售单_CheckedChanged(object sender, EventArgs e)
        {
            // The no-preview option is usable only while printing after payment is checked.
            chk_不显示预览直接打印.Enabled = chk_收款后打印销售单.Checked;
        }

        private void btn_背景色_清空_Click(object sender, EventArgs e)
        {
            // Color.Empty clears the selection instead of picking a real color.
            color_背景色.SelectedColor = System.Drawing.Color.Empty;
        }

        private void btn_字体颜色_清空_Click(object sender, EventArgs e)
        {
            color_字体颜色.SelectedColor = System.Drawing.Color.Empty;
        }
    }
}
