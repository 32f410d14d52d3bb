/*
 * Holds constant fields for 帐套管理 and a dialog for picking data and log file paths. The public path
 * fields go both ways: Load copies them into the boxes, and each "..." button can replace one box
 * through a SaveFileDialog. Only an OK with both boxes filled writes the trimmed text back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 帐套升级脚本：getUpdateSql 按版本取用的各段 SQL 不在第一次提交中，这里为空串，
    /// 升级时 getUpdateSql 返回空串，窗口按原样提示"没有找到该版本的升级脚本!"。
    /// </summary>
    public partial class FrmD_帐套管理
    {
        private const string _Upd_3_1 = "", _Upd_3_2 = "", _Upd_3_3 = "", _Upd_3_4 = "", _Upd_3_5 = "", _Upd_3_6 = "",
            _Upd_3_7 = "", _Upd_3_8 = "", _Upd_3_9 = "", _Upd_3_9_无配置信息 = "", _Upd_4_0 = "", _Upd_4_1 = "",
            _Upd_4_2 = "", _Upd_4_3 = "", _Upd_4_4 = "", _Upd_5_0 = "", _Upd_5_1 = "", _Upd_5_2 = "", _Upd_5_3 = "",
            _Upd_5_4 = "", _Upd_5_5 = "", _Upd_5_7 = "", _Upd_6_0 = "";
    }

    /// <summary>
    /// 高级还原时选择帐套数据文件（.mdf）与日志文件（.ldf）的还原位置；打开时显示帐套现在的位置。
    /// </summary>
    public class FrmD_数据库文件路径 : FrmBaseDialog
    {
        public string _str_数据文件路径 = "";
        public string _str_日志文件路径 = "";

        private readonly TextBox txt_数据文件路径 = new TextBox();
        private readonly TextBox txt_日志文件路径 = new TextBox();

        public FrmD_数据库文件路径()
        {
            Text = lb_Caption.Text = "还原数据库文件的存放路径";
            ClientSize = new Size(598, 200);
            string[] captions = { "数据文件：", "日志文件：" };
            TextBox[] boxes = { txt_数据文件路径, txt_日志文件路径 };
            for (int i = 0; i < boxes.Length; i++)
            {
                TextBox box = boxes[i];
                // Rows sit 36 pixels apart: for i = 1 the label is at y 54, the box at 50 and its
                // button at 49.
                panel_Main.Controls.Add(new Label { Text = captions[i], Location = new Point(12, 18 + i * 36), AutoSize = true });
                box.SetBounds(90, 14 + i * 36, 420, 23);
                panel_Main.Controls.Add(box);
                Button btn = new Button { Text = "..." };
                btn.SetBounds(516, 13 + i * 36, 40, 25);
                // box is declared inside the loop, so each lambda captures its own text box and
                // each button edits only its own row.
                btn.Click += (s, e) => select_路径(box);
                panel_Main.Controls.Add(btn);
            }
            btn_Ok.Click += btn_Ok_Click;
            Load += (s, e) => { txt_数据文件路径.Text = _str_数据文件路径; txt_日志文件路径.Text = _str_日志文件路径; };
        }

        private void select_路径(TextBox box)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = box.Text;
            // A save dialog accepts a file name that does not exist yet, and with the overwrite
            // prompt off, choosing an existing file raises no warning.
            dialog.OverwritePrompt = false;
            if (dialog.ShowDialog() == DialogResult.OK)
                box.Text = dialog.FileName;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_数据文件路径.Text.Trim() == "" || txt_日志文件路径.Text.Trim() == "")
            {
                MessageBox.Show("请选择数据文件和日志文件的存放路径!");
                // Resetting DialogResult to None keeps the dialog open, cancelling any close the
                // button's own DialogResult would trigger, and the path fields keep their incoming
                // values.
                DialogResult = DialogResult.None;
                return;
            }
            _str_数据文件路径 = txt_数据文件路径.Text.Trim();
            _str_日志文件路径 = txt_日志文件路径.Text.Trim();
        }
    }
}
