/*
 * A POS settings dialog whose load handler fills its controls from stored settings. The values
 * come from Frame.global_Set, from registry values read through Frame.CommonX.LoadReg, and from
 * the machine's serial port list. Those settings cover shortcut keys, warehouse, cash drawer,
 * colours, receipt printing, customer display, the scale barcode layout and hidden goods-grid
 * columns. getColorInt pulls single colour components out of the registry colour string. Only
 * loading happens here; nothing in this code writes a setting back.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    /// <summary>
    /// POS系统设置
    /// </summary>
    public partial class FrmD_SetPos : Frame.FrmBaseDialog
    {
        public FrmD_SetPos()
        {   
            // The field is set before InitializeComponent, and the load handler later splits it to
            // build the hidden-column grid rows.
            str_商品DGV列名 = "";

            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmD_SetPos_Load(object sender, EventArgs e)
        {
            // 获取POS的按键
            POSGlobalKey PosKey = new POSGlobalKey();
            #region
            // The key table must be filled from the stored setting before any getKey call, or
            // every lookup below runs against an empty table.
            PosKey.initDic(Frame.global_Set.PosKey);
            txt_反审核.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24670));
            txt_改单价.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45232));
            txt_改数量.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45222));
            txt_顾客.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2118));
            txt_挂单.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45198));
            txt_钱箱.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45206));
            txt_全清.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45214));
            txt_收款.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45190));
            txt_POS设置.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45250));
            txt_赠品.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9082));
            txt_调单.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12752));
            txt_重打.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45242));
            txt_删除.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3824));
            txt_切换退货状态.Text = PosKey.getKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45264));
            #endregion

            // 加载仓库
            #region
            cb_仓库.Text = Frame.global_Set.Pos_OutLib;

            chk_禁止切换仓库.Checked = Frame.global_Set.Pos_OutLib_Fixed;
            // Only the stored value 1 ticks the box; any other number leaves it unticked.
            chk_自动打开钱箱.Checked = (Frame.global_Set.iAutoUnLockMoneyBox == 1);
            #endregion

            // 背景色、字体颜色
            color_背景色.SelectedColor = System.Drawing.Color.Empty;
            color_字体颜色.SelectedColor = System.Drawing.Color.Empty;

            // Background and font colours share one registry value and are told apart only by
            // their flag prefixes. Color.FromArgb takes alpha, red, green, blue, so suffix _1 is
            // alpha, and a component outside 0–255 throws ArgumentException.
            string sColor = Frame.CommonX.LoadReg(POS全局变量Key.POS, POS全局变量Key.POSWinName, "POSColor", "");
            if (sColor != "") color_背景色.SelectedColor = System.Drawing.Color.FromArgb(getColorInt(sColor, "-BackColor_1"), getColorInt(sColor, "-BackColor_2"), getColorInt(sColor, "-BackColor_3"), getColorInt(sColor, "-BackColor_4"));

            // The same registry value is read again, this time parsed with the ForeColor flags.
            sColor = Frame.CommonX.LoadReg(POS全局变量Key.POS, POS全局变量Key.POSWinName, "POSColor", "");
            if (sColor != "") color_字体颜色.SelectedColor = System.Drawing.Color.FromArgb(getColorInt(sColor, "-ForeColor_1"), getColorInt(sColor, "-ForeColor_2"), getColorInt(sColor, "-ForeColor_3"), getColorInt(sColor, "-ForeColor_4"));

            // 获取可打印的串口
            string[] ports = SerialPort.GetPortNames();
            #region
            if (ports != null)
            {
                foreach (string port in ports)
                {
                    // Each serial port name found on the machine becomes a choice for the cash
                    // drawer port.
                    cb_钱箱端口.Items.Add(port);
                }
            }
            // 加载 钱箱端口
            cb_钱箱端口.Text = Frame.global_Set.sMoneyBoxPort;
            #endregion

            #region 加载打印设置

            cb_报表样式.Text = Frame.global_Set.sReportStyle;
            txt_标题1.Text = Frame.global_Set.sReportTitle1;
            txt_标题2.Text = Frame.global_Set.sReportTitle2;
            txt_脚注1.Text = Frame.global_Set.sReportFootnote1;
            txt_脚注2.Text = Frame.global_Set.sReportFootnote2;
            chk_收款后打印销售单.Checked = (Frame.global_Set.iPrintPiaoWithPay == 1);
            #endregion

            #region 加载客户显示屏

            cb_客户显示屏端口.Text = Frame.global_Set.sCustomerDisplayPort;
            cb_客显兼容品牌.Text = Frame.global_Set.sCustomerDisplayBrand;
            cb_客显波特率.Text = Frame.global_Set.sCustomerDisplayPortBit;
            #endregion

            chk_不显示预览直接打印.Checked = Frame.global_Set.is_Pos显示打印预览;
            // The no-preview option is only editable while printing after payment is ticked,
            // matching the dependency the user sees.
            chk_不显示预览直接打印.Enabled = chk_收款后打印销售单.Checked;

            #region 加载电子称
            cb_启用电子秤.Checked = Frame.global_Set.is_启用电子秤;

            // The barcode field is stored as "start,end", for example "1,7". It fills the boxes
            // only when splitting gives exactly two parts; otherwise both boxes keep their
            // designer values.
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length == 2)
            {
                txt_条码_开始.Text = Frame.global_Set.str_电子秤_商品条码.Split(',')[0];
                txt_条码_结束.Text = Frame.global_Set.str_电子秤_商品条码.Split(',')[1];
            }

            // Unit price uses the same "start,end" form as the barcode, and its decimal places are
            // loaded separately below.
            if (Frame.global_Set.str_电子秤_单价.Split(',').Length == 2)
            {
                txt_单价_开始.Text = Frame.global_Set.str_电子秤_单价.Split(',')[0];
                txt_单价_结束.Text = Frame.global_Set.str_电子秤_单价.Split(',')[1];
            }
            txt_单价_小数位.Text = Frame.global_Set.str_电子秤_单价_小数位;

            // Amount follows the same two-part rule, again with its own decimal-place setting.
            if (Frame.global_Set.str_电子秤_金额.Split(',').Length == 2)
            {
                txt_金额_开始.Text = Frame.global_Set.str_电子秤_金额.Split(',')[0];
                txt_金额_结束.Text = Frame.global_Set.str_电子秤_金额.Split(',')[1];
            }
            txt_金额_小数位.Text = Frame.global_Set.str_电子秤_金额_小数位;
            #endregion

            #region 加载常规设置
            // Split on an empty string returns one empty element, so the constructor's value adds
            // a single blank row.
            string[] strValue = str_商品DGV列名.Split(',');
            foreach (var item in strValue)
            {
                dgv_隐藏列.Rows.Add(item);
            }

            // 勾选已隐藏的列
            string[] strHidden = Frame.CommonX.LoadReg(POS全局变量Key.POS, POS全局变量Key.POSWinName, "隐藏列", "").Split(',');
            // Each comma-separated name stored under "隐藏列" ticks the checkbox in column 1 of every
            // row whose column 0 text matches it exactly. Names with no matching row are ignored.
            foreach (string hidden in strHidden)
            {
                for (int i = 0; i < dgv_隐藏列.Rows.Count; i++)
                {
                    if (dgv_隐藏列.Rows[i].Cells[0].Value.ToString() == hidden)
                    {
                        dgv_隐藏列.Rows[i].Cells[1].Value = true;
                    }
                }
            }

            cb_添加同一商品方式.Text = Frame.global_Set.addGoodsType;
            cb_界面放大.Text = Frame.global_Set.str_界面放大倍数;
            #endregion
        }

        /// <summary>
        /// 获取注册表中的颜色值
        /// </summary>
        int getColorInt(string str_color, string flag)
        {
            // Takes the digits after the flag up to an optional ',' or ';'. Example:
            // "-BackColor_1255,-BackColor_20;" with flag "-BackColor_1" gives 255. If the flag is
            // absent, the match fails and 0 is returned; the caller only guards against an empty
            // whole value.
            Match m = Regex.Match(str_color, flag + @"\d+[,;]?");
            if (!m.Success) return 0;
            // Only digits remain once the flag and separators are removed. A digit run too large
            // for Int32 throws OverflowException rather than returning 0.
            return Convert.ToInt32(m.Value.Replace(flag, "").Replace(",", "").Replace(";", ""));
        }
    }
}
