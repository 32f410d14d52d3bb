// Stand-in for DevComponents DotNetBar: the style classes the project's files set. They keep what
// they are given and paint nothing.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public partial class ElementStyle
    {
        /// <summary>
        /// The class name is only stored here. DotNetBar's renderer looks the name up and takes the
        /// colors and borders that class defines.
        /// </summary>
        public string Class { get; set; } = "";
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public ColorEx BorderColor { get; set; } = new ColorEx();
        public Color BorderBottomColor { get; set; }
        public Color BorderTopColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public Color TextColor { get; set; }
        public bool HighlightOnWatermark { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int VerticalPadding { get; set; }
        // Also set the way an ItemStyle is (a group panel's designer does so).
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    // A color, or a part of the color scheme; a plain Color converts to it.
    public partial class ColorEx
    {
        public static implicit operator ColorEx(Color color) => new ColorEx { Color = color };
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
        public int Alpha { get; set; } = 255;
    }

    public partial class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public StringAlignment Alignment { get; set; }
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get => Border; set => Border = value; }
        public Image BackgroundImage { get; set; }
        public ColorEx BorderColor2 { get; } = new ColorEx();
        public ColorEx BorderTopColor { get; } = new ColorEx();
        public ColorEx BorderBottomColor { get; } = new ColorEx();
        public ColorEx BorderLeftColor { get; } = new ColorEx();
        public ColorEx BorderRightColor { get; } = new ColorEx();
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BackColorGradientAngle { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
    }

    public partial class ColorScheme
    {
        public enum VisualStudio2008Colors { Max }
        public Color HotFont { get; set; }
        public Color PressedFont { get; set; }
    }

    public partial class BackgroundColorBlend { }

    public partial class BackgroundColorBlendCollection : List<BackgroundColorBlend> { }

    public partial class TabColors
    {
        public Color Start1Color1 { get; set; }
        public Color Start1Color2 { get; set; }
        public float Start1Position { get; set; }
        public Color Start2Color1 { get; set; }
        public Color Start2Color2 { get; set; }
        public float Start2Position { get; set; }
        public Color Window1Color { get; set; }
        public float Window1ColorPosition { get; set; }
        public Color Window2Color { get; set; }
        public float Window2ColorPosition { get; set; }
        public Color LineColor { get; set; }
        public Color OuterLineColor { get; set; }
    }

    public partial class TabColorScheme
    {
        public TabColors HorizontalColors { get; } = new TabColors();
        public TabColors VerticalColors { get; } = new TabColors();
        public ColorScheme.VisualStudio2008Colors ColorAlignment { get; set; }
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }

    public partial class RoundRectangleShapeDescriptor
    {
        /// <summary>
        /// The corner size is dropped here, so the descriptor describes no rounding. DotNetBar's
        /// descriptor keeps it as the size of all four corners.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize) { }
    }
}
