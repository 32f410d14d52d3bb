/*
 * Sets up this frame's look: clears the conserve flag, hides the search and hide controls, shows
 * the conserve and migration pictures, and moves the close panel into the title panel.
 */
using System.Windows.Forms;
using Frame.MyControls;
using System.Drawing.Drawing2D;

namespace Frame
{
    partial class FrmBaseSize
    {
        void InitLookFrame()
        {
            base.IsConserve = false;
            this.btn_Search.Visible = false;

            this.pic_FrameWorkConserve.Visible = true;
            this.pic_migrationWindow.Visible = true;
            this.pic_hide.Visible = false;



            this.panel_Close.Parent = this.Panel_TitileAll;

        }








    }
}
