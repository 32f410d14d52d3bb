// Common.Ssl and Common.DBUtility.SqlForDatabase: no file of the first commit holds them; written from their one
// caller (MainSpace FrmSystemSet's constructor): the debug switch, and the debug routine that notes a form in the
// debug messages (Frame.SaveLog.Add_DebugMsg) before its controls are built.
namespace Common
{
    public static class Ssl
    {
        public static bool bDebug = false;
    }
}

namespace Common.DBUtility
{
    public static class SqlForDatabase
    {
        public static void _DeBugTable(System.Windows.Forms.Form frm) => Frame.SaveLog.Add_DebugMsg(frm.GetType().FullName);
    }
}
