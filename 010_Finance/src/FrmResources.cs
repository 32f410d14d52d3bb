using System.Drawing;

namespace Finance
{
    /// <summary>
    /// The pictures Frm_FinanceRecord reads by name (FrmResources.Finance.GetObject). No file of the first
    /// commit holds this resource set or its art, so each picture is a blank placeholder of the icon size.
    /// </summary>
    internal static class FrmResources
    {
        internal static readonly BlankPictures Finance = new BlankPictures();

        internal sealed class BlankPictures
        {
            public object GetObject(string name)
            {
                return new Bitmap(32, 32);
            }
        }
    }
}
