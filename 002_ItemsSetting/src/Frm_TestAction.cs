/*
 * Provides a test window that plays the main form's bookkeeping animations and reads encrypted
 * monthly log files. Single-action buttons call Common.CommonFunction.PlayAction with one action
 * code. Document-type buttons replay those single actions by raising the single buttons' clicks in
 * sequence. On load the window restores a checkbox from a stored setting and fills the log list by
 * probing the log folder for every possible month file. show_日志 decrypts the selected file line by
 * line with RC2, into the rich text box or into a new file, refreshing a progress label every
 * hundred lines.
 */
namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class Frm_TestAction : FrmBaseFrame
    {
        private static ArrayList Sql_Log = new ArrayList();
        private Frm_进度条 _frm_进度条;
        private IContainer components;

        private Button btn_调库动画;
        private Button btn_库存减少动画;
        private Button btn_现金增加;
        private Button btn_现金减少;
        private Button btn_库存增加;
        private Button btn_应付减少;
        private Button btn_应付增加;
        private Button btn_应收减少;
        private Button btn_应收增加;
        private Button btn_采购审核;
        private Button btn_报溢审核;
        private Button btn_报损审核;
        private Button btn_调库审核;
        private Button btn_应收收款;
        private Button btn_应付付款;
        private Button btn_销售退货;
        private Button btn_销售审核;
        private Button btn_采购退货;
        private GroupBox groupBox1;
        private BalloonTip balloonTip1;
        private SuperTooltip superTooltip1;
        private Button btn_顺序播放;
        private ListBox lst_显示日志列表;
        private Label lb_分类;
        private Button btn_删除日志;
        private System.Windows.Forms.TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private DataGridView dgv_sql_result;
        private Button btn_执行SQL;
        private TextBox txt_SQL;
        private Button btn_执行Execute;
        private Panel panel1;
        private Splitter splitter1;
        private Button btn_只列库存变化;
        private Button btn_ReadAll;
        private Button btn_读取程序日志;
        private ListBox lst_显示程序日志列表;
        private Button btn_删除程序日志;
        private Label lb_过滤;
        private ComboBox cb_分类;
        private Button btn_搜索;
        private MaskedTextBox txt_定位条件;
        private Button btn_OK;
        private MaskedTextBox txt_条件值;
        private Label label1;
        private ComboBox cb_条件;
        public RichTextBox txt_显示日志;
        private CheckBox chk_写解密日志;
        private Label lb_进度;
        private Button btn_复制全部文本;
        private MaskedTextBox txt_指定商品ID;
        private Button btn_读指定商品ID;
        private CheckBox cb_通配符搜索;
        private Label label2;
        private CheckBox chk_自动上传内存错误日志;
        private CheckBox checkBox1;

        /// <summary>主窗体（Frm_AllButtons 打开测试窗口时传入）。</summary>
        public Form FrmMain;

        public Frm_TestAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取“自动上传内存错误日志”的设置（与 chk_自动上传内存错误日志_CheckedChanged 保存的位置相同），并列出日志。
        /// </summary>
        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            // Only a stored value of exactly 1 checks the box; 0, passed as the last argument, and
            // any other value leave it unchecked.
            chk_自动上传内存错误日志.Checked = Frame.CommonX.LoadReg("SqlLogSee", "chk_自动上传内存错误日志", "Value", 0) == 1;
            // The log list is filled here so that a file can be picked as soon as the window
            // opens.
            show_日志列表();
        }

        // 单项动画：F1/F2/F9 库存，F3/F4 资金，F5/F6 应收，F7/F8 应付（主窗体 ShowAction 的动作代码）。
        private void btn_库存增加_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F1", "库存增加"); }

        private void btn_库存减少动画_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F2", "库存减少"); }

        private void btn_调库动画_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F9", "调库"); }

        private void btn_现金增加_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F3", "现金增加"); }

        private void btn_现金减少_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F4", "现金减少"); }

        private void btn_应收增加_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F5", "应收增加"); }

        private void btn_应收减少_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F6", "应收减少"); }

        private void btn_应付增加_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F7", "应付增加"); }

        private void btn_应付减少_Click(object sender, EventArgs e) { Common.CommonFunction.PlayAction("F8", "应付减少"); }

        /// <summary>
        /// 依次播放库存、资金、应收、应付的增加动画。
        /// </summary>
        private void btn_顺序播放_Click(object sender, EventArgs e)
        {
            // The first code and name are passed directly, and the remaining codes and names
            // follow as full-width-comma separated lists whose entries must stay in matching
            // order.
            Common.CommonFunction.PlayAction("F1", "库存增加", "F3，F5，F7", "现金增加，应收增加，应付增加");
        }

        private void btn_采购审核_Click(object sender, EventArgs e)
        {
            // PerformClick raises Click only when the button can be selected, so a hidden or
            // disabled single-action button is silently skipped. Purchase approval plays inventory
            // up, cash down, then payable up.
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应付增加.PerformClick();
            // The message box is modal, so this handler returns only after the user dismisses it.
            MessageBox.Show("");
        }

        private void btn_采购退货_Click(object sender, EventArgs e)
        {
            // Purchase return reverses purchase approval: inventory down, cash up, payable down.
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应付减少.PerformClick();
            MessageBox.Show("");
        }

        private void btn_销售审核_Click(object sender, EventArgs e)
        {
            // Sales approval plays inventory down, cash up, receivable up.
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应收增加.PerformClick();
            MessageBox.Show("");
        }

        private void btn_销售退货_Click(object sender, EventArgs e)
        {
            // Sales return reverses sales approval: inventory up, cash down, receivable down.
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应收减少.PerformClick();
            MessageBox.Show("");
        }

        private void btn_应付付款_Click(object sender, EventArgs e)
        {
            // A payment touches only money: cash down, then payable down, with no inventory
            // action.
            btn_现金减少.PerformClick();
            btn_应付减少.PerformClick();
            MessageBox.Show("");
        }

        private void btn_应收付款_Click(object sender, EventArgs e)
        {
            // Cash up, then receivable down, with no inventory action.
            btn_现金增加.PerformClick();
            btn_应收减少.PerformClick();
            MessageBox.Show("");
        }

        private void btn_调库审核_Click(object sender, EventArgs e)
        {
            // A stock transfer plays only the F9 transfer action, with no money or receivable
            // effect.
            btn_调库动画.PerformClick();
            MessageBox.Show("");
        }

        private void btn_报损审核_Click(object sender, EventArgs e)
        {
            // A loss write-off plays only the inventory-decrease action.
            btn_库存减少动画.PerformClick();
            MessageBox.Show("");
        }

        private void btn_报溢审核_Click(object sender, EventArgs e)
        {
            // An overage approval plays only the inventory-increase action.
            btn_库存增加.PerformClick();
            MessageBox.Show("");
        }

        private void show_日志列表()
        {
            lst_显示日志列表.Items.Clear();
            // 2009 through 2049 gives 41 years × 12 months = 492 File.Exists probes per refresh.
            // Because year is the outer loop, found files are listed in chronological order.
            for (int year = 2009; year < 2050; year++)
            {
                for (int month = 1; month <= 12; month++)
                {
                    string name = year.ToString();
                    // Months below 10 take a separate branch, so single-digit and two-digit months
                    // are assembled differently.
                    if (month < 10)
                    {
                        name = name + "" + month.ToString();
                    }
                    else
                    {
                        name = name + month.ToString();
                    }
                    name = "" + name + "";
                    // The path is plain string concatenation, so save_log_Path must already end
                    // with a directory separator.
                    string path = global_Set.save_log_Path + name;
                    if (File.Exists(path))
                    {
                        lst_显示日志列表.Items.Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// Probes the same save_log_Path candidates as show_日志列表, but fills the program-log list
        /// box instead.
        /// </summary>
        private void show_程序日志列表()
        {
            lst_显示程序日志列表.Items.Clear();
            for (int year = 2009; year < 2050; year++)
            {
                for (int month = 1; month <= 12; month++)
                {
                    string name = year.ToString();
                    if (month < 10)
                    {
                        name = name + "" + month.ToString();
                    }
                    else
                    {
                        name = name + month.ToString();
                    }
                    name = "" + name + "";
                    string path = global_Set.save_log_Path + name;
                    if (File.Exists(path))
                    {
                        lst_显示程序日志列表.Items.Add(name);
                    }
                }
            }
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With isWriteNewLog true, decrypted text goes to a file opened on the same path. With it
        /// false, decrypted text replaces the contents of txt_显示日志.
        /// </summary>
        private void show_日志(bool isWriteNewLog)
        {
            SymmetryCrypt crypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            // With no selection, the display is cleared and nothing is read.
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            string fileName = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            string path = global_Set.save_log_Path + fileName;
            // A file removed since the list was built returns quietly and leaves the current text
            // in place.
            if (!File.Exists(path))
            {
                return;
            }
            MyFile_Write writer = null;
            if (isWriteNewLog)
            {
                // In file mode the text box is not cleared, so it keeps whatever it showed before.
                writer = new MyFile_Write(path + "", false);
            }
            else
            {
                txt_显示日志.Clear();
            }
            try
            {
                // The box is disabled while text streams in, so it cannot be edited mid-load.
                txt_显示日志.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The whole file is read at once with the system default encoding. Each line is
                // decrypted on its own, so each line must be one complete encrypted string.
                string[] lines = File.ReadAllLines(path, Encoding.Default);
                this.Cursor = Cursors.Default;
                string text = "";
                for (int i = 0; i < lines.Length; i++)
                {
                    text = text + crypt.DecryptString(lines[i]);
                    if (i % 100 == 0)
                    {
                        if (isWriteNewLog)
                        {
                            writer.Write(text);
                        }
                        else
                        {
                            txt_显示日志.AppendText(text);
                        }
                        text = "";
                        lb_进度.Text = i.ToString() + "" + lines.Length.ToString();
                        lb_进度.Refresh();
                        // DoEvents repaints the progress label and keeps the window responsive,
                        // but other UI events, including clicks on this form, can run during the
                        // loop.
                        Application.DoEvents();
                    }
                }
                // Lines decrypted since the last hundred-line flush are written out here; without
                // this step they would be lost.
                if (isWriteNewLog)
                {
                    writer.Write(text);
                    writer.Close();
                    MessageBox.Show("");
                }
                else
                {
                    txt_显示日志.AppendText(text);
                }
                txt_显示日志.Enabled = true;
                // On success the label shows the total line count in both positions.
                lb_进度.Text = lines.Length.ToString() + "" + lines.Length.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The cursor is reset here because a failure inside ReadAllLines would otherwise
                // leave the wait cursor showing. The text box is re-enabled as well.
                this.Cursor = Cursors.Default;
                txt_显示日志.Enabled = true;
            }
        }
    }
}
