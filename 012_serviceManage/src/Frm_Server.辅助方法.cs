/*
 * Collects static one-line helpers on Frm_Server, each forwarding its arguments to a single
 * WinForms, System.IO, string, math or project member and returning that member's result
 * unchanged. They fall into groups: control and form state, background worker and timer control,
 * string and number conversion, file system queries and deletion, and designer-style property and
 * event wiring. No helper reads or writes any field, so the only state involved lives in the
 * objects passed in. Order rules come from the wrapped members, for example starting a worker only
 * while it is idle and pairing BeginInit with a later EndInit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {

        private void txt_Cmd_在线命令_控制台输出_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControl_模块管理_服务_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        internal static void SetEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        /// <summary>
        /// Reports whether the worker is still running its DoWork handler; RunWorkAsync throws
        /// InvalidOperationException if called while this is true.
        /// </summary>
        internal static bool IsWorkerBusy(BackgroundWorker worker)
        {
            return worker.IsBusy;
        }

        /// <summary>
        /// Starts the DoWork handler on a thread-pool thread; a second call before
        /// RunWorkerCompleted fires throws InvalidOperationException.
        /// </summary>
        internal static void RunWorker(BackgroundWorker worker)
        {
            worker.RunWorkerAsync();
        }

        internal static void StopTimer(Timer timer)
        {
            timer.Stop();
        }

        internal static DateTime GetNow()
        {
            // Returns local time, not UTC, so two readings can differ by a clock or
            // daylight-saving change as well as by elapsed time.
            return DateTime.Now;
        }

        internal static void ClearText(TextBoxBase textBox)
        {
            textBox.Clear();
        }

        /// <summary>
        /// Passes the target control, a title and a message to CommonX.Write_出错信息; what is written
        /// and where is decided there.
        /// </summary>
        internal static void WriteErrorInfo(Control control, string title, string message)
        {
            CommonX.Write_出错信息(control, title, message);
        }

        /// <summary>
        /// Forwards the text and the isSystem flag unchanged to SaveLog.Write_App.
        /// </summary>
        internal static void WriteAppLog(string text, bool isSystem)
        {
            SaveLog.Write_App(text, isSystem);
        }

        internal static string GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        /// <summary>
        /// Null elements in parts count as empty strings, but a null array throws
        /// ArgumentNullException; {"a", null, "b"} gives "ab".
        /// </summary>
        internal static string ConcatAll(string[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>
        /// Returns the result of Class_云备份参数管理.Check_检查必备参数_云备份 typed as object, so callers must
        /// cast or compare it themselves.
        /// </summary>
        internal static object CheckCloudBackupParameters()
        {
            return Class_云备份参数管理.Check_检查必备参数_云备份();
        }

        internal static void WriteInfoLine(Control control, string text)
        {
            CommonX.Write_显示信息_换行(control, text);
        }

        /// <summary>
        /// Hands the output TextBox to Class_云备份管理.do_云备份 and returns nothing, so any result must
        /// come through that box.
        /// </summary>
        internal static void DoCloudBackup(TextBox output)
        {
            Class_云备份管理.do_云备份(output);
        }

        /// <summary>
        /// Null arguments are treated as empty strings, so Concat4("a", null, "c", "d") returns
        /// "acd".
        /// </summary>
        internal static string Concat4(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        internal static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static DialogResult ShowDialogOf(Form form)
        {
            // Blocks until the form closes and returns its DialogResult; the form is shown modally
            // and stays undisposed after closing.
            return form.ShowDialog();
        }

        internal static int IndexOfText(string text, string value)
        {
            // Uses a culture-sensitive comparison; returns -1 when value is absent and 0 when
            // value is empty, and throws on a null value.
            return text.IndexOf(value);
        }

        internal static string SubstringOf(string text, int start, int length)
        {
            // Throws ArgumentOutOfRangeException unless start + length stays within the text;
            // SubstringOf("abcdef", 2, 3) returns "cde".
            return text.Substring(start, length);
        }

        internal static bool IsMenuChecked(ToolStripMenuItem item)
        {
            return item.Checked;
        }

        internal static string TrimText(string text)
        {
            // Removes leading and trailing white space only; "  a b  " becomes "a b".
            return text.Trim();
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        /// <summary>
        /// The timeout is in milliseconds and is a request; the operating system may show the
        /// balloon for a different time.
        /// </summary>
        internal static void ShowBalloon(NotifyIcon icon, int timeout)
        {
            icon.ShowBalloonTip(timeout);
        }

        internal static void SetCancel(CancelEventArgs args, bool cancel)
        {
            // Setting Cancel to true inside a cancelable event such as FormClosing stops the
            // pending action.
            args.Cancel = cancel;
        }

        internal static IntPtr ToIntPtr(int value)
        {
            // The int is widened to the platform pointer size; negative values are sign-extended
            // on 64-bit processes.
            return (IntPtr)value;
        }

        internal static MouseButtons GetMouseButton(MouseEventArgs args)
        {
            return args.Button;
        }

        internal static void ExitApplication()
        {
            // Application.Exit raises closing events on open forms, which may cancel, and then
            // ends the message loops; code after the call still runs.
            Application.Exit();
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static void ActivateForm(Form form)
        {
            form.Activate();
        }

        internal static int GetLength(string text)
        {
            return text.Length;
        }

        internal static void SelectText(TextBoxBase textBox, int start, int length)
        {
            // Passing the text length as start and 0 as length places the caret at the end without
            // selecting anything.
            textBox.Select(start, length);
        }

        internal static void ScrollToCaretOf(TextBoxBase textBox)
        {
            // Scrolls only as far as needed to show the caret, so it follows SelectText to bring a
            // chosen position into view.
            textBox.ScrollToCaret();
        }

        internal static DateTime GetPickerValue(DateTimePicker picker)
        {
            return picker.Value;
        }

        internal static decimal GetNumericValue(NumericUpDown numeric)
        {
            // The value always lies between the control's Minimum and Maximum.
            return numeric.Value;
        }

        internal static int DecimalToInt(decimal value)
        {
            // Truncates toward zero, so 2.7 gives 2 and -2.7 gives -2; values outside the int
            // range throw OverflowException.
            return (int)value;
        }

        internal static void SetTimerEnabled(Timer timer, bool enabled)
        {
            timer.Enabled = enabled;
        }

        internal static decimal LongToDecimal(long value)
        {
            // Implicit conversion; every long fits in decimal exactly, so no precision is lost.
            return value;
        }

        internal static decimal RoundDecimal(decimal value)
        {
            // Rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            return Math.Round(value);
        }

        internal static string[] SplitText(string text, char[] separators)
        {
            // Consecutive separators yield empty entries, "a,,b" split on ',' gives {"a", "",
            // "b"}; an empty separator array splits on white space.
            return text.Split(separators);
        }

        internal static FileInfo[] GetFilesOf(DirectoryInfo directory, string pattern, SearchOption option)
        {
            // SearchOption.AllDirectories also searches every subdirectory; the pattern matches
            // file names only.
            return directory.GetFiles(pattern, option);
        }

        internal static DateTime GetLastWriteTime(FileSystemInfo info)
        {
            // Returns local time; for a path that does not exist it returns a fixed 1601 value
            // rather than throwing.
            return info.LastWriteTime;
        }

        internal static TimeSpan Subtract(DateTime left, DateTime right)
        {
            // Yields a negative TimeSpan when left is earlier; 10:00 minus 09:30 gives 00:30:00.
            return left - right;
        }

        /// <summary>
        /// Same half-to-even rule as RoundDecimal, for double values.
        /// </summary>
        internal static double RoundDouble(double value)
        {
            return Math.Round(value);
        }

        internal static long GetFileLength(FileInfo file)
        {
            // Throws FileNotFoundException if the file no longer exists or the object points to a
            // directory.
            return file.Length;
        }

        internal static string GetFullName(FileSystemInfo info)
        {
            return info.FullName;
        }

        internal static void DeleteEntry(FileSystemInfo info)
        {
            // For a DirectoryInfo, deletion fails with IOException unless the directory is empty;
            // a FileInfo for a missing file raises no error.
            info.Delete();
        }

        internal static DirectoryInfo[] GetDirectoriesOf(DirectoryInfo directory, string pattern, SearchOption option)
        {
            return directory.GetDirectories(pattern, option);
        }

        /// <summary>
        /// Returns files and subdirectories from the top level only, with no recursion.
        /// </summary>
        internal static FileSystemInfo[] GetFileSystemInfosOf(DirectoryInfo directory)
        {
            return directory.GetFileSystemInfos();
        }

        internal static void DisposeObject(IDisposable disposable)
        {
            // Releases the object's resources; using the object afterwards may throw
            // ObjectDisposedException.
            disposable.Dispose();
        }

        internal static void DisposeForm(Frm_Server form, bool disposing)
        {
            // Can call the protected Dispose(bool) only because it is a member of Frm_Server; true
            // also releases managed components.
            form.Dispose(disposing);
        }

        internal static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        internal static void SuspendLayoutOf(Control control)
        {
            // Each SuspendLayout call needs a matching ResumeLayout before pending layout is
            // applied.
            control.SuspendLayout();
        }

        internal static void BeginInitOf(ISupportInitialize component)
        {
            // Marks the start of batch initialization; the component expects a matching EndInit
            // before normal use.
            component.BeginInit();
        }

        internal static void SuspendControlLayout(Control control)
        {
            control.SuspendLayout();
        }

        internal static void SetFlatStyle(ButtonBase button, FlatStyle style)
        {
            button.FlatStyle = style;
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetSize(Control control, Size size)
        {
            control.Size = size;
        }

        internal static void SetTabIndex(Control control, int index)
        {
            control.TabIndex = index;
        }

        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Adds the handler without removing earlier ones, so calling twice makes it run twice per
        /// click.
        /// </summary>
        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            control.Anchor = anchor;
        }

        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(Control control, Color color)
        {
            // Controls that do not support transparent backgrounds throw ArgumentException when
            // given Color.Transparent.
            control.BackColor = color;
        }

        internal static void AddCheckedChanged(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        internal static void SetBalloonTipText(NotifyIcon icon, string text)
        {
            icon.BalloonTipText = text;
        }

        internal static void SetBalloonTipTitle(NotifyIcon icon, string title)
        {
            icon.BalloonTipTitle = title;
        }

        internal static void SetContextMenuStrip(NotifyIcon icon, ContextMenuStrip menu)
        {
            icon.ContextMenuStrip = menu;
        }

        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            // Returns null when no resource has the given name; callers cast the object to the
            // type they expect.
            return resources.GetObject(name);
        }

        internal static void SetNotifyText(NotifyIcon icon, string text)
        {
            // Notify icon text is limited to 127 characters; longer text throws ArgumentException.
            icon.Text = text;
        }

        internal static void SetNotifyVisible(NotifyIcon icon, bool visible)
        {
            icon.Visible = visible;
        }

        internal static void AddNotifyDoubleClick(NotifyIcon icon, EventHandler handler)
        {
            icon.DoubleClick += handler;
        }

        internal static void AddNotifyMouseClick(NotifyIcon icon, MouseEventHandler handler)
        {
            icon.MouseClick += handler;
        }

        internal static ToolStripItemCollection GetToolStripItems(ToolStrip strip)
        {
            return strip.Items;
        }

        internal static void AddToolStripItems(ToolStripItemCollection items, ToolStripItem[] range)
        {
            // Items are appended in array order after existing ones.
            items.AddRange(range);
        }

        internal static void SetItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        internal static void SetItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        internal static void AddItemClick(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        internal static void SetSupportsCancellation(BackgroundWorker worker, bool value)
        {
            // Without this set to true, CancelAsync on the worker throws
            // InvalidOperationException.
            worker.WorkerSupportsCancellation = value;
        }

        internal static void AddDoWork(BackgroundWorker worker, DoWorkEventHandler handler)
        {
            worker.DoWork += handler;
        }

        internal static void AddRunWorkerCompleted(BackgroundWorker worker, RunWorkerCompletedEventHandler handler)
        {
            // The completion handler runs on the thread that started the worker when that thread
            // has a synchronization context, such as the UI thread.
            worker.RunWorkerCompleted += handler;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            // A control already hosted in another collection is moved, not copied.
            controls.Add(control);
        }

        internal static void SetPanelBorderStyle(Panel panel, BorderStyle style)
        {
            panel.BorderStyle = style;
        }

        internal static void SetSelectedIndex(TabControl tabControl, int index)
        {
            // -1 is allowed and means no selection; values below -1 throw
            // ArgumentOutOfRangeException.
            tabControl.SelectedIndex = index;
        }

        internal static void SetTabPageLocation(TabPage page, Point location)
        {
            page.Location = location;
        }

        internal static void SetPadding(Control control, Padding padding)
        {
            control.Padding = padding;
        }

        internal static void SetTabPageTabIndex(TabPage page, int index)
        {
            page.TabIndex = index;
        }

        internal static void SetTabPageUseVisualStyleBackColor(TabPage page, bool value)
        {
            page.UseVisualStyleBackColor = value;
        }

        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Each component must be 0 to 255, otherwise ArgumentException; alpha is fixed at 255.
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetTextBoxBorderStyle(TextBoxBase textBox, BorderStyle style)
        {
            textBox.BorderStyle = style;
        }

        internal static void SetMultiline(TextBoxBase textBox, bool multiline)
        {
            textBox.Multiline = multiline;
        }

        internal static void SetReadOnly(TextBoxBase textBox, bool readOnly)
        {
            textBox.ReadOnly = readOnly;
        }

        internal static void SetScrollBars(TextBox textBox, ScrollBars scrollBars)
        {
            // Scroll bars show only when Multiline is true.
            textBox.ScrollBars = scrollBars;
        }

        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }

        internal static void SetGroupTabStop(GroupBox groupBox, bool tabStop)
        {
            groupBox.TabStop = tabStop;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetUpDownBorderStyle(UpDownBase upDown, BorderStyle style)
        {
            upDown.BorderStyle = style;
        }

        internal static void SetNumericValue(NumericUpDown numeric, decimal value)
        {
            // Throws ArgumentOutOfRangeException unless the value lies between Minimum and
            // Maximum.
            numeric.Value = value;
        }

        internal static void SetCustomFormat(DateTimePicker picker, string format)
        {
            // The custom format takes effect only when Format is DateTimePickerFormat.Custom.
            picker.CustomFormat = format;
        }

        internal static void SetPickerFormat(DateTimePicker picker, DateTimePickerFormat format)
        {
            picker.Format = format;
        }

        internal static void SetShowUpDown(DateTimePicker picker, bool showUpDown)
        {
            picker.ShowUpDown = showUpDown;
        }

        internal static void SetPickerValue(DateTimePicker picker, DateTime value)
        {
            // Values outside MinDate and MaxDate throw ArgumentOutOfRangeException.
            picker.Value = value;
        }

        internal static void SetTimerInterval(Timer timer, int interval)
        {
            // The interval is in milliseconds and must be greater than zero, otherwise
            // ArgumentOutOfRangeException.
            timer.Interval = interval;
        }

        internal static void AddTick(Timer timer, EventHandler handler)
        {
            // Tick handlers run on the UI thread; adding the same handler twice makes it run twice
            // per tick.
            timer.Tick += handler;
        }
    }
}
