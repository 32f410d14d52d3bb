/*
 * Moves pic_Lines with the left mouse button while isEditMode is set, and a button opens the
 * system calculator. Moves over the picture go to the panel handler, so dragging keeps working
 * under the cursor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;

            if (e.Button == MouseButtons.Left)
            {
                // Subtracting old_x and old_y keeps the cursor offset; with X 150 and old_x 10,
                // Left becomes 140.
                pic_Lines.Left = e.X - old_x;
                pic_Lines.Top = e.Y - old_y;
            }

        }

        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;

            // Adding the picture's position turns its local coordinates into panel coordinates.
            MouseEventArgs e2 = new MouseEventArgs(e.Button, 1, e.X + pic_Lines.Left, e.Y + pic_Lines.Top, 1);
            panel_Main_MouseMove(panel_Main, e2);

        }

        private void btn_计算器_Click(object sender, EventArgs e)
        {
            // Starts the system calculator.
            System.Diagnostics.Process.Start("calc.exe");
        }
        /// <summary>
        /// Always returns 0, as does GetStartY.
        /// </summary>
        public int GetStartX()//取消后重新排列
        {
            int startX = 0;
            return startX;
        }
        public int GetStartY()//取消后重新排列
        {
            int startY = 0;
            return startY;
        }
    }
}
