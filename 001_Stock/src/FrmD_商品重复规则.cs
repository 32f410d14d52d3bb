/*
 * Lets the user pick the duplicate-goods rule and saves it as a server setting. On load, the combo
 * box shows the current global value. On OK, a changed value is first checked by db_Goods, and a
 * non-empty message from that check keeps the old rule and the dialog open. Otherwise the value is
 * saved.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;


namespace Stock
{
    public partial class FrmD_商品重复规则 : Frame.FrmBaseDialog
    {
        //构造函数
        public FrmD_商品重复规则()
        {
            str_可填充商品 = "";
            InitializeComponent();
        }
        //载入时
        private void FrmD_商品重复规则_Load(object sender, EventArgs e)
        {
            // Indices follow the combo's item order; any other value, including null, selects
            // index 0 ("关").
            switch (Frame.global_Set.str_商品重复检测)
            {
                case "开":
                    this.cb_重复检测.SelectedIndex = 1;
                    break;
                case "厂家通用":
                    this.cb_重复检测.SelectedIndex = 2;
                    break;
                default:
                    this.cb_重复检测.SelectedIndex = 0;
                    break;
            }
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Frame.global_Set.str_商品重复检测 != cb_重复检测.Text)
            {
                Parameters.db_Goods goods = new  Parameters.db_Goods();
                string str_cn=goods.check_切换商品重复规则的下拉框(cb_重复检测.Text);

                if (str_cn != "")
                {
                    System.Windows.Forms.MessageBox.Show(str_cn);
                    return;
                }
            }
            // The global value is assigned before saving, so it stays changed even when the save
            // fails.
            Frame.global_Set.str_商品重复检测 = cb_重复检测.Text;

            if (Frame.global_Set.SaveAll_ServerSetting())
            {
                // btn_Ok's DialogResult is None in the designer, so the dialog returns OK only
                // after a successful save.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("保存失败。");
            }
        }
    }
}
