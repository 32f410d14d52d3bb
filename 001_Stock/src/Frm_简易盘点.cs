/*
 * Declares the count form's controls, grid columns and working state, all shared across its
 * partial files. The current batch (_oCurrentPanDianPi) and the IsNeedSave flag drive the flow. A
 * count typed in the grid sets IsNeedSave. Save_盘点商品列表 then sends the edited rows and clears the
 * flag only when the save succeeds. Dispose releases the designer components.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
	public partial class Frm_简易盘点 : FrmBaseFrame
	{
		/// <summary>
		/// Holds designer-created components that need disposal. Dispose below releases them.
		/// </summary>
		private IContainer components;

		private DevComponents.DotNetBar.TabStrip tab_Libs;

		private DevComponents.DotNetBar.TabItem tabItem2;

		private DevComponents.DotNetBar.TabItem tabItem1;

		private DevComponents.DotNetBar.PanelEx panelEx1;

		public DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

		private GoodsTree tree_Goods;

		private DevComponents.DotNetBar.PanelEx panelEx2;

		/// <summary>
		/// The filter controls (this check box, chk_只显示库存不为0的, txt_查找条件 and cb_商品停用) are passed as
		/// query conditions to Select_盘点明细 when the list refreshes.
		/// </summary>
		private CheckBox chk_只显示差异行;

		private ProgressBarX progressBar_盘点进度;

		private DevComponents.DotNetBar.ButtonX btn_打印;

		private DevComponents.DotNetBar.ButtonX btn_修正库存;

		private Label lb_进度条百分比;

		private Label lb_合计;

		private TextBoxLine txt_合计;

		private SplitContainer splitContainer1;

		private DevComponents.DotNetBar.LabelX lb_保存提示;

		private Label lb_alt_s;

		private Label lb_当前仓库名称;

		private Frame.MyControls.dgvToolButton btn_工具;

		private Label label1;

		private TextBoxX txt_查找条件;

		private DevComponents.DotNetBar.ButtonX btn_查询;

		private DevComponents.DotNetBar.ButtonX btn_盘点机导入;

		private CheckBox chk_只显示库存不为0的;

		/// <summary>
		/// Refresh_盘点商品列表 fills each cell by matching the column's Name against the query's column
		/// names, so renaming a column stops it being filled.
		/// </summary>
		private DataGridViewTextBoxColumn 盘点明细ID;

		private DataGridViewTextBoxColumn 盘点批ID;

		private DataGridViewTextBoxColumn 商品ID;

		private DataGridViewTextBoxColumn 供应商ID;

		private DataGridViewTextBoxColumn 分类;

		private DataGridViewTextBoxColumn 品名;

		private DataGridViewTextBoxColumn 规格;

		private DataGridViewTextBoxColumn 单位;

		private DataGridViewTextBoxColumn 品牌;

		private DataGridViewTextBoxColumn 零售价;

		private DataGridViewTextBoxColumn 参考售价1;

		private DataGridViewTextBoxColumn 参考售价2;

		private DataGridViewTextBoxColumn 参考售价3;

		private DataGridViewTextBoxColumn 特价;

		private DataGridViewTextBoxColumn 批号;

		private DataGridViewTextBoxColumn 条码;

		private DataGridViewTextBoxColumn 供应商;

		private DataGridViewTextBoxColumn 库存数量;

		private DataGridViewTextBoxColumn 盘点数量;

		private DataGridViewTextBoxColumn 差异数量;

		private DataGridViewTextBoxColumn 操作员;

		private DataGridViewTextBoxColumn 商品备注;

		/// <summary>
		/// Holds "修改" for rows whose count was edited; only those rows are collected for saving.
		/// </summary>
		private DataGridViewTextBoxColumn 修改标志;

		private DataGridViewTextBoxColumn 副单位比率;

		private DataGridViewTextBoxColumn 商家编码;

		private DevComponents.DotNetBar.ButtonX btn_显示图片;

		private MyComboBox cb_商品停用;

		private DevComponents.Editors.ComboItem comboItem9;

		private DevComponents.Editors.ComboItem comboItem10;

		private DevComponents.Editors.ComboItem comboItem11;

		public string _WindowState;

		public string _oPanDianID;

		public int _区分批号 = 1;

		public int _区分供应商 = 1;

		private o_Lib _oCurrentLib;

		private o_PanDian _oCurrentPanDian;

        /// <summary>
        /// Gives read-only access to the current check (_oCurrentPanDian), whose difference totals
        /// are updated after each save.
        /// </summary>
        public o_PanDian _oPanDianA
        {
            get { return _oCurrentPanDian; }
        }

		/// <summary>
		/// While this is null, the list stays empty and saving is skipped. At 盘点进度 4, no rows are
		/// sent.
		/// </summary>
		private o_PanDianPi _oCurrentPanDianPi;

		private bool IsInitOk;

		private bool IsNeedSave;

		private bool _IsHave_单据审核权 = false;
        private FrmD_商品图片 _FrmD_商品图片;

		protected override void Dispose(bool disposing)
		{
			// Release child components only on an explicit Dispose call. From a finalizer
			// (disposing false) they may already be collected. components stays null when the
			// designer created nothing that needs a container.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Call the base on both paths so the form's own handle and controls are released even
			// when components is null.
			base.Dispose(disposing);
		}
	}
}
