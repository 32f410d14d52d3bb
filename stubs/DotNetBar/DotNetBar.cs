// Stand-in for DevComponents DotNetBar (no registry serves it): each type is a plain subclass of
// the nearest Windows Forms control, with only the members that the project's files use. Style
// settings are kept and paint nothing; ButtonX draws its caption itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public partial class BaseItemControl : Button
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public partial class PopupItemControl : BaseItemControl
    {
        public eDotNetBarStyle Style { get; set; }
    }

    public partial class ButtonX : PopupItemControl
    {
        bool _checked;
        ContextMenuStrip _menu;

        public bool Checked { get => _checked; set { if (_checked == value) return; _checked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        // Raises Click even while the button or its form is hidden (a plain Button's does nothing then).
        public new void PerformClick() => OnClick(EventArgs.Empty);
        // The sub items drop down under the button when it is clicked.
        public ToolStripItemCollection SubItems => (_menu ??= new ContextMenuStrip()).Items;
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (_menu != null && _menu.Items.Count > 0) _menu.Show(this, 0, Height); }

        public eButtonTextAlignment TextAlignment
        {
            get => TextAlign == ContentAlignment.MiddleLeft ? eButtonTextAlignment.Left : TextAlign == ContentAlignment.MiddleRight ? eButtonTextAlignment.Right : eButtonTextAlignment.Center;
            set => TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
        public string Tooltip { get; set; }
        public eButtonColor ColorTable { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public eArrowDirection Arrow { get; set; }
        public bool AutoSizeSymbol { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledBackColor2 { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public bool HotTrackingGraphics { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Image HoverImage { get; set; }
        public Image ImageMouseOver { get; set; }
        public Image PressedImage { get; set; }
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public object ImageScaling { get; set; } // designers set a bool or an eButtonImageScaling
        public int ImageTextSpacing { get; set; }
        public string MouseOverTooltip { get; set; }
        public ePopupSide PopupSide { get; set; }
        public bool PopupUsesStandardScrollBars { get; set; }
        public eRenderMode RenderMode { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public bool ShowSubItems { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public string Symbol { get; set; }
        public eSymbolAlignment SymbolAlignment { get; set; }
        public Color SymbolColor { get; set; }
        public bool SymbolFilled { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }

        // DotNetBar's ButtonX draws its own caption. Mono's Button leaves the caption out when the font's line is
        // taller than its text area, so the face is drawn with no text and the caption is drawn over it whole.
        bool _drawingFace;
        public override string Text { get => _drawingFace ? "" : base.Text; set => base.Text = value; }
        protected override void OnPaint(PaintEventArgs e)
        {
            _drawingFace = true;
            try { base.OnPaint(e); } finally { _drawingFace = false; }
            TextFormatFlags align = TextAlign == ContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextAlign == ContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, align | TextFormatFlags.VerticalCenter);
        }
    }

    public partial class DropDownButton : ButtonX
    {
        public ToolStripItemCollection DropDownItems => SubItems;
        public Control DropDownControl { get; set; }
    }

    public partial class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle Style => BackgroundStyle;
        public SuperTooltip SuperTooltip { get; set; }
        StringAlignment _align, _lineAlign = StringAlignment.Center;
        public StringAlignment TextAlignment { get => _align; set { _align = value; Align(); } }
        public StringAlignment TextLineAlignment { get => _lineAlign; set { _lineAlign = value; Align(); } }
        public bool WordWrap { get; set; }
        public LabelX() { Align(); }
        // The label's own TextAlign follows the two alignments.
        void Align() { TextAlign = (ContentAlignment)((1 << (int)_align) << (4 * (int)_lineAlign)); }
    }

    public partial class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public partial class PanelControl : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public partial class ExpandableSplitter : Splitter
    {
        /// <summary>
        /// Only stored: this splitter just drags to resize, where DotNetBar's ExpandableSplitter
        /// also collapses and restores that control when clicked.
        /// </summary>
        public Control ExpandableControl { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
    }

    public partial class Office2007Form : Form
    {
        public eDotNetBarStyle Style { get; set; }
        public bool EnableGlass { get; set; }
    }

    public partial class Office2007RibbonForm : Office2007Form { }

    public static partial class MessageBoxEx
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }

    // A plain tip: the caption and text set for a control are shown in a ToolTip.
    public partial class BalloonTip : Component
    {
        readonly ToolTip _tip = new ToolTip();
        readonly System.Collections.Generic.Dictionary<Control, string> _captions = new System.Collections.Generic.Dictionary<Control, string>();

        public BalloonTip() { }
        public BalloonTip(IContainer container) { container.Add(this); }

        public static Font DefaultFont { get; set; }
        public eBallonStyle Style { get; set; }
        public eAlertAnimation AlertAnimation { get; set; }
        public int AlertAnimationDuration { get; set; }
        public bool AntiAlias { get; set; }
        public bool AutoClose { get; set; }
        public int AutoCloseTimeOut { get; set; }
        public int DefaultBalloonWidth { get; set; }
        public bool Enabled { get => _tip.Active; set => _tip.Active = value; }
        public int InitialDelay { get => _tip.InitialDelay; set => _tip.InitialDelay = value; }
        public bool ShowAlways { get => _tip.ShowAlways; set => _tip.ShowAlways = value; }
        /// <summary>
        /// Only stored: no balloon appears on focus and no close button is drawn, unlike
        /// DotNetBar's BalloonTip, which honours both; here the text shows on hover through the
        /// ToolTip.
        /// </summary>
        public bool ShowBalloonOnFocus { get; set; }
        public bool ShowCloseButton { get; set; }
        public object Tag { get; set; }
        public Control BalloonControl { get; private set; }

        public void SetBalloonCaption(Control control, string caption) { _captions[control] = caption; }
        public void SetBalloonText(Control control, string text) { _tip.SetToolTip(control, text); }
        public void ShowBalloon(Control control)
        {
            string text = _tip.GetToolTip(control);
            if (_captions.TryGetValue(control, out string caption) && !string.IsNullOrEmpty(caption)) text = caption + Environment.NewLine + text;
            BalloonControl = control;
            _tip.Show(text, control, 0, control.Height, AutoClose && AutoCloseTimeOut > 0 ? AutoCloseTimeOut * 1000 : 5000);
        }
        public void CloseBalloon() { if (BalloonControl != null) _tip.Hide(BalloonControl); BalloonControl = null; }
        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }
    }

    public partial class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container.Add(this); }
        public eStyle Style { get; set; }
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorGeneratorParameters { get; set; }
        public Metro.ColorTables.MetroColorParameters MetroColorParameters { get; set; }
    }

    public partial class SuperTooltip : Component { }

    // The vendor's tip box: a small form that shows a message and a link, and closes itself.
    public partial class EralyTipDlg : Form
    {
        public delegate void HyperlinkClickEventHandler(object sender, EventArgs e);
        public event HyperlinkClickEventHandler Hyperlink;
        public string MessageText { get; set; }
        public string HyperlinkText { get; set; }

        public void Show(string title, int milliseconds, Point location)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            var message = new Label { Dock = DockStyle.Fill, Text = MessageText };
            var link = new LinkLabel { Dock = DockStyle.Bottom, Text = HyperlinkText };
            link.LinkClicked += (s, e) => Hyperlink?.Invoke(this, EventArgs.Empty);
            Controls.Add(message);
            Controls.Add(link);
            var timer = new Timer { Interval = Math.Max(1, milliseconds) };
            timer.Tick += (s, e) => { timer.Dispose(); Close(); };
            timer.Start();
            Show();
        }
    }
}

namespace DevComponents.DotNetBar
{
    /// <summary>A button that holds a chosen colour; a click picks it in the colour dialog.</summary>
    public class ColorPickerButton : ButtonX
    {
        public Color SelectedColor { get; set; } = Color.Empty;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the system colour dialog, where DotNetBar's ColorPickerButton drops
            // down its own colour palette; Cancel leaves SelectedColor as it was.
            using (ColorDialog dlg = new ColorDialog { Color = SelectedColor })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dlg.Color;
        }
    }
}
