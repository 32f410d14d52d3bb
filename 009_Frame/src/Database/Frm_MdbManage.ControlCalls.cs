/*
 * Wraps single framework operations as static helpers for the database management form. Most
 * helpers take the target as an object, cast it to a concrete type, and then set one property,
 * read one value, subscribe one handler or make one call. The covered types are process start and
 * console streams, WinForms controls and grids, DotNetBar panels, tabs, buttons and combo boxes,
 * and a background worker. Many results are meant to feed the next call: for example,
 * GetPanelStyle returns an ItemStyle, whose BackColor1 is then passed to SetColorExColor. A cast
 * to the wrong type throws InvalidCastException, and a null target throws NullReferenceException
 * before any property is touched.
 */
namespace Frame.Database
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// Sets the flag on the ProcessStartInfo object itself, so it must be set before
        /// StartPreparedProcess starts the process to have any effect on the window the child gets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCreateNoWindow(object c, bool e)
        {
            ((ProcessStartInfo)c).CreateNoWindow = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StartPreparedProcess(object c)
        {
            // Process.Start returns true when a new process resource was started and false when an
            // existing one was reused. The caller receives that flag unchanged, and no exception
            // is caught here.
            return ((Process)c).Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStandardInput(object c)
        {
            // StandardInput throws InvalidOperationException unless the start info had
            // RedirectStandardInput enabled and the process was started. The stream must therefore
            // be fetched after StartPreparedProcess.
            return ((Process)c).StandardInput;
        }

        /// <summary>
        /// The first argument must be a TextWriter, such as the result of GetStandardInput. The
        /// second is cast to string, so a null value is allowed and writes only the line
        /// terminator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLine(object c, object e)
        {
            ((TextWriter)c).WriteLine((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStandardOutput(object c)
        {
            // The same rule applies as for standard input: RedirectStandardOutput must have been
            // enabled before start, or this getter throws. The returned reader is meant for
            // ReadToEnd.
            return ((Process)c).StandardOutput;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadToEnd(object c)
        {
            // ReadToEnd blocks until the reader reaches end of stream. For a process's standard
            // output, that happens only when the child closes its output, usually when it exits.
            return ((TextReader)c).ReadToEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteAppLog(object c, bool isSystem)
        {
            // Hands the message and the system flag straight to SaveLog.Write_App. A non-string
            // message fails the cast here rather than inside the logger.
            SaveLog.Write_App((string)c, isSystem);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object c)
        {
            // Delegates parsing to DataType.strToInt. Any handling of empty or non-numeric text is
            // whatever that method does, since nothing is checked here.
            return DataType.strToInt((string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEmail(object c)
        {
            // Returns MyString.IsEmail's verdict as is. The only work done here is the string
            // cast.
            return MyString.IsEmail((string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int c)
        {
            // The int widens implicitly to decimal with no loss, because decimal covers the whole
            // int range. For example, 42 becomes 42m and int.MinValue stays exact.
            return c;
        }

        /// <summary>
        /// Any IDisposable is accepted, such as a Process or a Font. A second Dispose on types that
        /// guard against it is harmless, but this helper adds no guard of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object c)
        {
            ((IDisposable)c).Dispose();
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout on the same control. Nested
        /// suspends are counted, so each call here needs its own resume.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object c)
        {
            ((Control)c).SuspendLayout();
        }

        /// <summary>
        /// BeginInit must be paired with EndInit on the same object, for example a grid. Until
        /// then, property changes may be deferred by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object c)
        {
            ((ISupportInitialize)c).BeginInit();
        }

        /// <summary>
        /// Has the same body as SuspendControlLayout. It works on any Control, not only panels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object c)
        {
            ((Control)c).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object c, Size e)
        {
            ((Control)c).Size = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object c)
        {
            // Returns the panel's ItemStyle boxed as object, ready for SetStyleAlignment,
            // SetGradientAngle, SetStyleBorder and the colour getters below.
            return ((PanelEx)c).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object c, StringAlignment e)
        {
            ((ItemStyle)c).Alignment = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object c)
        {
            // The result is passed on to SetColorExColor or SetColorSchemePart, which cast it to
            // ColorEx. GetBackColor2, GetBorderColor and GetStyleForeColor follow the same
            // pattern.
            return ((ItemStyle)c).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object c, Color e)
        {
            ((ColorEx)c).Color = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object c)
        {
            return ((ItemStyle)c).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int c, int e, int g)
        {
            // The three ints are red, green and blue with alpha fixed at 255. Each must lie in 0
            // to 255, otherwise Color.FromArgb throws ArgumentException; for example, (300, 0, 0)
            // fails while (255, 0, 0) gives opaque red.
            return Color.FromArgb(c, e, g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object c)
        {
            return ((ItemStyle)c).BorderColor;
        }

        /// <summary>
        /// Sets a scheme-driven colour part on the ColorEx, as an alternative to the fixed colour
        /// assigned through SetColorExColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object c, eColorSchemePart e)
        {
            ((ColorEx)c).ColorSchemePart = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object c)
        {
            return ((ItemStyle)c).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object c, int e)
        {
            ((ItemStyle)c).GradientAngle = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object c, Point e)
        {
            ((Control)c).Location = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object c)
        {
            // Returns the ControlCollection as object so AddControl can cast it back. The two
            // helpers are used together as GetControls followed by AddControl.
            return ((Control)c).Controls;
        }

        /// <summary>
        /// Adding a control that already has another parent moves it into this collection, since a
        /// WinForms control has only one parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object c, object e)
        {
            ((Control.ControlCollection)c).Add((Control)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object c, AccessibleRole e)
        {
            ((Control)c).AccessibleRole = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object c, object e)
        {
            ((Control)c).Name = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object c, int e)
        {
            ((Control)c).TabIndex = e;
        }

        /// <summary>
        /// Uses += and does no check for duplicates, so calling this twice with the same handler
        /// makes it run twice per click. A null handler is a no-op.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object c, object e)
        {
            ((Control)c).Click += (EventHandler)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object c, AnchorStyles e)
        {
            ((Control)c).Anchor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object c, bool e)
        {
            ((DataGridView)c).AllowUserToAddRows = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object c, bool e)
        {
            ((DataGridView)c).AllowUserToDeleteRows = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object c, bool e)
        {
            ((DataGridView)c).AllowUserToResizeRows = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object c, DataGridViewContentAlignment e)
        {
            ((DataGridViewCellStyle)c).Alignment = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            // SystemColors values follow the current Windows colour settings rather than fixed
            // RGB. The same holds for the other SystemColors getters here.
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object c, Color e)
        {
            ((DataGridViewCellStyle)c).BackColor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object c, object e)
        {
            ((DataGridViewCellStyle)c).Font = (Font)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object c, Color e)
        {
            ((DataGridViewCellStyle)c).ForeColor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object c, Color e)
        {
            ((DataGridViewCellStyle)c).SelectionBackColor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object c, Color e)
        {
            ((DataGridViewCellStyle)c).SelectionForeColor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object c, DataGridViewTriState e)
        {
            ((DataGridViewCellStyle)c).WrapMode = e;
        }

        /// <summary>
        /// Assigns the style object itself to the header default style. It is built beforehand
        /// through the SetCellStyle helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object c, object e)
        {
            ((DataGridView)c).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object c, DataGridViewColumnHeadersHeightSizeMode e)
        {
            ((DataGridView)c).ColumnHeadersHeightSizeMode = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object c)
        {
            return ((DataGridView)c).Columns;
        }

        /// <summary>
        /// The array is cast to DataGridViewColumn[]. Array covariance lets a derived-column array,
        /// such as DataGridViewTextBoxColumn[], pass this cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object c, object e)
        {
            ((DataGridViewColumnCollection)c).AddRange((DataGridViewColumn[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object c, object e)
        {
            ((DataGridView)c).DefaultCellStyle = (DataGridViewCellStyle)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object c, Color e)
        {
            ((DataGridView)c).GridColor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object c, bool e)
        {
            ((DataGridView)c).MultiSelect = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object c, bool e)
        {
            ((DataGridView)c).ReadOnly = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object c, int e)
        {
            ((DataGridView)c).RowHeadersWidth = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object c)
        {
            // Returns the grid's template row. SetRowHeight on it sets the height used for rows
            // the grid creates afterward.
            return ((DataGridView)c).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object c, int e)
        {
            ((DataGridViewRow)c).Height = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object c, DataGridViewSelectionMode e)
        {
            ((DataGridView)c).SelectionMode = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object c, object e)
        {
            ((DataGridViewColumn)c).DataPropertyName = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object c, object e)
        {
            ((DataGridViewColumn)c).HeaderText = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object c, object e)
        {
            ((DataGridViewColumn)c).Name = (string)e;
        }

        /// <summary>
        /// Takes DataGridViewBand, so the same helper works for a column or a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object c, bool e)
        {
            ((DataGridViewBand)c).ReadOnly = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object c, int e)
        {
            ((DataGridViewColumn)c).Width = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object c, Color e)
        {
            ((Control)c).BackColor = e;
        }

        /// <summary>
        /// The type is fully qualified because both System.Windows.Forms and
        /// DevComponents.DotNetBar are imported and each declares a TabControl, which would make
        /// the short name ambiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object c, bool e)
        {
            ((DevComponents.DotNetBar.TabControl)c).CanReorderTabs = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object c, DockStyle e)
        {
            ((Control)c).Dock = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object c, object e)
        {
            ((DevComponents.DotNetBar.TabControl)c).SelectedTabFont = (Font)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object c, int e)
        {
            ((DevComponents.DotNetBar.TabControl)c).SelectedTabIndex = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object c, eTabStripStyle e)
        {
            ((DevComponents.DotNetBar.TabControl)c).Style = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object c, eTabLayoutType e)
        {
            ((DevComponents.DotNetBar.TabControl)c).TabLayoutType = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object c)
        {
            return ((DevComponents.DotNetBar.TabControl)c).Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object c, object e)
        {
            // Returns the int reported by TabsCollection.Add unchanged. The TabItem still needs
            // SetAttachedControl and SetPanelTabItem to link it to its panel.
            return ((TabsCollection)c).Add((TabItem)e);
        }

        /// <summary>
        /// Qualifies Padding so that the parameter is the WinForms Padding struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object c, System.Windows.Forms.Padding e)
        {
            ((Control)c).Padding = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object c, eBorderType e)
        {
            ((ItemStyle)c).Border = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object c, eBorderSide e)
        {
            ((ItemStyle)c).BorderSide = e;
        }

        /// <summary>
        /// Links the panel to its TabItem. This is one half of the two-way link; SetAttachedControl
        /// sets the other half on the TabItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object c, object e)
        {
            ((TabControlPanel)c).TabItem = (TabItem)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object c, eButtonColor e)
        {
            ((ButtonX)c).ColorTable = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object c, eDotNetBarStyle e)
        {
            ((PopupItemControl)c).Style = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsbImage()
        {
            // Returns the project resource named usb as object, ready for an image or background
            // image property.
            return Resources.usb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object c, ImageLayout e)
        {
            ((Control)c).BackgroundImageLayout = e;
        }
        /// <summary>
        /// The cast is to PictureBox rather than Control, so the assignment goes through the
        /// TabIndex member as seen on PictureBox. SetPictureBoxTabStop does the same for TabStop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object c, int e)
        {
            ((PictureBox)c).TabIndex = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object c, bool e)
        {
            ((PictureBox)c).TabStop = e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object c, bool e)
        {
            ((Control)c).AutoSize = e;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item shown as its text. It goes through
        /// ListControl, so any list control works, not only ComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object c, object e)
        {
            ((ListControl)c).DisplayMember = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object c, DrawMode e)
        {
            ((ComboBox)c).DrawMode = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object c, ComboBoxStyle e)
        {
            ((ComboBox)c).DropDownStyle = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object c, bool e)
        {
            ((ListControl)c).FormattingEnabled = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object c, int e)
        {
            ((ComboBox)c).ItemHeight = e;
        }

        /// <summary>
        /// Sets the DotNetBar visual style on a ComboBoxEx. This is separate from the WinForms
        /// DrawMode and DropDownStyle set by the helpers above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object c, eDotNetBarStyle e)
        {
            ((ComboBoxEx)c).Style = e;
        }
        /// <summary>
        /// Sets the control shown when this tab is selected, pairing with SetPanelTabItem on the
        /// panel side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object c, object e)
        {
            ((TabItem)c).AttachedControl = (Control)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object c, object e)
        {
            ((TabItem)c).Name = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object c, object e)
        {
            ((TabItem)c).Text = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRed()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object c, Color e)
        {
            ((Control)c).ForeColor = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object c, object e)
        {
            ((Control)c).Font = (Font)e;
        }

        /// <summary>
        /// The tooltip text is stored on the ButtonX. Like the other string casts here, a null
        /// value is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTooltip(object c, object e)
        {
            ((ButtonX)c).Tooltip = (string)e;
        }

        /// <summary>
        /// Subscribes with += and no duplicate check, as AddClickHandler does. The handler fires on
        /// each change of the selected index, including changes made from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object c, object e)
        {
            ((ComboBox)c).SelectedIndexChanged += (EventHandler)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object c, object e)
        {
            ((DataGridViewBand)c).DefaultCellStyle = (DataGridViewCellStyle)e;
        }

        /// <summary>
        /// WorkerSupportsCancellation must be true before CancelAsync is called on the worker,
        /// otherwise CancelAsync throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWorkerSupportsCancellation(object c, bool e)
        {
            ((BackgroundWorker)c).WorkerSupportsCancellation = e;
        }
        /// <summary>
        /// DoWork handlers run on a thread-pool thread once RunWorkerAsync is called, so the
        /// handler must not touch form controls directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoWorkHandler(object c, object e)
        {
            ((BackgroundWorker)c).DoWork += (DoWorkEventHandler)e;
        }
    }
}
