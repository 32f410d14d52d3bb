/*
 * A dialog for entering or editing one asset record. On load, ShowTexts copies _oFinance_ZiChan
 * into the controls. Pressing OK runs Save, which builds a fresh record from the controls and
 * passes it to biz_Finance_ZiChan.保存资产信息. An empty string back means success, so the form
 * refreshes the shared cache and closes with OK. The caller must set _strOperatorType, and for
 * edits also _oFinance_ZiChan, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputZiChan : Frame.FrmBaseDialog
    {
        public FrmD_InputZiChan()
        {
            InitializeComponent();

            _strObjectName = "资产";
        }

        /// <summary>
        /// 操作方式：新增、修改
        /// </summary>
        public string _strOperatorType = "";

        /// <summary>
        /// Input and output: the caller's record is read on load, and Save replaces it with the
        /// newly built one.
        /// </summary>
        public Parameters.o_Finance_ZiChan _oFinance_ZiChan;

        private string _strObjectName;

        private void FrmD_InputZiChan_Load(object sender, EventArgs e)
        {
            // Taller rows let the item images show. Index 0 is the default picture, which
            // ShowTexts may override.
            cb_图片编号.ItemHeight = 50;
            cb_图片编号.SelectedIndex = 0;

            ShowTexts();

            txt_名称.SelectAll();
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ComRefresh_小资料仓库.Refresh_小资料仓库员工(this._strObjectName);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            string strName = "";

            lb_Msg.Text = "";

            // Whitespace-only counts as empty, and the whole editing panel is disabled.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "操作方式为空！";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            if (_strOperatorType == Pub_Static.strOperator_Edit && _oFinance_ZiChan == null)
            {
                lb_Msg.Text = "没有要修改的资产信息！";
                panel_Main.Enabled = false;
                return;
            }

            // Add mode with no record keeps the blank fields and the default picture.
            if (_oFinance_ZiChan == null)
            {
                return;
            }

            txt_资产分类ID.Text = _oFinance_ZiChan.资产分类ID.ToString();
            txt_名称.Text = _oFinance_ZiChan.名称.ToString();
            txt_备注.Text = _oFinance_ZiChan.备注.ToString();
            txt_金额.Text = _oFinance_ZiChan.金额.ToString();

            chk_停用.Checked = (_oFinance_ZiChan.停用 == 1);

            strName = _oFinance_ZiChan.图片编号;
            // Prefixed codes lose their first three characters to match item text, e.g. "银行_光大"
            // becomes "光大".
            if (strName.StartsWith("银行_"))
            {
                strName = strName.Remove(0, 3);
            }

            // If no item matches, n stays 0 and the first item is selected.
            int n = 0;
            for (int i = 0; i < cb_图片编号.Items.Count; i++)
            {
                DevComponents.Editors.ComboItem item = (DevComponents.Editors.ComboItem)(cb_图片编号.Items[i]);

                if (item.Text == strName)
                {
                    n = i;
                    break;
                }
            }
            cb_图片编号.SelectedIndex = n;
        }

        private bool Save()
        {
            string strRef = "";
            string strNames = "";

            string strTitle = "";

            // strTitle records which field is being read, so the catch message can name it.
            _oFinance_ZiChan = new Parameters.o_Finance_ZiChan();

            try
            {
                if (_strOperatorType == Pub_Static.strOperator_Edit)
                {
                    strTitle = "资产分类ID：";
                    // An empty ID parses as int.MinValue. Non-numeric text throws and is reported
                    // by the catch.
                    _oFinance_ZiChan.资产分类ID = int.Parse((txt_资产分类ID.Text == "") ? int.MinValue.ToString() : txt_资产分类ID.Text);
                }

                strTitle = "资产类别";
                _oFinance_ZiChan.资产类别 = "小资料";

                strTitle = "资产分类名称：";
                _oFinance_ZiChan.名称 = txt_名称.Text;

                strTitle = "备注：";
                _oFinance_ZiChan.备注 = txt_备注.Text;

                strTitle = "停用";
                _oFinance_ZiChan.停用 = (chk_停用.Checked) ? 1 : 0;

                strTitle = "图片：";
                _oFinance_ZiChan.图片编号 = ((DevComponents.Editors.ComboItem)cb_图片编号.SelectedItem).Text;

                // Substring test, the inverse of ShowTexts. Texts found here are stored bare, and
                // all others get the prefix, e.g. "招商" becomes "银行_招商".
                strNames = "工行建行农行中行其它";
                if (!strNames.Contains(_oFinance_ZiChan.图片编号))
                {
                    _oFinance_ZiChan.图片编号 = "银行_" + _oFinance_ZiChan.图片编号;
                }
            }
            catch
            {
                MessageBox.Show(strTitle + "信息" + "失败！");

                return false;
            }
            strRef = Parameters.biz_Finance_ZiChan.保存资产信息(_oFinance_ZiChan);
            // "取消" means stop quietly and leave the dialog open.
            if (strRef == "取消")
            {
                return false;
            }

            // Any other non-empty result is an error message, and the name box gets focus when the
            // message refers to it.
            if (strRef != "")
            {
                MessageBox.Show(strRef);

                if (strRef.Contains("资产分类名称："))
                {
                    txt_名称.Focus();
                }

                return false;
            }

            return true;
        }

        private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter follows the same save path as the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }
    }

    /// <summary>
    /// 操作类型（与其它录入窗口相同：新增、修改）
    /// </summary>
    internal static class Pub_Static
    {
        /// <summary>
        /// Compared with _strOperatorType to choose the edit path, which loads the ID.
        /// </summary>
        public const string strOperator_Edit = "修改";
    }
}
