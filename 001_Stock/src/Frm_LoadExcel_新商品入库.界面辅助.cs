namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType o) { ((DevComponents.DotNetBar.ItemStyle)e).Border = o; }
        internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide o) { ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = o; }
        internal static void SetPanelTabItem(object e, object o) { ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)o; }
        internal static void SetAllowUserToAddRows(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = o; }
        internal static void SetAllowUserToDeleteRows(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = o; }
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = o; }
        internal static System.Drawing.Color GetControlColor() { return System.Drawing.SystemColors.Control; }
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor = o; }
        internal static void SetCellStyleFont(object e, object o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)o; }
        internal static System.Drawing.Color GetWindowTextColor() { return System.Drawing.SystemColors.WindowText; }
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = o; }
        internal static System.Drawing.Color GetHighlightColor() { return System.Drawing.SystemColors.Highlight; }
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = o; }
        internal static System.Drawing.Color GetHighlightTextColor() { return System.Drawing.SystemColors.HighlightText; }
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = o; }
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o; }
        internal static object GetGridColumns(object e) { return ((System.Windows.Forms.DataGridView)e).Columns; }
        internal static void AddColumnRange(object e, object o) { ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o); }
        internal static System.Drawing.Color GetWindowColor() { return System.Drawing.SystemColors.Window; }
        internal static System.Drawing.Color GetControlTextColor() { return System.Drawing.SystemColors.ControlText; }
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState o) { ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = o; }
        internal static void SetGridDefaultCellStyle(object e, object o) { ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        internal static void SetGridColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridView)e).GridColor = o; }
        internal static void SetGridReadOnly(object e, bool o) { ((System.Windows.Forms.DataGridView)e).ReadOnly = o; }
        internal static void SetRowHeadersWidth(object e, int o) { ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o; }
        internal static object GetRowTemplate(object e) { return ((System.Windows.Forms.DataGridView)e).RowTemplate; }
        internal static void SetRowHeight(object e, int o) { ((System.Windows.Forms.DataGridViewRow)e).Height = o; }
        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode o) { ((System.Windows.Forms.DataGridView)e).SelectionMode = o; }
        internal static void SetStandardTab(object e, bool o) { ((System.Windows.Forms.DataGridView)e).StandardTab = o; }
        internal static void SetColumnDataPropertyName(object e, object o) { ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)o; }
        internal static void SetColumnHeaderText(object e, object o) { ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)o; }
        internal static void SetColumnName(object e, object o) { ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)o; }
        internal static void SetBandReadOnly(object e, bool o) { ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = o; }
        internal static void SetBandVisible(object e, bool o) { ((System.Windows.Forms.DataGridViewBand)e).Visible = o; }
        internal static void SetTextBoxColumnSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode o) { ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = o; }
        internal static void SetColumnWidth(object e, int o) { ((System.Windows.Forms.DataGridViewColumn)e).Width = o; }
        internal static void SetCellStyleFormat(object e, object o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o; }
        internal static void SetBandDefaultCellStyle(object e, object o) { ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        internal static void SetTabItemAttachedControl(object e, object o) { ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control)o; }
        internal static void SetTabItemName(object e, object o) { ((DevComponents.DotNetBar.TabItem)e).Name = (string)o; }
        internal static void SetTabItemText(object e, object o) { ((DevComponents.DotNetBar.TabItem)e).Text = (string)o; }
        internal static object GetBackgroundStyle(object e) { return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle; }
        internal static void SetPanelCanvasColor(object e, System.Drawing.Color o) { ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = o; }
        internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) { ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = o; }
        internal static object GetResourceObject(object e, object o) { return ((System.Resources.ResourceManager)e).GetObject((string)o); }
        internal static void SetItemStyleBackgroundImage(object e, object o) { ((DevComponents.DotNetBar.ItemStyle)e).BackgroundImage = (System.Drawing.Image)o; }
        internal static void SetControlFont(object e, object o) { ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)o; }
        internal static void SetControlVisible(object e, bool o) { ((System.Windows.Forms.Control)e).Visible = o; }
        internal static void SetButtonTooltip(object e, object o) { ((DevComponents.DotNetBar.ButtonX)e).Tooltip = (string)o; }
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o) { ((DevComponents.DotNetBar.ButtonX)e).ColorTable = o; }
        internal static void SetCheckBoxChecked(object e, bool o) { ((System.Windows.Forms.CheckBox)e).Checked = o; }
        internal static void SetCheckBoxCheckState(object e, System.Windows.Forms.CheckState o) { ((System.Windows.Forms.CheckBox)e).CheckState = o; }
        internal static void SetUseVisualStyleBackColor(object e, bool o) { ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = o; }
        internal static void SetFormClientSize(object e, System.Drawing.Size o) { ((System.Windows.Forms.Form)e).ClientSize = o; }
        internal static void SetControlName(object e, object o) { ((System.Windows.Forms.Control)e).Name = (string)o; }
        internal static void AddFormClosedHandler(object e, object o) { ((System.Windows.Forms.Form)e).FormClosed += (System.Windows.Forms.FormClosedEventHandler)o; }
        internal static void AddLoadHandler(object e, object o) { ((System.Windows.Forms.Form)e).Load += (System.EventHandler)o; }
        internal static void ResumeControlLayout(object e, bool o) { ((System.Windows.Forms.Control)e).ResumeLayout(o); }
        internal static void PerformControlLayout(object e) { ((System.Windows.Forms.Control)e).PerformLayout(); }
        internal static void EndInitialization(object e) { ((System.ComponentModel.ISupportInitialize)e).EndInit(); }
        internal static void ResumeTabControlLayout(object e, bool o) { ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o); }
        internal static void ResumeFormLayout(object e, bool o) { ((System.Windows.Forms.Control)e).ResumeLayout(o); }
        internal static void SetAutoGenerateColumns(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AutoGenerateColumns = o; }
        internal static void SetDialogInitialDirectory(object e, object o) { ((System.Windows.Forms.FileDialog)e).InitialDirectory = (string)o; }
        internal static void SetDialogFilter(object e, object o) { ((System.Windows.Forms.FileDialog)e).Filter = (string)o; }
        internal static void SetDialogFilterIndex(object e, int o) { ((System.Windows.Forms.FileDialog)e).FilterIndex = o; }
        internal static void SetDialogRestoreDirectory(object e, bool o) { ((System.Windows.Forms.FileDialog)e).RestoreDirectory = o; }
        internal static System.Windows.Forms.DialogResult ShowFileDialog(object e) { return ((System.Windows.Forms.CommonDialog)e).ShowDialog(); }
        internal static object GetDialogFileName(object e) { return ((System.Windows.Forms.FileDialog)e).FileName; }
        internal static void SetComboBoxDataSource(object e, object o) { ((System.Windows.Forms.ComboBox)e).DataSource = o; }
        internal static System.Windows.Forms.DialogResult ShowMessage(object e) { return System.Windows.Forms.MessageBox.Show((string)e); }
        internal static object GetControlText(object e) { return ((System.Windows.Forms.Control)e).Text; }
        internal static object GetExcelSheetNames(object e) { return Frame.
            CommFun.GetExcelSheetNames((string)e); }
        internal static object GetTableRows(object e) { return ((System.Data.DataTable)e).Rows; }
        internal static object GetCollectionEnumerator(object e) { return ((System.Collections.IEnumerable)e).GetEnumerator(); }
        internal static object GetEnumeratorCurrent(object e) { return ((System.Collections.IEnumerator)e).Current; }
        internal static object GetRowItem(object e, int o) { return ((System.Data.DataRow)e)[o]; }
        internal static int AddToArrayList(object e, object o) { return ((System.Collections.ArrayList)e).Add(o); }
        internal static bool MoveEnumeratorNext(object e) { return ((System.Collections.IEnumerator)e).MoveNext(); }
        internal static object ConcatStrings(object e, object o, object p) { return (string)e + (string)o + (string)p; }
        internal static object GetSelectedTab(object e) { return ((DevComponents.DotNetBar.TabControl)e).SelectedTab; }
        internal static bool FileExists(object e) { return System.IO.File.Exists((string)e); }
        internal static int GetSelectedIndex(object e) { return ((System.Windows.Forms.ListControl)e).SelectedIndex; }
        internal static object GetDataSetTables(object e) { return ((System.Data.DataSet)e).Tables; }
        internal static object GetTableAt(object e, int o) { return ((System.Data.DataTableCollection)e)[o]; }
        internal static object GetTableColumns(object e) { return ((System.Data.DataTable)e).Columns; }
        internal static object GetColumnAt(object e, int o) { return ((System.Data.DataColumnCollection)e)[o]; }
        internal static object GetColumnName(object e) { return ((System.Data.DataColumn)e).ColumnName; }
        internal static void SetDataColumnName(object e, object o) { ((System.Data.DataColumn)e).ColumnName = (string)o; }
        internal static void SetColumnDataType(object e, System.Type o) { ((System.Data.DataColumn)e).DataType = o; }
        internal static void AddDataColumn(object e, object o) { ((System.Data.DataColumnCollection)e).Add((System.Data.DataColumn)o); }
        internal static int GetCollectionCount(object e) { return ((System.Collections.ICollection)e).Count; }
        internal static object NewTableRow(object e) { return ((System.Data.DataTable)e).NewRow(); }
        internal static object GetDataRowAt(object e, int o) { return ((System.Data.DataRowCollection)e)[o]; }
        internal static void SetRowItem(object e, object o, object p) { ((System.Data.DataRow)e)[(string)o] = p; }
        internal static void AddDataRow(object e, object o) { ((System.Data.DataRowCollection)e).Add((System.Data.DataRow)o); }
        internal static object DeleteNullRecord(object e) { return Frame.CommFun.DeleteNullRecord((System.Data.DataTable)e); }
        internal static void SetGridDataSource(object e, object o) { ((System.Windows.Forms.DataGridView)e).DataSource = o; }
        internal static object GetGridRows(object e) { return ((System.Windows.Forms.DataGridView)e).Rows; }
        internal static object GetGridRowAt(object e, int o) { return ((System.Windows.Forms.DataGridViewRowCollection)e)[o]; }
        internal static object GetRowCells(object e) { return ((System.Windows.Forms.DataGridViewRow)e).Cells; }
        internal static object GetCellByName(object e, object o) { return ((System.Windows.Forms.DataGridViewCellCollection)e)[(string)o]; }
        internal static void SetCurrentCell(object e, object o) { ((System.Windows.Forms.DataGridView)e).CurrentCell = (System.Windows.Forms.DataGridViewCell)o; }
        internal static object GetCellValue(object e) { return ((System.Windows.Forms.DataGridViewCell)e).Value; }
    }
}
