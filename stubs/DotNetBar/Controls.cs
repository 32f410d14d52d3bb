// Stand-in for DevComponents DotNetBar: the DevComponents.DotNetBar.Controls namespace, plain
// Windows Forms controls with only the members that the project's files use.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public partial class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// No button is shown for ButtonCustom here, unlike DotNetBar's TextBoxX, which draws it
        /// inside the box.
        /// </summary>
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public bool IsInputReadOnly { get => ReadOnly; set => ReadOnly = value; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public bool WatermarkEnabled { get; set; } = true;
        /// <summary>
        /// Never drawn here; DotNetBar's TextBoxX shows it while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public partial class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public int PopupWidth { get => DropDownWidth; set => DropDownWidth = value; }
    }

    public partial class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }

    public partial class GroupPanel : PanelControl
    {
        public Color DisabledBackColor { get; set; }
        public bool DrawTitleBox { get; set; }
    }

    public partial class ProgressBarX : ProgressBar
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }
    }

    public partial class ReflectionLabel : Label { }

    public partial class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public partial class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
