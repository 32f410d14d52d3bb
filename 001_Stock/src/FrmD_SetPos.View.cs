// A plain view of the POS settings dialog, written because no file of the first commit holds
// FrmD_SetPos's InitializeComponent: the controls its pieces use, one labelled row each, and their
// handlers wired by name. The dialog's own OK/Cancel buttons come from FrmBaseDialog.
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class FrmD_SetPos
    {
        /// <summary>The cashier's grid columns (Frm_LibPOS._str_隐藏列), listed in the hidden-column grid.</summary>
        public string str_商品DGV列名;

        /// <summary>
        /// The cashier's hotkey boxes; InitializeComponent captions each row with the box's name
        /// minus its "txt_" prefix plus 键, so txt_收款 gives 收款键.
        /// </summary>
        private TextBoxX txt_收款, txt_顾客, txt_挂单, txt_钱箱, txt_全清, txt_改数量, txt_改单价, txt_删除, txt_重打, txt_调单,
            txt_赠品, txt_反审核, txt_POS设置, txt_切换退货状态;
        private TextBoxX txt_标题1, txt_标题2, txt_脚注1, txt_脚注2;
        private TextBoxX txt_条码_开始, txt_条码_结束, txt_单价_开始, txt_单价_结束, txt_单价_小数位, txt_金额_开始, txt_金额_结束, txt_金额_小数位;
        private Common.MyComboBox cb_仓库;
        private ComboBoxEx cb_钱箱端口, cb_报表样式, cb_客户显示屏端口, cb_客显兼容品牌, cb_客显波特率, cb_添加同一商品方式, cb_界面放大;
        private CheckBox chk_禁止切换仓库, chk_自动打开钱箱, chk_收款后打印销售单, chk_不显示预览直接打印, cb_启用电子秤;
        private ColorPickerButton color_背景色, color_字体颜色;
        private ButtonX btn_改弹钱箱密码, btn_背景色_清空, btn_字体颜色_清空;
        private DataGridView dgv_隐藏列;
        private TableLayoutPanel panel_设置;

        /// <summary>
        /// Each Row call adds a caption and its control, so the two-column panel fills row by row,
        /// in the order of the calls. BringToFront then puts the panel first in z-order, ahead of
        /// the base dialog's own controls.
        /// </summary>
        private void InitializeComponent()
        {
            panel_设置 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            panel_设置.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            panel_设置.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            foreach (TextBoxX t in new[] { txt_收款 = Key("txt_收款"), txt_顾客 = Key("txt_顾客"), txt_挂单 = Key("txt_挂单"), txt_钱箱 = Key("txt_钱箱"),
                txt_全清 = Key("txt_全清"), txt_改数量 = Key("txt_改数量"), txt_改单价 = Key("txt_改单价"), txt_删除 = Key("txt_删除"),
                txt_重打 = Key("txt_重打"), txt_调单 = Key("txt_调单"), txt_赠品 = Key("txt_赠品"), txt_反审核 = Key("txt_反审核"),
                txt_POS设置 = Key("txt_POS设置"), txt_切换退货状态 = Key("txt_切换退货状态") })
                Row(t.Name.Substring(4) + "键", t);

            Row("仓库", cb_仓库 = new Common.MyComboBox { Name = "cb_仓库", ContentType = Common.EnumContentType.Libs });
            Row("禁止切换仓库", chk_禁止切换仓库 = new CheckBox { Name = "chk_禁止切换仓库" });
            Row("钱箱端口", cb_钱箱端口 = Combo("cb_钱箱端口"));
            Row("自动打开钱箱", chk_自动打开钱箱 = new CheckBox { Name = "chk_自动打开钱箱" });
            Row("弹钱箱密码", btn_改弹钱箱密码 = new ButtonX { Name = "btn_改弹钱箱密码", Text = "修改" });
            Row("小票样式", cb_报表样式 = Combo("cb_报表样式"));
            Row("标题1", txt_标题1 = Box("txt_标题1"));
            Row("标题2", txt_标题2 = Box("txt_标题2"));
            Row("脚注1", txt_脚注1 = Box("txt_脚注1"));
            Row("脚注2", txt_脚注2 = Box("txt_脚注2"));
            Row("收款后打印销售单", chk_收款后打印销售单 = new CheckBox { Name = "chk_收款后打印销售单" });
            Row("不显示预览直接打印", chk_不显示预览直接打印 = new CheckBox { Name = "chk_不显示预览直接打印" });
            Row("客户显示屏端口", cb_客户显示屏端口 = Combo("cb_客户显示屏端口"));
            Row("客显兼容品牌", cb_客显兼容品牌 = Combo("cb_客显兼容品牌"));
            Row("客显波特率", cb_客显波特率 = Combo("cb_客显波特率"));
            Row("启用电子秤", cb_启用电子秤 = new CheckBox { Name = "cb_启用电子秤" });
            Row("条码 开始位", txt_条码_开始 = Box("txt_条码_开始"));
            Row("条码 结束位", txt_条码_结束 = Box("txt_条码_结束"));
            Row("单价 开始位", txt_单价_开始 = Box("txt_单价_开始"));
            Row("单价 结束位", txt_单价_结束 = Box("txt_单价_结束"));
            Row("单价 小数位", txt_单价_小数位 = Box("txt_单价_小数位"));
            Row("金额 开始位", txt_金额_开始 = Box("txt_金额_开始"));
            Row("金额 结束位", txt_金额_结束 = Box("txt_金额_结束"));
            Row("金额 小数位", txt_金额_小数位 = Box("txt_金额_小数位"));
            Row("背景色", color_背景色 = new ColorPickerButton { Name = "color_背景色" });
            Row("", btn_背景色_清空 = new ButtonX { Name = "btn_背景色_清空", Text = "清空背景色" });
            Row("字体颜色", color_字体颜色 = new ColorPickerButton { Name = "color_字体颜色" });
            Row("", btn_字体颜色_清空 = new ButtonX { Name = "btn_字体颜色_清空", Text = "清空字体颜色" });
            Row("添加同一商品方式", cb_添加同一商品方式 = Combo("cb_添加同一商品方式"));
            Row("界面放大", cb_界面放大 = Combo("cb_界面放大"));

            dgv_隐藏列 = new DataGridView { Name = "dgv_隐藏列", Height = 160, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            dgv_隐藏列.Columns.Add(new DataGridViewTextBoxColumn { Name = "列名", HeaderText = "列名", ReadOnly = true });
            dgv_隐藏列.Columns.Add(new DataGridViewCheckBoxColumn { Name = "隐藏", HeaderText = "隐藏" });
            Row("隐藏列", dgv_隐藏列);

            cb_启用电子秤.CheckedChanged += cb_启用电子秤_CheckedChanged;
            chk_收款后打印销售单.CheckedChanged += chk_收款后打印销售单_CheckedChanged;
            btn_改弹钱箱密码.Click += btn_改弹钱箱密码_Click;
            btn_背景色_清空.Click += btn_背景色_清空_Click;
            btn_字体颜色_清空.Click += btn_字体颜色_清空_Click;
            btn_Ok.Click += btn_Ok_Click;
            Load += FrmD_SetPos_Load;

            Controls.Add(panel_设置);
            panel_设置.BringToFront();
            Name = "FrmD_SetPos";
            Text = "POS设置";
            lb_Caption.Text = "POS设置";
            ClientSize = new System.Drawing.Size(460, 620);
        }

        /// <summary>
        /// Key and Box build the same kind of box and differ only in the call's name.
        /// </summary>
        private TextBoxX Key(string name) { return new TextBoxX { Name = name }; }
        private TextBoxX Box(string name) { return new TextBoxX { Name = name }; }
        private ComboBoxEx Combo(string name) { return new ComboBoxEx { Name = name }; }

        /// <summary>
        /// The caption goes in the 140-pixel first column and the control in the second, both
        /// filling their cell. An empty caption leaves the first column blank, as for the two
        /// colour-clearing buttons.
        /// </summary>
        private void Row(string caption, Control control)
        {
            control.Dock = DockStyle.Fill;
            panel_设置.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            panel_设置.Controls.Add(control);
        }
    }

    /// <summary>
    /// The group and window under which the POS settings are kept in the settings store
    /// (CommonX.SaveReg/LoadReg); the cashier (Frm_LibPOS.initKey) reads its colours and hidden
    /// columns under the same two.
    /// </summary>
    internal static class POS全局变量Key
    {
        /// <summary>
        /// Both values are computed once, when the class is first used, and are read by both the
        /// saving and the loading code.
        /// </summary>
        internal static readonly string POS = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45280);
        internal static readonly string POSWinName = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45294);
    }
}
