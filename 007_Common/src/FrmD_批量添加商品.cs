/*
 * Collects the quantity and price for goods being added in bulk, showing only the fields that suit
 * the operation type. The caller passes in the target grid, and optionally a customer, through
 * Set_Dgv; the constructor defaults the type to 采购入库 with an empty customer ID. On Load the form
 * reads the gift-sale permission, narrows itself and sets every quantity box to 1. It then calls
 * do_初始化窗口显示, which reveals one tab and pre-fills its prices from the current stock lot, the goods
 * record or the customer's last sale price. checkValue_批量添加商品 gathers every failed check into one
 * message and returns false if any check failed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region==初始化数据===================================

        /// <summary>
        /// Keeps the caller's grid in _dgv_Main and leaves the customer field as it was.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv)
        {
            _dgv_Main = dgv;
        }

        /// <summary>
        /// Same as the one-argument overload, but also keeps the customer object in _oCustomer.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv, Parameters.o_Customer oCustomer)
        {
            _dgv_Main = dgv;
            _oCustomer = oCustomer;
        }

        public FrmD_批量添加商品()
        {
            _strType = en_操作类型.采购入库;
            // With an empty customer ID, the sales and sales-order branches use the goods' own
            // sale price instead of the customer's last price.
            _sCustomerID = "";
            InitializeComponent();
            _IS清空商品ID为空 = true;
        }

        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            //权限：赠品销售权
            _IsHave_赠品销售权 = Share.Common.is存在项目权限(Share.Common._o当前工作站.projectID, (int)Share.Define.en_权限信息.销售_产品_赠品销售功能, (int)Share.Define.en_权限信息.新密码权限);
            // Shrinks the tab control to 1×1 before do_初始化窗口显示 makes one tab item visible.
            this.tab_Main.Size = new System.Drawing.Size(1, 1);

            // The new width is the old width minus the left edge of the outbound price box. For
            // example, a 600-wide form with the box at 250 ends up 350 wide.
            int intLeft = base.Width - this.txt_单价_出库.Left;
            base.Width = intLeft;

            this.txt_数量_出库.Text = this.txt_数量_调库.Text = this.txt_数量_入库.Text = this.txt_数量_订单.Text = "1";
            do_初始化窗口显示();
        }

        /// <summary>
        /// 窗口显示初始化
        /// </summary>
        private void do_初始化窗口显示()
        {
            string str_出库商品ID = "";
            decimal dec_出库价格 = 0;
            string str_订单商品ID = "";
            decimal dec_订单价格 = 0;

            // These four types share the stock-in tab and differ only in where the batch and price
            // come from.
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 ||
                _strType == en_操作类型.报溢 || _strType == en_操作类型.报损)
            {
                // Every type in this group except 采购入库 takes its batch from the current stock lot,
                // or an empty string when there is no lot.
                if (_strType != en_操作类型.采购入库)
                {
                    this.txt_批号_入库.Text = _oNowLib != null ? _oNowLib.strBatch : "";
                }
                // These types take the price from the current stock lot, and with no lot the box
                // keeps its text. 采购入库 takes the goods' purchase price instead.
                if (_strType == en_操作类型.采购退货 || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损)
                {
                    if (_oNowLib != null)
                    {
                        this.txt_进价_入库.Text = _oNowLib.decimal_进价.ToString("f4");
                    }
                }
                else
                {
                    this.txt_进价_入库.Text = _oGoods.decimal_进价.ToString("f4");
                    // When the parameter is "1" and dec_折扣 is positive, the price is scaled. For
                    // example, 10.0000 × 0.9 gives 9.0000.
                    if (libset.SystemParameter.str入库进价折扣 == "1" && dec_折扣 > 0)
                    {
                        this.txt_进价_入库.Text = (dec_折扣 * this.txt_进价_入库.Text.ToDecimal()).ToString("f4");
                    }
                }

                if (_strType == en_操作类型.报损)
                {
                    lb_进价_入库.Visible = lb_批号_入库.Visible = txt_进价_入库.Visible = txt_批号_入库.Visible = false;
                }
                // Price and batch are always hidden for 报损, but for 报溢 only when the
                // purchase-price view permission is missing.
                if (_strType == en_操作类型.报溢 && !_IsHave_进价利润查看权)
                {
                    lb_进价_入库.Visible = lb_批号_入库.Visible = txt_进价_入库.Visible = txt_批号_入库.Visible = false;
                }

                this.tabItem_采购入库.Visible = true;
                this.txt_数量_入库.Focus();

                // This runs after the discount step, so when the price is locked the box is reset
                // to the undiscounted goods price, without f4 formatting, and disabled.
                if (_strType == en_操作类型.采购入库 && libset.SystemParameter.Is入库进价不可修改)
                {
                    this.txt_进价_入库.Text = _oGoods.decimal_进价.ToString();
                    this.txt_进价_入库.Enabled = false;
                }
            }

            if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                this.tabItem_销售出库.Visible = true;
                this.rb_正常销售.Visible = this.rb_赠品销售.Visible = _IsHave_赠品销售权;

                str_出库商品ID = _oGoods != null ? _oGoods.int_商品ID.ToString() : "";
                dec_出库价格 = 0;
                // The customer's last price is looked up only when both a customer ID and a goods
                // ID exist. Otherwise the goods' sale price is used, and with no goods the price
                // stays 0.
                if (_sCustomerID != "" && str_出库商品ID != "")
                {
                    //客户上次售价
                    dec_出库价格 = t_goodsCustomerPrice_Control.Get_上次售价(_sCustomerID, str_出库商品ID);
                }
                else if (_oGoods != null)
                {
                    dec_出库价格 = _oGoods.decimal_销售价;
                }
                // A price of 0 or less is passed on as an empty string rather than as its
                // four-place figure.
                this.txt_单价_出库.Text = Convert.ToDecimal((dec_出库价格 > 0 ? dec_出库价格.ToString("f4") : "").TryToNumber()).ToString();

                // Without the sale-price edit permission, the box becomes read-only and is skipped
                // by Tab.
                if (!_IsHave_修改销售价权)
                {
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }
                this.txt_数量_出库.Focus();
            }

            if (_strType == en_操作类型.调库 || _strType == en_操作类型.加工模板)
            {
                this.tabItem_调库.Visible = true;
                this.txt_数量_调库.Focus();
            }

            if (_strType == en_操作类型.采购订单 || _strType == en_操作类型.销售订单)
            {
                if (_strType == en_操作类型.采购订单)
                {
                    this.txt_价格_订单.Text = _oGoods.decimal_进价.ToString("f4");
                }
                if (_strType == en_操作类型.销售订单)
                {
                    // Uses the same customer-then-goods lookup as the sales branch. The result
                    // goes into both the outbound and order price boxes, left blank when it is not
                    // positive.
                    str_订单商品ID = _oGoods != null ? _oGoods.int_商品ID.ToString() : "";
                    dec_订单价格 = 0;
                    if (_sCustomerID != "" && str_订单商品ID != "")
                    {
                        //客户上次售价
                        dec_订单价格 = t_goodsCustomerPrice_Control.Get_上次售价(_sCustomerID, str_订单商品ID);
                    }
                    else if (_oGoods != null)
                    {
                        dec_订单价格 = _oGoods.decimal_销售价;
                    }
                    this.txt_单价_出库.Text = dec_订单价格 > 0 ? dec_订单价格.ToString("f4") : "";
                    this.txt_价格_订单.Text = dec_订单价格 > 0 ? dec_订单价格.ToString("f4") : "";
                }
                this.tabItem_订单.Visible = true;
                this.txt_数量_订单.Focus();
            }
        }
        #endregion

        /// <summary>
        /// 检查数据并赋值
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        private bool checkValue_批量添加商品(en_操作类型 strType)
        {
            // With no goods selected, validation stops at once with its own message.
            if (_oGoods == null)
            {
                MessageBox.Show("请先选择商品");
                return false;
            }
            // Each failed check appends a line here and selects its box, so the last failing box
            // ends up selected.
            string v_msg = "";

            if (_strType == en_操作类型.采购入库)
            {
                // The only negative-price test is a leading minus sign on the raw text.
                if (this.txt_进价_入库.Text.StartsWith("-"))
                {
                    v_msg += "\n入库单价为负数";
                    this.txt_进价_入库.Select();
                }
            }

            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 ||
                _strType == en_操作类型.报溢 || _strType == en_操作类型.报损)
            {
                if (this.txt_进价_入库.Text.Trim() == "")
                {
                    v_msg += "\n入库单价为空";
                    this.txt_进价_入库.Select();
                }
                if (this.txt_数量_入库.Text.Trim() == "")
                {
                    v_msg += "\n数量为空";
                    this.txt_数量_入库.Select();
                }
            }

            if (strType == en_操作类型.销售出库 || strType == en_操作类型.销售退货)
            {
                // A gift sale may leave the price empty.
                if (this.txt_单价_出库.Text.Trim() == "" && !this.rb_赠品销售.Checked)
                {
                    v_msg += "\n出货单价为空";
                    this.txt_单价_出库.Select();
                }
                if (this.txt_数量_出库.Text.Trim() == "")
                {
                    v_msg += "\n数量为空";
                    this.txt_数量_出库.Select();
                }
                // A price below the lot's purchase price is rejected unless the permission is
                // held, there is no current lot, or the sale is a gift sale.
                if (!_IsHave_低于进价销售权 && _oNowLib != null && !this.rb_赠品销售.Checked)
                {
                    if (_oNowLib.decimal_进价 > this.txt_单价_出库.Text.ToDecimal())
                    {
                        v_msg += "\n出货单价低于进价";
                        this.txt_单价_出库.Select();
                    }
                }
                // The available-stock check applies only to stock-out, not to sales returns, and
                // only when negative-stock sales are off and the goods are stock-managed
                // (integer_不管理库存 below 1). Without a current stock lot the available quantity
                // counts as 0.
                if (strType == en_操作类型.销售出库 && !libset.SystemParameter.Is允许负库存销售 && _oGoods.integer_不管理库存 < 1)
                {
                    // For example, with 5 available and 8 entered, the message reads
                    // 出库数量(8.0000)大于可用库存(5.0000).
                    if ((_oNowLib != null ? _oNowLib.integer_真实可用数量 : 0) < this.txt_数量_出库.Text.ToDecimal())
                    {
                        v_msg = v_msg + "\n出库数量(" + this.txt_数量_出库.Text.ToDecimal().ToString("f4") + ")大于可用库存(" + (_oNowLib != null ? _oNowLib.integer_真实可用数量 : 0).ToString("f4") + ")";
                        this.txt_数量_出库.Select();
                    }
                }
            }

            if (strType == en_操作类型.加工模板 || strType == en_操作类型.调库)
            {
                if (this.txt_数量_调库.Text.Trim() == "")
                {
                    v_msg += "\n数量为空";
                    this.txt_数量_调库.Select();
                }
            }

            // All collected problems appear in one box under a single heading, and true means
            // every check passed.
            if (v_msg != "")
            {
                MessageBox.Show("请检查以下内容：" + v_msg);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
