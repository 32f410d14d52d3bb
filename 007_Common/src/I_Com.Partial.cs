using System.Data.SqlClient;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class ICom
    {
    }
}
