/*
 * A dialog for adding or editing one points-redemption item setting. The caller sets
 * _strOperatorType, and for "修改" also _oSetJiFen, before the form loads. ShowTexts then fills the
 * boxes, or disables the panel when these inputs are missing. On OK, Save builds a fresh
 * o_SetJiFen from the boxes and hands it to biz_SetJiFen; an empty reply counts as success and
 * closes the form with OK. The key handlers move focus between the visible boxes.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputJiFen : Frame.FrmBaseDialog
    {
        #region 属性
        /// <summary>
        /// Only the exact text "修改" reads the setting ID back in Save; an empty or all-space value
        /// blocks the form.
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// Input for an edit. Save replaces it with the object it built, so after OK the caller can
        /// read back what was saved.
        /// </summary>
        public o_SetJiFen _oSetJiFen;
        private string _strObjectName;
        #endregion

        #region 构造函数
        public FrmD_InputJiFen()
        {
            InitializeComponent();
            _strOperatorType = "";
            _strObjectName = @"积分商品";
        }
        #endregion

        #region 窗体事件

        private void FrmD_InputSetJiFen_Load(object sender, EventArgs e)
        {
            ShowTexts();
        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None in the designer, so a failed save leaves the dialog
            // open.
            if (Save())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #region 显示
        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型.";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + "，" + _strObjectName + "详细信息";
            // Editing needs the setting to edit; adding opens empty (Stock Frm_SetCashACheck
            // passes none for 新增).
            if (_strOperatorType == "修改" && _oSetJiFen == null)
            {
                lb_Msg.Text = "操作失败，请检查参数数据是否完整，或者联系管理员.";
                this.panel_Main.Enabled = false;
                return;
            }

            if (_oSetJiFen != null)
            {
                //设置ID
                txt_设置ID.Text = _oSetJiFen.设置ID.ToString();
                //兑现商品
                txt_兑现商品.Text = _oSetJiFen.兑现商品.ToString();
                //备注
                txt_备注.Text = _oSetJiFen.备注.ToString();
                //消耗积分
                txt_消耗积分.Text = _oSetJiFen.消耗积分.ToString("F1");
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// 保存积分商品设置
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            string _strMsg = "";
            // A new object replaces whatever was shown. Only an edit keeps the 设置ID shown in the
            // box (biz_SetJiFen changes a setting with an ID above 0); a new one keeps 0 and is
            // added.
            _oSetJiFen = new o_SetJiFen();
            //获取修改后的数据
            try
            {
                if (_strOperatorType == "修改")
                {
                    // _strMsg is updated before each step so that the catch message names the
                    // field whose conversion threw.
                    _strMsg = "设置ID：";
                    // An empty ID box becomes int.MinValue instead of throwing; non-numeric text
                    // throws and is reported as a 设置ID failure.
                    _oSetJiFen.设置ID = int.Parse(this.txt_设置ID.Text == "" ? int .MinValue .ToString() : this.txt_设置ID.Text);
                }

                _strMsg = "兑现商品：";
                _oSetJiFen.兑现商品 = txt_兑现商品.Text;
                _strMsg = "备  注：";
                _oSetJiFen.备注 = txt_备注.Text;
                _strMsg = "消耗积分：";
                _oSetJiFen.消耗积分 = Frame.DataType.strToDecimal(this.txt_消耗积分.Text);
            }
            catch
            {
                MessageBox.Show(_strMsg + "失败，参数设置不正确，请重新检查.");
                return false;
            }

            string reVal = Parameters.biz_SetJiFen.保存设置积分商品(_oSetJiFen);
            // A non-empty return is error text to show. When it names 兑现商品, focus goes back to
            // that box.
            if (reVal != "")
            {
                MessageBox.Show(reVal);
                if (reVal.Contains("兑现商品：")) txt_兑现商品.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region 处理输入
        /// <summary>
        /// Enter or Down moves on to the points box, selecting its text so that typing replaces it.
        /// </summary>
        private void txt_兑现商品_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.txt_消耗积分.SelectAll();
                txt_消耗积分.Focus();
            }
        }


        /// <summary>
        /// Up goes back to the item box; Enter or Down moves on to the remark box.
        /// </summary>
        private void txt_消耗积分_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.txt_兑现商品.SelectAll();
                this.txt_兑现商品.Focus();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.txt_备注.SelectAll();
                this.txt_备注.Focus();
            }
        }
        /// <summary>
        /// The designer wires this to the remark box, so Enter in the last field submits through
        /// the OK button.
        /// </summary>
        private void txt_兑现商品_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btn_Ok.PerformClick();
        }
        #endregion
        /// <summary>
        /// Any minus sign makes the parsed value flip sign and be rewritten with one decimal. If
        /// "-5" parses to -5, the box becomes "5.0". The rewrite raises this event once more.
        /// </summary>
        private void txt_消耗积分_TextChanged(object sender, EventArgs e)
        {
            decimal _decValu = Frame.DataType.decimal_from_obj(txt_消耗积分.Text);
            if (txt_消耗积分.Text.Contains("-"))
            {
                _decValu = -_decValu;
                txt_消耗积分.Text = _decValu.ToString("F1");
            }
        }
        }
}
