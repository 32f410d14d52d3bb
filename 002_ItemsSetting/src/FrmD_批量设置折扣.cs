/*
 * Dialog that reads one discount value from a numeric text box. On OK it rejects empty or negative
 * input, stores the parsed value in dec_折扣 for the caller, and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using Frame;
/**
 * 2013-11-25
 *      添加功能是否允许负数
 * 
 * */
namespace ItemsSetting
{
    public partial class FrmD_批量设置折扣 : FrmBaseDialog
    {
        public FrmD_批量设置折扣()
        {
            InitializeComponent();
        }

        private void FrmD_批量设置价格_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The caller reads this after OK; it is left unchanged when validation fails.
        /// </summary>
        public decimal dec_折扣;
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("请录入折扣！");
                
                // Setting None keeps the dialog open so the user can correct the entry.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (DataType.strToDecimal(txt_浮动比例.Text) < 0)
            {
                MessageBox.Show("折扣不能为负数！");
                this.DialogResult = DialogResult.None;
                return;
            }
            
            dec_折扣 = DataType.strToDecimal(txt_浮动比例.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
