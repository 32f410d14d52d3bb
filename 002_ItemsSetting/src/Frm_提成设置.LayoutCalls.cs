/*
 * Exposes single members of Windows Forms, DotNetBar and project controls as static methods that
 * take the target, and usually the new value, typed as object, so calling code can set properties,
 * attach handlers and read values without typed references. No state is kept; each call acts only
 * on the objects passed in. Most methods cast with as: a target of the wrong type becomes null and
 * the member access throws NullReferenceException, while a value of the wrong type quietly becomes
 * null and is assigned or attached as null. Several getters return object whose result fits the
 * first argument of a setter here, such as a grid's row template passed to the row height setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using System.Web.Services;
using System.Data.SqlClient;
namespace ItemsSetting
{
	public partial class Frm_提成设置 : Frame.FrmBaseFrame
	{
		/// <summary>
		/// Value parameters typed as enum, bool, int, Color or Size are passed straight through;
		/// only object-typed values go through an as cast, as in the handler and string setters
		/// below.
		/// </summary>
		internal static void SetEditMode ( object e , DataGridViewEditMode o ) { ( e as DataGridView ).EditMode = o ; }
		internal static void SetGridColor ( object e , Color o ) { ( e as DataGridView ).GridColor = o ; }
		internal static void SetMultiSelect ( object e , bool o ) { ( e as DataGridView ).MultiSelect = o ; }
		internal static void SetRowHeadersWidth ( object e , int o ) { ( e as DataGridView ).RowHeadersWidth = o ; }
		/// <summary>
		/// Returns the grid's RowTemplate as object; passing it to SetRowHeight sets the height
		/// that new rows are created with, because that method casts its target to DataGridViewRow.
		/// </summary>
		internal static object GetRowTemplate ( object e ) { return ( e as DataGridView ).RowTemplate ; }
		internal static void SetRowHeight ( object e , int o ) { ( e as DataGridViewRow ).Height = o ; }
		internal static void SetSelectionMode ( object e , DataGridViewSelectionMode o ) { ( e as DataGridView ).SelectionMode = o ; }
		internal static void SetShowCellToolTips ( object e , bool o ) { ( e as DataGridView ).ShowCellToolTips = o ; }
		/// <summary>
		/// The handler arrives as object and is cast to DataGridViewCellEventHandler; a different
		/// delegate type becomes null, and adding null leaves the event's handler list unchanged,
		/// so a mismatch passes without any error.
		/// </summary>
		internal static void AddCellValueChanged ( object e , object o ) { ( e as DataGridView ).CellValueChanged += o as DataGridViewCellEventHandler ; }
		internal static void AddDataError ( object e , object o ) { ( e as DataGridView ).DataError += o as DataGridViewDataErrorEventHandler ; }
		internal static void SetAccessibleRole ( object e , AccessibleRole o ) { ( e as Control ).AccessibleRole = o ; }
		/// <summary>
		/// Hands the grid to the tool button through dgv_Using; a value that is not a DataGridView
		/// is stored as null rather than rejected.
		/// </summary>
		internal static void SetToolButtonGrid ( object e , object o ) { ( e as Frame.MyControls.dgvToolButton ).dgv_Using = o as DataGridView ; }
		internal static void SetExcelCaption ( object e , object o ) { ( e as Frame.MyControls.dgvToolButton ).ExcelCaption = o as string ; }
		internal static void SetToExcelAndPrint ( object e , bool o ) { ( e as Frame.MyControls.dgvToolButton ).isToExcelAndPrint = o ; }
		internal static void SetMenuLocation ( object e , ToolStripDropDownDirection o ) { ( e as Frame.MyControls.dgvToolButton ).menuLocation = o ; }
		internal static void SetNoShowColumns ( object e , object o ) { ( e as Frame.MyControls.dgvToolButton ).NoShowColumns = o as string ; }
		internal static void SetEndText ( object e , object o ) { ( e as Frame.MyControls.dgvToolButton ).TheEndText = o as string ; }
		internal static void SetToolButtonHeaderText ( object e , object o ) { ( e as Frame.MyControls.dgvToolButton ).TheHeaderText = o as string ; }
		internal static void SetLabelTextAlign ( object e , ContentAlignment o ) { ( e as Label ).TextAlign = o ; }
		internal static Color GetGradientActiveCaption ( ) { return SystemColors.GradientActiveCaption ; }
		/// <summary>
		/// Returns the text box's Border as object; the four ElementStyle setters below cast their
		/// target to ElementStyle, so this result can be passed to them directly when it is one.
		/// </summary>
		internal static object GetTextBoxBorder ( object e ) { return ( e as DevComponents.DotNetBar.Controls.TextBoxX ).Border ; }
		internal static void SetBorderBottom ( object e , DevComponents.DotNetBar.eStyleBorderType o ) { ( e as DevComponents.DotNetBar.ElementStyle ).BorderBottom = o ; }
		internal static void SetBorderBottomColor ( object e , Color o ) { ( e as DevComponents.DotNetBar.ElementStyle ).BorderBottomColor = o ; }
		internal static void SetBorderBottomWidth ( object e , int o ) { ( e as DevComponents.DotNetBar.ElementStyle ).BorderBottomWidth = o ; }
		internal static void SetStyleClass ( object e , object o ) { ( e as DevComponents.DotNetBar.ElementStyle ).Class = o as string ; }
		internal static void SetLineColor ( object e , Color o ) { ( e as Frame.TextBoxLine ).LineColor = o ; }
		internal static void AddClick ( object e , object o ) { ( e as Control ).Click += o as EventHandler ; }
		internal static void SetCanReorderTabs ( object e , bool o ) { ( e as DevComponents.DotNetBar.TabControl ).CanReorderTabs = o ; }
		internal static void SetSelectedTabFont ( object e , object o ) { ( e as DevComponents.DotNetBar.TabControl ).SelectedTabFont = o as Font ; }
		internal static void SetSelectedTabIndex ( object e , int o ) { ( e as DevComponents.DotNetBar.TabControl ).SelectedTabIndex = o ; }
		internal static void SetTabStyle ( object e , DevComponents.DotNetBar.eTabStripStyle o ) { ( e as DevComponents.DotNetBar.TabControl ).Style = o ; }
		internal static void SetTabLayoutType ( object e , DevComponents.DotNetBar.eTabLayoutType o ) { ( e as DevComponents.DotNetBar.TabControl ).TabLayoutType = o ; }
		/// <summary>
		/// Returns the Tabs collection as object, to be passed to AddTab as its target.
		/// </summary>
		internal static object GetTabs ( object e ) { return ( e as DevComponents.DotNetBar.TabControl ).Tabs ; }
		/// <summary>
		/// Casts the collection read by GetTabs back to TabsCollection and returns the int that Add
		/// reports; a value that is not a TabItem reaches Add as null.
		/// </summary>
		internal static int AddTab ( object e , object o ) { return ( e as DevComponents.DotNetBar.TabsCollection ).Add ( o as DevComponents.DotNetBar.TabItem ) ; }
		internal static void SetDock ( object e , DockStyle o ) { ( e as Control ).Dock = o ; }
		internal static void SetPadding ( object e , Padding o ) { ( e as Control ).Padding = o ; }
		internal static void SetItemBorder ( object e , DevComponents.DotNetBar.eBorderType o ) { ( e as DevComponents.DotNetBar.ItemStyle ).Border = o ; }
		internal static void SetItemBorderSide ( object e , DevComponents.DotNetBar.eBorderSide o ) { ( e as DevComponents.DotNetBar.ItemStyle ).BorderSide = o ; }
		/// <summary>
		/// Links a panel to its tab item; SetAttachedControl below sets the matching link on the
		/// tab item, from the tab to its control.
		/// </summary>
		internal static void SetPanelTabItem ( object e , object o ) { ( e as DevComponents.DotNetBar.TabControlPanel ).TabItem = o as DevComponents.DotNetBar.TabItem ; }
		internal static void SetAutoSize ( object e , bool o ) { ( e as Control ).AutoSize = o ; }
		internal static void SetAllowDown ( object e , bool o ) { ( e as Frame.TextNumBox ).allowDown = o ; }
		internal static void SetAllowEnter ( object e , bool o ) { ( e as Frame.TextNumBox ).allowEnter = o ; }
		internal static void SetAllowNegative ( object e , bool o ) { ( e as Frame.TextNumBox ).AllowNegative = o ; }
		internal static void SetAllowUp ( object e , bool o ) { ( e as Frame.TextNumBox ).allowUp = o ; }
		internal static void SetDecimalPlaces ( object e , int o ) { ( e as Frame.TextNumBox ).DecimalPlaces = o ; }
		internal static void SetFocusHighlightEnabled ( object e , bool o ) { ( e as DevComponents.DotNetBar.Controls.TextBoxX ).FocusHighlightEnabled = o ; }
		internal static void SetImeMode ( object e , ImeMode o ) { ( e as Control ).ImeMode = o ; }
		internal static void SetCharInputControl ( object e , Frame.TextNumBox.enum_字符输入控制 o ) { ( e as Frame.TextNumBox ).Input_字符输入控制 = o ; }
		internal static void SetInputType ( object e , Frame.TextNumBox.enumInputType o ) { ( e as Frame.TextNumBox ).InputType = o ; }
		internal static void SetColorTable ( object e , DevComponents.DotNetBar.eButtonColor o ) { ( e as DevComponents.DotNetBar.ButtonX ).ColorTable = o ; }
		internal static void SetButtonStyle ( object e , DevComponents.DotNetBar.eDotNetBarStyle o ) { ( e as DevComponents.DotNetBar.PopupItemControl ).Style = o ; }
		/// <summary>
		/// Together with SetCheckAllGrid, gives the Check_All control a column name and the grid
		/// that holds it; both values are cast with as, so a wrong type leaves the property null.
		/// </summary>
		internal static void SetCheckAllColumnName ( object e , object o ) { ( e as Frame.Check_All ).dgv_ColumnName = o as string ; }
		internal static void SetCheckAllGrid ( object e , object o ) { ( e as Frame.Check_All ).dgv_Using = o as DataGridView ; }
		internal static void SetUseVisualStyleBackColor ( object e , bool o ) { ( e as ButtonBase ).UseVisualStyleBackColor = o ; }
		internal static void AddCheckedChanged ( object e , object o ) { ( e as CheckBox ).CheckedChanged += o as EventHandler ; }
		internal static void SetCanEditTree ( object e , bool o ) { ( e as GoodsTree ).canEditTree = o ; }
		internal static void SetHideSelection ( object e , bool o ) { ( e as TreeView ).HideSelection = o ; }
		internal static void SetItemHeight ( object e , int o ) { ( e as TreeView ).ItemHeight = o ; }
		/// <summary>
		/// Attaches a tree selection handler; GetSelectedNode, GetNodeLevel and GetNodeTag further
		/// down read what that selection holds.
		/// </summary>
		internal static void AddAfterSelect ( object e , object o ) { ( e as TreeView ).AfterSelect += o as TreeViewEventHandler ; }
		internal static void SetAttachedControl ( object e , object o ) { ( e as DevComponents.DotNetBar.TabItem ).AttachedControl = o as Control ; }
		internal static void SetTabItemName ( object e , object o ) { ( e as DevComponents.DotNetBar.TabItem ).Name = o as string ; }
		internal static void SetTabItemText ( object e , object o ) { ( e as DevComponents.DotNetBar.TabItem ).Text = o as string ; }
		internal static void SetDataPropertyName ( object e , object o ) { ( e as DataGridViewColumn ).DataPropertyName = o as string ; }
		/// <summary>
		/// Casts to DataGridViewBand, the common base of rows and columns, so the same wrapper sets
		/// the default style on either; SetBandReadOnly and SetBandVisible work the same way.
		/// </summary>
		internal static void SetDefaultCellStyle ( object e , object o ) { ( e as DataGridViewBand ).DefaultCellStyle = o as DataGridViewCellStyle ; }
		internal static void SetColumnHeaderText ( object e , object o ) { ( e as DataGridViewColumn ).HeaderText = o as string ; }
		internal static void SetColumnName ( object e , object o ) { ( e as DataGridViewColumn ).Name = o as string ; }
		internal static void SetBandReadOnly ( object e , bool o ) { ( e as DataGridViewBand ).ReadOnly = o ; }
		internal static void SetBandVisible ( object e , bool o ) { ( e as DataGridViewBand ).Visible = o ; }
		internal static void SetColumnWidth ( object e , int o ) { ( e as DataGridViewColumn ).Width = o ; }
		/// <summary>
		/// Format is a .NET format string applied when cells are displayed; for instance "N2" shows
		/// 1234.5 as 1,234.50 under an English culture.
		/// </summary>
		internal static void SetCellFormat ( object e , object o ) { ( e as DataGridViewCellStyle ).Format = o as string ; }
		internal static void SetMaxInputLength ( object e , int o ) { ( e as DataGridViewTextBoxColumn ).MaxInputLength = o ; }
		internal static void SetTextBoxReadOnly ( object e , bool o ) { ( e as TextBoxBase ).ReadOnly = o ; }
		/// <summary>
		/// TrueValue and FalseValue take o without a cast, so whatever is passed, such as 1 and 0
		/// or "Y" and "N", is exactly what the check box column compares cell values against.
		/// </summary>
		internal static void SetFalseValue ( object e , object o ) { ( e as DataGridViewCheckBoxColumn ).FalseValue = o ; }
		internal static void SetTrueValue ( object e , object o ) { ( e as DataGridViewCheckBoxColumn ).TrueValue = o ; }
		internal static void SetColumnToolTipText ( object e , object o ) { ( e as DataGridViewColumn ).ToolTipText = o as string ; }
		internal static void SetClientSize ( object e , Size o ) { ( e as Form ).ClientSize = o ; }
		internal static void SetControlName ( object e , object o ) { ( e as Control ).Name = o as string ; }
		internal static void AddLoad ( object e , object o ) { ( e as Form ).Load += o as EventHandler ; }
		/// <summary>
		/// ResumeControlLayout, ResumeTabControlLayout and ResumeFormLayout all end in
		/// ResumeLayout(o); the tab variant casts to the DotNetBar TabControl instead of Control.
		/// Each belongs after a matching SuspendLayout, and o = false leaves pending layout undone
		/// until PerformControlLayout forces it.
		/// </summary>
		internal static void ResumeControlLayout ( object e , bool o ) { ( e as Control ).ResumeLayout ( o ) ; }
		/// <summary>
		/// Completes the BeginInit/EndInit pair on any ISupportInitialize component, such as a
		/// DataGridView, which lets it apply the settings it held back during initialization.
		/// </summary>
		internal static void EndInit ( object e ) { ( e as System.ComponentModel.ISupportInitialize ).EndInit ( ) ; }
		internal static void ResumeTabControlLayout ( object e , bool o ) { ( e as DevComponents.DotNetBar.TabControl ).ResumeLayout ( o ) ; }
		internal static void PerformControlLayout ( object e ) { ( e as Control ).PerformLayout ( ) ; }
		internal static void ResumeFormLayout ( object e , bool o ) { ( e as Control ).ResumeLayout ( o ) ; }
		/// <summary>
		/// Takes no target and forwards to a static member of another class; nothing is passed in
		/// or returned.
		/// </summary>
		internal static void InitializeRuntime ( ) { cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.UekYGHszdOrLS ( ) ; }
		internal static object GetColumnByName ( object e , object o ) { return ( e as DataGridViewColumnCollection ) [ o as string ] ; }
		/// <summary>
		/// Starts a chain: an int token is turned into a RuntimeTypeHandle by another class,
		/// GetTypeFromHandle turns the handle into a Type, and SetValueType assigns that Type as a
		/// column's ValueType.
		/// </summary>
		internal static RuntimeTypeHandle ResolveTypeHandle ( int token ) { return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.JjkYGHA7xunHn ( token ) ; }
		internal static Type GetTypeFromHandle ( RuntimeTypeHandle e ) { return Type.GetTypeFromHandle ( e ) ; }
		internal static void SetValueType ( object e , Type o ) { ( e as DataGridViewColumn ).ValueType = o ; }
		/// <summary>
		/// With AutoGenerateColumns false, binding a data source adds no columns of its own, so
		/// only declared columns matched through DataPropertyName show data.
		/// </summary>
		internal static void SetAutoGenerateColumns ( object e , bool o ) { ( e as DataGridView ).AutoGenerateColumns = o ; }
		internal static void RefreshTree ( object e ) { ( e as GoodsTree ).Refresh_Tree ( ) ; }
		internal static void RefreshQueryColumns ( object e ) { ( e as MagicQuery ).refresh_Dgv所有列 ( ) ; }
		internal static void PerformButtonClick ( object e ) { ( e as DevComponents.DotNetBar.PopupItemControl ).PerformClick ( ) ; }
		/// <summary>
		/// e is the message text and o the caption, both cast to string; the button the user
		/// pressed comes back as a DialogResult.
		/// </summary>
		internal static DialogResult ShowMessage ( object e , object o , MessageBoxButtons y , MessageBoxIcon ae ) { return MessageBox.Show ( e as string , o as string , y , ae ) ; }
		/// <summary>
		/// Detaches a handler added through AddCellValueChanged; removal matches on an equal
		/// delegate, so the same method on the same target must be passed, and a null or unmatched
		/// value leaves the list as it was.
		/// </summary>
		internal static void RemoveCellValueChanged ( object e , object o ) { ( e as DataGridView ).CellValueChanged -= o as DataGridViewCellEventHandler ; }
		/// <summary>
		/// Returns null when no node is selected; GetNodeLevel and GetNodeTag then throw
		/// NullReferenceException, since their cast yields null too.
		/// </summary>
		internal static object GetSelectedNode ( object e ) { return ( e as TreeView ).SelectedNode ; }
		/// <summary>
		/// Level counts from 0 at a root node, so a direct child of a root reports 1.
		/// </summary>
		internal static int GetNodeLevel ( object e ) { return ( e as TreeNode ).Level ; }
		internal static object GetNodeTag ( object e ) { return ( e as TreeNode ).Tag ; }
		/// <summary>
		/// Reads the category id from a node tag; a null tag or one that is not an o_GoodsType
		/// throws NullReferenceException instead of returning a default.
		/// </summary>
		internal static int GetGoodsTypeId ( object e ) { return ( e as o_GoodsType ).分类ID ; }
		internal static object GetGoodsTypeCode ( object e ) { return ( e as o_GoodsType ).分类编号 ; }
		/// <summary>
		/// Each argument that is not a string becomes null, and C# string concatenation treats null
		/// as empty text; Concat4("A", null, "B", 5) returns "AB".
		/// </summary>
		internal static object Concat4 ( object e , object o , object y , object ae ) { return ( e as string ) + ( o as string ) + ( y as string ) + ( ae as string ) ; }
		internal static object GetControlText ( object e ) { return ( e as Control ).Text ; }
		/// <summary>
		/// Trim removes leading and trailing white space; a null text or a non-string argument
		/// throws NullReferenceException.
		/// </summary>
		internal static object TrimText ( object e ) { return ( e as string ).Trim ( ) ; }
		/// <summary>
		/// Both sides are typed string, so != compares contents ordinally: "a" against "a" gives
		/// false, null against "" gives true, and two non-strings both become null and compare
		/// equal.
		/// </summary>
		internal static bool TextDiffers ( object e , object o ) { return ( e as string ) != o as string ; }
		internal static object GetQueryWhere ( object e ) { return ( e as MagicQuery ).getWhere ( ) ; }
		/// <summary>
		/// Same null-as-empty rule as Concat4 with three parts: Concat3("x", "y", null) gives "xy".
		/// </summary>
		internal static object Concat3 ( object e , object o , object y ) { return ( e as string ) + ( o as string ) + ( y as string ) ; }
	}
}
