/*
 * Holds form state in two parallel groups, each with an index starting at 0, two DataTables
 * starting null and a flag starting false.
 */
using System.Data;

using Frame;
using Common;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : FrmBaseFrame
    {
        private int _当前数组下标 = 0;
        private DataTable _dt_顾客应收 = null;
        private DataTable _dt_应收差异 = null;
        private bool _bl_执行 = false;


        /// <summary>
        /// The second group repeats the first field for field, under names ending in 2.
        /// </summary>
        private int _当前数组下标2 = 0;
        private DataTable _dt_顾客应收2 = null;
        private DataTable _dt_应收差异2 = null;
        private bool _bl_执行2 = false;
    }
}
