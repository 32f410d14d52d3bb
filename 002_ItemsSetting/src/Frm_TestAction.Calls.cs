/*
 * Groups static pass-through helpers on Frm_TestAction. Each helper takes loosely typed object
 * arguments, casts them to a concrete WinForms, string, file, regex, database or DotNetBar type,
 * and forwards to one call on it. The helpers cover registry load and save through CommonX, action
 * playback through CommonFunction, list, combo, text and rich-text box access, file reading and
 * writing, SQL through DBConnect, and control layout setup. A wrong argument type raises
 * InvalidCastException inside the helper rather than in the caller. The static constructor
 * prepares the shared Sql_Log list, and disposal is routed to the base frame through a private
 * instance method.
 */
namespace ItemsSetting
{
    using Common;
    using Frame;
    using Frame.Database;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class Frm_TestAction : FrmBaseFrame
    {
        /// <summary>
        /// Runs once before the type is first used, so Sql_Log exists as an empty list before any
        /// instance or helper appends to it or clears it.
        /// </summary>
        static Frm_TestAction()
        {
            // The argument is only the initial capacity of 0x33 slots; the list starts with zero
            // items and grows past that on demand.
            Sql_Log = new ArrayList(0x33);
        }

        internal static int CallLoadReg(object path, object name, object value, int mode)
        {
            // The three objects are cast to strings and mode is passed through unchanged; the
            // result is whatever CommonX.LoadReg returns. A non-string argument throws before the
            // call, while null is passed on as null.
            return CommonX.LoadReg((string) path, (string) name, (string) value, mode);
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox) checkBox).Checked = value;
        }

        /// <summary>
        /// One of three CallPlayAction overloads taking one, two or four objects; the number of
        /// arguments at the call site picks the overload, and every argument must be a string or
        /// null.
        /// </summary>
        internal static void CallPlayAction(object action)
        {
            CommonFunction.PlayAction((string) action);
        }

        internal static void CallPlayAction(object action, object argument)
        {
            CommonFunction.PlayAction((string) action, (string) argument);
        }

        internal static void PerformButtonClick(object button)
        {
            ((Button) button).PerformClick();
        }

        /// <summary>
        /// Shows a modal box with only the text and an OK button, and hands back the DialogResult.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string) text);
        }

        internal static void CallPlayAction(object action, object first, object second, object third)
        {
            CommonFunction.PlayAction((string) action, (string) first, (string) second, (string) third);
        }

        /// <summary>
        /// Returns the list box's live item collection, so Clear, Add, indexed reads and RemoveAt
        /// through the other helpers change the list box directly.
        /// </summary>
        internal static object GetListBoxItems(object listBox)
        {
            return ((ListBox) listBox).Items;
        }

        internal static void ClearListBoxItems(object items)
        {
            ((ListBox.ObjectCollection) items).Clear();
        }

        internal static object ConcatStrings(object first, object second, object third)
        {
            // string.Concat treats null as empty, so ConcatStrings("a", null, "b") yields "ab".
            return string.Concat((string) first, (string) second, (string) third);
        }

        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string) first, (string) second);
        }

        internal static bool FileExists(object path)
        {
            // File.Exists answers false, without throwing, for null, empty or invalid paths and
            // when access is denied.
            return File.Exists((string) path);
        }

        internal static int AddListBoxItem(object items, object item)
        {
            // Returns the zero-based index where the item landed; in a sorted list box this need
            // not be the last index.
            return ((ListBox.ObjectCollection) items).Add(item);
        }

        internal static int GetSelectedIndex(object listControl)
        {
            // Yields -1 when nothing is selected, which must be checked before passing the value
            // to GetListBoxItem or RemoveListBoxItemAt.
            return ((ListControl) listControl).SelectedIndex;
        }

        internal static void ClearTextBox(object textBox)
        {
            ((TextBoxBase) textBox).Clear();
        }

        internal static object GetListBoxItem(object items, int index)
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException.
            return ((ListBox.ObjectCollection) items)[index];
        }

        internal static void SetVisible(object control, bool visible)
        {
            ((Control) control).Visible = visible;
        }

        internal static object GetWaitCursor()
        {
            // Pairs with SetCursor to show the wait cursor over long work, with GetDefaultCursor
            // restoring the normal one afterwards.
            return Cursors.WaitCursor;
        }

        internal static void SetCursor(object control, object cursor)
        {
            ((Control) control).Cursor = (Cursor) cursor;
        }

        internal static object GetDefaultEncoding()
        {
            // Returns the platform's default encoding object, meant as the second argument of
            // ReadAllLines.
            return Encoding.Default;
        }

        internal static object ReadAllLines(object path, object encoding)
        {
            // Reads the whole file into a string array in one pass; a missing file throws
            // FileNotFoundException, so FileExists is the non-throwing check.
            return File.ReadAllLines((string) path, (Encoding) encoding);
        }

        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        internal static object DecryptString(object crypt, object text)
        {
            return ((SymmetryCrypt) crypt).DecryptString((string) text);
        }

        internal static void WriteToFile(object writer, object value)
        {
            ((MyFile_Write) writer).Write(value);
        }

        internal static void AppendText(object textBox, object text)
        {
            ((TextBoxBase) textBox).AppendText((string) text);
        }

        internal static void SetText(object control, object text)
        {
            ((Control) control).Text = (string) text;
        }

        internal static void RefreshControl(object control)
        {
            ((Control) control).Refresh();
        }

        /// <summary>
        /// Processes pending window messages so appended text, refreshed controls and progress
        /// become visible during a long loop; it also lets other queued events, such as clicks, run
        /// before this call returns.
        /// </summary>
        internal static void DoEvents()
        {
            Application.DoEvents();
        }

        internal static void CloseWriter(object writer)
        {
            ((MyFile_Write) writer).Close();
        }

        internal static object GetExceptionMessage(object exception)
        {
            // Returns only the message text, not the stack trace or inner exceptions.
            return ((Exception) exception).Message;
        }

        internal static void ClearArrayList(object list)
        {
            ((ArrayList) list).Clear();
        }

        internal static void ShowControl(object control)
        {
            ((Control) control).Show();
        }

        internal static object ReadLine(object reader)
        {
            return ((MyFile_Read) reader).ReadLine();
        }

        internal static bool StringEquals(object first, object second)
        {
            // String equality is ordinal and case-sensitive: two nulls compare equal, while null
            // and "" do not.
            return (((string) first) == ((string) second));
        }

        internal static int AddToArrayList(object list, object item)
        {
            return ((ArrayList) list).Add(item);
        }

        /// <summary>
        /// Passes both integers to the progress form unchanged.
        /// </summary>
        internal static void AddProgressValue(object progressForm, int first, int second)
        {
            ((Frm_进度条) progressForm).AddValue(first, second);
        }

        internal static void CloseReader(object reader)
        {
            ((MyFile_Read) reader).Close();
        }

        internal static void CloseForm(object form)
        {
            ((Form) form).Close();
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show((string) text, (string) caption, buttons, icon, defaultButton);
        }

        internal static void DeleteFile(object path)
        {
            // File.Delete does nothing when the file is absent, but throws when the directory in
            // the path does not exist.
            File.Delete((string) path);
        }

        internal static void RemoveListBoxItemAt(object items, int index)
        {
            ((ListBox.ObjectCollection) items).RemoveAt(index);
        }

        internal static object GetText(object control)
        {
            return ((Control) control).Text;
        }

        internal static object GetSelectedText(object textBox)
        {
            return ((TextBoxBase) textBox).SelectedText;
        }

        internal static object TrimString(object text)
        {
            // Removes leading and trailing whitespace only, so "  a b " becomes "a b"; a null
            // argument throws NullReferenceException.
            return ((string) text).Trim();
        }

        internal static bool StringNotEquals(object first, object second)
        {
            return (((string) first) != ((string) second));
        }

        internal static object GetDbFunction()
        {
            // Returns the shared base_db.dbFunction, which GetDataSet and ExecuteSql cast to
            // DBConnect.
            return base_db.dbFunction;
        }

        internal static object GetDataSet(object db, object sql)
        {
            // The SQL text goes to DBConnect unchanged; GetTables followed by GetTable(tables, 0)
            // reaches the first result table.
            return ((DBConnect) db).GetDataSet_throw((string) sql);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet) dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection) tables)[index];
        }

        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView) grid).DataSource = source;
        }

        internal static Keys GetKeyCode(object args)
        {
            // KeyCode excludes modifier keys, unlike GetKeyData: for Ctrl+C this returns Keys.C,
            // while KeyData returns Keys.C | Keys.Control.
            return ((KeyEventArgs) args).KeyCode;
        }

        internal static void ExecuteSql(object db, object sql)
        {
            ((DBConnect) db).ExecuteSQL_throw((string) sql);
        }

        internal static object ToLowerString(object text)
        {
            // Lowercases using the current culture's rules.
            return ((string) text).ToLower();
        }

        internal static bool StringContains(object text, object value)
        {
            // Contains is ordinal and case-sensitive; applying ToLowerString to both sides gives a
            // case-insensitive test.
            return ((string) text).Contains((string) value);
        }

        internal static object GetComboBoxItems(object comboBox)
        {
            return ((ComboBox) comboBox).Items;
        }

        internal static void ClearComboBoxItems(object items)
        {
            ((ComboBox.ObjectCollection) items).Clear();
        }

        internal static object GetArrayListItem(object list, int index)
        {
            return ((ArrayList) list)[index];
        }

        internal static int GetArrayListCount(object list)
        {
            return ((ArrayList) list).Count;
        }

        internal static int AddComboBoxItem(object items, object item)
        {
            return ((ComboBox.ObjectCollection) items).Add(item);
        }

        internal static int StringIndexOf(object text, object value)
        {
            // Culture-sensitive search that returns -1 when the value is absent and 0 when it is
            // empty.
            return ((string) text).IndexOf((string) value);
        }

        internal static object StringSubstring(object text, int start, int length)
        {
            // Start plus length must not exceed the text length: "abcdef" with start 2 and length
            // 3 gives "cde", while start 4 with length 3 throws.
            return ((string) text).Substring(start, length);
        }

        internal static bool GetChecked(object checkBox)
        {
            return ((CheckBox) checkBox).Checked;
        }

        internal static bool FocusControl(object control)
        {
            // Focus returns false when the control cannot receive focus, for example when it is
            // hidden or disabled.
            return ((Control) control).Focus();
        }

        internal static int GetSelectionStart(object textBox)
        {
            return ((TextBoxBase) textBox).SelectionStart;
        }

        internal static int GetSelectionLength(object textBox)
        {
            return ((TextBoxBase) textBox).SelectionLength;
        }

        internal static int GetStringLength(object text)
        {
            return ((string) text).Length;
        }

        internal static int FindInRichTextBox(object richTextBox, object text, int start, RichTextBoxFinds options)
        {
            // Returns the index of the first match at or after start, or -1; on a match the rich
            // text box also selects the found text.
            return ((RichTextBox) richTextBox).Find((string) text, start, options);
        }

        internal static void SetSelectionStart(object textBox, int start)
        {
            ((TextBoxBase) textBox).SelectionStart = start;
        }

        internal static object StringReplace(object text, object oldValue, object newValue)
        {
            // Replaces every occurrence, so "a.b.c" with "." and "-" becomes "a-b-c".
            return ((string) text).Replace((string) oldValue, (string) newValue);
        }

        internal static object RegexSplit(object input, object pattern)
        {
            // The pattern is a regular expression, not literal text: "a1b22c" split on "\d+"
            // yields "a", "b", "c".
            return Regex.Split((string) input, (string) pattern);
        }

        internal static object RegexMatches(object input, object pattern)
        {
            // The returned collection is evaluated lazily; GetMatchCount forces every match to be
            // found.
            return Regex.Matches((string) input, (string) pattern);
        }

        internal static int GetMatchCount(object matches)
        {
            return ((MatchCollection) matches).Count;
        }

        internal static object GetMatch(object matches, int index)
        {
            return ((MatchCollection) matches)[index];
        }

        internal static object GetCaptureValue(object capture)
        {
            // Match derives from Group, which derives from Capture, so a value from GetMatch can
            // be passed here directly to read the matched text.
            return ((Capture) capture).Value;
        }

        internal static bool RegexIsMatch(object input, object pattern)
        {
            return Regex.IsMatch((string) input, (string) pattern);
        }

        internal static void DisposeComponent(object component)
        {
            ((Component) component).Dispose();
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form) form).ShowDialog();
        }

        /// <summary>
        /// Includes modifier flags, so comparing the result with a single key fails while Ctrl,
        /// Shift or Alt is held.
        /// </summary>
        internal static Keys GetKeyData(object args)
        {
            return ((KeyEventArgs) args).KeyData;
        }

        internal static void SetClipboardText(object text)
        {
            // Clipboard.SetText throws on null or empty text and needs an STA thread.
            Clipboard.SetText((string) text);
        }

        internal static bool CallSaveReg(object path, object name, object value, int mode)
        {
            // Returns whether CommonX.SaveReg reported success; arguments are cast the same way as
            // in CallLoadReg.
            return CommonX.SaveReg((string) path, (string) name, (string) value, mode);
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable) disposable).Dispose();
        }

        /// <summary>
        /// Static entry point that reaches the protected base Dispose(bool) through the private
        /// instance method below.
        /// </summary>
        internal static void DisposeBaseFrame(object frame, bool disposing)
        {
            ((Frm_TestAction) frame).DisposeBaseFrameCore(disposing);
        }

        private void DisposeBaseFrameCore(bool disposing)
        {
            // The base call binds to FrmBaseFrame's implementation, so a Dispose override in this
            // class is not re-entered from here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Has the same body as SuspendContainerLayout; each suspend needs a matching ResumeLayout,
        /// or layout stays off for the control.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control) control).SuspendLayout();
        }

        /// <summary>
        /// Must be followed by EndInit on the same component, or its deferred initialization is
        /// never completed.
        /// </summary>
        internal static void BeginInit(object component)
        {
            ((ISupportInitialize) component).BeginInit();
        }

        internal static void SuspendContainerLayout(object control)
        {
            ((Control) control).SuspendLayout();
        }

        internal static object GetControls(object control)
        {
            return ((Control) control).Controls;
        }

        /// <summary>
        /// A control that already has a parent is moved into this collection rather than shared.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection) controls).Add((Control) control);
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control) control).Size = size;
        }

        internal static object GetPanelStyle(object panel)
        {
            // Returns the panel's own style object, so later setters on it change the panel
            // directly.
            return ((DevComponents.DotNetBar.PanelEx) panel).Style;
        }

        internal static void SetAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle) style).Alignment = alignment;
        }

        internal static object GetBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle) style).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx) colorEx).Color = color;
        }

        internal static object GetBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle) style).BackColor2;
        }

        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Alpha is fixed at 255, and each component must lie in 0 to 255, or ArgumentException
            // is thrown.
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle) style).BorderColor;
        }

        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx) colorEx).ColorSchemePart = part;
        }

        internal static object GetForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle) style).ForeColor;
        }

        internal static void SetGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle) style).GradientAngle = angle;
        }

        /// <summary>
        /// Sets the z-order: index 0 is the front-most control and is docked last.
        /// </summary>
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection) controls).SetChildIndex((Control) control, index);
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control) control).Location = location;
        }

        internal static void SetName(object control, object name)
        {
            ((Control) control).Name = (string) name;
        }

        internal static void SetTabIndex(object control, int index)
        {
            ((Control) control).TabIndex = index;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase) button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Handlers accumulate, so adding the same handler twice runs it twice per click.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control) control).Click += (EventHandler) handler;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control) control).Anchor = anchor;
        }

        /// <summary>
        /// Lets the group box itself take focus through the Tab key when set to true.
        /// </summary>
        internal static void SetGroupBoxTabStop(object groupBox, bool value)
        {
            ((GroupBox) groupBox).TabStop = value;
        }
    }
}
