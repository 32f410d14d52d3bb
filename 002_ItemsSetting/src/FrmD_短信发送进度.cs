/*
 * Sends SMS messages to a list of phone numbers on a timer, shows progress, and lists the numbers
 * that failed. The caller fills the public lists and the flag before the form loads. The start
 * button starts the timer, and each tick sends the next chunk of numbers. When the flag is set,
 * each number gets its own text; otherwise the whole chunk is sent as one batch. The pause button
 * stops the timer. Failures from either send path are recorded once per number and shown in the
 * text box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_短信发送进度 :　Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be filled before Load runs, since Load sets the progress maximum from its count.
        /// </summary>
        public List<string> _list_手机号;
        /// <summary>
        /// When the flag is true, this list is index-aligned with the phone list; otherwise only
        /// element 0 is read.
        /// </summary>
        public List<string> _list_短信内容;
        public bool _is_标记了顾客名称;

        private SendMessage _sendMessage;
        /// <summary>
        /// Maps a phone number to its failure reason, so each number is recorded and displayed
        /// once.
        /// </summary>
        private Dictionary<string, string> _failedPhoneReport;
        /// <summary>
        /// Index of the next unsent number; it is also the progress bar value.
        /// </summary>
        private int _currentphoneIndex;

        public FrmD_短信发送进度()
            : base()
        {
            InitializeComponent();

            _list_短信内容 = new List<string>();
            _list_手机号 = new List<string>();

            _failedPhoneReport = new Dictionary<string, string>();

            _sendMessage = new SendMessage();
        }

        private void FrmD_短信发送进度_Load(object sender, EventArgs e)
        {
            this.pb_进度条.Maximum = _list_手机号.Count;
            this.lb_数值进度.Text = string.Concat("发送数量：", _list_手机号.Count, "条");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_currentphoneIndex >= _list_手机号.Count)
            {
                this.timer1.Stop();
                this.lb_数值进度.Text = "短信发送完成";
                this.btn_开始.Enabled = false;
                this.btn_Ok.Enabled = true;
                this.btn_暂停.Enabled = false;

                MessageBox.Show("短信发送完成");

                return;
            }

            List<string> list = new List<string>();

            // Each tick handles at most 2000 numbers; e.g. 4500 numbers take ticks of 2000, 2000
            // and 500, and a fourth tick reports completion.
            for (int i = 0; i < 2000; i++)
            {
                if (_currentphoneIndex + i >= _list_手机号.Count)
                    break;

                list.Add(_list_手机号[_currentphoneIndex + i]);

                // 单个发送
                if (_is_标记了顾客名称)
                    send_短信(_list_手机号[_currentphoneIndex + i].ToString(), _list_短信内容[_currentphoneIndex + i].ToString());
            }

            // 批次发送
            if (_is_标记了顾客名称 == false)
            {
                // Every number in the chunk receives the same text, the first element of the
                // content list.
                send_短信(list, _list_短信内容[0]);
            }

            _currentphoneIndex += list.Count;

            this.pb_进度条.Value = _currentphoneIndex;
            this.lb_数值进度.Text = string.Concat("进度：", this.pb_进度条.Value.ToString(), "/", _list_手机号.Count, "条");
        }

        private void btn_开始_Click(object sender, EventArgs e)
        {
            this.btn_Ok.Enabled = false;
            this.btn_开始.Enabled = false;

            this.timer1.Start();
        }

        private void btn_暂停_Click(object sender, EventArgs e)
        {
            this.btn_Ok.Enabled = true;
            this.btn_开始.Enabled = true;

            this.timer1.Stop();
        }

        // 批量发送
        private void send_短信(List<string> list_发送手机号, string str_短信内容)
        {
            Dictionary<string, string> dict_failedMember = _sendMessage.Send_批量短信(list_发送手机号, str_短信内容);

            if (dict_failedMember.Count != 0)
            {
                foreach (string str_电话 in dict_failedMember.Keys)
                {
                    if (_failedPhoneReport.ContainsKey(str_电话))
                        continue;

                    _failedPhoneReport.Add(str_电话, dict_failedMember[str_电话]);

                    showErrorMessage(str_电话, dict_failedMember[str_电话]);
                }
            }
        }

        // 单个发送
        private void send_短信(string str_手机号, string str_短信内容)
        {
            string str_发送结果 = _sendMessage.Send_短信(str_手机号, str_短信内容);

            // An empty result or "发送成功" counts as success.
            if (str_发送结果 == "" || str_发送结果 == "发送成功")
                return;

            // Add throws for a number already recorded; the empty catch skips it, so a repeat
            // failure is neither stored nor shown again.
            try
            {
                _failedPhoneReport.Add(str_手机号, str_发送结果);

                showErrorMessage(str_手机号, str_发送结果);
            }
            catch (Exception)
            {
            }
        }

        // 显示失败信息
        private void showErrorMessage(string str_手机号, string str_原因)
        {
            string str_message = str_手机号;

            if (str_原因 != "")
                str_message = string.Concat(str_message, ":", str_原因);

            // Prepends, so the newest failure appears at the top.
            this.txt_失败手机号.Text = string.Concat(str_message, "\r\n", this.txt_失败手机号.Text);
        }

        private void FrmD_短信发送进度_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while numbers remain unsent; declining cancels the close and
            // leaves the timer running.
            if (_currentphoneIndex < _list_手机号.Count)
            {
                if (MessageBox.Show("信息正在发送中，确定要取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    this.timer1.Stop();
                }
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
