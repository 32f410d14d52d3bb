/*
 * Handles the OK button of the batch add-goods dialog: it checks the price and the input for the
 * current operation type, then appends one goods row to the main grid. When either check fails,
 * btn_Ok_Click sets DialogResult back to None and returns, so no row is added. Otherwise
 * addNewRow_批量添加商品 picks a row builder by _strType and passes it values read from that type's own
 * text boxes. Each builder adds the row to _dgv_Main, and Clear_空行 then runs on the grid.
 */
using System;
using System.Windows.Forms;
using Parameters;
using System.Linq;
using Frame;
using DevComponents.DotNetBar;
using RightManage;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region Main

        #region 1) 添加商品，
        /// <summary>
        /// The price check runs before the data check, so a price failure returns without running
        /// checkValue_批量添加商品.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!check_销售_检查价格())
            {
                // Resetting DialogResult to None keeps the dialog from closing, so the user can
                // correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }

            // 检查数据
            if (!checkValue_批量添加商品(_strType))
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            addNewRow_批量添加商品(_strType);
        }
        #endregion

        #endregion


        #region 方法、函数
        #region Main

        /// <summary>
        /// 添加新的一行数据，绑定商品信息
        /// </summary>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            #region 1）采购入库
            // Purchase receipt, purchase return, loss and overflow all read the inbound price,
            // quantity and batch number boxes and share one row builder.
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 || _strType == en_操作类型.报损 || _strType == en_操作类型.报溢)
            {
                decimal deci_进价 = txt_进价_入库.txt_数值.DecValue();
                decimal deci_数量 = txt_数量_入库.txt_数值.DecValue();
                string deci_批号 = txt_批号_入库.Text;

                Add_NewRow_采购_报损报溢(ref _dgv_Main, _oGoods, deci_进价, deci_数量, deci_批号, _oNowLib);
            }

            if (_strType == en_操作类型.采购订单)
            {
                decimal deci_价格 = txt_价格_订单.txt_数值.DecValue();
                decimal deci_数量 = txt_数量_订单.txt_数值.DecValue();

                Add_NewRow_采购订单(ref _dgv_Main, _oGoods, deci_价格, deci_数量);
            }

            // Sales orders use the same order text boxes as purchase orders, but their builder
            // also receives the current location object.
            if (_strType == en_操作类型.销售订单)
            {
                decimal deci_价格 = txt_价格_订单.txt_数值.DecValue();
                decimal deci_数量 = txt_数量_订单.txt_数值.DecValue();


                Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, deci_价格, deci_数量);
            }

            if (_strType == en_操作类型.调库)
            {
                decimal deci_数量 = txt_数量_调库.txt_数值.DecValue();

                Add_NewRow_调库(ref _dgv_Main, _oGoods, _oNowLib, deci_数量);
            }

            // The processing template reads its quantity from the stock-transfer box and passes no
            // price.
            if (_strType == en_操作类型.加工模板)
            {
                decimal deci_数量 = txt_数量_调库.txt_数值.DecValue();

                Add_NewRow_加工模板(ref _dgv_Main, _oGoods, _oNowLib, deci_数量);
            }
            #endregion

            #region 2) 销售出库、销售退货
            if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                decimal deci_单价 = txt_单价_出库.txt_数值.DecValue();
                decimal deci_数量 = txt_数量_出库.txt_数值.DecValue();

                Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, deci_单价, deci_数量, rb_赠品销售.Checked);
                // The av callback runs only for sale and sale-return rows, after the row is added,
                // and only when it has been assigned.
                if (av != null)
                    av();
            }
            #endregion

            // This runs for every operation type, including one that matched none of the branches
            // above.
            Clear_空行(ref _dgv_Main);
        }



        /// <summary>
        /// 新增，新的商品
        /// </summary>
        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string deci_批号, o_NowLib oNowlib)
        {
            // A null goods object adds no row.
            if ((oGoods as o_Goods) != null)
            {
                dgv_Main.Rows.Add();
                // The second-to-last row is taken as the one just added, which holds while the
                // grid keeps a trailing row for user entry below it.
                DataGridViewRow dgvRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

                // The category is queried from the database only when the grid has that column,
                // and the cell stays empty if the lookup returns null.
                if (dgv_Main.Columns.Contains(en_DataGridViewMain.药品类别))
                {
                    Dal_GoodsType dalGoodsType = new Dal_GoodsType();
                    o_GoodsType oGoodsType = dalGoodsType.SelectByID(oGoods.k_GoodsTypeId, sys_UserClass.userConn) as o_GoodsType;
                    if (oGoodsType != null)
                    {
                        dgvRow.Cells[en_DataGridViewMain.药品类别].Value = oGoodsType.typeId;
                    }
                }

                dgvRow.Cells[en_DataGridViewMain.商品名称].Value = oGoods.c_Name;
                dgvRow.Cells[en_DataGridViewMain.商品编码].Value = oGoods.c_条码号;
                dgvRow.Cells[en_DataGridViewMain.规格].Value = oGoods.c_Gode;
                dgvRow.Cells[en_DataGridViewMain.城市分类].Value = oGoods.c_城市分类;
                dgvRow.Cells[en_DataGridViewMain.厂商分类].Value = oGoods.c_厂商分类;
                dgvRow.Cells[en_DataGridViewMain.详细分类].Value = oGoods.c_分类;
                dgvRow.Cells[en_DataGridViewMain.基本单位].Value = oGoods.c_标准单位;

                dgvRow.Cells[en_DataGridViewMain.零售价].Value = oGoods.f_Price;
                dgvRow.Cells[en_DataGridViewMain.会员价].Value = oGoods.f_会员价;
                dgvRow.Cells[en_DataGridViewMain.批发价].Value = oGoods.f_批发价格;

                dgvRow.Cells[en_DataGridViewMain.进价].Value = deci_进价;
                dgvRow.Cells[en_DataGridViewMain.数量].Value = deci_数量;
                dgvRow.Cells[en_DataGridViewMain.批号].Value = deci_批号;
                // Amount is the purchase price times quantity, for example 2.50 × 4 = 10.00.
                dgvRow.Cells[en_DataGridViewMain.金额].Value = deci_进价 * deci_数量;

                // The location number is filled only when a location object is given and the grid
                // has that column.
                if (oNowlib != null && dgv_Main.Columns.Contains(en_DataGridViewMain.货位号))
                {
                    dgvRow.Cells[en_DataGridViewMain.货位号].Value = oNowlib.c_货位号;
                }
            }
        }
        #endregion

        #endregion

    }

}
