/*
 * Holds the form's shared state: a rights manager, three grid cell styles and four values a caller
 * can set. Each property is a plain get/set over its backing field with no checks.
 */
using Frame;
using Parameters;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 自定义

        /// <summary>
        /// 数据权限锁定
        /// </summary>
        private frmRightManages m_frmRightManages = new frmRightManages();
        /// <summary>
        /// 设置行边框颜色
        /// </summary>
        private DataGridViewCellStyle _dgvHeaderStyle = new DataGridViewCellStyle();
        /// <summary>
        /// 默认选择行颜色
        /// </summary>
        private DataGridViewCellStyle _dgvDefaultSelectStyle = new DataGridViewCellStyle();
        /// <summary>
        /// 红线选择行颜色
        /// </summary>
        private DataGridViewCellStyle _dgvRedLineStyle = new DataGridViewCellStyle();

        /// <summary>
        /// Starts as an empty string, so an unset InWhsNoImport reads "" rather than null.
        /// </summary>
        private string _inWhsNoImport = "";
        /// <summary>
        /// 入库票编号，传入窗体
        /// </summary>
        public string InWhsNoImport
        {
            get { return _inWhsNoImport; }
            set { _inWhsNoImport = value; }
        }

        /// <summary>
        /// Created up front so Owim is non-null until a caller replaces it; the setter stores
        /// whatever it is given.
        /// </summary>
        private Finance.Parameters.o_whs_Inmain _owim = new Finance.Parameters.o_whs_Inmain();
        public Finance.Parameters.o_whs_Inmain Owim
        {
            get { return _owim; }
            set { _owim = value; }
        }

        /// <summary>
        /// Defaults to 0; values other than 0 and 4 are not rejected here.
        /// </summary>
        private int _Flag = 0;
        /// <summary>
        /// 标记，0为入库单修改；4为入库直接配货单修改
        /// </summary>
        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        /// <summary>
        /// Like _owim, starts as a fresh instance and is replaced by the setter.
        /// </summary>
        private o_Soldalix_InNew _oZin = new o_Soldalix_InNew();
        public o_Soldalix_InNew oZin
        {
            get { return _oZin; }
            set { _oZin = value; }
        }
        #endregion
    }
}
