/*
 * Searching and filtering for the log viewer. filter splits loaded log text on newlines, collects
 * lines whose trimmed text ends with the cleaned pattern, and shows them in FrmD_TestActionLog.
 * Show_只列指定商品ID reloads the selected file, keeping only lines with certain SQL fragments, and uses
 * the shared _frm_进度条 field the same way the other loaders do. Small handlers cover
 * Enter-to-search, copying the text, and saving a checkbox to the registry.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 按条件搜索日志内容
        /// </summary>
        /// <param name="log_Content"></param>
        /// <param name="partten"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filter(string log_Content, string partten)
        {
            partten = filterPartten(partten);
            // filterPartten's result may contain escaped "\(", which is turned back into a literal
            // "(" because EndsWith compares plain text, not a regex.
            string patten_End = partten.Replace("\\(", "(");
            // Environment.NewLine holds no regex metacharacters, so both calls match it literally.
            string[] strs = Regex.Split(log_Content, Environment.NewLine);
            MatchCollection cl = Regex.Matches(log_Content, Environment.NewLine);
            // A local progress form that hides the field of the same name; it is closed and
            // disposed before the results dialog opens.
            Frame.Frm_进度条 _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条.lb_Caption.Text = "正在搜索...";
            _frm_进度条.Show();
            _frm_进度条.BringToFront();
            string str_搜索结果 = "";
            int i = 0, r = 0;
            while (true)
            {
                if (i < cl.Count)
                {
                    _frm_进度条.AddValue(cl.Count, i);
                    // strs has one more element than cl has matches, so strs[i + 1] is the segment
                    // after the i-th newline and the text before the first newline is never
                    // tested. For "a\r\nb(x)\r\nc" there are two matches: i=0 tests "\r\nb(x)" and
                    // i=1 tests "\r\nc".
                    string t = cl[i].Value + strs[i + 1];
                    if (t.Trim().EndsWith(patten_End))
                    {
                        str_搜索结果 = str_搜索结果 + t + Environment.NewLine;
                        // r counts hits and becomes int_结果数 in the results dialog.
                        r = r + 1;
                    }
                    i = i + 1;
                }
                else
                    break;
            }

            _frm_进度条.Close();
            _frm_进度条.Dispose();
            if (str_搜索结果 != "")
            {
                FrmD_TestActionLog frmD_TestActionLog = new FrmD_TestActionLog();
                frmD_TestActionLog.str_partten = partten;
                frmD_TestActionLog.str_搜索结果 = str_搜索结果;
                frmD_TestActionLog.int_结果数 = r;
                frmD_TestActionLog.ShowDialog();
                frmD_TestActionLog.Dispose();
            }
            else
                MessageBox.Show("没有找到符合条件的内容！");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_定位条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_搜索.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_复制全部文本_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so empty text returns before the copy.
            if (txt_显示日志.Text == "")
                return;
            string str = txt_显示日志.Text;
            // Each "\n" becomes Environment.NewLine so pasted text keeps its line breaks.
            str = str.Replace("\n", Environment.NewLine);
            Clipboard.SetText(str);
            MessageBox.Show("已复制到剪贴板！");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_读指定商品ID_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is ignored, but the untrimmed text is what gets passed on.
            if (txt_指定商品ID.Text.Trim().Length < 1)
                return;
            Show_只列指定商品ID(txt_指定商品ID.Text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Show_只列指定商品ID(string str_商品ID)
        {
            Frame.SymmetryCrypt mySymmetryC = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.DES);
            string save_log_Path = "", Line = "";
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            string str_文件名 = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            save_log_Path = Frame.global_Set.save_log_Path + str_文件名;
            if (!File.Exists(save_log_Path))
                return;
            Line = "";
            txt_显示日志.Clear();
            Sql_Log.Clear();
            Frame.MyFile_Read fr = new Frame.MyFile_Read(save_log_Path);
            if (fr.linesCount > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.BringToFront();
            }
            int i = 0;
            bool b = false;
            while (true)
            {
                // b is reset for every line, so a line is kept only by its own match.
                b = false;
                Line = fr.ReadLine();
                // An empty or null line ends the read and closes the reader inside the loop.
                if (Line == "" || Line == null)
                {
                    fr.Close();
                    break;
                }
                string str_内容 = mySymmetryC.DecryptString(Line);
                string str_比较 = str_内容.Trim();
                // Keeps lines containing "insert into sal_ssaleh", any "delete from ", "CALL
                // x_cloudpos_check", or "update " followed by the ID; for ID "T1", "update T1 set"
                // matches.
                if (str_比较.Contains("insert into sal_ssaleh") || str_比较.Contains("delete from ") || str_比较.Contains("update " + str_商品ID) || str_比较.Contains("CALL x_cloudpos_check"))
                    b = true;
                // Also keeps insert, delete or update statements where the ID is followed by a
                // space, such as "insert into T1 (".
                if (str_比较.Contains("insert into " + str_商品ID + " ") || str_比较.Contains("delete from " + str_商品ID + " ") || str_比较.Contains("update " + str_商品ID + " "))
                    b = true;
                if (b)
                {
                    txt_显示日志.AppendText(str_内容);
                    Sql_Log.Add(str_内容);
                }

                // Counts every line, not only kept ones, so progress follows the file position.
                i++;
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(fr.linesCount, i);
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_自动上传内存错误日志_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is stored as 1 and unchecked as 0 under "SqlLogSee", so the setting is
            // written each time the box changes.
            Frame.CommonX.SaveReg("SqlLogSee", "chk_自动上传内存错误日志", "Value", Convert.ToInt32(chk_自动上传内存错误日志.Checked));
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container may be null; base.Dispose runs on every path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
