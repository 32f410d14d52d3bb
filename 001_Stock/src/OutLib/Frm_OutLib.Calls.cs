using System.Windows.Forms;

namespace Stock.OutLib
{
    /// <summary>
    /// Frm_OutLib's constructor calls Init_ShowLoading, which no file declares: it sizes the form's frame part by
    /// part, in the order the sibling list form Stock.Frm_OutLib names the same values (FrameLeftWidth 200,
    /// FrameTopHeight 50, FrameStyle 1, FrameRightWidth 100). This program's FrmBaseFrame has one sizable part, its
    /// top panel, so the second value (the top's height) is the one it takes.
    /// </summary>
    public partial class Frm_OutLib
    {
        private int _int_框架部分;

        /// <summary>
        /// The receipt kinds the un-approve's receipt query names (no file holds Enum_YingSFType); the query
        /// takes the kind by its name.
        /// </summary>
        private enum Enum_YingSFType { FinanceReceipt }

        private void Init_ShowLoading(Form frm, int int_尺寸)
        {
            if (_int_框架部分++ == 1)
            {
                ((Frm_OutLib)frm).panel_Top.Height = int_尺寸;
            }
        }
    }
}
