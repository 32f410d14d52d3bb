/*
 * Declares the controls of a fee registration query form and releases them when the form is
 * disposed. The fields fall into two parallel groups, one named with 资产 and one with 经营. Each
 * group has a TabItem, a TabControlPanel, a SplitContainer holding a TreeView and a DataGridViewX,
 * a PanelEx with a dgvToolButton, a total TextBoxLine, a DateInterval and a void-item CheckBox,
 * all inside tabControl_Main. Dispose must run for the components container to be released.
 */
using Frame;
using Common;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;

namespace Query
{
    /// <summary>
    /// 费用查询窗口
    /// </summary>
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Release the container only on an explicit Dispose call, not from a finalizer, and
            // only if it was created; it stays null unless components are added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes after the container is released, so FrmBaseFrame can clean up
            // the form and its child controls.
            base.Dispose(disposing);
        }
        /// <summary>
        /// tab_收付款统计 is a third TabItem besides tabItem_资产 and tabItem_经营.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tab_收付款统计;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// The void-item CheckBox for the 资产 group; chk_显示作废项经营 is its 经营 counterpart.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tree_资产;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label1;
        private Common.DateInterval date_日期资产;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        /// <summary>
        /// checkBox1 is a CheckBox in addition to chk_显示作废项经营.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Frame.TextBoxLine txt_经营合计;
        private System.Windows.Forms.Label label3;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        /// <summary>
        /// Query_资产分类 and query_经营分类 are MagicQuery fields whose names match the 资产分类 and 经营分类
        /// column names.
        /// </summary>
        private Common.MagicQuery Query_资产分类;
        private Common.MagicQuery query_经营分类;
        /// <summary>
        /// Grid columns named with 资产 as a prefix, plus 流转_资金, follow through 资产自动记录.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_资金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产已作废;
        /// <summary>
        /// A check box column, so its cells show a checked state rather than text.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 资产自动记录;
        /// <summary>
        /// Columns named with 经营 as a prefix, plus 流转_经营, mirror the 资产 set but have no 余额 column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_经营;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营已作废;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 经营自动记录;
        /// <summary>
        /// 统计为费用 carries neither group prefix.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计为费用;
    }
}
