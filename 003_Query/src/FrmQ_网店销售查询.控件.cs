/*
 * Declares the control fields of the partial form class FrmQ_网店销售查询, which derives from
 * FrmBaseFrame, together with its Dispose override. The fields cover a DotNetBar tab control with
 * two tab items and panels, three DataGridViewX grids with their text columns, date interval
 * pickers, text and combo boxes with their combo items, two Common.MagicQuery components and two
 * total text boxes. Two bool fields hold flags whose names refer to permissions. Dispose releases
 * the components container only on the managed-dispose path and then always passes the call on to
 * the base form.
 */
using Frame;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Container for components whose lifetime follows the form; Dispose checks it for null
        /// before use, so it may stay null when nothing was placed in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        /// <summary>
        /// Three separate DataGridViewX grids are declared: dgv_票, dgv_明细 and dgv_全部明细. A WinForms
        /// column can belong to only one grid at a time, so each column field further down can sit
        /// in just one of them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private TextBoxLine txt_明细合计;
        /// <summary>
        /// DotNetBar tab control with two TabItem fields (tp_票, tp_明细) and two TabControlPanel
        /// fields; in DotNetBar each TabItem is linked to the panel it shows.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        /// <summary>
        /// Two independent Common.DateInterval fields, so the two date ranges they hold are kept
        /// apart and can differ.
        /// </summary>
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label2;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Two TextBoxX fields whose names refer to a pinyin code; they are separate controls and
        /// hold their own text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_销售明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_按赠品查询;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Two Common.MagicQuery components are declared, one named for sales details and one for
        /// sales orders.
        /// </summary>
        private Common.MagicQuery Query_销售明细;
        private Common.MagicQuery Query_销售单;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        /// <summary>
        /// Text columns with the _销售单明细 suffix, plus the _帐 columns and 序列号, form one named column
        /// set; the field names alone are all that ties them together.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注_销售单明细;
        /// <summary>
        /// Status combo box; its ComboItem fields follow, and cbi_已审核 and cbi_已完成 are declared
        /// after label4 rather than next to the other items.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.Editors.ComboItem cbi_已收款;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_全部;
        private Label label4;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        /// <summary>
        /// Second status combo box; its items use the generic names comboItem1 to comboItem3, so
        /// their text has to be read from the item itself, not from the field name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票明细状态;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private Label label9;
        /// <summary>
        /// Columns with the _销售单 suffix, together with the unsuffixed customer, cost and payment
        /// columns up to 时间_销售单, make up the next named column set.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 关联订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_销售单;
        /// <summary>
        /// Further column set; several names here (日期, 票号, 品名, 数量, 销售金额 and others) are the same as
        /// column names above without their suffix, so each field has to be looked up by its exact
        /// name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        /// <summary>
        /// Plain bool flag named for a right to view purchase price and profit; it starts as false
        /// until something assigns it.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// Plain bool flag named for a right to query all warehouses; like the flag above it
        /// defaults to false.
        /// </summary>
        private bool _ISHave_全仓库查询权;

        /// <summary>
        /// NoInlining makes the JIT keep Dispose as a real call and never copy its body into a
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only on an explicit Dispose call; on the finalizer path
            // it is false, and other managed objects may already be gone, so components is left
            // untouched then.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component it holds.
                components.Dispose();
            }
            // Runs on both paths and after the container is released, so the base form can free
            // its own handle and child controls.
            base.Dispose(disposing);
        }
    }
}
