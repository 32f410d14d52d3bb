/*
 * Fills the supplier input form from a passed-in o_Supplier, and on OK calls Save and closes with
 * DialogResult.OK only if Save returns true. The caller sets _strOperatorType and, except for a
 * blank new entry, _oSupplier before the form loads. Load uses the operation type both for the
 * caption and to decide whether the extra-info grid is refreshed. The purchase discount is shown
 * as a percentage, so a stored 0.125 appears as "12.5".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using System.Data.SqlClient;
using Frame;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
       

        private Boolean _调用方式_通用 = true;

        public Boolean p_调用方式_通用
        {
            get { return _调用方式_通用; }
            set { _调用方式_通用 = value; }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 修改或复制时要显示的供应商；保存后为保存的供应商
        /// </summary>
        public o_Supplier _oSupplier;
        /// <summary>
        /// 操作类型（Enum_OperatType：添加、复制添加、查看修改、复制修改）
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Set from _oSupplier.供应商ID during Load; stays "" when no supplier is passed in.
        /// </summary>
        private string ID_供应商 = "";
        /// <summary>
        /// 添加供应商时先记下的附加信息，保存供应商后再逐条保存
        /// </summary>
        private List<o_SupplierAppend> ListSupplierAppend = new List<o_SupplierAppend>();

        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            // The operation text is prefixed to the caption, e.g. "查看修改" gives "查看修改供应商".
            lb_Caption.Text = _strOperatorType + "供应商";
            dgv_Main.AutoGenerateColumns = false;
            // With no supplier, the fields stay empty and the grid is not loaded, but the caption
            // and message label are still set.
            if (_oSupplier == null)
            {
                return;
            }
            ID_供应商 = _oSupplier.供应商ID.ToString();
            txt_名称.Text = _oSupplier.名称;
            txt_拼音码.Text = _oSupplier.拼音码;
            txt_地址.Text = _oSupplier.地址;
            txt_联系人.Text = _oSupplier.联系人;
            txt_联系电话.Text = _oSupplier.联系电话;
            txt_联系电话2.Text = _oSupplier.联系电话2;
            txt_期初应付额.Text = _oSupplier.期初应付额.ToString();
            txt_期初预付额.Text = _oSupplier.期初预付额.ToString();
            txt_预付款.Text = _oSupplier.预付款.ToString();
            txt_应付额.Text = _oSupplier.应付额.ToString();
            txt_供应商备注.Text = _oSupplier.供应商备注;
            // These flags are stored as integers, and only the value 1 counts as checked.
            chk_已停用.Checked = _oSupplier.已停用 == 1;
            txt_供应商分类.Text = _oSupplier.供应商分类;
            chk_默认供应商.Checked = _oSupplier.默认供应商 == 1;
            txt_帐号.Text = _oSupplier.账号;
            txt_税号.Text = _oSupplier.税号;
            cb_默认付款方式.SelectedValue = _oSupplier.默认资产分类ID;
            // 折扣比例以百分数显示，保存时再除以 100
            txt_采购折扣.Text = (_oSupplier.采购折扣 * 100).ToString("0.##");
            // The add and copy-add modes skip the grid refresh even when a supplier was passed in.
            if (_strOperatorType == Enum_OperatType.OperatType_Modify || _strOperatorType == Enum_OperatType.OperatType_Copy_Modify)
            {
                refresh_Dgv详细信息();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None, so a failed save leaves the form open.
            if (!Save())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


    }

    /// <summary>
    /// 供应商、顾客录入窗口的操作类型（调用方传入的文字）
    /// </summary>
    internal static class Enum_OperatType
    {
        public const string OperatType_New = "添加";
        public const string OperatType_Copy_New = "复制添加";
        public const string OperatType_Modify = "查看修改";
        public const string OperatType_Copy_Modify = "复制修改";
    }
}
