/*
 * Declares, nested in the Frm_OutLib form, a three-value result enum and a holder class that pairs
 * that result with an error text and a refresh flag.
 */
using Frame;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Common;
using RightManage;
using System.Media;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        
        public enum result_反审核检查结果
        {
            取消检查,
            检查失败,
            通过检查,
        }
        public class result_反审核检查
        {
            public string err;
            public Frm_OutLib.result_反审核检查结果 result;
            public bool is_需刷新票列表;
            /// <summary>
            /// A new instance starts as 检查失败 with an empty err and is_需刷新票列表 false, so 通过检查 must be
            /// set explicitly.
            /// </summary>
            public result_反审核检查()
            {
                this.err = "";
                this.result = result_反审核检查结果.检查失败;
            }
        }
    }
}
