/*
 * A user control wrapping one button: clicking it opens a Frm_小资料 dialog for the category chosen
 * in Set_资料分类, then sets the bound MyComboBox's option to that category name and puts back its
 * text. getSmall_CalssName turns the enum into a caption, which serves as both the dialog's class
 * and its caption. A click does nothing unless Set_绑定MyComboBox has been assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common {
    public partial class btn_SmallDoc : UserControl {
        //界面小工具 按钮,TextBox 自动关联Click事件 快速录入信息,方便机构，往来单位，促销员等非基础资料的界面使用
        #region 界面属性改造
        Small_Class _showSmall_Class = Small_Class.单位;    // 初始化boss_资料类型
        [DefaultValue(Small_Class.单位)]
        [Description("设置小资料类别")]
        [Category("自定义属性")]
        public Small_Class Set_资料分类 {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }
        /// <summary>
        /// Null by default; the click handler checks for null before use.
        /// </summary>
        MyComboBox _myComboBox_Using = null;
        [Description("绑定MyComboBox下拉列表")]
        [Category("自定义属性")]
        [DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox {
            get { return _myComboBox_Using; }
            set { _myComboBox_Using = value; }
        }
        #endregion

        public btn_SmallDoc() {
            InitializeComponent();
        }

        private void btn_小资料_Click(object sender, EventArgs e) {
            if (_myComboBox_Using != null) {
                string caption = getSmall_CalssName(_showSmall_Class);
                // Read before the dialog opens and written back after option is set, so the combo
                // ends up with the text it had before the click.
                string strComboxBoxText = _myComboBox_Using.Text;
                Frm_小资料 frm_小资料 = new Frm_小资料();
                frm_小资料._strSmallClass = caption;
                frm_小资料._strCaptionName = caption;
                // ShowDialog blocks until the dialog closes, so the combo is updated only after
                // that.
                frm_小资料.ShowDialog();

                // 用于自动本地录入，并关联当前Combox的提示属性
                _myComboBox_Using.option = caption;
                _myComboBox_Using.Text = strComboxBoxText;
            }
        }


        /// <summary>
        /// Any value without a case returns the empty string. For example, Small_Class.摘要_采购 gives
        /// "摘要-采购": the caption uses a hyphen where the enum name has an underscore.
        /// </summary>
        private string getSmall_CalssName(Small_Class smallClass) {
            string caption = "";

            switch (smallClass) {
                case Common.Small_Class.付款方式:
                    caption = "付款方式";
                    break;
                case Common.Small_Class.供应商分类:
                    caption = "供应商分类";
                    break;
                case Common.Small_Class.商品品牌:
                    caption = "商品品牌";
                    break;
                case Common.Small_Class.单位:
                    caption = "单位";
                    break;
                case Common.Small_Class.所属区域:
                    caption = "所属区域";
                    break;
                case Common.Small_Class.客户类型:
                    caption = "客户类型";
                    break;
                case Common.Small_Class.摘要_采购:
                    caption = "摘要-采购";
                    break;
                case Common.Small_Class.摘要_财务:
                    caption = "摘要-财务";
                    break;
                case Common.Small_Class.摘要_销售:
                    caption = "摘要-销售";
                    break;
                case Common.Small_Class.摘要_损溢:
                    caption = "摘要-损溢";
                    break;
                case Common.Small_Class.摘要_盘点:
                    caption = "摘要-盘点";
                    break;
                case Common.Small_Class.摘要_调库:
                    caption = "摘要-调库";
                    break;
                case Common.Small_Class.摘要_加工:
                    caption = "摘要-加工";
                    break;
                default:
                    break;
            };
            return caption;
        }
    }
}
