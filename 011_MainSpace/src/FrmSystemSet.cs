/*
 * A system settings dialog: the constructor builds the form, and the Load handler copies the
 * current values from the static Frame.global_Set into the controls, region by region (sales,
 * stock, print, barcode/goods, network). Before any values are copied, Load hides or disables
 * groups of controls based on the database type and the software edition. Disabled controls are
 * still filled, so they show the stored setting even when the user cannot change it. Many combos
 * are filled through Text or by item comparison, so each stored string must match an item's text
 * exactly. Init_售价相关方案 and init_商品条码 are called from Load to fill the price-scheme and
 * barcode-generation parts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Common;
using Frame;
using DevComponents.Editors;
using RightManage;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CompanyName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled by SelectedIndex from global_Set.JiFen_XiaoShu, so item order matters: a stored 2
        /// selects the third item.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_积分小数位数;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_功能设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_POS销售表格格式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_销售票打印;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表脚注1;
        private System.Windows.Forms.CheckBox chk_必须审核后才能打印;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.IntegerInput int_几天后清空0库存;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chk_销售默认价格为历史价;
        private System.Windows.Forms.CheckBox chk_特价商品也计算会员积分;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private Common.MyComboBox cb_入库价格输入方式;
        private DevComponents.DotNetBar.ButtonX btn_选备份路径;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备份路径;
        private System.Windows.Forms.CheckBox chk_高级设置;
        /// <summary>
        /// Holds controls that Load disables as a whole when the edition is ver_精简版.
        /// </summary>
        private System.Windows.Forms.Panel panel_No精简版1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox chk_强制刷卡选顾客;
        private System.Windows.Forms.CheckBox chk_使用商品属性;
        private System.Windows.Forms.CheckBox chk_启用双单位;
        private System.Windows.Forms.CheckBox chk_启用多条码功能;
        private System.Windows.Forms.CheckBox chk_自动计算主单位数量;
        private DevComponents.DotNetBar.TabItem tabItem_高级设置;
        private System.Windows.Forms.CheckBox chk_动画线;
        /// <summary>
        /// Together with txt_条码识别_开始位, gives the start position and character count that go with
        /// chk_启用条码识别部分匹配; all three are disabled in ver_精简版.
        /// </summary>
        private DevComponents.Editors.IntegerInput txt_条码识别_字符长度;
        private DevComponents.Editors.IntegerInput txt_条码识别_开始位;
        private System.Windows.Forms.CheckBox chk_启用条码识别部分匹配;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chk_允许销售选择价格;
        private System.Windows.Forms.CheckBox chk_入库窗口禁止修改成本价;
        private System.Windows.Forms.CheckBox chk_连锁模式;
        private System.Windows.Forms.Label lb_连锁模式;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lb_说明_允许销售选择价格;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chk_允许销售产生负库存;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_售价方案;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_折扣规则;
        private System.Windows.Forms.Label lb_说明_折扣规则;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_成本核算方式;
        private System.Windows.Forms.CheckBox chk_有效期;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Hidden by Load when the database is Access.
        /// </summary>
        private System.Windows.Forms.Panel pl_网络版;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private System.Windows.Forms.CheckBox chk_数据库备份路径;
        private System.Windows.Forms.CheckBox chk_启用供应商区分库存;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_每日一报手机号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_销售设置;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_固定文字;
        private Common.MyComboBox cb_数字位数;
        private System.Windows.Forms.CheckBox chk_日期文字;
        private System.Windows.Forms.CheckBox chk_固定数字或字母;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cb_商品自动生成条码;
        private System.Windows.Forms.CheckBox chk_显示虚拟库存;
        /// <summary>
        /// Its three ComboItem fields below are chosen in Load by comparing
        /// global_Set.type_显示虚拟库存方式 against fixed strings.
        /// </summary>
        private Common.MyComboBox cb_显示虚拟库存方式;
        private DevComponents.Editors.ComboItem ci_减去订单;
        private DevComponents.Editors.ComboItem ci_减去草稿单;
        private DevComponents.Editors.ComboItem ci_减去订单和草稿单;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel lb_关于连锁模式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label40;
        private DevComponents.Editors.IntegerInput int_积分折现;
        private System.Windows.Forms.CheckBox chk_启用顾客积分自定义;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.ButtonX btn_忙状态清除;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入到;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入规则;
        private DevComponents.Editors.ComboItem 不用取整;
        private System.Windows.Forms.CheckBox chk_启用网店功能;
        private DevComponents.Editors.IntegerInput int_积分金额;
        private System.Windows.Forms.CheckBox chk_找零自动变成预收款;
        private System.Windows.Forms.Label label30;
        private DevComponents.Editors.IntegerInput txt_允许退货天数;
        private System.Windows.Forms.Label label44;
        private DevComponents.Editors.IntegerInput txt_商品近效期;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox chk_is_显示期初建账页;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chk_检测数值过大的错误;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label31;

        /// <summary>
        /// The debug hook gets the form before InitializeComponent runs, so every control field on
        /// it is still null at that point. SetAll_双缓存 comes after InitializeComponent because the
        /// controls must exist by then.
        /// </summary>
        public FrmSystemSet()
        {
            if (Common.Ssl.bDebug)
            {
                Common.DBUtility.SqlForDatabase._DeBugTable(this);
            }
            InitializeComponent();
            this.SetAll_双缓存();
        }


        //=================================================================================

        private void FrmSystemSet_Load(object sender, EventArgs e)
        {
            // Access installs hide the network panel and the busy-state clear button. Their values
            // are still loaded further down.
            if (Frame.global_Set.isAccessDatabase)
            {
                this.pl_网络版.Visible = this.btn_忙状态清除.Visible = false;
            }
            // The simplified edition locks negative stock, partial barcode matching and virtual
            // stock display. The checkboxes still show the stored values.
            if (Frame.global_Set.en_版本名称 == en_软件版本.ver_精简版)
            {
                this.panel_No精简版1.Enabled = this.chk_允许销售产生负库存.Enabled = false;
                this.chk_启用条码识别部分匹配.Enabled = this.txt_条码识别_开始位.Enabled = this.txt_条码识别_字符长度.Enabled = false;
                this.cb_显示虚拟库存方式.Enabled = this.chk_显示虚拟库存.Enabled = false;
            }

            #region  销售页

            // IntegerInput.Value takes the stored day count directly.
            this.int_几天后清空0库存.Value = global_Set.i几天后清空0库存;
            // The price scheme and discount rule go to Init_售价相关方案 together, which fills cb_售价方案
            // and cb_折扣规则 from them.
            Init_售价相关方案(Frame.global_Set.is_售价方案, Frame.global_Set.str_折扣规则);
            this.chk_允许销售选择价格.Checked = global_Set.isSelectSellPrice;
            this.chk_允许销售产生负库存.Checked = global_Set.Allow产生负库存;
            this.chk_特价商品也计算会员积分.Checked = Frame.global_Set.Allow特价商品积分;
            this.chk_销售默认价格为历史价.Checked = Frame.global_Set.isDefaultPrice_History;
            this.cb_成本核算方式.Text = global_Set.str_成本核算;
            this.txt_允许退货天数.Value = global_Set.i销售几天后不能退货;
            this.txt_商品近效期.Value = global_Set.i商品近效期天数;
            // The near-expiry day box is enabled only when expiry tracking is on. Load sets this
            // once, from the stored flag.
            this.chk_有效期.Checked = global_Set.Is_启用有效期;
            this.txt_商品近效期.Enabled = global_Set.Is_启用有效期;
            // Set by text, so an unmatched stored value leaves the combo on that text rather than
            // on a listed item.
            this.cb_重复检测.Text = global_Set.str_商品重复检测;
            this.chk_启用顾客积分自定义.Checked = global_Set.is_启用顾客积分自定义;
            this.cb_四舍五入规则.Text = global_Set.str_售价进位规则;
            // The combo is matched by text, so the stored rounding unit must equal one of its item
            // texts, such as "角". Otherwise nothing is selected.
            this.cb_四舍五入到.Text = global_Set.str_售价取整单位.ToString();
            this.chk_找零自动变成预收款.Checked = Frame.global_Set.is_找零自动变成预收款;
            this.chk_检测数值过大的错误.Checked = global_Set.is_检测数值过大的错误;

            #endregion
            #region  库存页

            this.chk_显示虚拟库存.Checked = global_Set.is_显示虚拟库存;
            // The comparison is exact and case-sensitive. If none of the three strings match, no
            // branch runs and the combo keeps its designer default.
            if (global_Set.type_显示虚拟库存方式 == "减去订单")
            {
                this.cb_显示虚拟库存方式.SelectedItem = this.ci_减去订单;
            }
            else if (global_Set.type_显示虚拟库存方式 == "减去草稿单")
            {
                this.cb_显示虚拟库存方式.SelectedItem = this.ci_减去草稿单;
            }
            else if (global_Set.type_显示虚拟库存方式 == "减去订单和草稿单")
            {
                this.cb_显示虚拟库存方式.SelectedItem = this.ci_减去订单和草稿单;
            }
            this.chk_启用供应商区分库存.Checked = global_Set.Is_启用库存区分供应商;
            // The warehouse limit and chain mode are loaded only for non-Access databases. With
            // Access they keep their designer defaults.
            if (!Frame.global_Set.isAccessDatabase)
            {
                this.cb_仓库.SelectedValue = global_Set.LimitLibID;
                this.chk_连锁模式.Checked = global_Set.is_连锁模式;
            }
            // Matched by text, like the other combos on this page.
            this.cb_入库价格输入方式.Text = global_Set.type_入库价格输入;
            this.chk_入库窗口禁止修改成本价.Checked = global_Set.Is_入库窗口禁止修改成本价;
            this.chk_is_显示期初建账页.Checked = global_Set.is_显示期初建账页;
            #endregion
            #region  打印页

            // Both report-format combos are selected by text, so the stored format names must
            // equal item texts.
            this.cb_销售表格格式.Text = global_Set.SellReportFormat;
            this.cb_POS销售表格格式.Text = global_Set.sReportStyle;
            this.txt_标题2.Text = global_Set.sReportTitle2;
            this.txt_报表脚注1.Text = global_Set.sReportFootnote1;
            this.chk_必须审核后才能打印.Checked = global_Set.isPrintMustCheck;
            this.chk_动画线.Checked = Frame.global_Set.is启用动画线;

            #endregion
            #region  条码商品页

            // The two flags are stored in different forms: UseMultiCode is an integer where only 1
            // means on, while Is_启用副单位 is a string where only "1" means on. A stored 2 or "true"
            // leaves the box unchecked.
            this.chk_启用多条码功能.Checked = global_Set.UseMultiCode == 1;
            this.chk_启用双单位.Checked = global_Set.Is_启用副单位 == "1";
            // The auto-calculate option is enabled only when dual units are on, but its Checked
            // value is still loaded when it is disabled.
            this.chk_自动计算主单位数量.Enabled = this.chk_启用双单位.Checked;
            this.chk_自动计算主单位数量.Checked = global_Set.Is_自动计算主单位数量;
            this.chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;
            this.chk_使用商品属性.Checked = global_Set.Is_使用商品属性;
            this.chk_强制刷卡选顾客.Checked = global_Set.Is_强制刷卡选顾客;
            // The partial-match flag and its start/length values are loaded even in ver_精简版, where
            // these controls were disabled above.
            this.chk_启用条码识别部分匹配.Checked = global_Set.is启用条码部分匹配;
            this.txt_条码识别_开始位.Value = global_Set.i_条码开始位;
            this.txt_条码识别_字符长度.Value = global_Set.i_条码长度;
            // Runs after the checkbox values are set and fills the automatic barcode generation
            // controls from settings.
            this.init_商品条码();

            #endregion
            #region  网络版页

            // This is set through Text, not Value (global_Set keeps the amount as an integer).
            this.int_积分金额.Text = global_Set.JiFen_JinE.ToString();
            // If JiFen_ZheXian holds a fractional number, Convert.ToInt32 rounds to the nearest
            // integer with ties going to even, so 2.5 becomes 2 and 3.5 becomes 4.
            this.int_积分折现.Value = Convert.ToInt32(Frame.global_Set.JiFen_ZheXian);
            // SelectedIndex throws ArgumentOutOfRangeException for a value below -1 or at or above
            // the item count, which would stop Load at this point.
            this.cb_积分小数位数.SelectedIndex = global_Set.JiFen_XiaoShu;

            this.chk_启用网店功能.Checked = Frame.global_Set.is_启用网店功能;
            // Only the folder part of the stored backup path is shown. For example,
            // "C:\Bak\data.bak" becomes "C:\Bak".
            this.txt_备份路径.Text = System.IO.Path.GetDirectoryName(Frame.global_Set.DB_备份路径);
            // The box is checked whenever the shown folder differs from the stored path. With the
            // example above, "C:\Bak" differs from "C:\Bak\data.bak", so it is checked.
            this.chk_数据库备份路径.Checked = this.txt_备份路径.Text == Frame.global_Set.DB_备份路径 ? false : true;
            this.txt_CompanyName.Text = global_Set.printCompanyName;
            this.txt_每日一报手机号.Text = global_Set.str_每日一报手机号;

            #endregion
        }


    }


}
