#pragma warning disable 1591

namespace MainSpace
{
    using System.CodeDom.Compiler;
    using System.Drawing.Text;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Media;
    using System.Timers;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using ItemsSetting;
    using Frame;
    using RightManage;
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Parameters;
}
#pragma warning restore 1591
