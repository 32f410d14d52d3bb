/*
 * Edits a sales slip in a WinForms form. The constructors prepare empty working lists and the slip
 * state object, and the second one also fills that state from a slip ID. The Load handler then
 * reads the user's permissions and software settings to hide or lock grid columns and buttons.
 * When the state holds a positive slip ID that is not in the 未保存 state, Load calls
 * do_加载_下_加载销售票和顾客_回写全局变量, which fetches the slip, customer and customer type and copies them into
 * the form's fields only when the fetch reports no error. Errors travel as strings, and an empty
 * string means success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using Parameters.My_System;
using Common;

namespace Stock
{
    /// <summary>
    /// 销售单编辑窗口
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public Frm_OutLib_Edit()
        {
            // This field setup is repeated in the second constructor; the lists are created before
            // InitializeComponent so they already exist when the designer setup runs.
            _strOutLibType = global_Const.OutLib_Normal;
            _state_PiaoOut = new State_PiaoOut();
            _IsHave_修改销售价权 = true;
            _lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new System.Collections.ArrayList();
            list_用户操作 = new System.Collections.ArrayList(101);
            // InitializeComponent must come first because my窗口样式 and the context menu call both
            // work on the controls it creates.
            InitializeComponent();
            my窗口样式(this);
            CreateMyContextMenuStrip(_state_PiaoOut);
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="PiaoID"></param>
        /// <param name="is_已审核"></param>
        public Frm_OutLib_Edit(int PiaoID, bool is_已审核)
        {
            _strOutLibType = global_Const.OutLib_Normal;
            _state_PiaoOut = new State_PiaoOut();
            _IsHave_修改销售价权 = true;
            _lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new System.Collections.ArrayList();
            list_用户操作 = new System.Collections.ArrayList(101);
            InitializeComponent();
            my窗口样式(this);
            // Both branches receive _state_PiaoOut, the object Load later reads for PiaoID and
            // State; audited slips go through Lock销售票据_基础资料 and the others through my销售票.Get状态等级.
            if (is_已审核)
            {
                Lock销售票据_基础资料(_state_PiaoOut, PiaoID);
            }
            else
            {
                my销售票.Get状态等级(_state_PiaoOut, PiaoID);
            }

            // Grid styling is set only in this constructor: full-row selection with a light blue
            // selection colour.
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }
        #endregion 构造

        #region 加载 保存

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().LoadComboBoxList(dgv_Main);

            // The busy state follows the slip type, browsing for the free type and data entry for
            // the normal type; any other type leaves _myBusyState unchanged here, and the value is
            // later passed to Is状态正常.
            if (_strOutLibType == global_Const.OutLib_Free)
            {
                _myBusyState = BusyState_功能.浏览中;
            }
            if (_strOutLibType == global_Const.OutLib_Normal)
            {
                _myBusyState = BusyState_功能.录入中;
            }

            Write_用户操作(string.Concat("【打开功能窗口】 ", _strOutLibType));

            #region 权限设置
            // Each permission flag is read for current_U_B_User from the stock-form function tree,
            // and this overwrites the true value the constructor gave the edit-price flag.
            _IsHave_修改销售价权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._21_改变销售价);
            _IsHave_低于进价销售权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._20_允许低于进价销售);
            _IsHave_赠品销售权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._22_允许赠品销售);
            _IsHave_进价利润查看权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._14_查看成本和利润);
            _IsHave_日期修改权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._12_单据日期修改);
            _IsHave_低于普通限价销售权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._24_允许降级价销售);

            _IsHave_单据审核权 = my用户权限.Get字符串(current_U_B_User, fun_StockForm.fun_StockForm_AllTreeFunction, fun_StockForm_AllTreeFunction._7_单据审核);
            #endregion 权限设置

            dgv_Main.AutoGenerateColumns = false;

            // Restores the salesperson saved under the sales module key, using the empty last
            // argument as the fallback.
            string _str上次业务员 = CHKeyValueSet.GetKeyValue(global_Const.str_SoftCode, Tag_销售模块, Tag_上次业务员, "");
            cb_业务员.Text = _str上次业务员;

            #region 控件样式设置
            btn_按统一单价类型销售.Visible = false;

            // The button is shown only for normal slips when unified pricing is enabled and the
            // price type setting equals "统一单价".
            if (_strOutLibType == global_Const.OutLib_Normal && global_Set.Is_启用统一单价类型 && global_Set.str_单价类型 == "统一单价")
            {
                btn_按统一单价类型销售.Visible = true;
            }

            #region 权限控制 表格样式
            dgvToolButton_表格设置.str_Tips = "表格设置";
            // The tooltip grows as each restriction applies; for example, no cost permission plus
            // restricted columns yields three segments joined by "；".
            if (!_IsHave_进价利润查看权)
            {
                dgvToolButton_表格设置.str_Tips = dgvToolButton_表格设置.str_Tips + "；无进价查看权限";
                dgv_Main.Columns["单价"].Visible = false;
                dgv_Main.Columns["销售毛利"].Visible = false;
                dgv_Main.Columns["成本总额"].Visible = false;
            }
            dgv_Main.Columns["列_只读"].ReadOnly = true;
            dgv_Main.Columns["列_只读"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);

            if (!global_Set.Is_显示受限列)
            {
                dgv_Main.Columns["列_受限"].Visible = false;
                dgvToolButton_表格设置.str_Tips = dgvToolButton_表格设置.str_Tips + "；列受限";
            }

            if (global_Set.str_行业类型 != "标准")
            {
                dgv_Main.Columns["销售毛利"].Visible = false;
                dgv_Main.Columns["成本总额"].Visible = false;
                dgvToolButton_表格设置.str_Tips = dgvToolButton_表格设置.str_Tips + "；行业类型受限";
            }

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.免费版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            if (_strOutLibType == global_Const.OutLib_Normal)
            {
                btn_用序列号选商品.Visible = true;
            }

            dtp_日期.Enabled = _IsHave_日期修改权;

            if (!_IsHave_修改销售价权 && _strOutLibType == global_Const.OutLib_Normal)
            {
                dgv_Main.Columns["列_类型只读"].ReadOnly = true;
                dgv_Main.Columns["列_类型只读"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // Inside this branch the expression is always true, so the sale price column becomes
            // read-only and greyed like the other locked columns.
            if (!_IsHave_修改销售价权)
            {
                dgv_Main.Columns["售价"].ReadOnly = !_IsHave_修改销售价权;
                dgv_Main.Columns["售价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            ToolStripMenuItem_非赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_序列号.Visible = true;
            #endregion 权限控制 表格样式

            // Any type other than normal, after trimming, gets the alternative title and button
            // captions.
            lb_PiaoTitle.Text = _strOutLibType.Trim() == global_Const.OutLib_Normal ? "销 售 开 单" : "微 商 销 售 单";
            btn_销售收款.Text = _strOutLibType.Trim() == global_Const.OutLib_Normal ? "销售收款(F8)" : "引用客户订单";
            btn_打印销售单.Text = _strOutLibType.Trim() == global_Const.OutLib_Normal ? "打印销售单(F7)" : "保存并打印(F7)";
            do_加载_上_窗口恢复默认状态();
            #endregion

            // Only slips with a positive ID and a saved state are loaded; on failure _Is加载票时发生异常
            // is set, the message is shown after the save-fail prefix, and the message is logged.
            if (_state_PiaoOut.PiaoID > 0 && _state_PiaoOut.State != Enum_State.未保存)
            {
                bool is_已审核 = _state_PiaoOut.State == Enum_State.已审核;
                string _Str_Show_Msg = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, is_已审核);
                if (_Str_Show_Msg != "")
                {
                    _Is加载票时发生异常 = true;
                    MyMessageBox.Show(string.Concat(global_Const.str_Msg_SaveFail, _Str_Show_Msg), true);
                    MyLog.Write(string.Concat(_Str_Show_Msg, " (加载销售单)"));
                }
            }

            #region 单据审核权限
            // This runs after the slip load, so a user without the audit permission ends up with
            // the button disabled whatever loading did.
            if (!_IsHave_单据审核权)
            {
                btn_销售收款.Enabled = false;
            }
            #endregion 单据审核权限
        }

        /// <summary>
        /// 加载 下 加载销售票和顾客 回写全局变量
        /// </summary>
        /// <param name="PiaoID"></param>
        /// <param name="is_已审核"></param>
        /// <returns></returns>
        string do_加载_下_加载销售票和顾客_回写全局变量(int PiaoID, bool is_已审核)
        {
            // IDs below 1 are rejected before any lookup; for example, 0 returns this debug
            // message.
            if (PiaoID < 1)
            {
                return "保存票，返回值小于1，需要调试";
            }

            o_Piao_Out _oPiaoOutA = null;
            o_Customer _oCustomerB = null;
            o_CustomerType _oCustomerTypeC = null;
            // Results go into locals first and replace the fields only when the returned string is
            // empty, so a failed load leaves the previous slip, customer and type in place.
            string _strA = do_加载销售票和顾客(PiaoID, ref _oPiaoOutA, ref _oCustomerB, ref _oCustomerTypeC);
            if (_strA != "")
            {
                return _strA;
            }
            else
            {
                _oPiaoOut = _oPiaoOutA;
                _oCustomer = _oCustomerB;
                _oCustomerType = _oCustomerTypeC;

                // The unfinished-order button is shown for any nonzero State_Order.
                if (_oPiaoOut.State_Order == 0)
                {
                    btn_标识订单未完成.Visible = false;
                }
                else
                {
                    btn_标识订单未完成.Visible = true;
                }

                // A failed state check only shows a tip with the ID and writes a log line; loading
                // continues and the method still returns an empty string.
                if (!my销售票.Is状态正常(_myBusyState, PiaoID))
                {
                    MyMessageBox.Show(global_Const.Tips_票未完成 + PiaoID.ToString(), true);
                    MyLog.Write("订单状态校验失败");
                }

                // Audited slips are locked against editing only after the fields have been
                // replaced.
                if (is_已审核)
                {
                    set_销售单不可编辑();
                }
            }
            return "";
        }

        #endregion 加载 保存
    }
}
