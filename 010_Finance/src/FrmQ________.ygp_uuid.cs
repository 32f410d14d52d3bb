using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using System.ComponentModel; 
namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the form's non-control components so that they are disposed together with the form
        /// in Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tp_付款记录;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.DataGridViewEx dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_排列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private DevComponents.DotNetBar.ButtonX btn_查找当前票付款单;
        private System.Windows.Forms.CheckBox chk_仅显示应付付款记录;
        private FrmQ_往来记录_应付.BoiledEventHandler boiledHandler;
        private int _供应商ID;

        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose call, because during
            // finalization they may already have been finalized. The null check covers a form that
            // never created any contained component.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so the base form still releases its controls and window handle.
            base.Dispose(disposing);
        }

    }
}
