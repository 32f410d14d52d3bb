/*
 * Links the current goods item to an upper-level item through a split ratio, and shows the current
 * item's stock and a preview of the merged quantity. On load it fills the labels from
 * _oGoods_当前商品, picks the warehouse and lists upper-item candidates that share the name. If a
 * ratio record already exists, the choice and the ratio stay locked until the edit button is
 * pressed. Changing the selection runs refresh_上级商品信息, and editing the quantity or the ratio
 * recomputes the preview. save_合并比例 creates the upper item when its ID is not found, then adds the
 * ratio record and returns an empty string or a message.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public FrmD_合并()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _oGoods_当前商品 must be set before the form loads; without it the handler shows a message
        /// and leaves every control unfilled.
        /// </summary>
        private void FrmD_合并数量_Load(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show(GetString(44956));
                return;
            }
            if (nowLib != null)
            {
                chk_指定批次.Checked = true;
            }

            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("系统维护", "进价利润查看权");
            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0.######");

            // A chain-mode limit warehouse takes precedence over _oLib; in both branches the combo
            // is locked and its text is copied into the textbox.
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

            // Stock is read for whichever warehouse the combo holds after the branches above,
            // including its default when neither branch applied.
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal 数量 = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, int_仓库ID);
            txt_数量_当前商品.Text = 数量.ToString("0.###");

            o_Goods[] goods_上级商品 = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择上级商品.DataSource = goods_上级商品;
            cb_选择上级商品.DisplayMember = GetString(3482);
            cb_选择上级商品.ValueMember = GetString(5602);
            // The default is the last item in the list returned by Get_同名商品.
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            if (cb_单位_上级商品.Items.Count > 0)
            {
                cb_单位_上级商品.SelectedIndex = cb_单位_上级商品.Items.Count - 1;
            }

            // The query looks up an existing record in which this item is the lower item; its
            // ratio and upper item then override the default and are locked.
            _oGoodsBili = biz_GoodsBili.Query_oByCond(GetString(45102) + _oGoods_当前商品.商品ID.ToString());
            if (_oGoodsBili != null)
            {
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("0.######");
                cb_选择上级商品.SelectedValue = _oGoodsBili.上级ID;
                cb_选择上级商品.Enabled = false;
                lb_说明_选择上级商品.Enabled = false;
                txt_拆分比例.Enabled = false;
                btn_编辑上级商品.Enabled = true;
            }
            // Runs after every selection above, so the upper-item fields match the final choice.
            refresh_上级商品信息();
        }

        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            cb_选择上级商品.Enabled = true;
            lb_说明_选择上级商品.Enabled = true;
            txt_拆分比例.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }

        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            txt_合并数量.Focus();
        }

        /// <summary>
        /// A selected value of 0 means a new upper item, and only then are the entry fields for
        /// unit, spec and price enabled. For any other ID the item is loaded, and if it is not
        /// found the labels keep their old text.
        /// </summary>
        private void refresh_上级商品信息()
        {
            int int_上级商品ID;
            bool b_新商品 = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            if (!b_新商品)
            {
                int_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                _oGoods_上级商品 = biz_Goods.Query_oByID(int_上级商品ID.ToString());
                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = _oGoods_上级商品.规格;
                    lb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString("0.######");
                    cb_选择上级商品.SelectedValue = _oGoods_上级商品.商品ID;
                    cb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_换算说明_上级商品.Text = GetString(59520) + _oGoods_上级商品.单位 + GetString(44998);
                    lb_当前商品_单位.Text = _oGoods_当前商品.单位;
                }
            }
            btn_编辑单位_下级商品.Enabled = b_新商品;
            txt_售价_上级商品.Enabled = b_新商品;
            txt_规格_上级商品.Enabled = b_新商品;
            cb_单位_上级商品.Enabled = b_新商品;
        }
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_上级商品信息();
        }

        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }


        private void Do_计算拆后数量()
        {
            decimal a;
            decimal b;
            // The result is cleared first, so an empty or zero ratio leaves the box blank instead
            // of showing a stale value.
            txt_合并后数量.Text = "";
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }            
            // This runs on every keystroke in the ratio box, so the text is read leniently.
            a = DataType.strToDecimal(txt_拆分比例.Text.Trim());
            if (a == 0)
                return;
            b = DataType.strToDecimal(txt_合并数量.Text.Trim());
            // With a quantity of 24 and a ratio of 12 the result is 2, and 10 with 3 shows 3.333.
            decimal d = b / a;
            txt_合并后数量.Text = d.ToString("0.###");
        }

        /// <summary>
        /// The steps run in order: resolve or create the upper item, check the existing ratio
        /// records, then add the new record. The new item copies name, category and brand from the
        /// current item, and takes unit, spec and price from the form.
        /// </summary>
        private string save_合并比例()
        {
            int int_ind;
            o_Goods o上级商品_New;
            string str_拼音;
            os_GoodsBili os拆分比例;
            o_GoodsBili o_GoodsBili;
            int int_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            o上级商品_New = Parameters.biz_Goods.Query_oByID(int_上级商品ID.ToString());
            if (o上级商品_New == null)
            {
                o上级商品_New = new o_Goods();              
                o上级商品_New.品名 = _oGoods_当前商品.品名;
                o上级商品_New.单位 = cb_单位_上级商品.Text;
                o上级商品_New.规格 = txt_规格_上级商品.Text;
                o上级商品_New.零售价 = DataType.strToDecimal(txt_售价_上级商品.Text);
                o上级商品_New.分类编号 = _oGoods_当前商品.分类编号;
                o上级商品_New.品牌 = _oGoods_当前商品.品牌;
                str_拼音 = My_数据转换.ShuRuMa(_oGoods_当前商品.品名);
                o上级商品_New.拼音码 = str_拼音.ToUpper();
                int_ind = 0;
                // Add returns the new ID through int_ind, and the ratio record below uses it as
                // 上级ID.
                if (Parameters.biz_Goods.Add(o上级商品_New, ref int_ind) == false)
                    return GetString(59530);
                o上级商品_New.商品ID = int_ind;
            }
            os拆分比例 =biz_GoodsBili.Query_osByCond(GetString(45102) + _oGoods_当前商品.商品ID.ToString());
            if (os拆分比例 != null)
            {

                // The first record whose upper and lower IDs match stops the save before anything
                // is added.
                for (int i = 0; i < os拆分比例.objs.Length; i++)
                {
                    o_GoodsBili = os拆分比例.objs[i];
                    if (o_GoodsBili.上级ID.ToString() == o_GoodsBili.下级ID.ToString())
                    {
                        return GetString(45048);
                    }
                }

            }
            o_GoodsBili = new o_GoodsBili();
            o_GoodsBili.上级ID = o上级商品_New.商品ID;
            o_GoodsBili.下级ID = _oGoods_当前商品.商品ID;
            // The stored ratio is the ratio box text parsed by strToDecimal.
            o_GoodsBili.拆分比例 = DataType.strToDecimal(txt_拆分比例.Text);
            if (biz_GoodsBili.Add(o_GoodsBili) == false)
            {
                return GetString(45068);
            }
            // An empty string means success; any other return value is a message text.
            return "";
        }
    }
}
