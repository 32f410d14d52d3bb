// Stand-in for DevComponents DotNetBar: the Metro color tables and the SuperGrid, plain types with
// only the members that the project's files use.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public partial class MetroColorParameters
    {
        public MetroColorParameters(Color canvasColor, Color baseColor) { }
    }

    public partial class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { }
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public partial class GridPanel
    {
        public bool AllowEdit { get; set; }
        public bool EnableFiltering { get; set; }
        public bool EnableWordWrap { get; set; }
        public bool ShowTreeButtons { get; set; }
    }

    public partial class SuperGridControl : DataGridView
    {
        public GridPanel PrimaryGrid { get; } = new GridPanel();
    }
}
