/*
 * Dialog that shows and edits query settings. On Load it reads the trigger style, match mode and
 * highlight flag through Frame.CommonX.LoadReg, and the barcode-contains flag from
 * Frame.global_Set, into the controls. On OK it validates the input, writes each value back, and
 * saves the shared server settings. Callers read the outcome from the two public fields after
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_设置查询方式 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 0 means query while typing and 1 means query after Enter; any other stored value selects
        /// the Enter button on load.
        /// </summary>
        public int _queryStyle;
        public string _str_查询模式 = "";

        #region 配置
        public FrmD_设置查询方式()
        {
            InitializeComponent();
        }
        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            int queryStyle = 0;

            queryStyle = Frame.CommonX.LoadReg("Setting", "QueryApplication", "Style", 0);
            _queryStyle = queryStyle;

            if (queryStyle == 0)
            {
                rbt_立即查询.Checked = true;
                rbt_回车后查询.Checked = false;
            }
            else
            {
                rbt_回车后查询.Checked = true;
                rbt_立即查询.Checked = false;
            }

            var txt查询方式 = Frame.CommonX.LoadReg("Setting", "QueryApplication", "模式", "查询方式：表中任意位置");
            cb_查询方式.Text = txt查询方式;

            // Falls back to the first item ("表中任意位置") when the stored mode leaves the combo text
            // empty.
            if (cb_查询方式.Text == "")
                cb_查询方式.SelectedIndex = 0;

            if (Frame.global_Set.is_启用条码包含功能)
                chk_启用条码包含功能.Checked = true;
            else chk_启用条码包含功能.Checked = false;

            // Compared case-insensitively because the value is saved lower-case ("true"/"false")
            // but defaults to "True".
            if (string.Equals(Frame.CommonX.LoadReg("Setting", "QueryApplication", "IsHighLight", "True"), "True", StringComparison.OrdinalIgnoreCase))
                chk_启用红色匹配渲染.Checked = true;
            else chk_启用红色匹配渲染.Checked = false;
        }
        #endregion

        #region 事件
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the dialog open on every early return below.
            this.DialogResult = System.Windows.Forms.DialogResult.None;

            if (cb_查询方式.Text.Trim() == "")
            {
                MessageBox.Show("请选择查询方式。");
                return;
            }

            // Barcode-contains matching cannot be enabled while is启用条码部分匹配 is set.
            if (chk_启用条码包含功能.Checked && Frame.global_Set.is启用条码部分匹配)
            {
                MessageBox.Show("条码包含功能与条码部分匹配不能同时启用。");
                return;
            }

            int s = 0;
            if (rbt_立即查询.Checked)
            {
                s = 0;
            }
            else
            {
                s = 1;
            }

            // Saves run in order, and the first failure returns with the dialog still open.
            if (Frame.CommonX.SaveReg("Setting", "QueryApplication", "Style", s) == false)
            {
                MessageBox.Show("Style错。");
                return;
            }

            if (Frame.CommonX.SaveReg("Setting", "QueryApplication", "模式", cb_查询方式.Text) == false)
            {
                MessageBox.Show("模式错。");
                return;
            }

            if (Frame.CommonX.SaveReg("Setting", "QueryApplication", "IsHighLight", chk_启用红色匹配渲染.Checked.ToString().ToLower()) == false)
            {
                MessageBox.Show("模式错。");
                return;
            }

            // Assigned before the server save so the new value is persisted; restored if that save fails.
            bool old启用条码包含功能 = Frame.global_Set.is_启用条码包含功能;
            Frame.global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked ? true : false;

            if (Frame.global_Set.SaveAll_ServerSetting() == false)
            {
                Frame.global_Set.is_启用条码包含功能 = old启用条码包含功能;
                MessageBox.Show("启用条码包含功能 保存错!");
                return;
            }

            // Public fields change only after every save has succeeded.
            _queryStyle = s;

            _str_查询模式 = cb_查询方式.Text;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
