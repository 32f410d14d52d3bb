// Stand-in for DevComponents DotNetBar: bars and their items. A Bar is a plain ToolStrip and an
// item is a plain ToolStripMenuItem, so its sub items drop down as a menu.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public partial class Bar : ToolStrip
    {
        public bool AntiAlias { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public partial class BaseItem : ToolStripMenuItem
    {
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public ToolStripItemCollection SubItems => DropDownItems;
    }

    public partial class ButtonItem : BaseItem
    {
        public string Symbol { get; set; }
    }

    public partial class LabelItem : BaseItem { }
}
