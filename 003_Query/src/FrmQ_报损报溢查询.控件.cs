/*
 * Holds the control fields and disposal logic for the 报损报溢 query form, which derives from
 * FrmBaseFrame. The fields group into two sets, and their suffixes _单 and _明细 tie each filter to
 * its tab. Each set has a date interval, a warehouse combo box, a query-mode combo box and a
 * ticket-number box, and the 明细 set adds barcode, input-code and product-name boxes. Three
 * DataGridViewX grids and two MagicQuery components sit alongside the filters, and the components
 * container is released in Dispose.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// Container for non-visual components; Dispose releases it only when it has been assigned,
        /// so a null value is tolerated.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar helper of the shared Frame library; a second instance is declared below, giving
        /// one per grid-bearing area.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        /// <summary>
        /// Grid typed as the DotNetBar DataGridViewX; the column fields 入库票ID through 时间_报损报溢单 are
        /// named for ticket-level data.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Line-style text box whose name marks it as the total display for the 票 grid, with
        /// txt_明细合计 as the counterpart for details.
        /// </summary>
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        /// <summary>
        /// Tab control hosting the two TabControlPanel/TabItem pairs, tp_票 and tp_明细, so only one
        /// filter set and result area is visible at a time.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_条码_明细;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Warehouse selector from the Common library rather than a plain ComboBoxEx, unlike the
        /// query-mode selector next to it.
        /// </summary>
        private Common.MyComboBox cb_仓库_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_查询方式_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_输入码_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名_明细;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Common.DateInterval supplies the date range filter for the 明细 side; dtp_单 is the
        /// matching control for the other side.
        /// </summary>
        private Common.DateInterval dtp_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号_明细;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库_单;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_查询方式_单;
        private System.Windows.Forms.Label label4;
        private Common.DateInterval dtp_单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号_单;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Text columns named for line-item data; the later _全部明细 columns repeat many of these
        /// names with a suffix, because field names in one class must be unique.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        /// <summary>
        /// MagicQuery components from the Common library, one named for the 票 view and one for the
        /// 全部明细 view.
        /// </summary>
        private Common.MagicQuery Query_票;
        private Common.MagicQuery Query_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_报损报溢单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量_mx;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_mx;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        /// <summary>
        /// Public, externally writable field that starts as an empty string, so a caller reading it
        /// before assignment gets "" rather than null.
        /// </summary>
        public string _cb_类型 = "";
        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// the finalizer runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; during finalization
            // they may already have been finalized, so touching them would be unsafe.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last so the base form releases its own handle and child controls after this
            // class has released its components.
            base.Dispose(disposing);
        }
    }
}
