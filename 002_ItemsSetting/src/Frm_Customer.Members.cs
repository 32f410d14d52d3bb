/*
 * Declares the controls and state fields of the customer form Frm_Customer, a FrmBaseFrame, and
 * its Dispose override. The controls include a search panel of text boxes, labels and ButtonX
 * commands, and a tab control with two pages. Around these sit the grid dgv_Main, the list view
 * lstv_顾客, a CustomerTree with a show-tree check box, a right-click menu and a count-limit combo
 * box. Dispose releases the designer container before handing over to the base form. The four
 * plain fields at the end keep form state and hold their C# default values until other code of the
 * class sets them.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Frame;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        /// <summary>
        /// This container is created by the designer. Components added to it are disposed together
        /// in Dispose below. Anything that needs releasing but is not a control should be
        /// registered here or disposed by hand.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main grid of the form; its columns are the DataGridViewTextBoxColumn fields declared
        /// further down, from 顾客ID to 联系电话2.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码条码;
        /// <summary>
        /// Four DotNetBar ButtonX command buttons: btn_删除, btn_修改, btn_新增 and btn_复制新增.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// DotNetBar tab control with two TabControlPanel pages and two TabItem headers, tabItem_表格
        /// and tabItem_图形.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// WinForms ListView with the seven ColumnHeader fields that follow; ColumnHeader objects
        /// are components, not child controls.
        /// </summary>
        private System.Windows.Forms.ListView lstv_顾客;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        /// <summary>
        /// ImageList is a component rather than a control, so the child-control disposal done by
        /// the base form does not reach it.
        /// </summary>
        private System.Windows.Forms.ImageList imageListMain;
        private Common.CustomerTree custTree;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        /// <summary>
        /// ContextMenuStrip for right clicks; the ToolStripMenuItem fields after it, including the
        /// later 默认付款方式, 默认业务员 and 修改期初预收额 items, are its entries.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms_右击菜单;
        private System.Windows.Forms.ToolStripMenuItem 当前顾客ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改期初应收额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 界面所有顾客ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定顾客类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定分类树分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认顾客设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临近生日提醒ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        /// <summary>
        /// Common.MyComboBox holding three DevComponents ComboItem entries: ci_前100名, ci_前1000名 and
        /// ci_全部显示.
        /// </summary>
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private System.Windows.Forms.ToolStripMenuItem 默认付款方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认业务员ToolStripMenuItem;
        private Common.MagicQuery Query_销售单;
        private System.Windows.Forms.ToolStripMenuItem 修改期初预收额ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private System.Windows.Forms.CheckBox chk_显示停用;
        /// <summary>
        /// Every grid column is a DataGridViewTextBoxColumn, so each cell is shown and edited
        /// through a text box whatever the type of its value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 选定价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初已收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 传真;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        /// <summary>
        /// _IsInitOk starts false, as every bool field does in C#, until code of the class assigns
        /// it.
        /// </summary>
        private bool _IsInitOk;
        /// <summary>
        /// _strObjectName and caAction start null and _MoveLeftOrRight starts at 0 until code of
        /// the class assigns them.
        /// </summary>
        private string _strObjectName;
        private int _MoveLeftOrRight;
        private string caAction;

        #region
        /// <summary>
        /// 释放资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when Dispose() is called directly, not from the finalizer.
            // Only then may other managed objects be touched. components stays null when the
            // designer registered nothing with it, so the check avoids a NullReferenceException.
            if (disposing && (components != null))
            {
                // This releases every component held in the container that is not reached through
                // the Controls collection.
                components.Dispose();
            }
            // This must run on both paths, even when components is null. The base form releases
            // the window handle and disposes the child controls, including the grid, list view and
            // tree.
            base.Dispose(disposing);
        }
        #endregion
    }
}
