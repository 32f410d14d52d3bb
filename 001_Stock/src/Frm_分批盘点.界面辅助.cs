namespace Stock
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object e) {
            return ((DataGridViewCellEventArgs)e).ColumnIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object e, int o) {
            return ((DataGridViewColumnCollection)e)[o];
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e) {
            return ((DataGridViewColumn)e).Name;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object e, object o, object p) {
            ((DevComponents.DotNetBar.BalloonTip)e).SetBalloonCaption((Control)o, (string)p);
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object e, object o, object p) {
            ((DevComponents.DotNetBar.BalloonTip)e).SetBalloonText((Control)o, (string)p);
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object e, int o) {
            ((DevComponents.DotNetBar.BalloonTip)e).AutoCloseTimeOut = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowBalloon(object e, object o) {
            ((DevComponents.DotNetBar.BalloonTip)e).ShowBalloon((Control)o);
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool o) {
            ((Frm_分批盘点)e).Dispose(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e) {
            ((Control)e).SuspendLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialization(object e) {
            ((ISupportInitialize)e).BeginInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e) {
            ((Control)e).SuspendLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object e, Size o) {
            ((Control)e).Size = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e) {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment o) {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color o) {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(
         object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e) {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleGradientAngle(object e, int o) {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object e, Point o) {
            ((Control)e).Location = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o) {
            ((Control.ControlCollection)e).Add((Control)o);
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripAutoSelectAttachedControl(object e, bool o) {
            ((DevComponents.DotNetBar.TabStrip)e).AutoSelectAttachedControl = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCanReorderTabs(object e, bool o) {
            ((DevComponents.DotNetBar.TabStrip)e).CanReorderTabs = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonVisible(object e, bool o) {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonVisible = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor() {
            return Cursors.Default;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object e, object o) {
            ((Control)e).Cursor = (Cursor)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, DockStyle o) {
            ((Control)e).Dock = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripSelectedTab(object e, object o) {
            ((DevComponents.DotNetBar.TabStrip)e).SelectedTab = (DevComponents.DotNetBar.TabItem)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripSelectedTabFont(object e, object o) {
            ((DevComponents.DotNetBar.TabStrip)e).SelectedTabFont = (Font)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(
         object e, DevComponents.DotNetBar.eTabStripStyle o) {
            ((DevComponents.DotNetBar.TabStrip)e).Style = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripTabAlignment(
         object e, DevComponents.DotNetBar.eTabStripAlignment o) {
            ((DevComponents.DotNetBar.TabStrip)e).TabAlignment = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object e, int o) {
            ((Control)e).TabIndex = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripTabLayoutType(
         object e, DevComponents.DotNetBar.eTabLayoutType o) {
            ((DevComponents.DotNetBar.TabStrip)e).TabLayoutType = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTabStripSelectedTabChanged(object e, object o) {
            ((DevComponents.DotNetBar.TabStrip)e).SelectedTabChanged +=
             (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackColor(object e, Color o) {
            ((DevComponents.DotNetBar.TabItem)e).BackColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackColor2(object e, Color o) {
            ((DevComponents.DotNetBar.TabItem)e).BackColor2 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor() {
            return Color.Transparent;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object e, bool o) {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object e, Padding o) {
            ((Control)e).Margin = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object e, object o) {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object e, int o) {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(
         object e, DevComponents.DotNetBar.eTabStripStyle o) {
            ((DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabLayoutType(
         object e, DevComponents.DotNetBar.eTabLayoutType o) {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object e) {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabsVisible(object e, bool o) {
            ((DevComponents.DotNetBar.TabControl)e).TabsVisible = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object e, Padding o) {
            ((Control)e).Padding = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object e, DevComponents.DotNetBar.eBorderType o) {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide o) {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object o) {
            ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object e, bool o) {
            ((DataGridView)e).AllowUserToAddRows = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToOrderColumns(object e, bool o) {
            ((DataGridView)e).AllowUserToOrderColumns = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(
         object e, DataGridViewColumnHeadersHeightSizeMode o) {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object e, object o) {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(
         object e, DataGridViewContentAlignment o) {
            ((DataGridViewCellStyle)e).Alignment = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o) {
            ((DataGridViewCellStyle)e).Font = (Font)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor() {
            return SystemColors.ControlText;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, Color o) {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor() {
            return SystemColors.Highlight;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, Color o) {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, Color o) {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(
         object e, DataGridViewTriState o) {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o) {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object e, DataGridViewEditMode o) {
            ((DataGridView)e).EditMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o) {
            ((DataGridView)e).GridColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object e) {
            return ((DataGridView)e).RowTemplate;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o) {
            ((DataGridViewRow)e).Height = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridRowPostPaint(object e, object o) {
            ((DataGridView)e).RowPostPaint += (DataGridViewRowPostPaintEventHandler)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object o) {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object o) {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o) {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o) {
            ((DataGridViewColumn)e).Width = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o) {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o) {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object e, AccessibleRole o) {
            ((Control)e).AccessibleRole = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object e, object o) {
            ((Control)e).Click += (EventHandler)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object o) {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object o) {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object e, bool o) {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(
         object e, ToolStripDropDownDirection o) {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object o) {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object o) {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object o) {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e) {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(
         object e, DevComponents.DotNetBar.eStyleBorderType o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object o) {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object e, Color o) {
            ((Frame.TextBoxLine)e).LineColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool o) {
            ((TextBoxBase)e).ReadOnly = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object e, object o) {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (Control)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScroll(object e, bool o) {
            ((ScrollableControl)e).AutoScroll = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColor2(object e, Color o) {
            ((DevComponents.DotNetBar.ExpandableSplitter)e).BackColor2 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColor2SchemePart(
         object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ExpandableSplitter)e).BackColor2SchemePart = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColorSchemePart(
         object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ExpandableSplitter)e).BackColorSchemePart = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandableControl(object e, object o) {
            ((DevComponents.DotNetBar.ExpandableSplitter)e).ExpandableControl = (Control)o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandFillColor(object e, Color o) {
            ((DevComponents.DotNetBar.ExpandableSplitter)e).ExpandFillColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(
         System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandFillColorSchemePart(
         object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ExpandableSplitter)e).ExpandFillColorSchemePart = o;
        }
    }
}
