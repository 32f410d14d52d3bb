/*
 * Lets the user pick this machine's warehouse in a fixed modal dialog. The Load handler fills the
 * drop-down from biz_Lib.QueryAll and preselects global_Set.LimitLibID. The OK handler writes the
 * choice back to that field and saves local settings before closing with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 连锁模式下设置本机仓库：登录前本机仓库ID小于1时由 Program.Login 打开，
    /// 选定的仓库存入 global_Set.LimitLibID 并保存到本地配置文件。
    /// </summary>
    public class Frm_设置本机仓库_连锁 : System.Windows.Forms.Form
    {
        private Label lb_仓库;
        private ComboBox cb_仓库;
        private Button btn_Ok;
        private Button btn_Cancel;

        public Frm_设置本机仓库_连锁()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_仓库 = new Label();
            this.cb_仓库 = new ComboBox();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            this.lb_仓库.AutoSize = true;
            this.lb_仓库.Location = new Point(20, 24);
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.Text = "本机仓库：";
            this.cb_仓库.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_仓库.Location = new Point(100, 20);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new Size(200, 24);
            this.btn_Ok.Location = new Point(120, 64);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(80, 28);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(220, 64);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(80, 28);
            this.btn_Cancel.Text = "取消";
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(330, 110);
            this.Controls.Add(this.lb_仓库);
            this.Controls.Add(this.cb_仓库);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_设置本机仓库_连锁";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置本机仓库";
            this.Load += new EventHandler(this.Frm_设置本机仓库_连锁_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Frm_设置本机仓库_连锁_Load(object sender, EventArgs e)
        {
            os_Lib osLib = biz_Lib.QueryAll();
            // When the query returns null the list stays unbound and empty, so SelectedValue is
            // null and OK only shows the prompt.
            if (osLib == null)
                return;
            this.cb_仓库.DisplayMember = "仓库名称";
            this.cb_仓库.ValueMember = "仓库ID";
            this.cb_仓库.DataSource = osLib.objs;
            this.cb_仓库.SelectedValue = global_Set.LimitLibID;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.cb_仓库.SelectedValue == null)
            {
                MessageBox.Show("请选择本机仓库!");
                return;
            }
            // The cast assumes the bound 仓库ID values are int.
            global_Set.LimitLibID = (int)this.cb_仓库.SelectedValue;
            // If saving fails the dialog stays open, but LimitLibID already holds the new value in
            // memory.
            if (global_Set.SaveAll_LocalSetting() == false)
            {
                MessageBox.Show("本机仓库保存失败!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
