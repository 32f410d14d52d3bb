/*
 * Drives the editor for an outbound stock paper. The constructor lays out the designer controls,
 * then hides the toolbar and the supplier drop-down's grid. Load fills the supplier drop-down from
 * WebServicesFinanceData.GetProvidersMsg, clicks the first supplier by default, and for a new
 * paper fills in today's date and the logged-in keeper. The remaining handlers act on the current
 * grid row or hand dgv_using to other forms: one for a supplementary material paper and one for
 * print preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 编辑出库单
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 本地变量
        /// <summary>
        ///单据编号
        /// </summary>
        Tb_OutLibInfo btOutLibInfo;
        /// <summary>
        /// 查询到的供应商列表
        /// </summary>
        public List<USP_SearchOutLibDetail_Result> basicMtlList;
        /// <summary>
        /// 编辑时根据入库类别拉取的单号；
        /// </summary>
        public List<string> listInPaperId = new List<string>();
        DataTable dt = new DataTable();
        /// <summary>
        /// 供应商字典
        /// </summary>
        Dictionary<int, int> dicSettlementSuppliers;
        DataTable dtSonPaperIDs;
        DataView dvSonPaperIds;
        DataView dvRef;
        int _key = 0;
        /// <summary>
        /// 当作导出窗口的判断，因为‘复制’、‘编辑’、‘浏览’都是使用状态来进行判断的
        /// </summary>
        PublicEnum.NewUsedState _InLibUsedState;
        /// <summary>
        /// Load compares this state with New to decide whether to prefill the date and keeper. It
        /// must therefore be set before the form is shown.
        /// </summary>
        public PublicEnum.NewUsedState InLibUsedState
        {
            get { return _InLibUsedState; }
            set { _InLibUsedState = value; }
        }
        Tb_OutLibInfo btOutLib;
        /// <summary>
        /// 是否选中料号 用于brn_Repair检测
        /// </summary>
        bool Material_If_check = false;

        //标上对应的工单号。
        public tb_WorkOrder currentOrder = null;
        #endregion

        #region 页面加载
        public Frm_OutLib_Edit()
        {
            InitializeComponent();
            // With single selection, HousePickCellValueClicked always acts on exactly one current
            // row.
            dgv_using.MultiSelect = false;

            // The designer makes dgv_using the drop-down control, so this hides the grid until
            // Load sets it visible again.
            daB_SupplierName.DropDownControl.Visible = false;
            TopMenu.Visible = false;


        }
        #endregion
        #region 关闭
        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// 窗口加载时
        /// </summary>
        private void Frm_LibEdit_Load(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                tsb_AddDefault.Visible = true;
                daB_SupplierName.Arrow = DevComponents.DotNetBar.eArrowDirection.Left;
                daB_SupplierName.Cursor = Cursors.Default;
                daB_SupplierName.DropDownControl.Visible = true;

                #region 获取ProviderName
                var loc = WebServicesFinanceData.GetProvidersMsg();
                if (loc.Result != null)
                {
                    var bind = from p in loc.Result select new { p.ProviderName, p.ProviderID };
                    foreach (var ProName in bind)
                    {
                        // Each provider becomes one menu item: its Name holds the ProviderID as a
                        // string and its Text holds the provider name.
                        daB_SupplierName.DropDownItems.Add(new ButtonItem { Name = ProName.ProviderID.ToString(), Text = ProName.ProviderName, Symbol = "59254" });
                    }
                    // Raising Click on the first item picks the first provider by default. This is
                    // skipped when the service returns no providers.
                    if (daB_SupplierName.DropDownItems.Count > 0)
                        daB_SupplierName.DropDownItems[0].RaiseClick();
                }
                #endregion

                // Only a new paper gets the current date, the logged-in employee as keeper, and
                // focus on the picker field.
                if (InLibUsedState == PublicEnum.NewUsedState.New)
                {
                    Cursor = Cursors.Default;

                    this.lablb_InflowDate.TheText = BaseUtil.GetDate();
                    this.txb_Manage.Text = PubVar._strEmployeeName;
                    txb_HandlePerson.Focus();//默认选中
                }


                // Load always replaces the order with an empty tb_WorkOrder, so after loading the
                // null check in tsbSubmitPaper_Click passes.
                currentOrder = new tb_WorkOrder();

                TopMenu.Visible = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            finally { Cursor = Cursors.Default; }

        }

        #region 新增一行物料判断点击第几行来设置物料编码
        /// <summary>
        /// 新增一行物料判断点击第几行来设置物料编码
        /// </summary>
        private void dgv_using_RowLarge_Click(object sender, EventArgs e)
        {
            // Moves the current cell to the 序号 column of the grid's last row.
            this.dgv_using.CurrentCell = this.dgv_using.Rows[this.dgv_using.Rows.Count - 1].Cells["序号"];
        }
        #endregion

        public string AdapterCiSta = "";

        #region  选择仓库
        void HousePickCellValueClicked(object sender, EventArgs e)
        {
            // The warehouse ID comes from the clicked menu item's Name and is written straight
            // into the DataRow behind BindingSource.Current. The specific position is cleared
            // whenever the warehouse changes.
            DataRow row = ((DataRow)((DataRowView)dgv_using.BindingSource.Current).Row);
            row["Ware-ID"] = ((ToolStripMenuItem)sender).Name;
            row["SpecificPosition"] = "";
            dgv_using.GetTextBox("物料编码").Focus();
            // Calls the value-changed handler by hand for the WareName column of the current row,
            // so the same follow-up runs as for a typed edit.
            dgv_using_CellValueChanged(dgv_using, new DataGridViewCellEventArgs(dgv_using.Columns["WareName"].Index, dgv_using.CurrentRow.Index));
        }
        #endregion
        #region 弹出补料单界面
        private void tsbSubmitPaper_Click(object sender, EventArgs e)
        {
            if (currentOrder != null)
            {
                // The grid and the current order's OrderID are passed to the 补料单 constructor.
                var frm = new Stock.补料单(dgv_using, currentOrder.OrderID);
            }
        }
        #endregion
        #region 获取当前时间

        public static string GetTime()
        {
            return new QuerySql().selCurrentTime();
        }
        #endregion
        #region 弹出条码
        private void 重新打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid's context menu is removed before the preview form is built from it.
            dgv_using.ContextMenuStrip = null;
            var frm = new PublicForm.Frm_PrintPreview(dgv_using);
        }
        #endregion
    }
}
