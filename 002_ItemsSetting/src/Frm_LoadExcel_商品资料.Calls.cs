/*
 * Static helpers that each cast loosely typed arguments to one concrete type and make a single
 * framework or control-library call, returning the result as object when there is one. They form
 * groups that callers chain. An XmlDocument is saved into a stream, the stream is rewound to 0
 * with SetStreamPosition, and it is read into a DataSet. That DataSet's relations are then cleared
 * and rebuilt from tables and columns looked up by name, and child rows are walked through a named
 * relation. Other groups cover ArrayList access, integer parsing, opening a file, and setting
 * layout, style, tab and grid properties on controls. Each cast throws InvalidCastException for an
 * argument of another type, and NoInlining keeps every helper as its own call frame.
 */
namespace ItemsSetting
{
    using Frame;
    using Parameters;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using System.Xml;

    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// XmlDocument.Save writes the whole document at the stream's current position and leaves
        /// the position just past the last byte written. The stream must be writable, and the
        /// rewind to 0 has to come before ReadDataSetXml reads the same stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveXmlToStream(object document, object stream) {
            ((XmlDocument) document).Save((Stream) stream);
        }

        /// <summary>
        /// Rewinds a stream between writing and reading. A non-seekable stream throws
        /// NotSupportedException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStreamPosition(object stream, long position) {
            ((Stream) stream).Position = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlReadMode ReadDataSetXml(object dataSet, object stream) {
            // ReadXml starts at the stream's current position. After SaveXmlToStream the position
            // sits at the end, so SetStreamPosition must rewind it to 0 first, or nothing is read
            // back. The return value reports how the schema was taken, inferred or read.
            return ((DataSet) dataSet).ReadXml((Stream) stream);
        }

        /// <summary>
        /// Returns the DataSet's own relation collection. ClearRelations and AddRelation called on
        /// this object therefore change the DataSet itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetRelations(object dataSet) {
            return ((DataSet) dataSet).Relations;
        }

        /// <summary>
        /// After clearing, GetChildRows and GetRelationByName find none of the old names until
        /// AddRelation creates them again. Reusing an old name in AddRelation no longer clashes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRelations(object relations) {
            ((DataRelationCollection) relations).Clear();
        }

        /// <summary>
        /// The lookup tries the exact name first and then a case-insensitive match. Names that
        /// differ only in case must be given exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableByName(object tables, object name) {
            // A name that is not present gives null, not an exception. Callers must check before
            // using the table.
            return ((DataTableCollection) tables)[(string) name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object columns, object name) {
            // A name that is not present gives null here too. Passing that null on to AddRelation
            // throws.
            return ((DataColumnCollection) columns)[(string) name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddRelation(object relations, object name, object parentColumn, object childColumn) {
            // By default the add also creates a unique constraint on the parent column and a
            // foreign key on the child column. It throws if the name is already used, if the two
            // columns differ in data type, or if they sit in different data sets. Rows added later
            // must then satisfy those constraints.
            return ((DataRelationCollection) relations).Add((string) name, (DataColumn) parentColumn, (DataColumn) childColumn);
        }

        /// <summary>
        /// The new column is appended after the existing ones. It therefore takes the last slot in
        /// the positional values AddRow expects. A name already used in the table throws
        /// DuplicateNameException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object columns, object name) {
            // A column added by name alone is typed as string. A relation to a non-string column
            // on the other side is then refused.
            return ((DataColumnCollection) columns).Add((string) name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRelationByName(object relations, object name) {
            // A name that is not present gives null rather than an exception. Calling
            // GetRelationParentTable on that result would then fail.
            return ((DataRelationCollection) relations)[(string) name];
        }

        /// <summary>
        /// The parent table is the one that owns the column passed as parentColumn to AddRelation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRelationParentTable(object relation) {
            return ((DataRelation) relation).ParentTable;
        }

        /// <summary>
        /// Example: AddRelation(rel, "R", parent key column, child key column) links the two
        /// tables. For a parent row whose key is "A01", and child keys "A01", "A01" and "B02",
        /// GetChildRows(row, "R") returns the two "A01" child rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildRows(object row, object relationName) {
            // Throws if no relation of that name exists in the row's data set. A parent with no
            // children gives an empty array, never null.
            return ((DataRow) row).GetChildRows((string) relationName);
        }

        /// <summary>
        /// For a three-column table, values { "A01", "Box" } fill the first two columns. The third
        /// keeps its DefaultValue, which is DBNull unless one was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddRow(object rows, object values) {
            // The values fill columns in order. More values than columns throws, and fewer leaves
            // the rest at their defaults. A duplicate key or a missing parent under an existing
            // constraint also throws, and the row is not added.
            return ((DataRowCollection) rows).Add((object[]) values);
        }

        /// <summary>
        /// Column names with spaces or symbols must be wrapped in square brackets inside the filter
        /// and sort strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectRows(object table, object filter, object sort) {
            // The filter uses DataColumn expression syntax and the sort takes forms such as "Name
            // ASC". A null or empty filter returns every row. Rows come back as a DataRow array
            // that is detached from later changes to the table's row order.
            return ((DataTable) table).Select((string) filter, (string) sort);
        }

        /// <summary>
        /// Leading and trailing white space is accepted, so " 42 " gives 42. "4.2" throws
        /// FormatException, because no decimal point is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text) {
            // Parsing uses the current culture. Null throws ArgumentNullException, non-numeric
            // text throws FormatException, and values beyond Int32 range throw OverflowException.
            return int.Parse((string) text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list, int index) {
            // The index must be between 0 and GetListCount minus 1, or ArgumentOutOfRangeException
            // is thrown.
            return ((ArrayList) list)[index];
        }

        /// <summary>
        /// The count changes as the list grows or is cleared. A loop over GetListItem has to read
        /// it again after any change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list) {
            return ((ArrayList) list).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListToArray(object list) {
            // Returns a new object array, so clearing the list afterwards does not empty the array
            // already taken.
            return ((ArrayList) list).ToArray();
        }

        /// <summary>
        /// Count drops to 0 but the list keeps its capacity, so refilling it up to that size does
        /// not reallocate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(object list) {
            ((ArrayList) list).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath() {
            // This is the folder of the executable, without a trailing separator. Paths built from
            // it need a separator added.
            return Application.StartupPath;
        }

        /// <summary>
        /// The file is opened through its shell association. A spreadsheet path therefore starts
        /// whatever program is registered for that file type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName) {
            // May return null when no new process is started, for example when the file opens in
            // an application that is already running. A missing file throws.
            return Process.Start((string) fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPostPaintRowIndex(object args) {
            // The index refers to the row being painted. It is how per-row drawing, such as row
            // numbers, can find its row.
            return ((DataGridViewRowPostPaintEventArgs) args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value) {
            return DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object frame, bool disposing) {
            ((FrmBaseFrame) frame).Dispose();
        }

        /// <summary>
        /// SuspendLayout raises a nesting count, and layout stays held until an equal number of
        /// ResumeLayout calls bring the count back to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((Control) control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit defers the component's setup until a matching EndInit. Properties set in
        /// between take effect together at EndInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object component) {
            ((ISupportInitialize) component).BeginInit();
        }

        /// <summary>
        /// Calls nest with SuspendControlLayout's on the same count. Suspending a parent and a
        /// child separately needs one ResumeLayout for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout(object control) {
            ((Control) control).SuspendLayout();
        }

        /// <summary>
        /// Docking replaces a size set here: Fill takes both dimensions, and Top or Bottom take the
        /// width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size) {
            ((Control) control).Size = size;
        }

        /// <summary>
        /// The style returned here is the target of SetStyleAlignment and SetGradientAngle. Its
        /// BackColor1, BackColor2, BorderColor and ForeColor members are the ColorEx objects that
        /// SetColorExColor and SetColorSchemePart act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel) {
            return ((DevComponents.DotNetBar.PanelEx) panel).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object style, StringAlignment alignment) {
            ((DevComponents.DotNetBar.ItemStyle) style).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object style) {
            return ((DevComponents.DotNetBar.ItemStyle) style).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor() {
            return System.Drawing.Color.White;
        }

        /// <summary>
        /// ColorEx holds either a fixed color or a color-scheme part. This helper sets the first,
        /// and SetColorSchemePart sets the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, System.Drawing.Color color) {
            ((DevComponents.DotNetBar.ColorEx) colorEx).Color = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object style) {
            return ((DevComponents.DotNetBar.ItemStyle) style).BackColor2;
        }

        /// <summary>
        /// ColorFromRgb(255, 255, 255) has the same ARGB value as Color.White, but == between them
        /// is false, because Color equality also compares the known-color name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue) {
            // Alpha is always 255. Any component outside 0 to 255 throws ArgumentException.
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object style) {
            return ((DevComponents.DotNetBar.ItemStyle) style).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part) {
            ((DevComponents.DotNetBar.ColorEx) colorEx).ColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object style) {
            return ((DevComponents.DotNetBar.ItemStyle) style).ForeColor;
        }

        /// <summary>
        /// The angle sets the direction in which the fill blends from BackColor1 to BackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int angle) {
            ((DevComponents.DotNetBar.ItemStyle) style).GradientAngle = angle;
        }

        /// <summary>
        /// Anchoring to an edge keeps the control's distance to that edge when the parent resizes.
        /// In the layout, the tab control sits at (3, 3) with size 886 by 393 inside an 892 by 433
        /// panel. Anchored on all four sides, it keeps 3-pixel left and right gaps and a 37-pixel
        /// bottom gap as the form grows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, AnchorStyles anchor) {
            ((Control) control).Anchor = anchor;
        }

        /// <summary>
        /// Docking overrides both Location and the anchored distances. Fill takes whatever space
        /// the parent's other docked children leave.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, DockStyle dock) {
            ((Control) control).Dock = dock;
        }

        /// <summary>
        /// The location is in the parent's client coordinates, and docking replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location) {
            ((Control) control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) {
            return ((Control) control).Controls;
        }

        /// <summary>
        /// A control that already has a parent is removed from that parent before joining this
        /// collection, since a control has only one parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control) {
            ((Control.ControlCollection) controls).Add((Control) control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role) {
            ((Control) control).AccessibleRole = role;
        }

        /// <summary>
        /// The name is the key used by Controls.Find and by string lookups on a control collection.
        /// Unlike Text, it is never shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) {
            ((Control) control).Name = (string) name;
        }

        /// <summary>
        /// Among siblings, lower values take keyboard focus first when the user presses Tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int tabIndex) {
            ((Control) control).TabIndex = tabIndex;
        }

        /// <summary>
        /// The handler is appended, not replaced. Adding the same delegate twice makes it run twice
        /// per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler) {
            ((Control) control).Click += (EventHandler) handler;
        }

        /// <summary>
        /// Names the property or column shown for each item when the list is filled through
        /// DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member) {
            ((ListControl) listControl).DisplayMember = (string) member;
        }

        /// <summary>
        /// With an owner-draw mode, items are painted only by a DrawItem handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object comboBox, DrawMode mode) {
            ((ComboBox) comboBox).DrawMode = mode;
        }

        /// <summary>
        /// DropDownList blocks free typing, so only an item in the list can be chosen. The layout
        /// gives this style to the worksheet combo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle style) {
            ((ComboBox) comboBox).DropDownStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool enabled) {
            ((ListControl) listControl).FormattingEnabled = enabled;
        }

        /// <summary>
        /// The height is used only in owner-draw modes. In Normal mode the font decides the item
        /// height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object comboBox, int height) {
            ((ComboBox) comboBox).ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style) {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx) comboBox).Style = style;
        }

        /// <summary>
        /// With AutoSize on, a label sizes itself to its text, so a Size given in the layout is
        /// replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize) {
            ((Control) control).AutoSize = autoSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Setting Transparent throws ArgumentException unless the control's style supports a
        /// transparent back color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, System.Drawing.Color color) {
            ((Control) control).BackColor = color;
        }

        /// <summary>
        /// Returns the ElementStyle that the SetBorderBottom, SetBorderBottomColor,
        /// SetBorderBottomWidth and SetStyleClass helpers take.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox) {
            return ((DevComponents.DotNetBar.Controls.TextBoxX) textBox).Border;
        }

        /// <summary>
        /// With these three bottom-border setters, a text box can show only a bottom line of the
        /// chosen color and width in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType border) {
            ((DevComponents.DotNetBar.ElementStyle) style).BorderBottom = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, System.Drawing.Color color) {
            ((DevComponents.DotNetBar.ElementStyle) style).BorderBottomColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int width) {
            ((DevComponents.DotNetBar.ElementStyle) style).BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object styleClass) {
            ((DevComponents.DotNetBar.ElementStyle) style).Class = (string) styleClass;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBox, System.Drawing.Color color) {
            ((TextBoxLine) textBox).LineColor = color;
        }

        /// <summary>
        /// A read-only text box still allows its text to be selected and copied, but not edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool readOnly) {
            ((TextBoxBase) textBox).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object tabControl, bool canReorder) {
            ((DevComponents.DotNetBar.TabControl) tabControl).CanReorderTabs = canReorder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object tabControl, Size size) {
            ((DevComponents.DotNetBar.TabControl) tabControl).FixedTabSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object font) {
            ((DevComponents.DotNetBar.TabControl) tabControl).SelectedTabFont = (Font) font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style) {
            ((DevComponents.DotNetBar.TabControl) tabControl).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType) {
            ((DevComponents.DotNetBar.TabControl) tabControl).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Example: adding "第一步" and then "第二步" returns 0 and then 1, and that is the order the
        /// tabs show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tabItem) {
            // Returns the position of the new tab in the collection. Tabs appear in the order they
            // are added.
            return ((DevComponents.DotNetBar.TabsCollection) tabs).Add((DevComponents.DotNetBar.TabItem) tabItem);
        }

        /// <summary>
        /// Padding is kept clear inside the client area, and docked children fill only what is left
        /// inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding) {
            ((Control) control).Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object style, DevComponents.DotNetBar.eBorderType border) {
            ((DevComponents.DotNetBar.ItemStyle) style).Border = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side) {
            ((DevComponents.DotNetBar.ItemStyle) style).BorderSide = side;
        }

        /// <summary>
        /// A tab and its panel are linked from both sides: the panel names its TabItem here, and
        /// the TabItem names its panel through SetAttachedControl. The layout pairs
        /// tabControlPanel2 with tabItem_第一步 and tabControlPanel3 with tabItem_第二步.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem) {
            ((DevComponents.DotNetBar.TabControlPanel) panel).TabItem = (DevComponents.DotNetBar.TabItem) tabItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control) {
            return ((DevComponents.DotNetBar.BaseItemControl) control).BackgroundStyle;
        }

        /// <summary>
        /// Word wrap lets a LabelX break its text over lines within its width, as the 700 by 40
        /// instruction label needs for a long sentence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWordWrap(object label, bool wordWrap) {
            ((DevComponents.DotNetBar.LabelX) label).WordWrap = wordWrap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor() {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, System.Drawing.Color color) {
            ((DevComponents.DotNetBar.PanelEx) panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style) {
            ((DevComponents.DotNetBar.PanelEx) panel).ColorSchemeStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormatImage() {
            // The picture shown on the sample-format tab as the expected sheet layout.
            return ItemsSetting.Properties.Resources.Excel商品资料格式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackgroundImage(object style, object image) {
            ((DevComponents.DotNetBar.ItemStyle) style).BackgroundImage = (Image) image;
        }

        /// <summary>
        /// The attached control is the panel shown when this tab is selected. It is the other half
        /// of the link set by SetPanelTabItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control) {
            ((DevComponents.DotNetBar.TabItem) tabItem).AttachedControl = (Control) control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name) {
            ((DevComponents.DotNetBar.TabItem) tabItem).Name = (string) name;
        }

        /// <summary>
        /// Text is the caption the user sees, such as "第一步：选择文件". Name stays an identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text) {
            ((DevComponents.DotNetBar.TabItem) tabItem).Text = (string) text;
        }

        /// <summary>
        /// With adding turned off, the grid shows no trailing blank row for new entries, so every
        /// row comes from the loaded data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool allow) {
            ((DataGridView) grid).AllowUserToAddRows = allow;
        }

        /// <summary>
        /// With deleting turned off, the Delete key cannot remove rows, so the rows shown are
        /// exactly the loaded ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool allow) {
            ((DataGridView) grid).AllowUserToDeleteRows = allow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment alignment) {
            ((DataGridViewCellStyle) cellStyle).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object cellStyle, object font) {
            ((DataGridViewCellStyle) cellStyle).Font = (Font) font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor() {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object cellStyle, System.Drawing.Color color) {
            ((DataGridViewCellStyle) cellStyle).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor() {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object cellStyle, System.Drawing.Color color) {
            ((DataGridViewCellStyle) cellStyle).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor() {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object cellStyle, System.Drawing.Color color) {
            ((DataGridViewCellStyle) cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// While EnableHeadersVisualStyles is true, which is the default, the header back color
        /// from this style is drawn with the system theme instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object grid, object cellStyle) {
            ((DataGridView) grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle) cellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode) {
            ((DataGridView) grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Columns are appended in array order, which is also their display order. In the layout's
        /// 24 columns, the check box column Col_选择 is at index 0. Each column's DataPropertyName
        /// binds it to the data column of the same name. A column already in a grid cannot be added
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object newColumns) {
            ((DataGridViewColumnCollection) columns).AddRange((DataGridViewColumn[]) newColumns);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor() {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// True wraps text onto extra lines in taller cells. NotSet inherits the setting from the
        /// enclosing style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object cellStyle, DataGridViewTriState wrapMode) {
            ((DataGridViewCellStyle) cellStyle).WrapMode = wrapMode;
        }

        /// <summary>
        /// The default cell style is the base layer, and column, row and cell styles override
        /// individual values over it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object cellStyle) {
            ((DataGridView) grid).DefaultCellStyle = (DataGridViewCellStyle) cellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, System.Drawing.Color color) {
            ((DataGridView) grid).GridColor = color;
        }

        /// <summary>
        /// A read-only grid blocks edits in every cell, the check box column included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool readOnly) {
            ((DataGridView) grid).ReadOnly = readOnly;
        }

        /// <summary>
        /// The width in pixels of the row header strip at the left of each row, where drawing done
        /// in the row post-paint event can place text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width) {
            ((DataGridView) grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// The row template only shapes rows added after it changes, so a height set on it through
        /// SetRowHeight leaves existing rows as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid) {
            return ((DataGridView) grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height) {
            ((DataGridViewRow) row).Height = height;
        }
    }
}
