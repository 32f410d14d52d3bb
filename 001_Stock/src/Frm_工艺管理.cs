/*
 * Declares the fields of the process-management form, disposes its component container, and
 * overrides SetDgvLine so another part of the program can jump to a record by value. SetDgvLine
 * asks dgv_main to find a cell matching the given value, with TryToFind_工艺ID as the callback that
 * locates the row. It logs the result, switches tabControl1 to its first tab when a match is
 * found, and otherwise tells the user nothing was found. The fields are shared between these
 * methods: Dispose uses components, and SetDgvLine uses dgv_main and tabControl1.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

using Common;
using Frame;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        /// <summary>
        /// Holds components that need disposing with the form; Dispose checks it for null because
        /// it may never be assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// SetDgvLine reads and sets SelectedTabIndex on this control, so tab index 0 must stay the
        /// tab the locate feature brings forward.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_模板;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_记录;
        private DevComponents.DotNetBar.ButtonX btn_删除模板;
        private DevComponents.DotNetBar.ButtonX btn_修改模板;
        private DevComponents.DotNetBar.ButtonX btn_加工;
        private DevComponents.DotNetBar.ButtonX btn_新增模板;
        private Frame.MyControls.dgvToolButton dgvToolButton_单窗口;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_显示停用工艺;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private System.Windows.Forms.Label label2;
        private Frame.DataGridViewEx dgv_加工记录;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_加工记录合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The grid SetDgvLine searches through TryFindCell; a located value has to appear in one
        /// of its cells for the search to succeed.
        /// </summary>
        private Frame.DataGridViewEx dgv_main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否停用;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.RadioButton radio_双窗口显示;
        private System.Windows.Forms.RadioButton radio_单窗口显示;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_down;
        private Frame.DataGridViewEx dgv_加工前明细;
        private System.Windows.Forms.Panel panel_up;
        private System.Windows.Forms.Panel panel_显示方式;
        private System.Windows.Forms.Panel panel_right;
        private Frame.DataGridViewEx dgv_双窗口;
        private System.Windows.Forms.Panel panel_up_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加工前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加工后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 停用_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明_双窗口;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Frame.DataGridViewEx dgv_加工后明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_加工后;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private System.Windows.Forms.Label lb_品名;
        private Frame.TextNumBox txt_品名;
        private DevComponents.DotNetBar.ButtonX btn_模板查询;
        private System.Windows.Forms.CheckBox chk_批量删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private string[,] Array_明细;


        /// <summary>
        /// Follows the standard dispose pattern: managed components are released only when
        /// disposing is true, and the base class always gets its call so its own cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose container was never created; without it Dispose
            // would throw a NullReferenceException.
            if (disposing && components != null)
                components.Dispose();
            // Runs on both the disposing and non-disposing paths, after this form's own components
            // are released.
            base.Dispose(disposing);
        }

        #region 定位功能
        /// <summary>
        /// Overrides the base frame's locate hook. The incoming string is compared against
        /// dgv_main's cells, and the outcome decides whether the view changes or a message is
        /// shown.
        /// </summary>
        protected override void SetDgvLine(string val)
        {
            // Passes the value plus a handler wrapping TryToFind_工艺ID; b reports whether
            // TryFindCell found a match.
            bool b = dgv_main.TryFindCell(new EventHandler(TryToFind_工艺ID), val);
            // Writes both the match flag and the searched value to the application log, so a
            // failed locate can be traced afterwards.
            SaveLog.Write_App("找到工艺ID " + b + " " + val);
            // Switches tabs only on success, and skips the assignment when the first tab is
            // already selected, which avoids a needless tab-change event.
            if (b && tabControl1.SelectedTabIndex != 0)
                tabControl1.SelectedTabIndex = 0;

            // On failure the current tab is left as it was and only a message box is shown. For
            // example, a value with no match gives b as false, so the tab switch is skipped and
            // the user sees the message.
            if (!b)
                MessageBoxEx.Show("没有找到货号！");
        }
        /// <summary>
        /// Callback given to TryFindCell; it ignores e and passes only sender on.
        /// </summary>
        void TryToFind_工艺ID(object sender, EventArgs e)
        {
            // Forwards the sender unchanged to FindDataGridCell.FindCellRowIndex, which does the
            // row lookup, so this handler keeps no state of its own.
            FindDataGridCell.FindCellRowIndex(sender);
        }

#endregion
    }
}
