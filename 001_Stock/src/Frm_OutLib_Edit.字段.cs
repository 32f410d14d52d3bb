/*
 * Declares the fields of the Frm_OutLib_Edit form, which derives from FrmBaseSizeFrame: WinForms
 * and DotNetBar controls, text and button column objects for a DataGridView, public and private
 * state flags, customer and helper object references, and two lists, plus a Dispose override. No
 * field has an initializer, so each bool starts false, the int starts at 0 and each reference
 * starts null until assigned. Dispose releases the designer's component container before handing
 * off to the base form's disposal.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using System.Data.SqlClient;
using System.Collections;
using RightManage;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 销售票修改界面
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Each control field stays null until something creates it and assigns it, so these fields
        /// can't be used before that step runs.
        /// </summary>
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_销售收款;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        private Frame.MyControls.LableLine txt_销售金额;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_票号;
        private DevComponents.DotNetBar.ButtonX btn_打印销售单;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.MyControls.LableLine txt_业务员;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label label9;
        private Frame.MyControls.LableLine lb_单据号;
        private System.Windows.Forms.Panel panel_NewPiao;
        private System.Windows.Forms.Panel panel_NewMain;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel_PicBottom;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private System.Windows.Forms.Panel panel_PicCaption;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private DevComponents.DotNetBar.ButtonX btn_订单无批次单品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_售价;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_参考售价;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_特价;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_普通限价;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_最低限价;
        private DevComponents.DotNetBar.ButtonX btn_按统一单价类型销售;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_选择销售价格;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_参考价2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_参考价3;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_新单;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private DevComponents.DotNetBar.ButtonX btn_用序列号选商品;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_上移;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_下移;
        private DevComponents.DotNetBar.ButtonX btn_标识订单未完成;
        /// <summary>
        /// DataGridViewTextBoxColumn objects. Each field holds one column object, and the column's
        /// Name and DataPropertyName are separate properties that need not match the field
        /// identifier.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// A DataGridViewButtonColumn raises no Click event of its own. A press on one of its cells
        /// reaches code through the owning grid's CellContentClick or CellClick events, with the
        /// column index identifying it.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
        private DevComponents.DotNetBar.ButtonX btn_业务员;

        /// <summary>
        /// Public fields, so code outside the class can set them, typically before the form is
        /// shown. Both read false unless someone assigns them.
        /// </summary>
        public bool _is_直接新单_关闭动画;
        public bool _is_直接调单_关闭动画;
        /// <summary>
        /// Customer and customer-type parameter objects. Both are null until assigned, so reading
        /// their members earlier throws NullReferenceException.
        /// </summary>
        private Parameters.o_Customer _oCustomer;
        private Parameters.o_CustomerType _oCustomerType;
        /// <summary>
        /// Grid input flag. It starts false.
        /// </summary>
        private bool isDGV折扣输入;
        /// <summary>
        /// A group of bool flags that all start false. Any check against them therefore sees false
        /// until each one is explicitly set.
        /// </summary>
        private bool _IsHave_低于进价销售权;
        private bool _IsHave_修改销售价权;
        private bool _IsHave_赠品销售权;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_低于普通限价销售权;
        private bool _IsHave_单据审核权;
        /// <summary>
        /// A value of the nested type BusyState_功能 from Parameters.My_System. If it is a value type
        /// it starts at its default, otherwise at null.
        /// </summary>
        private Parameters.My_System.BusyState_功能 _myBusyState;
        /// <summary>
        /// A flag for an error that occurs while loading. It starts false and keeps whatever value
        /// was last assigned to it.
        /// </summary>
        private bool _Is加载票时发生异常;
        /// <summary>
        /// A row index that starts at 0. That default is also the index of a grid's first row, so
        /// the value alone can't tell "row 0" apart from "never set".
        /// </summary>
        private int _iCurrentEditRowIndex;
        /// <summary>
        /// A generic list of DataGridViewRow. The rows it holds are object references, so a row
        /// still attached to a grid is the same object seen in both places.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow> _lst_回收项;
        /// <summary>
        /// A reference to a FrmD_商品图片 form. It is null until created, and after that form is closed
        /// the reference can still point at a disposed instance.
        /// </summary>
        private Common.FrmD_商品图片 _FrmD_商品图片;
        /// <summary>
        /// Non-generic ArrayList fields. They store items as object, so each element must be cast
        /// back to its real type when read, and a wrong cast fails only at run time.
        /// </summary>
        private System.Collections.ArrayList deleted_帐;
        private System.Collections.ArrayList list_用户操作;

        /// <summary>
        /// Overrides the form's Dispose(bool). A value of true means the call came through
        /// Dispose() rather than the finalizer, and only then is it correct to release the managed
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's IContainer, and it can be null when the form owns no
            // such components. The null check keeps Dispose from throwing NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component registered in it, such as
                // menus or tips added through the designer.
                components.Dispose();
            }
            // The base call must run whether disposing is true or false. It lets the Form release
            // its window handle and child controls, and skipping it would leak them.
            base.Dispose(disposing);
        }
    }
}
