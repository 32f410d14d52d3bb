/*
 * Part of a stock report form that holds its constructor and an SQL fragment for the book balance:
 * stock in, minus stock out, minus the checked count, with a null checked count read as zero.
 */
using System.Windows.Forms;
using Parameters;
using Common;

namespace Query
{
    /// <summary>
    /// 报表：当前库存，求余即不查询零库存。
    /// </summary>
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 如果TabPage没有Updated方法则要处理所有的tabpage
        /// </summary>
        private string testtab = "";
        /// <summary>
        /// 当月帐面余额只考虑前一月份的数据
        /// </summary>
        private string 当月帐面余额 = "(instock.IN_Count-outstock.OutCount-isnull(check_result.pathCount,0))";

        public FrmQ_NowLib()
            : base()
        {
            // Creates the form's controls, so any code that uses them must come after this call.
            InitializeComponent();
        }
    }
}
