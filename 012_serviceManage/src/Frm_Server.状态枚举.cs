/*
 * Nested private form enum with two members numbered 1 and 2.
 */
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        /// <summary>
        /// The default value 0 matches neither member.
        /// </summary>
        enum enum_State
        {
            启动 = 1,
            停止 = 2
        }
    }
}
