using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// The sales-bill editor's look (Frm_OutLib_EditX's constructors call SetDrawerColor). No file of the first
    /// commit holds this class; written from its caller: the bill "drawer" takes the editable near-white that
    /// OutLib.my_常量 names.
    /// </summary>
    internal static class FormHelper
    {
        public static void SetDrawerColor(Form frm)
        {
            frm.BackColor = OutLib.my_常量.可编辑的白色;
        }
    }
}
