/*
 * Counts, filters and searches the SQL log lines in Sql_Log and shows the chosen lines in
 * txt_显示日志. Init_cb_窗口名称 uses Get_窗口名称 to pull the window tag from each line and fills cb_分类 with
 * a count for each of eight fixed tags. Picking an entry in cb_分类 shows the lines whose tag is in
 * that entry's text. btn_OK_Click filters by a condition and value. btn_搜索_Click steps through
 * plain-text matches or passes the text to filter. btn_删除程序日志_Click removes the selected entry
 * from the log file at global_Set.save_log_Path.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;//正则表达式Regex
using Frame;
using DevComponents.DotNetBar;
using RightManage;

namespace ItemsSetting
{
    /// <summary>
    ///【sql日志界面Frm_TestAction】
    /// </summary>
    public partial class Frm_TestAction : FrmBaseFrame
    {
        private void Init_cb_窗口名称()
        {
            // One counter for each fixed tag. Each line is tested against every tag, so a line
            // adds to at most one counter.
            int i, intcs = 0, n往来单位明细 = 0, n计算返利进销存 = 0, n计算返利客户 = 0, nDrillOpen = 0, n批量添加往来单位 = 0, n赋值 = 0, n无窗口名 = 0;
            cb_分类.Items.Clear();
            cb_分类.Text = "";
            for (i = 0; i < Sql_Log.Count; ++i)
            {
                // Get_窗口名称 is called again for each comparison, so one line is parsed up to eight
                // times.
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_单据录入.cs[cbm_单选菜单测试_Click")
                {
                    ++intcs;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_单据录入.cs[btn_往来单位明细类型赋值_Click")
                {
                    ++n往来单位明细;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_单据录入窗口_进销存.cs[btn_计算返利_Click")
                {
                    ++n计算返利进销存;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_录入客户或资金类型单位.cs[btn_计算返利_Click")
                {
                    ++n计算返利客户;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_单据录入.cs[grid_Drill_Open")
                {
                    ++nDrillOpen;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_商品管理.cs[btn_批量_添加往来单位赋值_Click")
                {
                    ++n批量添加往来单位;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "wc_录入客户或资金类型单位.cs[BTN赋值_Click")
                {
                    ++n赋值;
                }
                if (Get_窗口名称(Sql_Log[i].ToString()) == "")
                {
                    ++n无窗口名;
                }
            }
            //这些被调用的次数。
            cb_分类.Items.Add("全部日志" + Sql_Log.Count.ToString() + "条");
            // The item text puts "]" after the tag, so the bare tag is still a substring of the
            // item. cb_分类_SelectedIndexChanged depends on this for its Contains match.
            cb_分类.Items.Add("wc_单据录入.cs[cbm_单选菜单测试_Click]调用" + intcs.ToString() + "次");
            cb_分类.Items.Add("wc_单据录入.cs[btn_往来单位明细类型赋值_Click]调用" + n往来单位明细.ToString() + "次");
            cb_分类.Items.Add("wc_单据录入窗口_进销存.cs[btn_计算返利_Click]调用" + n计算返利进销存.ToString() + "次");
            cb_分类.Items.Add("wc_录入客户或资金类型单位.cs[btn_计算返利_Click]调用" + n计算返利客户.ToString() + "次");
            cb_分类.Items.Add("wc_单据录入.cs[grid_Drill_Open]调用" + nDrillOpen.ToString() + "次");
            cb_分类.Items.Add("wc_商品管理.cs[btn_批量_添加往来单位赋值_Click]调用" + n批量添加往来单位.ToString() + "次");
            cb_分类.Items.Add("wc_录入客户或资金类型单位.cs[BTN赋值_Click]调用" + n赋值.ToString() + "次");
            cb_分类.Items.Add("无窗口名调用" + n无窗口名.ToString() + "次");
        }
        /// <summary>
        /// 一行log，截取 日志中的【窗口名称】
        /// </summary>
        private string Get_窗口名称(string log)
        {
            // Takes the text between the end of "PrintlnLog[" (11 characters) and the first "]" in
            // the line. For example, "PrintlnLog[wc_A.cs[btn_Click]..." gives start 11 and length
            // 28-0-11=17, which is "wc_A.cs[btn_Click". The inner "[" is kept because only "]"
            // ends the tag. "PrintlnLog[]" gives "". If the line has no "]", the length is
            // negative and Substring throws.
            return log.Substring(log.IndexOf("PrintlnLog[") + 11, log.IndexOf("]") - log.IndexOf("PrintlnLog[") - 11);
        }
        private void btn_读全部_Click(object sender, EventArgs e)
        {
            show_日志(chk_写解密日志.Checked);
            // Reading the full log hides the category picker and its label.
            lb_分类.Visible=cb_分类.Visible = false;
        }
        private void cb_分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no log lines, the handler returns before clearing the display, so the old text
            // stays.
            if (Sql_Log.Count < 1)
            {
                return;
            }
            txt_显示日志.Clear();
            // Index 0 is the whole-log entry; Show_只列库存变化 handles it instead of the tag filter.
            if (cb_分类.SelectedIndex == 0)
            {
                Show_只列库存变化();
                return;
            }

            for (int i = 0; i < Sql_Log.Count; i++)
            {
                //获取系统日志的表名,包括窗口名称
                string 窗口名称 = Get_窗口名称(Sql_Log[i].ToString());
                // The "无窗口名" entry shows lines with an empty tag. Any other entry shows each line
                // whose non-empty tag appears in the entry text. A tag that is part of a longer
                // tag's entry also matches that entry.
                if (cb_分类.Text.Contains("无窗口名") && 窗口名称 == "")
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                }
                else if (cb_分类.Text.Trim().Contains(窗口名称) && 窗口名称 != "")
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                }
            }
        }

        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {
            show_程序日志();
        }

        /// <summary>
        /// 从日志文件中删除与该日志内容相同的行。
        /// </summary>
        private static void Del_Text(string path, string text)
        {
            // The file is read and written back with Encoding.Default on both sides, so the line
            // text keeps the same encoding.
            string[] lines = System.IO.File.ReadAllLines(path, System.Text.Encoding.Default);
            // Drops every line exactly equal to text, not just the first one.
            System.IO.File.WriteAllLines(path, Array.FindAll(lines, l => l != text), System.Text.Encoding.Default);
        }

        private void btn_删除程序日志_Click(object sender, EventArgs e)
        {
            txt_显示日志.Clear();
            if (System.IO.File.Exists(Frame.global_Set.save_log_Path))
            {
                // The default button is No, so pressing Enter does not delete.
                if (MessageBox.Show("是否删除：", "选中的程序日志", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string s日志内容;
                    if (lst_显示程序日志列表.SelectedIndex >= 0)
                    {
                        s日志内容 = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
                        Del_Text(Frame.global_Set.save_log_Path, s日志内容);
                        // The list item is removed only after the file is rewritten, so the list
                        // matches the file.
                        lst_显示程序日志列表.Items.RemoveAt(lst_显示程序日志列表.SelectedIndex);
                    }
                }
            }
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // An empty condition stops the handler before the display is cleared.
            if (cb_条件.Text == "")
            {
                MessageBox.Show("请先选择条件");
                return;
            }
            if (Sql_Log.Count < 1)
            {
                return;
            }
            txt_显示日志.Clear();
            //筛选符合值的语句
            for (int i = 0; i < Sql_Log.Count; i++)
            {
                // A match needs the condition, then a double quote, then the value. Condition 列名
                // with value 5 matches lines that contain 列名"5. An empty value matches every line
                // that has the condition followed by a quote.
                if (Sql_Log[i].ToString().Contains(cb_条件.Text + "\"" + txt_条件值.Text))
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                }
            }
        }
        /// <summary>
        /// 实现查找功能
        /// </summary>
        private void btn_搜索_Click(object sender, EventArgs e)
        {
            int Index;
            //使用正则表达式
            if (cb_通配符搜索.Checked)
            {
                if (txt_定位条件.Text == "")
                {
                    MessageBox.Show("请输入查找内容");
                    return;
                }
                // In wildcard mode, an exception from filter is shown in a message box and not
                // passed on.
                try
                {
                    this.filter(txt_显示日志.Text, txt_定位条件.Text);
                }
                catch(Exception exc)
                {      
                    MessageBox.Show(exc.Message);
                }
                return;
            }
            if (txt_显示日志.Text == "")
            {
                return;
            }
            txt_显示日志.Focus();//获得焦点
            //判断是否搜索完毕
            if (txt_显示日志.SelectionStart + txt_显示日志.SelectionLength > txt_显示日志.Text.Length)
            {
                MessageBox.Show("已经查找完了");
                return;
            }
            //每次按下搜索时，定位光标重新搜索当前焦点的后面第一个
            Index = txt_显示日志.Find(txt_定位条件.Text, txt_显示日志.SelectionStart + txt_显示日志.SelectionLength, RichTextBoxFinds.None);
            if (Index == -1)
            {
                MessageBox.Show("没有找到");
                return;
            }
            txt_显示日志.SelectionStart = Index;
        }
        /// <summary>
        /// 过滤部分字符，改成正则表达式用的
        /// </summary>
        private string filterPartten(string partten)
        {
            //#号需要转化为反斜杠#
            partten = partten.Replace("#", "\\#");
            //$后面是小写字母需要转化
            partten = partten.Replace("$a", "\\$a");
            //^尖括号前面是小写字母需要转化
            partten = partten.Replace("a^", "a\\^");
            //*号匹配重复0次或多次，匹配任意多个任意字符 需要转化为.*
            partten = partten.Replace("*", ".*");
            //?号匹配重复0次或1次，匹配一个任意字符  需要转化为.?
            partten = partten.Replace("?", ".?");
            // The replacements run in order: "*" becomes ".*" before "?" becomes ".?". So "a*b?"
            // turns into "a.*b.?". "#" is escaped, "$a" and "a^" are kept as literal text, and
            // other regex characters pass through unchanged.
            return partten;
        }
    }

}
