/*
 * Drives a dialog for adding, editing or viewing one goods record. The constructor resets state
 * and, through setControl, shows or hides and shifts the price controls according to the software
 * edition. The Load handler then applies the edition, sub-unit, barcode and permission switches,
 * fills the fields from _oGoods through ShowTexts, and locks the form in view mode.
 * _strOperatorType and _oGoods must be assigned after construction and before Load, since the
 * constructor clears the operator type. The Shown handler only moves focus to the name box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        public FrmD_InputGoods()
        {
            InitializeComponent();
            // While this stays empty, ShowTexts shows the first-entry message and disables
            // panel_Main.
            _strOperatorType = "";
            _ID_商品 = "";
            _Is_新增or修改图片 = Constant.STR_Is_修改图片;
            _sPicType = "";
            setControl();
        }

        void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            // In the standard edition the controls on tab panels 3 and 4 stay visible but cannot
            // be used.
            if (global_Set.en_版本名称 == en_软件版本.标准版)
            {
                tabControlPanel3.Enabled = tabControlPanel4.Enabled = false;
            }

            // Once _tested is set, later loads skip this block. _testHenHao is cleared only when
            // the exemption is off and CheckDate returns true for the server time.
            if (!testSomething._tested)
            {
                testSomething._tested = true;
                if (!Sys.Is免检测())
                {
                    db_Soldalix_In db = new db_Soldalix_In();
                    DateTime dt = Sys.ServerDateTime;
                    if (db.CheckDate(dt))
                    {
                        testSomething._testHenHao = false;
                    }
                }
            }

            if (Global.副单位管理 != Constant.STR_启用副单位)
            {
                panel_副单位.Visible = false;
            }

            // The name box gets Frequire 2 only when the date check above has cleared _testHenHao.
            if (!testSomething._testHenHao)
            {
                txt_品名.Frequire = 2;
            }

            btn_多条码.Visible = Global.启用条码管理 == 1 ? true : false;
            cb_单位.SelectedIndex = -1;
            cb_副单位.SelectedIndex = -1;
            txt_商品分类.Text = _GoodsTypeName;
            ShowTexts();

            if (Global.启用条码管理 == 1)
            {
                txt_条码.ReadOnly = false;
                txt_条码.TabStop = true;
                btn_多条码.Visible = true;
            }
            else
            {
                btn_多条码.Visible = false;
            }
            // The picture is shown after ShowTexts, which sets _ID_商品 from the loaded goods.
            ShowPicture();

            // This runs after ShowTexts, so the fields are filled before they are locked.
            if (_strOperatorType == Constant.STR_Prompt_查看)
            {
                set窗口为只读();
            }

            // The latest purchase price appears only when not adding, goods are loaded and the
            // operator may view purchase prices. The query places the goods ID between the head
            // and tail SQL constants.
            if (!_strOperatorType.Equals(Constant.Str_App提交给服务器的操作类型_新增) && _oGoods != null && Sys.HasRight(Sys.login_Operator, Constant.STR_权限模块_进价, Constant.STR_权限_查看进价))
            {
                panel_进价.Visible = true;
                o_Soldalix_In g = (o_Soldalix_In)Sys.GetEntity(Constant.SQL_最新进价_Head + _oGoods.ID + Constant.SQL_最新进价_Tail);
                if (g != null)
                {
                    lb_最新进价.Text = g.默认进价.ToString(Constant.su_会员奖励积分_Format);
                }
            }

            // In edit mode without the price-change right, all eight price inputs are disabled.
            if (_strOperatorType == Constant.STR_Prompt_修改 && !Sys.HasRight(Sys.login_Operator, Constant.STR_权限模块_价格, Constant.STR_权限_修改价格))
            {
                txt_参考售价.Enabled = txt_零售价.Enabled = txt_特价.Enabled = txt_商品折扣.Enabled = txt_参考售价2.Enabled = txt_参考售价3.Enabled = txt_普通限价.Enabled = txt_最低限价.Enabled = false;
            }

            // This gets _oGoods even when it is null, as it is when adding without a source
            // record.
            Init_多单位分页显示(_oGoods);
            SetInfo_特价();
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because a control can only take focus once the
        /// form is visible.
        /// </summary>
        private void FrmD_InputGoods_Shown(object sender, EventArgs e)
        {
            Sys.Handle_Focus(txt_品名);
            Sys.UpDown_PageNavigation(txt_品名);
        }

        public void setControl()
        {
            int b_yMoveLeve = 0;
            if (Sys.This_Software_Version_Parameters.cs_版本名称 != Constant.STR_版本名称_参考售价版)
            {
                lb_参考售价.Visible = false;
                txt_参考售价.Visible = false;
                txt_参考售价2.Visible = false;
                label10.Visible = false;
                label11.Visible = false;
                txt_参考售价3.Visible = false;
                lab商品折扣提示.Visible = true;
                label12.Visible = true;
                txt_商品折扣.Visible = true;
                // The offset is the vertical gap between label10 and label7. For example, label10
                // at Y=120 and label7 at Y=90 give 30, and each of the three label and textbox
                // pairs below moves down 30 pixels.
                b_yMoveLeve = label10.Location.Y - label7.Location.Y;
                label7.Location = new Point(label7.Location.X, label7.Location.Y + b_yMoveLeve);
                txt_默认进价.Location = new Point(txt_默认进价.Location.X, txt_默认进价.Location.Y + b_yMoveLeve);
                label6.Location = new Point(label6.Location.X, label6.Location.Y + b_yMoveLeve);
                txt_普通限价.Location = new Point(txt_普通限价.Location.X, txt_普通限价.Location.Y + b_yMoveLeve);
                label5.Location = new Point(label5.Location.X, label5.Location.Y + b_yMoveLeve);
                txt_最低限价.Location = new Point(txt_最低限价.Location.X, txt_最低限价.Location.Y + b_yMoveLeve);
            }
            else
            {
                lb_参考售价.Visible = true;
                txt_参考售价.Visible = true;
                label12.Visible = false;
                txt_商品折扣.Visible = false;
                lab商品折扣提示.Visible = false;
            }
        }

        private void ShowTexts()
        {
            //添加消息提示
            lb_Msg.Text = "";
            // Trim makes a type made only of whitespace count as empty as well.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = Constant.STR_商品是第一次录入;
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = Sys.STR_ChangeOperatorTypeIntoChinese_Note(_strOperatorType, Constant.Str_Title_新货商品资料);

            // An edit request without loaded goods cannot go on, so the main panel is disabled.
            if (_strOperatorType == Constant.STR_Prompt_修改 && _oGoods == null)
            {
                lb_Msg.Text = Constant.STR_商品不存在;
                panel_Main.Enabled = false;
                return;
            }
            // When adding without a source record, the fields stay blank.
            if (_oGoods == null)
            {
                return;
            }

            _ID_商品 = _oGoods.ID.ToString();
            txt_商品分类.Text = _GoodsTypeName;

            // When the type equals the server edit constant, the pinyin code is cleared and the
            // barcode is not loaded. For every other type both are copied from the record.
            if (_strOperatorType == Constant.Str_App提交给服务器的操作类型_修改)
            {
                txt_拼音码.Text = "";
            }
            else
            {
                txt_拼音码.Text = _oGoods.拼音码.ToString();
            }
            if (_strOperatorType != Constant.Str_App提交给服务器的操作类型_修改)
            {
                txt_条码.Text = _oGoods.条码.ToString();
            }

            txt_品名.Text = _oGoods.品名.ToString();
            txt_规格.Text = _oGoods.规格.ToString();
            cb_单位.Text = _oGoods.单位.ToString();
            //副单位
            cb_副单位.Text = _oGoods.副单位.ToString();
            txt_零售价.Text = _oGoods.零售价.ToString(Constant.su_会员奖励积分_Format);
            txt_参考售价.Text = _oGoods.参考售价.ToString(Constant.su_会员奖励积分_Format);
            txt_特价.Text = _oGoods.特价.ToString(Constant.su_会员奖励积分_Format);
            txt_默认进价.Text = _oGoods.默认进价.ToString(Constant.su_会员奖励积分_Format);
            txt_普通限价.Text = _oGoods.普通限价.ToString(Constant.su_会员奖励积分_Format);
            txt_最低限价.Text = _oGoods.最低限价.ToString(Constant.su_会员奖励积分_Format);
            chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1 ? true : false;
            txt_预警下限.Text = _oGoods.预警下限.ToString(Constant.su_会员奖励积分_Format);
            cb_品牌.Text = _oGoods.品牌.ToString();
            chk_已停用.Checked = _oGoods.已停用 == 1;
            txt_商品备注.Text = _oGoods.备注.ToString();
            txt_副单位比率.Text = _oGoods.副单位比率.ToString(Constant.su_会员奖励积分_Format);

            chk_不计算库存.Checked = _oGoods.不计算库存 == 1 ? true : false;
            // This keeps the loaded value apart from the checkbox, which the user may change.
            default不计算库存 = _oGoods.不计算库存;

            txt_参考售价3.Text = _oGoods.参考售价3.ToString(Constant.su_会员奖励积分_Format);
            txt_参考售价2.Text = _oGoods.参考售价2.ToString(Constant.su_会员奖励积分_Format);
            txt_商品折扣.Text = _oGoods.商品折扣.ToString(Constant.su_会员奖励积分_Format);
            txt_积分金额.Text = _oGoods.积分金额.ToString(Constant.su_会员奖励积分_Format);
            txt_商家编码.Text = _oGoods.商家编码.ToString();
            //启用序列号管理
            chk_启用序列号.Checked = _oGoods.启用序列号 == 1 ? true : false;
            // This flag copies the checkbox state at load time, not any later clicks.
            _是否启用序列号管理 = chk_启用序列号.Checked;
        }

        /// <summary>
        /// Switches to view-only mode. It hides the OK and helper buttons and disables the listed
        /// controls. Every child of tabControlPanel1 is then set read-only and disabled by the
        /// property-name constants.
        /// </summary>
        private void set窗口为只读()
        {
            lb_Caption.Text = Constant.Str_Title_新货商品资料;
            btn_Ok.Visible = false;
            btn_小资料.Visible = btn_多条码.Visible = btn_商品分类.Visible = false;
            cb_单位.Enabled = cb_副单位.Enabled = chk_已停用.Enabled = chk_是否特价商品.Enabled = txt_副单位比率.Enabled = btn_选择图片.Enabled = btn_删除图片.Enabled = false;
            Sys.Set子控件属性(tabControlPanel1, Constant.STR_只读属性名, true);
            Sys.Set子控件属性(tabControlPanel1, Constant.STR_可用属性名, false);
        }
    }
}
