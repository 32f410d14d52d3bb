// Stand-in for DevComponents DotNetBar: tabs. A TabStrip is a plain ToolStrip with one button per
// visible TabItem; a TabControl is a Panel holding a TabStrip on top and the tabs' panels, and shows
// the panel attached to the selected tab.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public partial class TabStripTabChangedEventArgs : EventArgs { }

    // A tab is an item (so it fits where items are listed); the strip shows it as a button.
    public partial class TabItem : BaseItem
    {
        bool _visible = true;
        internal TabStrip Strip;

        public TabItem() { }
        public TabItem(IContainer container) { container.Add(this); }

        public Control AttachedControl { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor2 { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; Refresh(); } }
        public override Image Image { get => base.Image; set { base.Image = value; Refresh(); } }
        public new bool Visible { get => _visible; set { _visible = value; Refresh(); } }
        public bool IsSelected => Strip != null && Strip.SelectedTab == this;
        /// <summary>
        /// This is a fixed empty rectangle here, so no point ever falls on a close button.
        /// DotNetBar gives the bounds of the tab's drawn close button when one is shown.
        /// </summary>
        public Rectangle CloseButtonBounds => Rectangle.Empty;
        public void Refresh() { Strip?.RefreshTabs(); }
        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
    }

    public partial class TabsCollection : Collection<TabItem>
    {
        readonly TabStrip _owner;
        internal TabsCollection(TabStrip owner) { _owner = owner; }

        public new int Add(TabItem tab) { base.Add(tab); return Count - 1; }
        public void AddRange(BaseItem[] tabs) { foreach (TabItem t in tabs) base.Add(t); }
        public TabItem this[string name] { get { foreach (TabItem t in this) if (t.Name == name) return t; return null; } }
        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); item.Strip = _owner; _owner.RefreshTabs(); }
        protected override void RemoveItem(int index) { Detach(this[index]); base.RemoveItem(index); _owner.RefreshTabs(); }
        protected override void ClearItems() { foreach (TabItem t in this) Detach(t); base.ClearItems(); _owner.RefreshTabs(); }
        // A tab taken off the strip hides the control it showed.
        void Detach(TabItem t) { t.Strip = null; if (_owner.AutoSelectAttachedControl && t.AttachedControl != null) t.AttachedControl.Visible = false; }
    }

    public partial class TabStrip : ToolStrip, ISupportInitialize
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        TabItem _selected;
        int _wantedIndex = -1;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            GripStyle = ToolStripGripStyle.Hidden;
            CanOverflow = false;
        }

        public TabsCollection Tabs { get; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public bool AutoSelectAttachedControl { get; set; }
        /// <summary>
        /// This and CloseButtonVisible are only stored. The buttons cannot be dragged into a new
        /// order and no close button is drawn, unlike DotNetBar's strip.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonVisible { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public Control TabStripElement => this;
        public void BeginInit() { }
        public void EndInit() { RefreshTabs(); }
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public TabItem SelectedTab { get => _selected; set => Select(value, true); }

        public int SelectedTabIndex
        {
            get => _selected == null ? -1 : Tabs.IndexOf(_selected);
            set { if (value >= 0 && value < Tabs.Count) Select(Tabs[value], true); else _wantedIndex = value; }
        }

        void Select(TabItem tab, bool raise)
        {
            _wantedIndex = -1;
            if (tab == _selected) return;
            _selected = tab;
            MarkSelected();
            if (raise) SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
        }

        // Rebuilds the buttons after the tabs changed. A removed selected tab hands the selection on.
        internal void RefreshTabs()
        {
            TabItem old = _selected;
            if (_wantedIndex >= 0 && _wantedIndex < Tabs.Count) { _selected = old = Tabs[_wantedIndex]; _wantedIndex = -1; }
            else if (_selected != null && !Tabs.Contains(_selected)) _selected = null;
            if (_selected == null) foreach (TabItem t in Tabs) if (t.Visible) { _selected = t; break; }
            SuspendLayout();
            Items.Clear();
            foreach (TabItem tab in Tabs)
            {
                if (!tab.Visible) continue;
                TabItem t = tab;
                var b = new ToolStripButton(t.Text, t.Image) { Name = t.Name, ToolTipText = t.Tooltip, Tag = t };
                b.Click += (s, e) => SelectedTab = t;
                b.MouseDown += (s, e) => t.RaiseMouseDown(e);
                Items.Add(b);
            }
            ResumeLayout();
            MarkSelected();
            if (old != null && old != _selected) SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
        }

        // Checks the selected tab's button and, when asked to, shows only that tab's attached control.
        void MarkSelected()
        {
            foreach (ToolStripItem b in Items)
            {
                ((ToolStripButton)b).Checked = b.Tag == _selected;
                b.Font = b.Tag == _selected && SelectedTabFont != null ? SelectedTabFont : null;
            }
            if (AutoSelectAttachedControl) ShowAttached();
        }

        internal void ShowAttached()
        {
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null && t != _selected) t.AttachedControl.Visible = false;
            if (_selected?.AttachedControl != null) { _selected.AttachedControl.Visible = true; _selected.AttachedControl.BringToFront(); }
        }
    }

    public partial class TabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
    }

    public partial class TabControl : Panel, ISupportInitialize
    {
        readonly TabStrip _strip = new TabStrip { Dock = DockStyle.Top, AutoSelectAttachedControl = true };

        public TabControl()
        {
            Controls.Add(_strip);
            _strip.SelectedTabChanged += (s, e) => SelectedTabChanged?.Invoke(this, e);
        }

        public TabsCollection Tabs => _strip.Tabs;
        public TabItem SelectedTab { get => _strip.SelectedTab; set => _strip.SelectedTab = value; }
        public int SelectedTabIndex { get => _strip.SelectedTabIndex; set => _strip.SelectedTabIndex = value; }
        public int SelectedIndex { get => SelectedTabIndex; set => SelectedTabIndex = value; }
        public void SelectTab(TabItem tab) { SelectedTab = tab; }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public TabColorScheme ColorScheme => _strip.ColorScheme;
        public Font SelectedTabFont { get => _strip.SelectedTabFont; set => _strip.SelectedTabFont = value; }
        public eTabStripStyle Style { get => _strip.Style; set => _strip.Style = value; }
        public eTabLayoutType TabLayoutType { get => _strip.TabLayoutType; set => _strip.TabLayoutType = value; }
        public void BeginInit() { }
        public void EndInit() { _strip.EndInit(); }
        /// <summary>
        /// This is kept on the control alone and not passed to its strip, so it changes nothing
        /// here.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool AutoHideSystemBox { get; set; }
        /// <summary>
        /// This is only stored, and the strip's buttons keep their own sizes, whereas DotNetBar
        /// draws every tab at this size.
        /// </summary>
        public Size FixedTabSize { get; set; }
        public TabControlBox ControlBox { get; } = new TabControlBox();
        bool _tabsVisible = true;
        public bool TabsVisible { get => _tabsVisible; set { _tabsVisible = value; _strip.Visible = value; } }

        // The strip stays docked at the top edge, above the tabs' filling panels.
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != _strip) _strip.SendToBack(); _strip.ShowAttached(); }
    }

    public partial class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
        public eDockSide DockSide { get; set; }
        public bool DrawItemBackground { get; set; }
    }
}
