/*
 * Declares the controls and state of a partial form derived from Frame.FrmBaseFrame, and releases
 * its component container when the form is disposed. The controls include a report display viewer,
 * date interval pickers, query, print and item-selection buttons, combo boxes, data grids and a
 * tab control. The flags, column-name strings, report object and the int and bool fields hold form
 * state.
 */
using System.Windows.Forms;
using Common;
using grproLib;
using Finance;
using Parameters;

namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Container whose components are released in Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DateInterval dtp_曲线图;
        private DevComponents.DotNetBar.ButtonX btn_查询_曲线图;
        private Label label2;
        private CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印_曲线图;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_曲线;
        /// <summary>
        /// Three panels and three tab items are declared alongside this tab control.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_曲线图;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_资金流动表;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金流动表;
        private DateInterval dtp_资金流动表;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金流动表;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_资金使用统计;
        private Label label3;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金使用统计;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_资金使用统计;
        private DateInterval dtp_资金使用统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金统计表;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Label label4;
        private Frame.TextBoxLine txt_资金使用统计;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分类统计;
        private DataGridViewTextBoxColumn 资产类别;
        private DataGridViewTextBoxColumn 期初金额;
        private DataGridViewTextBoxColumn 增减金额;
        private DataGridViewTextBoxColumn 期末金额;
        private DataGridViewTextBoxColumn 数据状态;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Label label5;
        private Frame.TextBoxLine txt_Sum资金流动表;

        private bool _IsShowValue;
        /// <summary>
        /// Explicitly starts as false, which is also the default for a bool field.
        /// </summary>
        private bool _IsInitOk = false;
        public string _ColumnNames_曲线图;
        public string _ColumnNames_资金使用统计;
        private GridppReport gReport;
        private int mapType;
        private bool Is_万元;

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, meaning an explicit Dispose
            // call rather than finalization. The null check covers a form whose container was
            // never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs last, so the base form releases its own resources after the container is done.
            base.Dispose(disposing);
        }
    }
}
