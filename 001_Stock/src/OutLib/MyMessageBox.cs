// Written for the sales-bill files' calls (MyMessageBox.ShowBox / ShowError): no file of the first
// commit holds this class; it shows the text in a message box.
using System.Windows.Forms;

namespace Stock.OutLib
{
    public static class MyMessageBox
    {
        /// <summary>Shows the text; isWarning shows it with the warning icon.</summary>
        public static DialogResult ShowBox(string text, bool isWarning = false)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static DialogResult ShowError(string text)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
