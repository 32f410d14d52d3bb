/*
 * Runs one processing job from a process template on a dialog. On load, it reads the template
 * selected by _int_工艺ID, applies the operator's rights to the date field and to editable grid
 * columns, and disables saving through Contol_控件(false). The get button then runs Refresh_Data,
 * which scales each raw material's unit usage by the processing quantity. It allocates that amount
 * across stock batches, adding one grid row per batch through AddRow_Dgv_原料, and scales the
 * product rows the same way. After that it recomputes the cost price and enables saving, so saving
 * is only possible once data has been fetched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Parameters.KuCun;

namespace Stock
{
    public partial class FrmD_加工 : FrmBaseDialog
    {
        /// <summary>
        /// Template ID that the caller must set before the form loads; both Load and every
        /// Refresh_Data query are built from it, and a value of 0 or less makes the get button show
        /// a message instead of fetching.
        /// </summary>
        public int _int_工艺ID;
        Parameters.o_Gongyi _oGongyi = null;
        /// <summary>
        /// Incremented once per material row that Refresh_Data walks.
        /// </summary>
        int _int_工艺模板的原料个数 = 0;
        /// <summary>
        /// Set in Load from the operator's rights and used there to enable or disable the date
        /// picker.
        /// </summary>
        bool _IsHave_日期修改权;
        public FrmD_加工()
        {
            //加载设计器内容
            InitializeComponent();
        }

        private void FrmD_加工_Load(object sender, EventArgs e)
        {
            dgv_产品.ReadOnly = false;
            // If no template is found, Load returns early, so Contol_控件(false) and the column
            // unlocking below never run.
            _oGongyi = Parameters.biz_Gongyi.Query_oByID(_int_工艺ID.ToString());
            //只有绑定了工艺模板才能加工
            if (_oGongyi == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57380));
                return;
            }

            lb_Caption.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57412) + _oGongyi.工艺名称;

            bool _b进价权限 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5938), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5946));
            //通过在权限设置日期修改的权限
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5938), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11186));
            // The date is filled with the current date whether or not the picker is enabled, so
            // operators without the right still submit today's date.
            dtp_日期.Enabled = _IsHave_日期修改权;

            dtp_日期.ValueObject = Parameters.Biz_Common.CurrentDate();

            // A product-grid column becomes editable only when Is_加工产品锁定 returns false; otherwise
            // it keeps its designer setting.
            if (!Is_加工产品锁定())
            {
                dgv_产品.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57422)].ReadOnly = false;
            }
            if (_b进价权限)
            {
                dgv_原料.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57438)].ReadOnly = false;
            }

            //加工后仓库 必须选上
            Contol_控件(false);
        }

        private void btn_计算_Click(object sender, EventArgs e)
        {
            if (_int_工艺ID > 0)
            {
                // A blank or non-numeric entry converts to 0 and is rejected here too, which keeps
                // Refresh_Data from producing zero-quantity rows.
                if (Frame.DataType.decimal_from_obj(txt_加工数量.Text) == 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57472));
                    txt_加工数量.Focus();
                    return;
                }

                lb_按钮提示.Visible = false;
                // Refresh_Data appends rows and adds onto the existing 原料金额 text rather than
                // replacing them, so it relies on the call before it to reset that state.
                Clear_当前数据();
                Refresh_Data();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57452));
            }
        }

        private void Refresh_Data()
        {
            //原料
            DataSet _Ds = null;
            //加工好的产品
            DataSet _Ds产品 = null;
            decimal _d单位用量 = 0, _d加工数量 = 0, _d数量 = 0, _d产品加工数量 = 0;
            int _i商品ID, _i库存ID;
            Parameters.o_Goods _oGoods;
            List<o_NowLib> _listNowLib = null;
            string strMessage;
            o_NowLib _oNowLib;
            DataTable Dat_加工后的产品;

            // Both queries share the same prefix and the template ID and differ only in their
            // suffix; the first yields material rows and the second yields product rows.
            _Ds = new Parameters.db_GongYi_Detail().Get_DataSet_By_Sql(
                btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2740) + _int_工艺ID.ToString() + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57494)
                );
            if (_Ds == null || _Ds.Tables[0].Rows.Count < 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57528));
                return;
            }

            _Ds产品 = new Parameters.db_GongYi_Detail().Get_DataSet_By_Sql(
                btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2740) + _int_工艺ID.ToString() + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57560)
                );
            if (_Ds产品 == null || _Ds产品.Tables[0].Rows.Count < 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57594));
                dgv_产品.DataSource = null;
                return;
            }

            // For each material row, quantity = round(unit usage × processing quantity, 4); for
            // example, unit usage 0.25 and quantity 12 give 3.0000.
            foreach (DataRow _dr原料 in _Ds.Tables[0].Rows)
            {
                _int_工艺模板的原料个数++;
                _d单位用量 = Frame.DataType.decimal_from_obj(_dr原料[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2968)]);
                _d加工数量 = Frame.DataType.strToDecimal(txt_加工数量.Text);
                _d数量 = Frame.CommFun.To_四舍五入(_d单位用量 * _d加工数量, 4);
                _i库存ID = Frame.DataType.int_from_obj(_dr原料[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2976)]);
                _i商品ID = Frame.DataType.int_from_obj(_dr原料[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57626)]);
                //通过商品ID获取商品
                _oGoods = Parameters.biz_Goods.Query_oByID(_i商品ID.ToString());
                if (_oGoods == null)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14980) + _i商品ID.ToString());
                    Clear_当前数据();
                    return;
                }

                _listNowLib = null;
                // Goods that are not stock-counted skip batch lookup and get a single synthetic
                // entry priced at the goods' default price. Its quantity is |unit usage| ×
                // processing quantity, unrounded, and its 库存ID keeps its default.
                if (_oGoods.不计算库存 == 1)
                {
                    _listNowLib = new List<o_NowLib>();
                    _oNowLib = new o_NowLib();
                    _oNowLib.商品ID = _i商品ID;
                    _oNowLib.进价 = _oGoods.默认进价;
                    _oNowLib.数量 = Math.Abs(_d单位用量) * _d加工数量;
                    _listNowLib.Add(_oNowLib);
                }
                else
                {
                    //在库库存里循环获取符合商品的库存批次
                    strMessage = 库存管理.Get_循环取库存批次(_i库存ID, _i商品ID, _d数量, ref _listNowLib);
                    // Any non-empty message aborts the whole fetch and clears rows already added
                    // for earlier materials, so the material grid is never left partly filled on
                    // this path.
                    if (strMessage != "")
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(strMessage + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57638));
                        dgv_原料.Rows.Clear();
                        return;
                    }
                }
                AddRow_Dgv_原料(_listNowLib, _dr原料, _oGoods.不计算库存 == 1);
            }

            //加工好的产品
            Dat_加工后的产品 = _Ds产品.Tables[0];
            // The product table is reshaped before binding: it gains one column, loses one, and
            // gains another, so the grid's DataPropertyName bindings must match the resulting
            // columns.
            Dat_加工后的产品.Columns.Add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5260), Type.GetType(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57652)));
            Dat_加工后的产品.Columns.Remove(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5846));
            Dat_加工后的产品.Columns.Add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8680), Type.GetType(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57684)));

            _d产品加工数量 = Frame.DataType.strToDecimal(txt_加工数量.Text);
            //产品数量按单位用量与加工数量的比例计算
            foreach (DataRow dr in Dat_加工后的产品.Rows)
            {
                // Product quantities are scaled like materials; for example, 0.3333 per unit × 3
                // gives 0.9999.
                dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2968)] = Frame.CommFun.To_四舍五入(Frame.DataType.decimal_from_obj(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2968)]) * _d产品加工数量, 4);
            }
            dgv_产品.DataSource = Dat_加工后的产品;

            //计算原料成本单价
            btn_计算成本进价_Click(null, null);
            //只要单击了【获取】按钮就可以进行保存
            Contol_控件(true);
        }


    /// <summary>
    /// 汇总商品
    /// </summary>
    private void AddRow_Dgv_原料(List<o_NowLib> list_批次库存,DataRow dr,bool is_不计库存的商品)
        {
            // Takes the batch list from Refresh_Data and the template's material row, and adds one
            // grid row per batch.
            int _int_row
;            string what;
            DataGridViewRow dr汇总行;
            foreach (o_NowLib oNowLib in list_批次库存)
            {
                _int_row = dgv_原料.Rows.Add();
                // Rows with no real stock record (库存ID below 1, as in the synthetic entry for
                // uncounted goods) get an editable white price cell. Real batches keep their
                // stored price, locked and shown grey.
                if (oNowLib.库存ID < 1)
                {
                    dgv_原料.Rows[_int_row].Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57438)].ReadOnly = false;
                    dgv_原料.Rows[_int_row].Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57438)].Style.BackColor = Color.White;
                }
                else
                {
                    dgv_原料.Rows[_int_row].Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57438)].ReadOnly = true;
                    dgv_原料.Rows[_int_row].Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57438)].Style.BackColor = Color.FromArgb(224, 224, 224);
                }
                // For uncounted goods, one further cell is unlocked, since no batch limits that
                // value.
                if (is_不计库存的商品)
                {
                    what = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4022);
                    dgv_原料.Rows[_int_row].Cells[what].ReadOnly = false;
                    dgv_原料.Rows[_int_row].Cells[what].Style.BackColor = Color.White;
                }
                // With AllowUserToAddRows off, the last row is the one just added, so this refers
                // to the same row as _int_row.
                dr汇总行 = dgv_原料.Rows[dgv_原料.RowCount - 1];
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57718)].Value = oNowLib.库存ID;
                // The batch entity rides along in the cell Tag, so later steps can read the full
                // record without another lookup.
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57718)].Tag = oNowLib;//库存实体
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3932)].Value = oNowLib.商品ID;
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3950)].Value = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2896)].ToString();
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3992)].Value = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2914)].ToString();
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3964)].Value = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2932)].ToString();
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3978)].Value = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2950)].ToString();
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57438)].Value = oNowLib.进价;
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(57736)].Value = oNowLib.批号;
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4022)].Value = oNowLib.数量;
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2976)].Value = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2976)].ToString();
                dr汇总行.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2988)].Value = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2988)].ToString();
                // The amount is a running sum over every batch row: previous text plus round(price
                // × quantity, 4). For example, "10.00" plus a batch at 2.5 × 3 gives 17.5 before
                // formatting.
                txt_原料金额.Text = (Frame.DataType.strToDecimal(txt_原料金额.Text) +
                    Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 4)).ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1876));
            }
        }

}
 }
