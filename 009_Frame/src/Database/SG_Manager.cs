/*
 * Provides a settings form for choosing how the client finds its database server: by host name, by
 * an account lookup, or by a rented-server account. On Shown it fills the controls from the shared
 * global_Set values, and the radio buttons switch which inputs are visible. The connection test
 * builds _conMsg from the controls, connects through base_db.dbFunction.IniConnect, and on success
 * writes the values back to global_Set and local settings. The account-set button reruns that test
 * silently and opens the child form only if it passed. Closing the form reloads the saved XML
 * settings, reconnects, and then ends the process.
 */
namespace Frame.Database
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// Set by every run of the connection test that gets past its first field assignments, and
        /// read by the account-set handler right after it calls the test, so it always reflects the
        /// most recent attempt.
        /// </summary>
        private bool _isConnectOk;
        /// <summary>
        /// Filled from the controls on each test and handed as-is to the account-set form, so that
        /// form works with the same server details that just connected.
        /// </summary>
        private ConnectMsg _conMsg;
        /// <summary>
        /// Copied to the account-set form, but overridden to false when the rented-server mode is
        /// selected.
        /// </summary>
        public bool is允许数据库管理;
        private IContainer components;
        private TabControlPanel tabControlPanel8;
        private Label label2;
        private Label label6;
        private ButtonX btn_互联网服务器_发送IP;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private TabControlPanel tabControlPanel9;
        private TabItem tabItem_客户端;
        private RadioButton rb_使用主机名称;
        private TextNumBox txt_主机名称;
        private PanelEx panelEx1;
        private RadioButton rb_使用新海账号;
        private Label lb_客户端_输入账号;
        private Label lb_客户端_输入密码;
        private TextNumBox txt_客户端_输入账号;
        private TextNumBox txt_客户端_输入密码;
        private Label lb_客户端_数据库密码;
        private Label lb_客户端_数据库用户名;
        private TextNumBox txt_数据库用户名;
        private TextNumBox txt_数据库密码;
        private PanelEx panelEx2;
        private ButtonX btn_连接测试_数据库;
        private Label lb_客户端_数据库端口号;
        private TextNumBox txt_实例名或端口号;
        private ButtonX btn_客户端_获取服务器外网IP;
        private Label label13;
        private Label label14;
        private ButtonX btn_帐套管理;
        private ButtonX btn_修改密码;
        private Label lb_实例名或端口号_提示1;
        private Label lb_连接超时_提示1;
        private Label lb_连接超时_提示2;
        private TextNumBox txt_连接超时_秒;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private Label lb_实例名或端口号_提示2;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private RadioButton rb_租用服务器;
        private ButtonX btn_自动连接_租用服务器;
        private ButtonX btn_搜索局域网内主机;
        private Label label3;
        private Label label1;
        private ButtonX btn_删除防火墙端口规则;
        private ButtonX btn_添加防火墙端口规则;
        private ButtonX btn_关闭防火墙;
        private ButtonX btn_开启防火墙;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SG_Manager_Load(object sender, EventArgs e)
        {
            // Puts the host-name box where the account label sits, so the two alternative inputs
            // share one spot and only their visibility changes between modes.
            txt_主机名称.Location = lb_客户端_输入账号.Location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SG_Manage_Shown(object sender, EventArgs e)
        {
            // The stored mode is compared with enum names as strings. If it matches none, no
            // button is checked. Focus comes before Checked because the CheckedChanged handler
            // below only updates the layout for the button that has focus.
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名称.ToString())
            {
                rb_使用主机名称.Focus();
                rb_使用主机名称.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号.ToString())
            {
                rb_使用新海账号.Focus();
                rb_使用新海账号.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
            {
                rb_租用服务器.Focus();
                rb_租用服务器.Checked = true;
            }
            txt_主机名称.Text = global_Set.sServerName;
            txt_客户端_输入账号.Text = global_Set.str_新海账号;
            txt_客户端_输入密码.Text = global_Set.str_新海密码;
            txt_数据库密码.Text = global_Set.sPassword;
            txt_数据库用户名.Text = global_Set.sLoginName;
            txt_实例名或端口号.Text = global_Set.str_实例名或端口号.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SG_Manage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reads the saved settings from the XML file rather than using the form's fields, so
            // the reconnect uses what was last stored.
            ConnectMsg conMsg = new ConnectMsg();
            conMsg.Read_XML_File();
            if (base_db.dbFunction.DbConnect1 == null)
            {
                MessageBox.Show("数据库未连接，程序将退出。");
                // With no existing connection, the process is killed at once without attempting a
                // reconnect.
                Process.GetCurrentProcess().Kill();
                return;
            }
            if (base_db.dbFunction.IniConnect(conMsg))
            {
                MessageBox.Show("设置已保存，请重新启动程序。");
            }
            else
            {
                MessageBox.Show("数据库未连接，程序将退出。");
            }
            // Both outcomes end in Kill, so closing this form always terminates the application.
            Process.GetCurrentProcess().Kill();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            // Checking a button also raises CheckedChanged on the one being unchecked. Testing
            // Focused picks out the button the user acted on, so the unchecked one does not undo
            // the layout.
            if (rb_使用主机名称.Focused)
            {
                btn_搜索局域网内主机.Visible = txt_主机名称.Visible = rb_使用主机名称.Checked;
                lb_客户端_输入账号.Visible = lb_客户端_输入密码.Visible = txt_客户端_输入账号.Visible = txt_客户端_输入密码.Visible = !rb_使用主机名称.Checked;
            }
            if (rb_使用新海账号.Focused)
            {
                btn_搜索局域网内主机.Visible = txt_主机名称.Visible = !rb_使用新海账号.Checked;
                lb_客户端_输入账号.Visible = lb_客户端_输入密码.Visible = txt_客户端_输入账号.Visible = txt_客户端_输入密码.Visible = rb_使用新海账号.Checked;
                if (rb_使用新海账号.Checked)
                {
                    lb_客户端_输入账号.Text = "新海账号：";
                }
            }
            if (rb_租用服务器.Focused)
            {
                btn_搜索局域网内主机.Visible = txt_主机名称.Visible = !rb_租用服务器.Checked;
                lb_客户端_输入账号.Visible = lb_客户端_输入密码.Visible = txt_客户端_输入账号.Visible = txt_客户端_输入密码.Visible = rb_租用服务器.Checked;
                if (rb_租用服务器.Checked)
                {
                    lb_客户端_输入账号.Text = "租用账号：";
                }
            }
            // These two lines run on every event whatever the focus, so each extra button is shown
            // only for its own mode.
            btn_自动连接_租用服务器.Visible = rb_租用服务器.Checked;
            btn_客户端_获取服务器外网IP.Visible = rb_使用新海账号.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Save_客户端()
        {
            // Only the selected mode's fields are written, and the other modes' stored values stay
            // as they were. The database login and instance-or-port are written in every case.
            if (rb_使用主机名称.Checked)
            {
                global_Set.sServerName = txt_主机名称.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            }
            if (rb_使用新海账号.Checked)
            {
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号.ToString();
            }
            if (rb_租用服务器.Checked)
            {
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.租用服务器.ToString();
            }
            global_Set.sPassword = txt_数据库密码.Text;
            global_Set.sLoginName = txt_数据库用户名.Text;
            global_Set.str_实例名或端口号 = txt_实例名或端口号.Text;
            // Returns true only when the local settings file was written. Otherwise it shows an
            // error and returns false.
            if (global_Set.SaveAll_LocalSetting())
            {
                return true;
            }
            MessageBox.Show("保存配置失败！");
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_连接测试_数据库_Click(object sender, EventArgs e)
        {
            _conMsg.sServerName = txt_主机名称.Text;
            _conMsg.sLoginName = txt_数据库用户名.Text;
            _conMsg.sPassword = txt_数据库密码.Text;
            // The test connects to the master database, so it checks server access without needing
            // a particular account set to exist.
            _conMsg.sIniDataBase = "master";
            _conMsg.str_新海账号 = txt_客户端_输入账号.Text;
            _conMsg.str_新海密码 = txt_客户端_输入密码.Text;
            _conMsg.str_实例名或端口号 = txt_实例名或端口号.Text;
            // The timeout box is empty (0: no timeout segment, the driver's default) or holds a
            // whole number, for example "15" for 15 seconds.
            int timeout = 0;
            // A blank box leaves timeout at 0. int.TryParse accepts surrounding spaces, so " 15"
            // gives 15, while "1.5" or "abc" fails and stops the test before any connection.
            if (txt_连接超时_秒.Text.Trim() != "" && !int.TryParse(txt_连接超时_秒.Text, out timeout))
            {
                _isConnectOk = false;
                MessageBox.Show("连接超时必须为整数秒。");
                return;
            }
            _conMsg.int_连接数据库超时_秒 = timeout;
            if (rb_使用主机名称.Checked)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过主机名称;
            }
            if (rb_使用新海账号.Checked)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过新海账号;
            }
            if (rb_租用服务器.Checked)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.租用服务器;
            }
            // A failed connect leaves global_Set unchanged, because Save_客户端 runs only after
            // success.
            if (!base_db.dbFunction.IniConnect(_conMsg, true))
            {
                _isConnectOk = false;
                MessageBox.Show("连接失败：" + base_db.dbFunction.sErrMsg);
                return;
            }
            _isConnectOk = true;
            Save_客户端();
            // The account-set button calls this handler with a null sender, so the success message
            // appears only for a real click. Failure messages still show in both cases.
            if (sender != null)
            {
                MessageBox.Show("连接成功！");
            }
            btn_帐套管理.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_帐套管理_Click(object sender, EventArgs e)
        {
            // Reruns the full test so the child form always gets a fresh _conMsg built from the
            // current control values.
            btn_连接测试_数据库_Click(null, null);
            if (!_isConnectOk)
            {
                return;
            }
            // The window name is set only while the modal dialog is open. ShowDialog blocks until
            // it closes, and the name is then set back.
            global_Set.sCurrentWindowName = "帐套管理";
            FrmD_帐套管理 frm = new FrmD_帐套管理();
            frm.is允许数据库管理 = is允许数据库管理;
            if (rb_租用服务器.Checked)
            {
                frm.is允许数据库管理 = false;
            }
            frm._conMsg = _conMsg;
            frm.ShowDialog();
            global_Set.sCurrentWindowName = "服务器管理";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {
            string errMsg = "";
            string ip = "";
            // Only the account mode and the rented mode query the web service. In host-name mode,
            // both strings stay empty and the method returns at the empty-IP check without a
            // message.
            if (rb_使用新海账号.Checked)
            {
                ip = WebService_API.MibeRix_GetIP(txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref errMsg);
            }
            if (rb_租用服务器.Checked)
            {
                ip = WebService_API.ServerRent_GetIP(txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref errMsg);
            }
            // A non-empty errMsg means the service call failed, and this check comes before the IP
            // check. An empty IP with no error means the account has no server recorded.
            if (errMsg != "")
            {
                if (rb_使用新海账号.Checked)
                {
                    MessageBox.Show("获取IP失败：" + errMsg);
                }
                if (rb_租用服务器.Checked)
                {
                    MessageBox.Show("获取IP失败：" + errMsg);
                }
                return;
            }
            if (ip == "")
            {
                if (rb_使用新海账号.Checked)
                {
                    MessageBox.Show("未找到该账号对应的服务器IP：" + txt_客户端_输入账号.Text, "提示");
                }
                if (rb_租用服务器.Checked)
                {
                    MessageBox.Show("未找到租用服务器的IP。", "提示");
                }
                return;
            }
            MessageBox.Show("服务器外网IP为【" + ip + "】", "获取服务器外网IP");
        }
    }
}
