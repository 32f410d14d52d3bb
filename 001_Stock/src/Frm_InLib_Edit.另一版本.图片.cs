/*
 * Supports the purchase receipt editing form. It lets the user set a row's unit price from a total
 * amount, and it keeps a product image child window following the current grid row. It also fills
 * the supplier balloon tip, plays an animation by document type, and copies form controls into
 * `_oPiaoIn` before saving. Grid edits end with `set_刷新合计` so the footer boxes stay current. A
 * successful save is followed by `refresh_票显示`.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevComponents.Editors;
using Common;
using DataQuery;
using Parameters;
using Frame;
using Finance;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 采购入库
    /// </summary>
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 按金额计算
        /// </summary>
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The quantity comes from the 帧数量 column. A zero quantity returns early, so the
            // division at the end never divides by zero.
            decimal kucun = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[ColumnEnum.帧数量.ToString()].Value);
            if (kucun==0)
            {
                return;
            }
            Frm_InputDialog f = new Frm_InputDialog();
            f.CaptionText = "请输入总金额";
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Entered text that is not a number is refused with a message.
            decimal old;
            if (!decimal.TryParse(Convert.ToString(f.returnText), out old))
            {
                MessageBox.Show("请输入数字");
                return;
            }
            if (old == 0)
            {
                MessageBox.Show("总金额不能为0");
                return;
            }
            // The entered total takes the sign of the quantity, so the unit price stays positive.
            // For example, a quantity of -4 and an entry of 100 give a total of -100 and a price
            // of -100 / -4 = 25.
            if (kucun > 0)
            {
                old = Math.Abs(old);
            }
            else
            {
                old = Math.Abs(old) * -1;
            }
            decimal newV = old / kucun;

            // Both price and row total are written before the footer totals are recomputed from
            // the grid.
            dgv_Main.CurrentRow.Cells[ColumnEnum.帧进价.ToString()].Value = newV;
            dgv_Main.CurrentRow.Cells[ColumnEnum.合计金额.ToString()].Value = old;
            set_刷新合计();
        }
        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }
        private void Show_图片()
        {
            // The image window is created and attached on the first call only, and later calls
            // reuse it.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.ParentForm.GetType().FullName;//保存group位置
                add_Child_Win(_FrmD_商品图片);
            }
            // The image is looked up by the current row's product code, or by an empty path when
            // no row is current.
            _FrmD_商品图片.ImagePath = (dgv_Main.CurrentRow == null) ? "" : getCellText(dgv_Main.CurrentRow.Cells[ColumnEnum.商品编号.ToString()]);
            _FrmD_商品图片.IsPreView = true;
            // Focus is given back to this form after the image window updates.
            this.Activate();
        }
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // The image is refreshed only while its window exists and is visible, so moving
            // through the grid never opens it.
            if ((_FrmD_商品图片) != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    Show_图片();
                }
            }
        }
        /// <summary>
        /// 设置供应商相关信息
        /// </summary>
        private void SetSupplierInfo()
        {
            string str = "";
            // With no supplier, or an ID below 1, the balloon text is left as it was.
            if (_oSupplier == null)
            {
                return;
            }
            if (_oSupplier.p_supplierID < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            //加上供应商信息
            str = "";
            str = str + "管理员：" + _oSupplier.p_mgrName + " _";
            str = str + "电话：" + _oSupplier.p_Phone + " _";
            str = str + "手机：" + _oSupplier.p_cellPhone + " _";
            str = str + "地址：" + _oSupplier.p_address + " _";
            str = str + "QQ号：" + _oSupplier.p_qQHao + " _";
            str = str + "运费：" + _oSupplier.p_fare.ToString("0.00") + " _";
            str = str + "欠款：" + _oSupplier.p_qianKuan.ToString("0.00") + " _";
            // A waste ratio of 0 is shown as 100.00%. Any other ratio is multiplied by 100, so
            // 0.15 shows as 15.00%.
            decimal dd = 1;
            if (_oSupplier.p_waste != 0)
            {
                dd = _oSupplier.p_waste;
            }
            decimal sl = dd * 100;
            str = str + "废纸含量：" + sl.ToString("0.00") + "% _";
            str = str + "备注：" + _oSupplier.p_note + " _";
            balloonTip_供应商.SetBalloonText(txt_供应商, str);
        }
        /// <summary>
        /// 显示动画效果
        /// </summary>
        private void PlayDongHua(string PiaoType,decimal jinE,decimal qianKuan)
        {
            if (PiaoType == ServiceConst.PiaoType_采购入库)
            {
                DongHua.Play("入库");
                // The "c0" format shows currency with no decimals in the current culture.
                DongHua.SetText("入库金额", ("JinE:" + jinE.ToString("c0")));
                // Debt is shown only when positive. For returns it is displayed negated.
                if (qianKuan > 0)
                {
                    DongHua.SetText("入库欠款", ("JinE:" + qianKuan.ToString("c0")));
                }
            }
            if (PiaoType == ServiceConst.PiaoType_采购退货)
            {
                DongHua.Play("退货");
                DongHua.SetText("退货金额", ("JinE:" + jinE.ToString("c0")));
                if (qianKuan > 0)
                {
                    DongHua.SetText("退货欠款", ("JinE:" + (-qianKuan).ToString("c0")));
                }
            }
            // Other outbound and other inbound types play an animation but set no amount text.
            // Types not listed here play nothing.
            if (PiaoType == ServiceConst.PiaoType_其他出库)
            {
                DongHua.Play("退货");
            }
            if (PiaoType == ServiceConst.PiaoType_其他入库)
            {
                DongHua.Play("入库");
            }
        }
        /// <summary>
        /// 保存票面主子表数据
        /// </summary>
        /// <returns></returns>
        private string SavePiaoSoldalixData()
        {
            string str = "";
            // View mode refuses to save. Edit mode first asks `Piao_In.Check_Edit`, and any
            // non-empty message aborts the save.
            if (_WindowState == ServiceConst.WindowState_查看)
            {
                return "当前状态不能保存";
            }
            if (_WindowState == ServiceConst.WindowState_编辑)
            {
                str = Piao_In.Check_Edit(_oPiaoIn.p_piaoInID);
                if (str != "")
                {
                    return str;
                }
            }
            _oPiaoIn.p_billdate = dtp_日期.Value.Date;
            _oPiaoIn.p_note = cb_备注.Text;
            if (_PiaoType == ServiceConst.PiaoType_采购入库 || _PiaoType == ServiceConst.PiaoType_采购退货)
            {
                _oPiaoIn.p_buyer = txt_采购员.Text;
            }
            // The warehouse becomes 0 when nothing is selected or the warehouse text box is empty.
            _oPiaoIn.p_warehouseID = cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? 0 : Convert.ToInt32(cb_仓库.SelectedValue.ToString());
            _oPiaoIn.p_operator = AppRight.GetUserID();
            _oPiaoIn.p_supplierID = (_oSupplier == null || txt_供应商.Text == "") ? 0 : _oSupplier.p_supplierID;
            _oPiaoIn.p_warehousing = Global.GetDateTimeNow();
            // The item count is one less than the grid's row count, so the last row is not
            // counted.
            _oPiaoIn.p_kindCount = dgv_Main.Rows.Count - 1;
            _oPiaoIn.p_finalMoney = DordaTorFun.ColumnValueSum(dgv_Main, ColumnEnum.合计金额.ToString(), "");
            Set_Piao_Common(_oPiaoIn, _PiaoType);
            _oPiaoIn.p_piaoNo = txt_单据号.Text;
            // Other inbound and outbound documents never keep a supplier, even if one was chosen.
            if (_oPiaoIn.p_supplierID != 0 && (_PiaoType == ServiceConst.PiaoType_其他入库 || _PiaoType == ServiceConst.PiaoType_其他出库))
            {
                _oPiaoIn.p_supplierID = 0;
            }
            // An empty string means success. Only then are the new receipt ID stored and the
            // display refreshed.
            str = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
            if (str != "")
            {//如果保存失败，则返回
                return str;
            }
            _PiaoInID = _oPiaoIn.p_piaoInID.ToString();
            refresh_票显示();
            return "";
        }
        /// <summary>
        /// 刷新合计
        /// </summary>
        private void set_刷新合计()
        {
            txt_金额.Text = DordaTorFun.ColumnValueSum(dgv_Main, ColumnEnum.合计金额.ToString(), "").ToString("0.00");
            txt_数量.Text = DordaTorFun.ColumnValueSum(dgv_Main, ColumnEnum.帧数量.ToString(), "").ToString("0.00");
            // A grid with one row or fewer counts as empty, and all three total boxes are cleared.
            txt_品种.Text = dgv_Main.RowCount <= 1 ? "0" : (dgv_Main.RowCount - 1).ToString();
            if (dgv_Main.RowCount <= 1)
            {
                txt_品种.Text = "";
                txt_数量.Text = "";
                txt_金额.Text = "";
            }
        }
    }
}
