/*
 * Dialog that splits a quantity of one goods item into a lower-level goods item with the same
 * name. On load it fills in the current item's details and its stock in the chosen warehouse, and
 * lists the same-name items as candidates. If a ratio record with the current item as parent
 * already exists, Load preselects that record's lower item and ratio and locks them until the edit
 * button is pressed. Changing the selected candidate refreshes its details, and typing in the
 * quantity or ratio box recomputes the resulting quantity. save_拆分比例 makes sure the lower item
 * exists, creating it from the typed unit, spec and price when the selected value matches no goods
 * record, and then stores the parent-child ratio.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using RightManage;
using Parameters;

using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Common
{
    /// <summary>
    /// FrmD_拆分数量 的摘要说明。
    /// </summary>
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// The item being split. The caller must set it before the form loads, because Load stops
        /// early when it is null.
        /// </summary>
        public o_Goods _oGoods_当前商品;

        /// <summary>
        /// Optional warehouse. When it is set and no chain-mode limit applies, it fixes the
        /// warehouse combo.
        /// </summary>
        public o_Lib _oLib;

        /// <summary>
        /// Existing ratio record whose parent is the current item, or null when Load found none.
        /// </summary>
        private o_GoodsBili _oGoodsBili_下级;
        /// <summary>
        /// Goods record for the selected lower item, refreshed by refresh_下级商品信息.
        /// </summary>
        private o_Goods _oGoods_下级商品;

        /// <summary>
        /// When this is set before loading, the batch checkbox starts checked.
        /// </summary>
        public o_NowLib nowLib;

        private IContainer components;
        private MyComboBox cb_选择下级商品;
        private MyComboBox cb_单位_下级商品;
        private TextNumBox txt_售价_下级商品;
        private TextNumBox txt_规格_下级商品;
        private LableLine lb_售价_下级商品;
        private GroupPanel groupPanel_当前商品;
        private LableLine lb_售价_当前商品;
        private LableLine lb_单位_当前商品;
        private LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private LableLine lb_单位_下级商品;
        private LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private System.Windows.Forms.Label lb_拆分数量;
        private TextNumBox txt_拆分数量;
        private LabelX lb_箭头标志;
        private LableLine txt_拆后数量;
        private System.Windows.Forms.Label lb_拆后数量说明;
        private PanelEx panel_商品转换;
        private LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label1;
        private LableLine txt_数量_当前商品;
        private System.Windows.Forms.Label label2;
        private GroupPanel groupPanel_下级商品;
        private MyComboBox cb_仓库_当前商品;
        private System.Windows.Forms.Label lb_说明_选择下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级单位;
        private LableLine lb_换算比例;
        private ButtonX btn_编辑下级商品;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private TextNumBox txt_拆分比例;



        public FrmD_拆分()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        //是否能看到进价，利润的权限
        private bool _IsHave_进价利润查看权;

        
        private void FrmD_拆分数量_Load(object sender, System.EventArgs e)
        {
            // The rest of Load cannot run without the current item, so it shows a message and
            // returns with the form left unfilled.
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("");
                return;
            }

            if (nowLib != null)
            {
                chk_指定批次.Checked = true;
            }

            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("", "");

            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0.######");
            lb_换算说明_下级商品.Text = "" + _oGoods_当前商品.单位 + "";

            // The chain-mode limit takes precedence over _oLib. In either case the combo is locked
            // and its text is copied to the read-only warehouse label.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }

            // Stock is read for whatever warehouse the combo holds after the previous step. With
            // nothing selected, Convert.ToInt32 of null gives 0.
            int libID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal num = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, libID);
            txt_数量_当前商品.Text = num.ToString("0.###");

            o_Goods[] goodsList = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择下级商品.DataSource = goodsList;
            cb_选择下级商品.DisplayMember = "";
            cb_选择下级商品.ValueMember = "";
            // Selects the last candidate. With an empty list the index is -1, which means no
            // selection.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;

            if (cb_单位_下级商品.Items.Count > 0)
            {
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;
            }

            // An existing ratio record overrides the default selection and locks the choice of
            // lower item and ratio, so an established link is not changed by a stray edit.
            _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("上级ID = " + _oGoods_当前商品.商品ID.ToString());
            if (_oGoodsBili_下级 != null)
            {
                txt_拆分比例.Text = _oGoodsBili_下级.拆分比例.ToString("0.######");
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;

                lb_说明_选择下级商品.Enabled
                    = cb_选择下级商品.Enabled
                    = txt_拆分比例.Enabled
                    = false;
                btn_编辑下级商品.Enabled = true;
            }

            // Runs after the stored link may have changed the selection, so the shown lower-item
            // details match the final choice.
            refresh_下级商品信息();
        }

        private void btn_编辑下级商品_Click(object sender, System.EventArgs e)
        {
            // Undoes the lock that Load sets when a ratio record already exists.
            lb_说明_选择下级商品.Enabled
                = cb_选择下级商品.Enabled
                = txt_拆分比例.Enabled
                = true;
            btn_编辑下级商品.Enabled = false;
        }

        private void FrmD_拆分_Shown(object sender, System.EventArgs e)
        {
            txt_拆分数量.Focus();
        }

        private void refresh_下级商品信息()
        {
            // intOpen becomes 1 when no existing goods is selected (value 0 or null). The unit,
            // spec, price and edit-unit controls then open so a new lower item can be described
            // for save_拆分比例.
            int intOpen = 0;
            if (Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0)
            {
                intOpen = 1;
            }
            if (intOpen == 0)
            {
                _oGoods_下级商品 = biz_Goods.Query_oByID(Convert.ToInt32(cb_选择下级商品.SelectedValue).ToString());
                if (_oGoods_下级商品 != null)
                {
                    lb_规格_下级商品.Text = _oGoods_下级商品.规格;
                    // The unit also appears in the conversion text beside the ratio.
                    lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = _oGoods_下级商品.单位;
                    lb_售价_下级商品.Text = _oGoods_下级商品.零售价.ToString("0.######");

                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.商品ID;
                    cb_单位_下级商品.Text = _oGoods_下级商品.单位;
                }
            }

            cb_单位_下级商品.Enabled
                = txt_规格_下级商品.Enabled
                = txt_售价_下级商品.Enabled
                = btn_编辑单位_下级商品.Enabled
                = intOpen == 1;
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            refresh_下级商品信息();
        }

        /// <summary>
        /// 没修改一次数量就计算
        /// </summary>
        private void txt_拆分数量_TextChanged(object sender, System.EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, System.EventArgs e)
        {
            // Copies the ratio into the conversion label before recomputing.
            lb_换算比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        /// <summary>
        /// The result is quantity times ratio, shown with at most three decimals. For example,
        /// quantity 3 with ratio 12 gives 36, and with ratio 0.5 gives 1.5. The result box is
        /// cleared first, so an empty or zero ratio leaves it blank.
        /// </summary>
        private void Do_计算拆后数量()
        {
            decimal intPB;
            decimal intNum;

            txt_拆后数量.Text = "";

            //比例为空
            if (txt_拆分比例.Text.Trim().Equals(""))
            {
                return;
            }
            intPB = DataType.strToDecimal(txt_拆分比例.Text.Trim());
            if (intPB == 0)
            {
                return;
            }
            // This runs on every keystroke in both boxes, so an empty or non-numeric quantity or
            // ratio is read as zero.
            intNum = DataType.strToDecimal(txt_拆分数量.Text.Trim());
            txt_拆后数量.Text = (intNum * intPB).ToString("0.###");
        }

        private string save_拆分比例()
        {
            int size, i;
            o_Goods _oGoods = null;
            string pinYin;
            int lastID;
            os_GoodsBili _os_GoodsBili;
            o_GoodsBili objBili, 下级_o_GoodsBili = null;
            string errorInfo;
            o_GoodsBili[] temp;

            // A selected value that matches no goods record, such as 0, leads to creating the
            // lower item below.
            size = Convert.ToInt32(cb_选择下级商品.SelectedValue);//有可能选择的商品是新建的
            _oGoods = biz_Goods.Query_oByID(size.ToString());
            if (_oGoods == null)
            {
                // The new item takes its name, brand and category from the current item, and its
                // unit, spec and price from the lower-item input boxes. Its pinyin code is built
                // from the shared name and upper-cased.
                _oGoods = new o_Goods();
                _oGoods.品名 = _oGoods_当前商品.品名;
                _oGoods.单位 = cb_单位_下级商品.Text;
                _oGoods.规格 = txt_规格_下级商品.Text;
                _oGoods.零售价 = Convert.ToDecimal(txt_售价_下级商品.Text);
                _oGoods.品牌 = _oGoods_当前商品.品牌;
                _oGoods.分类编号 = _oGoods_当前商品.分类编号;

                pinYin = My_数据转换.ShuRuMa(_oGoods_当前商品.品名);
                _oGoods.拼音码 = pinYin.ToUpper();

                lastID = 0;
                // If the insert fails, the method returns before any ratio record is written.
                // Otherwise the generated ID is copied back so the ratio can refer to it.
                if (!Parameters.biz_Goods.Add(_oGoods, ref lastID)) return "";
                _oGoods.商品ID = lastID;
            }

            // Any existing record for this parent whose lower ID differs from the parent ID stops
            // the save. A parent already linked to another item therefore gets no further record
            // from this method.
            _os_GoodsBili = biz_GoodsBili.Query_osByCond("上级ID = " + _oGoods_当前商品.商品ID.ToString());
            if (_os_GoodsBili != null)
            {
                temp = _os_GoodsBili.objs;
                for (i = 0; i < temp.Length; i++)
                {
                    objBili = temp[i];
                    int goodsID = objBili.上级ID;
                    if (!(goodsID.ToString() == objBili.下级ID.ToString()))
                    {
                        errorInfo = "";
                        return errorInfo;
                    }
                }
            }

            // The ratio is read straight from the ratio box as the number of lower units one
            // current unit splits into, the same meaning Do_计算拆后数量 uses.
            下级_o_GoodsBili = new o_GoodsBili();
            下级_o_GoodsBili.上级ID = _oGoods_当前商品.商品ID;
            下级_o_GoodsBili.下级ID = _oGoods.商品ID;
            下级_o_GoodsBili.拆分比例 = Convert.ToDecimal(txt_拆分比例.Text);

            if (biz_GoodsBili.Add(下级_o_GoodsBili))
            {
                return "";
            }
            return "";
        }
    }
}
