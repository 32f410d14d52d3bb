/*
 * Sets up the customer entry dialog. The constructor clears the selected-customer fields and reads
 * the customer-type edit right. It also switches the type, discount and price controls depending
 * on whether the current bill type is 租赁销售. On load it applies defaults, fills the payment-method
 * list from finance records filtered by the global credit and prepay settings, and then locks the
 * form if an audited customer is shown. The constructor resets _strOperatorType to empty, so
 * callers must set it and _oCustomer after construction and before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region " 构造函数 "
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_InputCustomer()
        {
            InitializeComponent();
            setControl();;
            lb_默认顾客.Text = "";
            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _str顾客ID = "";
            _strOperatorType = "";
            // The right is read once here, so later changes to gloComm.dsDept do not affect an
            // open dialog.
            _IsHave_顾客类型编辑权 = gloschange.HaveMenuRight(gloComm.dsDept, "顾客类型编辑", "新增顾客类型");
            _strObjectName = "顾客";
        }


        #endregion

        #region " 控件的预设状态 "
        public void setControl()
        {
            // In 租赁销售 mode the label shows the bill type, the discount and type picker are hidden,
            // and a price choice appears in their place.
            if (gloBill.BillType == "租赁销售")
            {
                lb_顾客类型.Text = gloBill.BillType;
                btn_顾客类型.Visible = false;
                lb_折扣.Visible = false;
                txt_折扣.Visible = false;
                cb_选定价格.Visible = true;
                cb_顾客类型.Visible = false;
            }
            else
            {
                lb_顾客类型.Text = "顾客类型";
                btn_顾客类型.Visible = true;
                lb_折扣.Visible = true;
                txt_折扣.Visible = true;
                cb_选定价格.Visible = false;
                cb_顾客类型.Visible = true;
            }
        }
        #endregion


        #region" 界面操作"
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            // Index 0 requires cb_选定价格 to already hold at least one item, or the assignment
            // throws.
            cb_选定价格.SelectedIndex = 0;//缺省值

            dgv_Main.RowHeadersVisible = false;

            // The points checkbox is made visible only under gloC.bGaj, and only for a new
            // customer (_oCustomer null) or one whose 审核标志 is still 0.
            if (gloC.bGaj)
            {
                if (_oCustomer == null)
                {
                    chk_是否积分.Visible = true;
                }

                if (_oCustomer != null && _oCustomer.审核标志 == 0)
                {
                    chk_是否积分.Visible = true;
                }
            }

            txt_所属区域.SelectValue("001");//缺省值

            //分类
            txt_分类.Text = _CustomerTreeText;

            // The list is filled first so that setting Text to "不赊欠" can match an existing item by
            // its display name.
            Refresh_cb付款方式_and_欠款额(cb_默认付款方式);
            cb_默认付款方式.Text = "不赊欠";

            ShowTexts();

            //设置附加信息
            set_附加信息();

            set_只读状态();

            //初始化顾客扩展信息
            ListCustomerAppend = new List<o_CustomerAppend>();
        }
        

        /// <summary>
        /// 修审核标志后，控件皆为只读
        /// </summary>
        private void set_只读状态()
        {
            // Runs on every load, not only when viewing: the dialog is locked only for an audited
            // customer, whatever the operator type, and type "1" only decides whether the close
            // button is shown.
            if (_strOperatorType == "1")
            {
                btn_Close.Visible = true;
            }

            // New customers and unaudited ones (审核标志 0) leave here with their controls editable;
            // only a nonzero flag locks the dialog.
            if (_oCustomer == null || _oCustomer.审核标志 == 0)
            {
                return;
            }

            btn_小资料.Enabled = false;

            lb_Caption.Text = _strObjectName + "资料";

            panel_Bottom.Visible = false;

            // Matching uses exact runtime type names, so subclasses of these controls are skipped,
            // and only direct children of the panel are visited.
            foreach (var v in tabControlPanel_顾客资料.Controls)
            {
                string str_Type = v.GetType().ToString();
                if (str_Type == "Frame.MyControls.MyComboBox")
                {
                    ((MyComboBox)v).Enabled = false;
                    ((MyComboBox)v).TabStop = false;
                }
                if (str_Type == "Frame.MyControls.TextNumBox")
                {
                    // Number boxes are made read-only rather than disabled, with a white
                    // background so they keep their normal look; turning off shortcuts blocks
                    // pasting.
                    Frame.TextNumBox nb = (Frame.TextNumBox)v;
                    nb.ReadOnly = true;
                    nb.ShortcutsEnabled = false;
                    nb.BackColor = Color.White;
                }
                if (str_Type == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                {
                    ((DateTimeInput)v).Enabled = false;
                }
                if (str_Type == "System.Windows.Forms.CheckBox")
                {
                    ((CheckBox)v).Enabled = false;
                }
            }

            //附加信息标签
            foreach (var v in this.tabControlPanel_附加信息.Controls)
            {

                string str_Type = v.GetType().ToString();
                if (str_Type == "Frame.MyControls.LableLine")
                {
                    ((ButtonX)v).Enabled = false;
                }
            }

            btn_顾客类型.Enabled = false;
        }
        #endregion


        /// <summary>
        /// 付款方式及欠款金额
        /// </summary>
        /// <param name="cb_付款方式"></param>
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            // The "1=1" seed lets each optional condition be appended with " and ...". With both
            // settings on, the filter becomes "1=1 and 付款方式编码<>'赊欠code' and 付款方式编码<>'预付code'",
            // using the codes from gloC.
            string sql = "1=1";
            if (global_Set.payment.不允许赊欠)
            {
                sql = sql + " and 付款方式编码<>'" + gloC.str赊欠编码 + "'";
            }

            if (global_Set.payment.不允许预付)
            {
                sql = sql + " and 付款方式编码<>'" + gloC.str预付编码 + "'";
            }

            DataSet finance = (DataSet)gloComm.FindComboBoxItem(new db_Finance_ZiChan(), sql, true);
            // Only the first table of the returned DataSet is used; items show 付款方式名称 and carry
            // 付款方式编码 as their value.
            cb_付款方式.DataSource = finance.Tables[0];
            cb_付款方式.DisplayMember = "付款方式名称";
            cb_付款方式.ValueMember = "付款方式编码";
        }
    }



}
