// Stand-in for DevComponents DotNetBar: the enums the project's files name, with only the members they name.
namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, LeftToRight }
    public enum eArrowDirection { Left, Up }
    public enum eBallonStyle { Balloon }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Bevel }
    public enum eButtonColor { Blue, BlueOrb, BlueWithBackground, Flat, MagentaWithBackground, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonImageScaling { DockOnly }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ItemPressedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square, Rounded }
    public enum eDockSide { Document }
    public enum eDotNetBarStyle { Office2000, Office2003, VS2005, Office2007, Office2010, Windows7, Metro, StyleManager, StyleManagerControlled }
    public enum eHotTrackingStyle { Default }
    public enum eImagePosition { Left }
    public enum ePopupSide { Default }
    public enum eRenderMode { Global, Instance }
    public enum eShortcut { None, AltDown }
    public enum eStyle { Office2007Blue, Office2007Silver, Metro }
    public enum eStyleBackgroundImage { TopLeft }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eSymbolAlignment { Near }
    public enum eSymbolSet { Material }
    public enum eTabItemColor { Apple }
    public enum eTabLayoutType { FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }
    public enum eTabStripAlignment { Top }
    public enum eTabStripStyle { Classic, Flat, Metro, Office2007Dock, Office2007Document, SimulatedTheme, VS2010 }
    public enum eWatermarkBehavior { HideNonEmpty }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Custom }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDayPaintParts { None }
}
