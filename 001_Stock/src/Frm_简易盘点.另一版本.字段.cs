/*
 * Declares the form's controls as internal fields, so other code in the same assembly can reach
 * them directly.
 */
namespace Stock
{
    partial class Frm_简易盘点 {
        internal Frame.MyControls.dgvView dgvData;
        internal System.Windows.Forms.SplitContainer splcDataView;
        internal Frame.MyControls.GridDataSource gridDataSource1;
        internal Common.GoodsTree treeClass;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cbxType;
        internal DevComponents.DotNetBar.PanelEx plBottom;
        internal Frame.MyControls.dgvIndex1 dgvIndex;
    }
}
