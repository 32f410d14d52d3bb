using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.MainExe
{
    /// <summary>
    /// Answers the modal windows (message boxes, dialogs) that the code under test opens on this
    /// thread, and records each one as "type|caption|message", so a test can run steps that ask
    /// the user something. Texts keeps the message of each one alone ("" for a window that is not a
    /// message box).
    /// </summary>
    internal sealed class ModalDialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public readonly List<string> Texts = new List<string>();
        private readonly Timer _timer = new Timer();
        private readonly Func<Form, DialogResult> _answer;

        public ModalDialogs(Func<Form, DialogResult> answer = null)
        {
            _answer = answer ?? (f => DialogResult.Cancel);
            _timer.Interval = 200;
            _timer.Tick += (s, e) =>
            {
                // The last modal window opened is the one waiting for an answer (a message box
                // over a dialog comes after the dialog).
                List<Form> forms = new List<Form>(EnumerateForms());
                for (int i = forms.Count - 1; i >= 0; i--)
                {
                    Form f = forms[i];
                    if (!f.Modal || !f.Visible)
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string message = text == null ? "" : (string)text.GetValue(f);
                    Seen.Add(f.GetType().FullName + "|" + f.Text + "|" + message);
                    Texts.Add(message);
                    // Answered after this tick returns: closing may open another message box
                    // (FormClosing), and the timer does not tick again while its handler runs.
                    DialogResult answer = _answer(f);
                    f.BeginInvoke((MethodInvoker)(() => f.DialogResult = answer));
                    return;
                }
            };
            _timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        public bool SawType(string fullName)
        {
            return Seen.Exists(s => s.StartsWith(fullName + "|"));
        }

        public bool SawMessage(string part)
        {
            return Seen.Exists(s => s.Contains(part));
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
