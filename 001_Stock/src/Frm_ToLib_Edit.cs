/*
 * Implements the edit form's side of members overridden from its base form. The returned record ID
 * reads and writes 过程帐ID, and the returned document number reads and writes the 票号 textbox.
 * New-number checks are passed to StockHandle for the 过程单 module.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Frame.MyControls;
using Common;
using DataQuery;
using Parameters;
using Finance;
using RightManage;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region 内部变量
        #region 业务默认参数，加修改时注意
        internal decimal 此单调库金额_ = 0;
        #endregion
        #endregion


        #region 接口

        internal override int 接口返回ID号
        {
            get
            {
                return this.过程帐ID;
            }
            set
            {
                this.过程帐ID = value;
            }
        }

        internal override string 接口返回单据编号
        {
            get
            {
                return this.txt_票号.Text;
            }
            set
            {
                this.txt_票号.Text = value;
            }
        }

        internal override void 模块单据编号_新的检查(out string PiaoHao)
        {
            // The checked number comes back through the out parameter PiaoHao; this form's own
            // code-field logic and source table go along with the call.
            StockHandle.模块单据编号_新的检查(模块.过程单, out PiaoHao,false, 过程单CodeFieldsBLL, this.FromTable);
        }
        #endregion
    }
}
