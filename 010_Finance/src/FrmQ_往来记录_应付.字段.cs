/*
 * Holds the form's component container, a handler field and the _供应商ID value, and releases the
 * container when the form is disposed.
 */
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using System.ComponentModel; 
namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private FrmQ_往来记录_应付.BoiledEventHandler boiledHandler;
        private int _供应商ID;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal and only when it exists, while
            // base.Dispose always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
