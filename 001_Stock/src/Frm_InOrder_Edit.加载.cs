/*
 * Partial form class that loads a purchase order into the edit window and fills grid rows with
 * goods. Load fetches the order when editing or viewing, or else starts a new draft. It then
 * resolves the supplier, sets column and button access, and fills the header and grid through
 * Init初始化通用外观. Shown closes the window if any step flagged a load failure. Add_一行商品 writes goods
 * into the current grid row and applies the supplier's purchase discount when one is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Frame.MyControls;

using Common;
using DataQuery;
using Parameters;

using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        // 向表格当前行填入一个商品
        public void Add_一行商品(o_Goods oGoods, decimal dec_库存数量)
        {
            if (oGoods == null)
                return;

            // The grid's trailing new row cannot hold values, so a real row is added first. For
            // example, 3 data rows plus the new row give RowCount 4. After Add, RowCount is 5 and
            // index 3 (RowCount - 2) is the added row, so it becomes current.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商家编码"];
            }

            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
            dgv_Main.CurrentRow.Cells["库存数量"].Value = dec_库存数量;

            // Without a supplier discount, the goods' default purchase price stays as the row
            // price. Otherwise the row's price and amount are recalculated from that default
            // price.
            if (_oSupplier != null && _oSupplier.采购折扣 != 0)
            {
                set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods.默认进价);
            }
        }

        public o_Piao_In_Order _oPiaoInOrderA
        {
            get { return _oPiaoInOrder; }
        }


        public Frm_InOrder_Edit()
        {
            InitializeComponent();
            _PiaoType = "";
            _WindowState = "";
            _PiaoInOrderID = "";
            deleted_帐 = new System.Collections.ArrayList();
            lst_回收项 = new System.Collections.Generic.List<DataGridViewRow>();
        }

        // 窗口加载触发事件
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // The fetched order, or a null when it is missing, comes from the stored order ID.
            // Load must run after _WindowState and _PiaoInOrderID are set.
            if (_WindowState == "修改" || _WindowState == "只读")
            {
                //指定采购票对象
                _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(_PiaoInOrderID);

                if (_oPiaoInOrder == null)
                {
                    MessageBox.Show("不存在此票", "加载失败!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }

            // A missing order also gets an empty draft, so the later steps never read a null
            // order. The failure flag then makes Shown close the window.
            if (_WindowState == "新增" || _oPiaoInOrder == null)
            {
                _oPiaoInOrder = new o_Piao_In_Order();
                _oPiaoInOrder.状态 = "草稿";
            }

            if (_WindowState == "只读"
                || !biz_Right.os_NowOperatorRights.HaveRight("菜单项", "供应商预付管理"))
            {
                btn_供应商预付款.Enabled = false;
            }

            // Quantity and price become editable only on draft orders.
            if (_oPiaoInOrder.状态 == "草稿")
            {
                dgv_Main.Columns["数量"].ReadOnly = dgv_Main.Columns["进价"].ReadOnly = false;
            }

            if (_oPiaoInOrder.供应商ID > 0)
            {
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoInOrder.供应商ID.ToString());
            }

            // The supplier lookup falls back from the order's supplier to the default supplier,
            // and then to an empty supplier. This keeps _oSupplier non-null for Init初始化通用外观, which
            // reads its name, and for Add_一行商品.
            if (_oSupplier == null)
            {
                _oSupplier = biz_Supplier.GetDefaultSupplier() ?? new o_Supplier();
            }

            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["金额"].Visible = dgv_Main.Columns["进价"].Visible = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            // An empty string means success. Any other text is the error to show, and the window
            // is marked for closing.
            String msg = Init初始化通用外观();
            if (msg != "")
            {
                MessageBox.Show(msg);
                _Is加载票时发生异常 = true;
            }

            if (_WindowState == "只读")
            {
                setControlsReadOnly();
            }

            SetSupplierInfo();
            _Is_InitOk = true;
        }

        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            // Closing happens here rather than in Load, after the window has been shown and focus
            // set.
            SetFirstFocus();

            if (_Is加载票时发生异常)
            {
                Close();
            }
        }

        // 初始化外观显示
        private String Init初始化通用外观()
        {
            txt_供应商.Text = _oSupplier.名称;

            btn_回收站.Image = new Bitmap(16, 16); // the recycle-bin picture is not in the first commit: a blank one
            btn_回收站.Tooltip = "回收站为空";

            dgv_Main.AutoGenerateColumns = false;

            // Detail rows must be loaded before set_刷新合计 computes the totals from the grid.
            if (!Read_Soldalix_To_Dgv(_oPiaoInOrder.订单票ID))
            {
                return "读取单据明细失败";
            }

            set_刷新合计();

            // Edit and read-only modes both reload the header from the stored order.
            if (_WindowState == "修改")
            {
                refresh_票显示();
            }
            else if (_WindowState == "只读")
            {
                refresh_票显示();
            }

            if (_WindowState == "新增")
            {
                //新增状态
                dtp_日期.Value = DateTime.Now;

                txt_票号.Text = Biz_Common.SelectMaxNum("Piao_Cai", DateTime.Now);

                txt_经办人.Text = cb_经办人.Text;

                cb_备注.Text = "";
                txt_备注.Text = "";

                cb_仓库.Text = "仓库";
                // The warehouse is preset to the limited one only when a limit ID is set and chain
                // mode is on. Otherwise the placeholder text stays.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }
                txt_仓库.Text = cb_仓库.Text;

                txt_单据号.Text = _oPiaoInOrder.单据号;
            }

            return "";
        }


        //打开票，显示票各部份信息
        private void refresh_票显示()
        {
            if (_oPiaoInOrder == null)
                return;

            // The order is queried again by its ID and replaces _oPiaoInOrder. If the query fails,
            // the current object and fields are left unchanged.
            int piaoID = _oPiaoInOrder.订单票ID;
            o_Piao_In_Order piao = biz_Piao_In_Order.Query_oByID(piaoID.ToString());
            if (piao == null)
                return;

            _oPiaoInOrder = piao;

            txt_票号.Text = _oPiaoInOrder.票号;

            dtp_日期.Value = _oPiaoInOrder.录入日期;

            // DateTime.MinValue stands for no delivery date, and the picker keeps its existing
            // value in that case.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;
            }

            txt_经办人.Text = cb_经办人.Text = _oPiaoInOrder.经办人;

            txt_单据号.Text = _oPiaoInOrder.单据号;

            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            // A warehouse ID of 0 or less shows the placeholder text instead of selecting a
            // warehouse.
            if (_oPiaoInOrder.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.Text = "仓库";
                txt_仓库.Text = "仓库";
            }
        }
    }
}
