/*
 * Holds the fields behind a two-step Excel import form: loaded data in a DataSet and a DataTable,
 * a progress form, an os_CustomerTree value, and the designer controls. The controls are a
 * file-path picker, a worksheet combo box, a DotNetBar tab control with back and next buttons, a
 * preview grid whose columns run from 顾客名称 to 分类编号, a total box and an auto-add checkbox. Dispose
 * frees the designer's component container before the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    ///     Frm_LoadExcel_顾客资料
    ///     顾客资料Excel表导入
    /// </summary>
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        #region Instance Variables

        private DataSet _ds;
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
        private Parameters.os_CustomerTree _osCustomerTree;
        /// <summary>
        /// Designer-owned container for non-visual components; Dispose releases it only when
        /// disposing managed resources.
        /// </summary>
        private IContainer components;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private TextBoxLine txt_Excel文件路径;
        private Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        /// <summary>
        /// Fully qualified because both System.Windows.Forms and DevComponents.DotNetBar are
        /// imported and each declares a TabControl, so the bare name would be ambiguous.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX4;
        private TextBoxLine txt_合计;
        private Label lb_合计;
        private DataGridViewX dgv_Main;
        private CheckBox chk_自动添加顾客类型;
        private PanelEx panelEx1;
        private ButtonX btn_查看模板;
        private LabelX labelX1;
        /// <summary>
        /// Text columns of dgv_Main, one per import field, declared in the grid's column order.
        /// </summary>
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 顾客类型;
        private DataGridViewTextBoxColumn 选定价格;
        private DataGridViewTextBoxColumn 积分;
        private DataGridViewTextBoxColumn 期初应收额;
        private DataGridViewTextBoxColumn 期初预收额;
        private DataGridViewTextBoxColumn 所属区域;
        private DataGridViewTextBoxColumn 是否允许欠款;
        private DataGridViewTextBoxColumn 是否正式会员;
        private DataGridViewTextBoxColumn 默认业务员;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 生日;
        private DataGridViewTextBoxColumn 开户日期;
        private DataGridViewTextBoxColumn 证件号码;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 顾客地址;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 传真;
        private DataGridViewTextBoxColumn Email;
        private DataGridViewTextBoxColumn 联系电话2;
        private DataGridViewTextBoxColumn QQ;
        private DataGridViewTextBoxColumn 顾客备注;
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 顾客分类;
        private DataGridViewTextBoxColumn 分类编号;

        #endregion

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so the check prevents a
            // NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the base form always releases its own resources, including on
            // a finalizer call where disposing is false.
            base.Dispose(disposing);
        }
    }
}
