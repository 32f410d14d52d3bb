using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// FrmD_加工's members that its pieces call and no part holds, written from their callers.
    /// </summary>
    public partial class FrmD_加工
    {
        /// <summary>
        /// Whether the products' quantities are locked to the template's proportions (FrmD_加工_Load
        /// leaves the quantity column read-only then). No setting of this program locks them.
        /// </summary>
        private static bool Is_加工产品锁定()
        {
            return false;
        }

        /// <summary>
        /// Lets no more than intDigits decimals be typed into the grid's editing text box.
        /// </summary>
        private static void LimitDecimalKeyPress(DataGridView dgv, KeyPressEventArgs e, int intDigits)
        {
            TextBox tb = dgv.EditingControl as TextBox;
            if (tb == null || !char.IsDigit(e.KeyChar))
                return;
            int int_点 = tb.Text.IndexOf('.');
            // A digit typed after the point when the decimals are full (and nothing is selected to
            // be replaced) is dropped.
            if (int_点 >= 0 && tb.SelectionStart > int_点 && tb.SelectionLength == 0
                && tb.Text.Length - int_点 - 1 >= intDigits)
                e.Handled = true;
        }

        /// <summary>
        /// The check of typed serial numbers: one or more IDs of letters, digits and '-', separated by
        /// commas; anything else throws FormatException.
        /// </summary>
        private static class FormatHelper
        {
            public static void IsOnlyIDs(string text)
            {
                foreach (string id in text.Split(','))
                {
                    if (id.Trim() == "")
                        throw new FormatException(text);
                    foreach (char c in id.Trim())
                        if (!char.IsLetterOrDigit(c) && c != '-')
                            throw new FormatException(text);
                }
            }
        }
    }
}
