/*
 * Edits one name and info pair belonging to a customer or a supplier, with _OperatType choosing
 * which one and whether it is an add or a modify. The caller sets the public fields before showing
 * the dialog. Load calls ShowTexts, which checks those fields and then either disables the input
 * panel with a message or sets the caption, fills the text boxes and keeps the existing info ID.
 * OK runs Save, which checks both boxes. Save then either updates the in-memory record (when
 * _is_新增资料 is true) or rejects a name that already exists and adds or modifies the row through
 * biz_CustomerAppend or biz_SupplierAppend. The dialog returns OK only when Save returns true.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_添加名称信息 : FrmBaseDialog
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public OperatType _OperatType;

        /// <summary>
        /// 供应商资料
        /// </summary>
        public o_SupplierAppend _oSupplierAppend;

        /// <summary>
        /// 客户资料
        /// </summary>
        public o_CustomerAppend _oCustomerAppend;

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string _ID_供应商;

        /// <summary>
        /// 顾客ID
        /// </summary>
        public string _ID_顾客;

        /// <summary>
        /// When true, Save only edits _oCustomerAppend or _oSupplierAppend in memory and queries
        /// nothing; the caller reads the edited object back after OK.
        /// </summary>
        public bool _is_新增资料;

        /// <summary>
        /// 信息ID
        /// </summary>
        private string ID_信息;

        /// <summary>
        /// 添加供应商与客户名称信息
        /// </summary>
        public FrmD_添加名称信息()
        {
            //供应商ID
            _ID_供应商 = "";
            //顾客ID
            _ID_顾客 = "";
            // The IDs start as empty strings because ShowTexts compares them with "" to detect
            // that no owner was given. ID_信息 stays empty for add modes; ShowTexts overwrites it
            // from the passed record, and the modify-mode duplicate condition uses it.
            ID_信息 = "";

            InitializeComponent();
        }

        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            // ShowTexts has to run before any Save, since it sets ID_信息, which the modify-mode
            // duplicate condition reads.
            ShowTexts();
            txt_名称.Focus();
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {         
            // The designer sets btn_Ok's DialogResult to None, so the form stays open when Save
            // fails and closes only through the assignment below.
            if (!Save()) 
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// 检查信息 
        /// </summary>
        private bool check_InPut()
        {
            // Whitespace-only text counts as empty; the first empty box gets focus and stops the
            // check, so only one warning appears.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }

            if (txt_信息.Text.Trim() == "")
            {
                MessageBox.Show("请输入信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_信息.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存信息 
        /// </summary>
        private bool Save()
        {
            string[] value;
            string sql_条件;

            o_SupplierAppend oSupplierAppend;
            o_CustomerAppend oCustomerAppend;
            os_CustomerAppend oscCustomerAppend;
            os_SupplierAppend ossSupplierAppend;

            if (!check_InPut()) return false;

            // In-memory mode creates the matching record if the caller passed none and copies both
            // texts untrimmed. It returns true without any duplicate check.
            if (_is_新增资料)
            {
                #region
                //顾客资料
                if (OperatType.Type_顾客新增详细信息 == _OperatType || OperatType.Type_顾客修改详细信息 == _OperatType)
                {
                    if (null == _oCustomerAppend)
                    {
                        _oCustomerAppend = new o_CustomerAppend();
                    }
                    _oCustomerAppend.名称 = txt_名称.Text;
                    _oCustomerAppend.信息 = txt_信息.Text;
                }

                //供应商资料
                if (OperatType.Type_供应商修改详细信息 == _OperatType || OperatType.Type_供应商新增详细信息 == _OperatType)
                {
                    if (null == _oSupplierAppend)
                    {
                        _oSupplierAppend = new o_SupplierAppend();
                    }
                    _oSupplierAppend.名称 = txt_名称.Text;
                    _oSupplierAppend.信息 = txt_信息.Text;
                }
                #endregion
                return true;
            }

            #region
            //名称查询条件
            sql_条件 = "";

            // Builds the duplicate-name condition by concatenating pieces. Modify modes include
            // ID_信息 and the owner ID from the passed record; add modes use _ID_供应商 or _ID_顾客. The
            // name is trimmed and each single quote is doubled, so O'Neil becomes O''Neil.
            if (OperatType.Type_供应商修改详细信息 == _OperatType)
            {
                value = new string[8];
                value[0] = sql_条件;
                value[1] = "0";
                value[2] = ID_信息;  //信息ID
                value[3] = "供应商";
                // Reached only in modify mode, where ShowTexts has already disabled the panel if
                // _oSupplierAppend was null.
                value[4] = _oSupplierAppend.供应商ID.ToString();
                value[5] = "0";
                value[6] = txt_名称.Text.Trim().Replace("'", "''");  //名称
                value[7] = "";
                sql_条件 = string.Concat(value);
            }

            if (OperatType.Type_顾客修改详细信息 == _OperatType)
            {
                value = new string[8];
                value[0] = sql_条件;
                value[1] = "0";
                value[2] = ID_信息;  //信息ID
                value[3] = "顾客";
                value[4] = _oCustomerAppend.顾客ID.ToString();
                value[5] = "0";
                value[6] = txt_名称.Text.Trim().Replace("'", "''");  //名称
                value[7] = "";
                sql_条件 = string.Concat(value);
            }

            if (OperatType.Type_供应商新增详细信息 == _OperatType)
            {
                value = new string[6];
                value[0] = sql_条件;
                value[1] = "供应商";
                value[2] = _ID_供应商;
                value[3] = "0";
                value[4] = txt_名称.Text.Trim().Replace("'", "''");  //名称
                value[5] = "";
                sql_条件 = string.Concat(value);
            }

            if (OperatType.Type_顾客新增详细信息 == _OperatType)
            {
                value = new string[6];
                value[0] = sql_条件;
                value[1] = "顾客";
                value[2] = _ID_顾客;
                value[3] = "0";
                value[4] = txt_名称.Text.Trim().Replace("'", "''");  //名称
                value[5] = "";
                sql_条件 = string.Concat(value);
            }
            #endregion

            oSupplierAppend = null;
            oCustomerAppend = null;

            #region
            //顾客
            if (OperatType.Type_顾客新增详细信息 == _OperatType || OperatType.Type_顾客修改详细信息 == _OperatType)
            {
                // Any row returned for the condition counts as a taken name. The save is cancelled
                // and focus returns to the name box.
                oscCustomerAppend = biz_CustomerAppend.Query_osByCond(sql_条件);
                if (null != oscCustomerAppend && null != oscCustomerAppend.objs && oscCustomerAppend.objs.Length > 0)
                {
                    MessageBox.Show("名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }

                // A fresh object is built for the write. The owner ID comes from _ID_顾客 through
                // DataType.strToInt, the texts are stored untrimmed, and 信息ID is copied from the
                // passed record when there is one.
                oCustomerAppend = new o_CustomerAppend();
                oCustomerAppend.顾客ID = DataType.strToInt(_ID_顾客);
                oCustomerAppend.名称 = txt_名称.Text;
                oCustomerAppend.信息 = txt_信息.Text;
                if (null != _oCustomerAppend)
                {
                    oCustomerAppend.信息ID = _oCustomerAppend.信息ID;
                }
            }

            //供应商
            if (OperatType.Type_供应商修改详细信息 == _OperatType || OperatType.Type_供应商新增详细信息 == _OperatType)
            {
                ossSupplierAppend = biz_SupplierAppend.Query_osByCond(sql_条件);
                if (null != ossSupplierAppend && null != ossSupplierAppend.objs && ossSupplierAppend.objs.Length > 0)
                {
                    MessageBox.Show("名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }

                // Same construction as the customer branch, with the owner ID parsed from _ID_供应商.
                oSupplierAppend = new o_SupplierAppend();
                oSupplierAppend.供应商ID = DataType.strToInt(_ID_供应商);
                oSupplierAppend.名称 = txt_名称.Text;
                oSupplierAppend.信息 = txt_信息.Text;
                if (null != _oSupplierAppend)
                {
                    oSupplierAppend.信息ID = _oSupplierAppend.信息ID;
                }
            }
            #endregion

            // Each of the four known types matches exactly one branch, and the business call's
            // result becomes the dialog's outcome. Type_None or any other value returns false, so
            // the dialog stays open.
            if (OperatType.Type_供应商新增详细信息 == _OperatType)
            {
                return biz_SupplierAppend.Add(oSupplierAppend);
            }
            if (OperatType.Type_供应商修改详细信息 == _OperatType)
            {
                return biz_SupplierAppend.Modify(oSupplierAppend);
            }
            if (OperatType.Type_顾客新增详细信息 == _OperatType)
            {
                return biz_CustomerAppend.Add(oCustomerAppend);
            }
            if (OperatType.Type_顾客修改详细信息 == _OperatType)
            {
                return biz_CustomerAppend.Modify(oCustomerAppend);
            }
            return false;
        }

        /// <summary>
        /// 界面显示
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // Outside in-memory mode an owner ID is required. panel_Main also holds panel_Bottom,
            // so disabling it blocks the OK button as well, and lb_Msg explains why.
            if (!_is_新增资料 && "" == _ID_顾客 && "" == _ID_供应商)
            {
                lb_Msg.Text = "请修改供应商信息";
                this.panel_Main.Enabled = false;
                return;
            }

            if (OperatType.Type_None == _OperatType)
            {
                lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            // Modify modes need the existing record, both to prefill the boxes and to supply 信息ID
            // for the duplicate check and the update.
            if (OperatType.Type_顾客修改详细信息 == _OperatType && null == _oCustomerAppend)
            {
                lb_Msg.Text = "请输入顾客信息";
                this.panel_Main.Enabled = false;
                return;
            }

            if (OperatType.Type_供应商修改详细信息 == _OperatType && null == _oSupplierAppend)
            {
                lb_Msg.Text = "请输入供应商信息";
                this.panel_Main.Enabled = false;
                return;
            }

            // The default leaves the designer caption, which matches the supplier-add text.
            switch (_OperatType)
            {
                case OperatType.Type_供应商新增详细信息:
                    lb_Caption.Text = "填写供应商信息";
                    break;
                case OperatType.Type_供应商修改详细信息:
                    lb_Caption.Text = "修改供应商信息";
                    break;
                case OperatType.Type_顾客新增详细信息:
                    lb_Caption.Text = "填写顾客信息";
                    break;
                case OperatType.Type_顾客修改详细信息:
                    lb_Caption.Text = "修改顾客信息";
                    break;
                default:
                    break;
            }

            // If both records are set, the supplier values are written last and take effect,
            // including ID_信息.
            if (null != _oCustomerAppend)
            {
                txt_名称.Text = _oCustomerAppend.名称;
                txt_信息.Text = _oCustomerAppend.信息;
                ID_信息 = _oCustomerAppend.信息ID.ToString();
            }

            if (null != _oSupplierAppend)
            {
                txt_名称.Text = _oSupplierAppend.名称;
                txt_信息.Text = _oSupplierAppend.信息;
                ID_信息 = _oSupplierAppend.信息ID.ToString();
            }
        }
    }
}
