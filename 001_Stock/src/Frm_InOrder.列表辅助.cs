/*
 * Gives the Frm_InOrder form a flat set of internal static helpers that take loosely typed object
 * arguments, cast them to concrete WinForms, DevComponents.DotNetBar or project types, and do one
 * thing each. That one thing is a property set, an event subscription, a collection lookup or add,
 * or a call into a shared business or utility class. Collection getters return object so the
 * caller can pass the result straight into a matching add or index helper, such as
 * GetListViewGroups then AddListViewGroupRange. No helper keeps state of its own. A wrong argument
 * type raises InvalidCastException at the cast, and a null target fails when its member is
 * accessed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// Every setter below has the same shape: the first argument is the object being changed
        /// and the second is the new value. The only conversion is the cast, so the value lands on
        /// the control exactly as given.
        /// </summary>
        internal static void SetListViewUseCompatibleStateImageBehavior(object e, bool o)
        {
            ((ListView)e).UseCompatibleStateImageBehavior = o;
        }

        internal static void SetListViewView(object e, View o)
        {
            ((ListView)e).View = o;
        }

        /// <summary>
        /// o must already be an EventHandler. A delegate of another type with the same signature
        /// does not convert and throws InvalidCastException here, and the same holds for the
        /// KeyEventHandler and MouseEventHandler casts below.
        /// </summary>
        internal static void AddListViewSelectedIndexChanged(object e, object o)
        {
            ((ListView)e).SelectedIndexChanged += (EventHandler)o;
        }

        internal static void AddControlKeyDown(object e, object o)
        {
            ((Control)e).KeyDown += (KeyEventHandler)o;
        }

        internal static void AddControlMouseDoubleClick(object e, object o)
        {
            ((Control)e).MouseDoubleClick += (MouseEventHandler)o;
        }

        internal static void AddControlMouseUp(object e, object o)
        {
            ((Control)e).MouseUp += (MouseEventHandler)o;
        }

        internal static void SetColumnHeaderWidth(object e, int o)
        {
            ((ColumnHeader)e).Width = o;
        }

        internal static void SetImageListColorDepth(object e, ColorDepth o)
        {
            ((ImageList)e).ColorDepth = o;
        }

        internal static void SetImageListImageSize(object e, Size o)
        {
            ((ImageList)e).ImageSize = o;
        }

        internal static void SetImageListTransparentColor(object e, System.Drawing.Color o)
        {
            ((ImageList)e).TransparentColor = o;
        }

        internal static void SetPanelBorderStyle(object e, BorderStyle o)
        {
            ((Panel)e).BorderStyle = o;
        }

        /// <summary>
        /// The grid is passed as object and cast to DataGridView before it is assigned to dgv_Using
        /// on the tool button.
        /// </summary>
        internal static void SetToolButtonGrid(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        internal static void SetToolButtonExcelCaption(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)o;
        }

        internal static void SetToolButtonIsToExcelAndPrint(object e, bool o)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o;
        }

        internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection o)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = o;
        }

        internal static void SetToolButtonNoShowColumns(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)o;
        }

        internal static void SetToolButtonEndText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)o;
        }

        internal static void SetToolButtonHeaderText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)o;
        }

        /// <summary>
        /// The caption is stored per control: o picks which control on the BalloonTip gets the text
        /// in p, so one BalloonTip can hold different captions for several controls.
        /// </summary>
        internal static void SetBalloonCaption(object e, object o, object p)
        {
            ((DevComponents.DotNetBar.BalloonTip)e).SetBalloonCaption((Control)o, (string)p);
        }

        internal static void SetBalloonText(object e, object o, object p)
        {
            ((DevComponents.DotNetBar.BalloonTip)e).SetBalloonText((Control)o, (string)p);
        }

        internal static void SetButtonPopupSide(object e, DevComponents.DotNetBar.ePopupSide o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).PopupSide = o;
        }

        internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
        }

        internal static void SetButtonImageFixedSize(object e, Size o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ImageFixedSize = o;
        }

        /// <summary>
        /// The three date helpers write the underscore-prefixed members of DateInterval directly.
        /// Beyond that assignment they do nothing, so any range check is left to DateInterval.
        /// </summary>
        internal static void SetDateIntervalBeginDate(object e, System.DateTime o)
        {
            ((DateInterval)e)._BeginDate = o;
        }

        internal static void SetDateIntervalCurrentDate(object e, System.DateTime o)
        {
            ((DateInterval)e)._CurrentDate = o;
        }

        internal static void SetDateIntervalEndDate(object e, System.DateTime o)
        {
            ((DateInterval)e)._EndDate = o;
        }

        internal static void SetDateIntervalIsHorizontal(object e, bool o)
        {
            ((DateInterval)e)._IsHorizontal = o;
        }

        internal static void SetControlMaximumSize(object e, Size o)
        {
            ((Control)e).MaximumSize = o;
        }

        internal static void SetControlMinimumSize(object e, Size o)
        {
            ((Control)e).MinimumSize = o;
        }

        /// <summary>
        /// Returns the TextBoxX Border style boxed as object, so a caller can hand it to the
        /// ElementStyle setters such as SetElementStyleClass or SetElementStyleBorderBottom, which
        /// cast it back.
        /// </summary>
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        internal static void SetElementStyleClass(object e, object o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;
        }

        internal static void SetTextBoxFocusHighlightEnabled(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = o;
        }

        internal static void SetControlImeMode(object e, ImeMode o)
        {
            ((Control)e).ImeMode = o;
        }

        internal static object GetItemControlBackgroundStyle(object e)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }

        internal static void SetElementStyleBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o;
        }

        /// <summary>
        /// Returns the named system color on each call, so callers can get a color without a direct
        /// Color reference; the other Get...Color helpers work the same way.
        /// </summary>
        internal static System.Drawing.Color GetSilverColor()
        {
            return Color.Silver;
        }

        internal static void SetElementStyleBorderBottomColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o;
        }

        internal static void SetElementStyleBorderBottomWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o;
        }

        internal static void SetLableLineColor(object e, System.Drawing.Color o)
        {
            ((Frame.MyControls.LableLine)e).LineColor = o;
        }

        internal static System.Drawing.Color GetSkyBlueColor()
        {
            return Color.SkyBlue;
        }

        internal static void SetListViewGroupHeader(object e, object o)
        {
            ((ListViewGroup)e).Header = (string)o;
        }

        internal static void SetListViewGroupName(object e, object o)
        {
            ((ListViewGroup)e).Name = (string)o;
        }

        /// <summary>
        /// The returned ListViewGroupCollection belongs to the list view, so adding to it through
        /// AddListViewGroupRange changes the live control.
        /// </summary>
        internal static object GetListViewGroups(object e)
        {
            return ((ListView)e).Groups;
        }

        /// <summary>
        /// o must be a ListViewGroup[] array; a List or other sequence fails the cast.
        /// </summary>
        internal static void AddListViewGroupRange(object e, object o)
        {
            ((ListViewGroupCollection)e).AddRange((ListViewGroup[])o);
        }

        internal static System.Drawing.Color GetAliceBlueColor()
        {
            return Color.AliceBlue;
        }

        internal static void SetButtonImage(object e, object o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).Image = (Image)o;
        }

        internal static void SetTabItemAttachedControl(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (Control)o;
        }

        internal static void SetTabItemName(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string)o;
        }

        internal static void SetTabItemText(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string)o;
        }

        internal static System.Drawing.Color GetDarkBlueColor()
        {
            return Color.DarkBlue;
        }

        internal static void SetControlForeColor(object e, System.Drawing.Color o)
        {
            ((Control)e).ForeColor = o;
        }

        internal static void AddControlVisibleChanged(object e, object o)
        {
            ((Control)e).VisibleChanged += (EventHandler)o;
        }

        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }

        internal static void AddToolStripItemRange(object e, object o)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }

        internal static object GetDropDownItems(object e)
        {
            return ((ToolStripDropDownItem)e).DropDownItems;
        }

        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem)e).Name = (string)o;
        }

        internal static void SetToolStripItemSize(object e, Size o)
        {
            ((ToolStripItem)e).Size = o;
        }

        internal static void SetToolStripItemText(object e, object o)
        {
            ((ToolStripItem)e).Text = (string)o;
        }

        internal static void AddToolStripItemClick(object e, object o)
        {
            ((ToolStripItem)e).Click += (EventHandler)o;
        }

        internal static void SetToolStripItemVisible(object e, bool o)
        {
            ((ToolStripItem)e).Visible = o;
        }

        internal static void SetFormClientSize(object e, Size o)
        {
            ((Form)e).ClientSize = o;
        }



        internal static void AddFormClosing(object e, object o)
        {
            ((Form)e).FormClosing += (FormClosingEventHandler)o;
        }

        internal static void AddFormLoad(object e, object o)
        {
            ((Form)e).Load += (EventHandler)o;
        }

        internal static void AddFormShown(object e, object o)
        {
            ((Form)e).Shown += (EventHandler)o;
        }

        /// <summary>
        /// e is the parent's Controls collection, not the parent itself. A lower index puts the
        /// child nearer the front of the z-order, and this also affects the order in which docked
        /// children are laid out.
        /// </summary>
        internal static void SetControlChildIndex(object e, object o, int p)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)o, p);
        }

        /// <summary>
        /// Passing true makes the control run any pending layout right away. Passing false only
        /// re-enables layout and leaves it to the next layout pass or to PerformControlLayout.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// Pairs with an earlier BeginInit on a component that supports batch initialization, such
        /// as an ImageList; until EndInit runs, the component may hold off applying its settings.
        /// </summary>
        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Kept apart from ResumeControlLayout because it casts to the DotNetBar TabControl type
        /// before calling ResumeLayout.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        }

        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Behaves the same as ResumeControlLayout; the form is cast only to Control.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// Takes no arguments and simply forwards to RuntimeLoader.Guard.Initialize.
        /// </summary>
        internal static void InitializeRuntime()
        {
            RuntimeLoader.Guard.Initialize();
        }

        /// <summary>
        /// e must be a Frm_InOrder instance, because SetAll_双缓存 is called as an instance method on
        /// that form.
        /// </summary>
        internal static void SetAllDoubleBuffered(object e)
        {
            ((Frm_InOrder)e).SetAll_双缓存();
        }


        /// <summary>
        /// Same effect as SetHeight further down; both assign Control.Height.
        /// </summary>
        internal static void SetControlHeight(object e, int o)
        {
            ((Control)e).Height = o;
        }

        internal static void SetControlLeft(object e, int o)
        {
            ((Control)e).Left = o;
        }

        internal static void SetControlTop(object e, int o)
        {
            ((Control)e).Top = o;
        }

        /// <summary>
        /// e is the only argument passed on to Refresh_小资料仓库员工, and it is cast to string first.
        /// </summary>
        internal static void RefreshWarehouseStaff(object e)
        {
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工((string)e);
        }

        internal static void AddFormOwnedForm(object e, object o)
        {
            ((Form)e).AddOwnedForm((Form)o);
        }

        /// <summary>
        /// FindForm walks up the parent chain and returns null when the control is not yet on a
        /// form.
        /// </summary>
        internal static object FindControlForm(object e)
        {
            return ((Control)e).FindForm();
        }

        /// <summary>
        /// Local wall-clock time, not UTC.
        /// </summary>
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        /// <summary>
        /// String + treats null as empty, so ConcatTwo("A", null) gives "A" and ConcatTwo(null,
        /// null) gives an empty string, not null.
        /// </summary>
        internal static object ConcatTwo(object e, object o)
        {
            return (string)e + (string)o;
        }

        /// <summary>
        /// Convert.ToDateTime parses with the current culture. A null string returns
        /// DateTime.MinValue instead of throwing, while text that cannot be parsed throws
        /// FormatException.
        /// </summary>
        internal static System.DateTime ParseDateTime(object e)
        {
            return Convert.ToDateTime((string)e);
        }

        internal static void SetHeight(object e, int o)
        {
            ((Control)e).Height = o;
        }

        internal static void SetGridAutoGenerateColumns(object e, bool o)
        {
            ((DataGridView)e).AutoGenerateColumns = o;
        }

        /// <summary>
        /// All four arguments are cast to string and passed in the same order to CommonX.LoadReg,
        /// whose result is returned unchanged.
        /// </summary>
        internal static object LoadRegistryValue(object e, object o, object p, object aj)
        {
            return CommonX.LoadReg((string)e, (string)o, (string)p, (string)aj);
        }

        /// <summary>
        /// String == compares values ordinally and case-sensitively. Two nulls count as equal, and
        /// null never equals a non-null string.
        /// </summary>
        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }

        /// <summary>
        /// Returns the rights object held statically on biz_Right; HasRight expects exactly this
        /// object as its first argument.
        /// </summary>
        internal static object GetOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// e is cast to os_Right, and the two strings in o and p are passed through to HaveRight
        /// unchanged.
        /// </summary>
        internal static bool HasRight(object e, object o, object p)
        {
            return ((os_Right)e).HaveRight((string)o, (string)p);
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled, so callers can check whether focus actually moved.
        /// </summary>
        internal static bool FocusControl(object e)
        {
            return ((Control)e).Focus();
        }

        /// <summary>
        /// The image name is passed to CommonBiz.GetImageResource and the result comes back as
        /// object, ready to be added through AddImage.
        /// </summary>
        internal static object GetImageResource(object e)
        {
            return CommonBiz.GetImageResource((string)e);
        }

        internal static object GetImageListImages(object e)
        {
            return ((ImageList)e).Images;
        }

        /// <summary>
        /// The string key added here is what SetListViewItemImageKey later matches. An item whose
        /// ImageKey has no entry in the image list shows no image.
        /// </summary>
        internal static void AddImage(object e, object o, object p)
        {
            ((ImageList.ImageCollection)e).Add((string)o, (Image)p);
        }

        /// <summary>
        /// The four order helpers read members of o_Piao_In_Order; the two string members are
        /// returned as object so they can go straight into ConcatFour.
        /// </summary>
        internal static object GetOrderTicketNo(object e)
        {
            return ((o_Piao_In_Order)e).票号;
        }

        internal static object GetOrderBillNo(object e)
        {
            return ((o_Piao_In_Order)e).单据号;
        }

        internal static int GetOrderItemCount(object e)
        {
            return ((o_Piao_In_Order)e).品种数;
        }

        /// <summary>
        /// Returned as decimal, so a caller that builds display text from it has to convert it to a
        /// string itself.
        /// </summary>
        internal static decimal GetOrderAmount(object e)
        {
            return ((o_Piao_In_Order)e).订单金额;
        }

        /// <summary>
        /// Like ConcatTwo, any null part adds nothing, so ConcatFour("a", null, "b", "c") gives
        /// "abc".
        /// </summary>
        internal static object ConcatFour(object e, object o, object p, object aj)
        {
            return (string)e + (string)o + (string)p + (string)aj;
        }

        /// <summary>
        /// Tag takes any object, so a caller can keep the source order object on the list item for
        /// later lookup.
        /// </summary>
        internal static void SetListViewItemTag(object e, object o)
        {
            ((ListViewItem)e).Tag = o;
        }

        internal static void SetListViewItemImageKey(object e, object o)
        {
            ((ListViewItem)e).ImageKey = (string)o;
        }

        /// <summary>
        /// e is the collection from GetListViewGroups. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetListViewGroupAt(object e, int o)
        {
            return ((ListViewGroupCollection)e)[o];
        }

        /// <summary>
        /// The group should come from the same list view's Groups collection for the item to show
        /// under that header.
        /// </summary>
        internal static void SetListViewItemGroup(object e, object o)
        {
            ((ListViewItem)e).Group = (ListViewGroup)o;
        }

        internal static object GetListViewItems(object e)
        {
            return ((ListView)e).Items;
        }

        /// <summary>
        /// Returns the item that was added, boxed as object, so the caller can keep a reference to
        /// it.
        /// </summary>
        internal static object AddListViewItem(object e, object o)
        {
            return ((ListView.ListViewItemCollection)e).Add((ListViewItem)o);
        }

        internal static int GetListViewItemCount(object e)
        {
            // Counts every item in the collection regardless of group, so after adding three items
            // to an empty list it returns 3.
            return ((ListView.ListViewItemCollection)e).Count;
        }
    }
}
