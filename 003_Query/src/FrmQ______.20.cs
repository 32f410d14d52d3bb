using System.Windows.Forms;

using Frame;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Holds null until a column object is assigned to it.
        /// </summary>
        private DataGridViewTextBoxColumn 分类编号;
    }
}
