/*
 * Validates and saves the POS settings dialog, and turns key presses in its shortcut boxes into
 * shortcut text. On OK, the shortcut boxes are checked for duplicates and the scale fields for
 * consistent positions. Only after every check passes are the values copied into Frame.global_Set,
 * the shortcut map serialized into PosKey, and SaveAll_LocalSetting called. Background colour,
 * font colour and hidden grid columns then go to the registry in that order, and the dialog closes
 * with OK only if the hidden-column write, the last of the three, succeeds. While a shortcut box
 * has focus, key presses are intercepted and become shortcut text instead of reaching the box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        /// <summary>
        /// Each failed check sets DialogResult to None so the dialog stays open, and returns before
        /// any setting is written.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (is快捷键重复())
            {
                MessageBox.Show("快捷键有重复！请删除或设置为不重复键！");
                this.DialogResult = DialogResult.None;
                return;
            }
            // With the scale disabled, none of the position checks run and the position text is
            // saved as typed.
            if (this.cb_启用电子秤.Checked)
            {
                // Scale positions are read as integers, so a start that is not less than its end
                // is rejected. Blank or non-numeric text reads as 0 (DataType.strToInt), so two
                // empty boxes also fail here.
                if (Frame.DataType.strToInt(txt_条码_开始.Text) >= Frame.DataType.strToInt(txt_条码_结束.Text))
                {
                    MessageBox.Show("电子秤参数设置有误，请检查！");
                    this.txt_条码_开始.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
                else if (Frame.DataType.strToInt(txt_金额_开始.Text) >= Frame.DataType.strToInt(txt_金额_结束.Text))
                {
                    MessageBox.Show("电子秤参数设置有误，请检查！");
                    this.txt_金额_开始.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
                else if (Frame.DataType.strToInt(txt_金额_小数位.Text) > Frame.DataType.strToInt(txt_金额_结束.Text) - Frame.DataType.strToInt(txt_金额_开始.Text) + 1)
                {
                    MessageBox.Show("电子秤参数设置有误,请检查！");
                    this.txt_金额_小数位.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
                else if (!this.txt_单价_开始.Text.Equals("") || !this.txt_单价_结束.Text.Equals(""))
                {
                    if (Frame.DataType.strToInt(this.txt_单价_开始.Text) >= Frame.DataType.strToInt(this.txt_单价_结束.Text))
                    {
                        MessageBox.Show("电子秤参数设置有误，请检查！");
                        this.txt_单价_开始.Focus();
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    else if (Frame.DataType.strToInt(this.txt_单价_小数位.Text) > Frame.DataType.strToInt(this.txt_单价_结束.Text) - Frame.DataType.strToInt(this.txt_单价_开始.Text) + 1)
                    {
                        MessageBox.Show("电子秤参数设置有误,请检查！");
                        this.txt_单价_小数位.Focus();
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            Frame.global_Set.is_启用电子秤 = this.cb_启用电子秤.Checked;
            // Each range is stored as "start,end" text, e.g. "1,7", joined from the raw box text
            // rather than the parsed integers.
            Frame.global_Set.str_电子秤_商品条码 = this.txt_条码_开始.Text + "," + this.txt_条码_结束.Text;
            Frame.global_Set.str_电子秤_金额 = this.txt_金额_开始.Text + "," + this.txt_金额_结束.Text;
            Frame.global_Set.str_电子秤_单价 = this.txt_单价_开始.Text + "," + this.txt_单价_结束.Text;
            Frame.global_Set.str_电子秤_单价_小数位 = this.txt_单价_小数位.Text;
            Frame.global_Set.str_电子秤_金额_小数位 = this.txt_金额_小数位.Text;
            Frame.global_Set.addGoodsType = this.cb_添加同一商品方式.Text;
            Frame.global_Set.sMoneyBoxPort = this.cb_钱箱端口.Text;
            Frame.global_Set.sCustomerDisplayPort = this.cb_客户显示屏端口.Text;
            Frame.global_Set.sCustomerDisplayPortBit = this.cb_客显波特率.Text;
            Frame.global_Set.sCustomerDisplayBrand = this.cb_客显兼容品牌.Text;
            Frame.global_Set.iAutoUnLockMoneyBox = this.chk_自动打开钱箱.Checked ? 1 : 0;
            Frame.global_Set.Pos_OutLib = this.cb_仓库.Text;
            Frame.global_Set.Pos_OutLib_Fixed = this.chk_禁止切换仓库.Checked;
            Frame.global_Set.sReportStyle = this.cb_报表样式.Text;
            Frame.global_Set.sReportTitle1 = this.txt_标题1.Text;
            Frame.global_Set.sReportTitle2 = this.txt_标题2.Text;
            Frame.global_Set.sReportFootnote1 = this.txt_脚注1.Text;
            Frame.global_Set.sReportFootnote2 = this.txt_脚注2.Text;
            // Print-after-payment is stored as an int flag, 1 when checked and 0 otherwise.
            int iParm = 0;
            if (this.chk_收款后打印销售单.Checked)
            {
                iParm = 1;
            }
            Frame.global_Set.iPrintPiaoWithPay = iParm;
            Frame.global_Set.is_Pos显示打印预览 = this.chk_不显示预览直接打印.Checked;
            Frame.global_Set.str_界面放大倍数 = this.cb_界面放大.Text;

            // The names passed to addkey label each shortcut box's text in the string that
            // getSaveStr produces for PosKey.
            POSGlobalKey _defKey = new POSGlobalKey();
            _defKey.addkey("收款", this.txt_收款.Text);
            _defKey.addkey("顾客", this.txt_顾客.Text);
            _defKey.addkey("挂单", this.txt_挂单.Text);
            _defKey.addkey("钱箱", this.txt_钱箱.Text);
            _defKey.addkey("全清", this.txt_全清.Text);
            _defKey.addkey("改数量", this.txt_改数量.Text);
            _defKey.addkey("改单价", this.txt_改单价.Text);
            _defKey.addkey("删除", this.txt_删除.Text);
            _defKey.addkey("重打", this.txt_重打.Text);
            _defKey.addkey("调单", this.txt_调单.Text);
            _defKey.addkey("赠品", this.txt_赠品.Text);
            _defKey.addkey("反审核", this.txt_反审核.Text);
            _defKey.addkey("POS设置", this.txt_POS设置.Text);
            _defKey.addkey("切换退货状态", this.txt_切换退货状态.Text);
            string key = _defKey.getSaveStr();
            Frame.global_Set.PosKey = key;
            // Local settings are persisted here, before the registry writes below, so a failed
            // colour or column write still leaves these values saved.
            Frame.global_Set.SaveAll_LocalSetting();

            // An unset colour (Color.Empty) is stored as an empty string; any other colour is
            // stored as its Color.ToString text, such as "Color [Red]".
            var backColor = color_背景色.SelectedColor == Color.Empty ? "" : color_背景色.SelectedColor.ToString();
            if (!Frame.CommonX.SaveReg(POS全局变量Key.POS, POS全局变量Key.POSWinName, "背景色", backColor))
            {
                MessageBox.Show("背景色保存失败！");
                // Returns without setting OK or closing the dialog, so the later registry writes
                // are not attempted.
                return;
            }
            var colorkey = color_字体颜色.SelectedColor == Color.Empty ? "" : color_字体颜色.SelectedColor.ToString();
            if (!Frame.CommonX.SaveReg(POS全局变量Key.POS, POS全局变量Key.POSWinName, "字体颜色", colorkey))
            {
                MessageBox.Show("字体颜色保存失败！");
                return;
            }

            // Builds a comma list of checked column names; e.g. rows A checked, B unchecked and C
            // checked give "A,C" once the trailing comma is trimmed.
            string hiddencol = "";
            for(int i = 0; i < dgv_隐藏列.Rows.Count; i++)
            {
                // Only rows whose second (check) cell holds the text of bool.TrueString count as
                // hidden; the first cell is the column name. A cell that is null or unchecked is skipped.
                if (this.dgv_隐藏列.Rows[i].Cells[1].Value != null && this.dgv_隐藏列.Rows[i].Cells[1].Value.ToString().Equals(bool.TrueString))
                {
                    hiddencol += this.dgv_隐藏列.Rows[i].Cells[0].Value + ",";
                }
            }
            hiddencol = hiddencol.TrimEnd(',');

            // Only a successful write of the hidden columns closes the dialog with OK; a failure
            // shows a message and leaves it open.
            if (Frame.CommonX.SaveReg(POS全局变量Key.POS, POS全局变量Key.POSWinName, "隐藏列", hiddencol))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("隐藏列保存失败！");
            }
        }

        /// <summary>
        /// Returning true marks the key as handled, so while a shortcut box has focus the pressed
        /// key never reaches the box as typed text and goes to setKey instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.isFouced())
            {
                return this.setKey(keyData);
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Turns a pressed key into shortcut text for the box from getTextBox and returns true, so
        /// the key is consumed even when it is rejected with a message. Keys.ToString gives "A" for
        /// a plain letter (length 1, rejected), "F1" or "D1" for function and digit keys
        /// (accepted), and "A, Control" for combinations, which the comma split rejects.
        /// </summary>
        public bool setKey(Keys keyData)
        {
            string text = keyData.ToString();
            if (keyData == Keys.None)
            {
                MessageBox.Show("不支持该按键作为快捷键！");
                return true;
            }
            if (text.Length == 1)
            {
                MessageBox.Show("不支持单个字母作为快捷键！");
                return true;
            }
            string[] _k = text.Split(new char[] { ',' });
            if (_k.Length >= 2)
            {
                MessageBox.Show("快捷键过长，仅支持单个快捷键！");
                return true;
            }
            try
            {
                POSGlobalKey posKey = new POSGlobalKey();
                text = posKey.keyConver(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            TextBox txt = this.getTextBox();
            // Spaces are removed before the text is placed in the box.
            txt.Text = text.Replace(" ", "");
            return true;
        }

        /// <summary>
        /// 当前Pos工具栏中的快捷键是否有重复的
        /// </summary>
        /// <returns></returns>
        private bool is快捷键重复()
        {
            // Compares each non-empty box with every other box (told apart by Name) and returns
            // true on the first exact text match; empty boxes never count as duplicates, so any
            // number of shortcuts may be left unset.
            List<TextBox> txtList = this.getTextBoxList();
            String str;
            bool isRep = false;
            foreach (var txt in txtList)
            {
                str = txt.Text;
                if (!str.Equals(""))
                {
                    foreach (var temptxt in txtList)
                    {
                        if (!txt.Name.Equals(temptxt.Name))
                        {
                            if (!str.Equals(temptxt.Text))
                            {
                                continue;
                            }
                            isRep = true;
                            return isRep;
                        }
                    }
                }
            }
            return isRep;
        }

        /// <summary>
        /// These fourteen boxes are the set checked for duplicates and for focus; a shortcut box
        /// missing from this list is neither captured by ProcessCmdKey nor checked for duplicates.
        /// </summary>
        private List<TextBox> getTextBoxList()
        {
            return new List<TextBox>{
                this.txt_收款 ,
                this.txt_顾客,      
                this.txt_挂单,      
                this.txt_钱箱 ,     
                this.txt_全清 ,      
                this.txt_改数量,     
                this.txt_改单价,      
                this.txt_删除 ,      
                this.txt_重打,       
                this.txt_调单 , 
                this.txt_赠品 , 
                this.txt_反审核,       
                this.txt_POS设置,       
                this.txt_切换退货状态      
            };
        }

        /// <summary>
        /// True when any listed shortcut box holds focus; ProcessCmdKey uses this to decide whether
        /// a key becomes shortcut text.
        /// </summary>
        public bool isFouced()
        {
            List<TextBox> txList = getTextBoxList();
            bool p = false;
            foreach (var item in txList)
            {
                if (item.Focused)
                {
                    p = true;
                    break;
                }
            }
            return p;
        }
    }
}
