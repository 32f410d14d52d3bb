/*
 * Loads a sales out-order ticket and its grid of line items into the edit form, and saves single
 * grid rows back through the business layer. On load, the _WindowState text picks what happens:
 * "修改" or "只读" fetches the stored ticket, "新增" starts an empty one, and "只读" locks the controls.
 * The customer comes from the ticket, else from the customer flagged as default, else from an
 * empty customer object. Add_一行商品 fills the current row from a goods object using that customer to
 * price it. Load only records failures in _Is加载票时发生异常; the Shown handler then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Collections;
using Frame;
using RightManage;
using Parameters;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Read-only access to the ticket that the Load handler fetched or created.
        /// </summary>
        public o_Piao_Out_Order _oPiaoOutOrderA        
        {
            get { return _oPiaoOutOrder; }
        }

        public Frm_OutOrder_Edit()
        {
            // These collections are created before InitializeComponent, so they are never null
            // once the form exists.
            deleted_帐 = new ArrayList();
            _lst_回收项 = new List<DataGridViewRow>();

            InitializeComponent();

            // Double buffering with all painting in WM_PAINT reduces flicker when the grid redraws
            // or the form is resized.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer |
                ControlStyles.AllPaintingInWmPaint, true);
        }

        // 保存一行帐数据
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out_Order oSoldalix = new o_Soldalix_Out_Order();
            oSoldalix.订单帐ID = Frame.DataType.strToInt(getCellText(row.Cells["订单帐ID"]));
            oSoldalix.订单票ID = Frame.DataType.strToInt(getCellText(row.Cells["订单票ID"]));
            oSoldalix.商品ID = Frame.DataType.strToInt(getCellText(row.Cells["商品ID"]));
            oSoldalix.售价 = Convert.ToDecimal(row.Cells["售价"].Value);
            oSoldalix.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            oSoldalix.折扣 = Convert.ToDecimal(row.Cells["折扣"].Value);
            // Any discount above 9999 is stored as 1 instead.
            if (oSoldalix.折扣 > 9999)
            {
                oSoldalix.折扣 = 1;
            }
            if (row.Cells["备注"].Value != null)
            {
                oSoldalix.帐备注 = row.Cells["备注"].Value.ToString();
            }

            bool isOk = false;
            // The Add call writes the new ID back into the row even when it fails. Any editType
            // other than "添加" or "修改" saves nothing and only marks the row.
            if (editType == "添加")
            {
                int newID = 0;
                isOk = Parameters.biz_Soldalix_Out_Order.Add(oSoldalix, ref newID);
                row.Cells["订单帐ID"].Value = newID;
                if (!isOk)
                {
                    return false;
                }
            }

            if (editType == "修改")
            {
                isOk = Parameters.biz_Soldalix_Out_Order.Modify(oSoldalix);
                if (!isOk)
                {
                    return false;
                }
            }

            // The marker is set only after a successful save, so a failed row keeps its previous
            // marker.
            row.Cells["要保存吗"].Value = "msd";
            return true;
        }

        /// <summary>
        /// Returns "" for a missing cell or an empty value, so callers never call ToString on null.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        // 在当前行添加一个商品
        public void Add_一行商品(o_Goods oGoods)
        {
            if (oGoods == null)
            {
                return;
            }

            // On the placeholder new row, Rows.Add inserts a real row just above it, so RowCount -
            // 2 is the added row. For example, with only the placeholder present, RowCount goes
            // from 1 to 2 and index 0 is selected.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }

            DataGridViewRow row = dgv_Main.CurrentRow;
            row.Cells["商品ID"].Value = oGoods.商品ID;
            row.Cells["品名"].Value = oGoods.品名;
            row.Cells["规格"].Value = oGoods.规格;
            row.Cells["单位"].Value = oGoods.单位;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["品牌"].Value = oGoods.品牌;
            row.Cells["拼音码"].Value = oGoods.拼音码;
            row.Cells["商家编码"].Value = oGoods.商家编码;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["零售价"].Value = oGoods.零售价.ToString("0.00");

            int customerID = _oCustomer.顾客ID;
            // The price depends on _oCustomer, which the Load handler must have set before this
            // method runs.
            decimal d折后价 = Parameters.ShangPin.售价.Compute_销售价格(customerID.ToString(), oGoods.商品ID.ToString());
            row.Cells["售价"].Value = Convert.ToDouble(d折后价);
            row.Cells["数量"].Value = 1;

            // Single quotes are doubled so the category code stays inside the SQL string literal.
            o_GoodsType oGoodsType = Parameters.biz_GoodsType.Query_oByCond(" GoodsTypeID='" + (oGoods.分类编号 + "").Replace("'", "''") + "'");
            if (oGoodsType != null)
            {
                row.Cells["分类"].Value = oGoodsType.名称;
            }

            // The discount is the ratio of the computed price to retail. For example, 8.00 against
            // a retail price of 10.00 gives 0.8. A retail price of 0 gives 1 to avoid dividing by
            // zero.
            decimal d折扣 = oGoods.零售价 == 0 ? 1 : d折后价 / oGoods.零售价;
            row.Cells["折扣"].Value = d折扣;

            decimal d库存 = new Parameters.db_NowLib().SelectByCond_库存数量(" GoodsID=" + oGoods.商品ID.ToString());
            row.Cells["库存数量"].Value = d库存;
        }

        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            if (_WindowState == "修改" || _WindowState == "只读")
            {
                _oPiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByID(_PiaoOutID);
                if (_oPiaoOutOrder == null)
                {
                    MessageBoxEx.Show("没有找到该出货单。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _Is加载票时发生异常 = true;
                }
            }

            // This also covers a ticket that could not be found, so the code below always has an
            // object to work with.
            if (_WindowState == "新增" || _oPiaoOutOrder == null)
            {
                _oPiaoOutOrder = new o_Piao_Out_Order();
            }

            // 查看状态或没有预收款权限时，不能使用预收款
            if (_WindowState == "只读" || !biz_Right.os_NowOperatorRights.HaveRight("预收款模块", "使用预收款"))
            {
                btn_顾客预收款.Enabled = false;
            }

            if (_oPiaoOutOrder.顾客ID > 0)
            {
                _oCustomer = Parameters.biz_Customer.Query_oByID(_oPiaoOutOrder.顾客ID.ToString());
            }

            // The fallback order is the ticket's customer, then the customer flagged as default,
            // then a blank customer, so _oCustomer is never null after this.
            if (_oCustomer == null)
            {
                o_Customer oCustomer = Parameters.biz_Customer.Query_oByCond(" 是否默认顾客=1");
                if (oCustomer != null)
                {
                    _oCustomer = oCustomer;
                }
                else
                {
                    _oCustomer = new o_Customer();
                }
            }

            if (_oCustomer.顾客类型ID > 0)
            {
                _oCustomerType = Parameters.biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
            }
            else
            {
                _oCustomerType = null;
            }

            _isHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("零售价折后价模块", "修改销售价模块");
            // Without the price-edit right, the discount column is locked and greyed, so the
            // computed price cannot be overridden by hand.
            if (!_isHave_修改销售价权)
            {
                dgv_Main.Columns["折扣"].ReadOnly = !_isHave_修改销售价权;
                dgv_Main.Columns["折扣"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // A non-empty return from Init初始化通用外观 means setup failed. The message is shown and the
            // form is flagged to close.
            string strMessage = Init初始化通用外观();
            if (strMessage != "")
            {
                MessageBoxEx.Show(strMessage);
                _Is加载票时发生异常 = true;
            }

            if (_WindowState == "只读")
            {
                setControlsReadOnly();
            }

            // This flag is set even when a load error was flagged. The close happens later, in the
            // Shown handler.
            _IsInitOk = true;
        }

        private void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
        {
            dgv_Main.Select();

            if (_WindowState != "只读")
            {
                txt_顾客IME.Select();
                txt_顾客IME.Focus();
            }

            if (_WindowState == "修改")
            {
                dgv_Main.Focus();
                // In edit mode, focus lands on the 品名 cell of the grid's last row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }

            // The form is closed here rather than during Load, so any error message from loading
            // has already been shown before it closes.
            if (_Is加载票时发生异常)
            {
                this.Close();
            }
        }
    }
}
