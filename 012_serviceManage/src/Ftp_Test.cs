/*
 * Windows Forms front end for trying FTP transfers: the user enters server, user, password and
 * remote directory, then uploads a chosen local file, lists the remote directory, or downloads a
 * listed file. Each action builds a new FtpManage from the text boxes and stores it in the shared
 * ftpManage field. Uploads and downloads hand a BackgroundWorker to FtpManage, whose
 * ProgressChanged handler drives the shared progress bar. Its RunWorkerCompleted handler reads
 * ftpManage._return_Err to report success or the error text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    /// <summary>
    /// FtpTest 的摘要说明
    /// </summary>
    public partial class Ftp_Test : Form
    {
        /// <summary>
        /// Reassigned by every button action; the completion handlers read _return_Err from
        /// whichever instance was assigned here most recently.
        /// </summary>
        private FtpManage ftpManage;

        public Ftp_Test()
        {
            InitializeComponent();
        }
        private void Ftp_Test_Load(object sender, EventArgs e)
        {

        }

        private void btn_选择文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.InitialDirectory = "c"; //注意这里写路径时要用c:\\而不是c:\
            d.Filter = "WORD文件(.doc)|*.doc";
            d.FilterIndex = 2;
            d.RestoreDirectory = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                this.txt_上传_本地文件全路径.Text = d.FileName;
                
                return;
            }
            return;
        }

        /// <summary>
        /// Splits the path at its last backslash: for C:\data\a.doc the directory is "C:\data\"
        /// (trailing backslash kept) and the name is "a.doc", which serves as both the local and
        /// the remote file name.
        /// </summary>
        private void btn_上传_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this.txt_上传_本地文件全路径.Text.Trim()))
            {
                MessageBox.Show("本地文件不存在！");
                return;
            }
            // 文件名
            string fileName = (this.txt_上传_本地文件全路径.Text.Substring(this.txt_上传_本地文件全路径.Text.LastIndexOf("\\") + 1)).ToString();
            //本地目录
            string _fileUrl = this.txt_上传_本地文件全路径.Text.Substring(0, this.txt_上传_本地文件全路径.Text.LastIndexOf("\\") + 1);

            //初始化
            ftpManage = new FtpManage(this.txt_服务器IP.Text.Trim(), this.txt_user.Text, this.txt_password.Text);
            //开始上传
            ftpManage.Do_上传(_fileUrl, fileName, this.txt_ftpPath.Text, fileName, ref backgroundWorker_上传);
        }

        /// <summary>
        /// ProgressPercentage goes straight into the bar, so it must stay within the bar's
        /// Minimum..Maximum (0 to 100 by default) or the Value setter throws.
        /// </summary>
        private void backgroundWorker_上传_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;
            this.lb_上传完成进度.Text = "上传完成 - " + this.progressBar_进度.Value + "%";
        }
        private void backgroundWorker_上传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An empty _return_Err means success; any other text is shown as the failure reason.
            if ((ftpManage._return_Err == ""))
            {
                MessageBox.Show("上传完成。");
                return;
            }
            MessageBox.Show(ftpManage._return_Err);
        }
        /// <summary>
        /// CancelAsync only sets CancellationPending; the transfer stops only where the worker's
        /// code checks that flag.
        /// </summary>
        private void btn_取消上传_Click(object sender, EventArgs e)
        {
            backgroundWorker_上传.CancelAsync();
        }

        private void btn_获取备份列表_Click(object sender, EventArgs e)
        {
            //初始化
            ftpManage = new FtpManage(this.txt_服务器IP.Text.Trim(), this.txt_user.Text, this.txt_password.Text);
            //获取备份列表文件名
            string[] _fileName = null;
            // Returns an empty string on success; the list is bound afterwards even on failure, to
            // whatever _fileName then holds.
            string _err = ftpManage.Do_获取服务器文件列表(this.txt_ftpPath.Text, false, ref _fileName);
            if(_err!="")
            {
                MessageBox.Show("失败了，原因：" + _err);
            }
            this.list_Files.DataSource = _fileName;
        }
        private void btn_下载_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection (index -1) or when the selected entry is empty.
            if (this.list_Files.SelectedIndex == -1)
            {
                return;
            }
            string filename = (this.list_Files.Items[this.list_Files.SelectedIndex]).ToString(); ;
            if (filename == "")
            {
                return;
            }
            //初始化
            ftpManage = new FtpManage(this.txt_服务器IP.Text.Trim(), this.txt_user.Text, this.txt_password.Text);
            //开始下载
            string _dir = this.txt_下载_本地存放位置.Text;
            // The selected name is used for both the remote and the local file, saved into the
            // directory typed in txt_下载_本地存放位置.
            ftpManage.Do_下载(_dir, filename, this.txt_ftpPath.Text, filename, ref backgroundWorker_下载);
        }
        private void backgroundWorker_下载_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;
            this.lb_上传完成进度.Text = "上传完成 - " + this.progressBar_进度.Value + "%";
        }
        private void backgroundWorker_下载_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((ftpManage._return_Err == ""))
            {
                MessageBox.Show("下载完成。");
                return;
            }
            MessageBox.Show(ftpManage._return_Err);
        }
        private void btn_取消下载_Click(object sender, EventArgs e)
        {
            backgroundWorker_下载.CancelAsync();
        }

    }
}
