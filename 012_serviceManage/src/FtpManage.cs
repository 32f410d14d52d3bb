/*
 * Wraps an FtpClient built from the server address and credentials given to the constructor, to
 * upload, download, list and delete files and to create folders on an FTP server. Each operation
 * returns a string, and the code treats "" as no error. Upload and download each have a blocking
 * form and a BackgroundWorker form. The worker form checks the worker, hooks a private DoWork
 * handler, starts it and returns at once, and the later result lands in _return_Err. Every
 * operation creates a new FtpClient.
 */
using System.Windows.Forms;
using System.ComponentModel;

using System.Runtime;

using FileClient;

namespace service_Manage
{
    public class FtpManage
    {
        private string _ftpIP;
        private string _ftpUser;
        private string _ftpPassWord;
        
        private string _localPath;
        private string _localFileName;

        private string _ftpPath;
        private string _ftpFileName;


        private FtpClient client_上传;
        private FtpClient client_下载;

        private BackgroundWorker _backgroundWorker_上传;
        private BackgroundWorker _backgroundWorker_下载;

        /// <summary>
        /// Public and shared by all operations, so it holds the result of whichever call or worker
        /// run wrote last.
        /// </summary>
        public string _return_Err;

        public FtpManage(string serverIP, string user, string passWord)
        {
            _ftpIP = serverIP;
            _ftpUser = user;
            _ftpPassWord = passWord;


            _localPath = "";
            _localFileName = "";

            _ftpPath = "";
            _ftpFileName = "";

            _return_Err = "";
        }

        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            _localPath = localPath;
            _localFileName = localFileName;

            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;
            
            client_上传 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            // The local file path is joined by plain concatenation, so localPath must end with a
            // separator, e.g. @"C:\data\" + "a.txt"; download instead passes the two parts
            // separately.
            _return_Err = client_上传.fileUpload(_localPath + _localFileName, _ftpPath, _ftpFileName);

            return _return_Err;
        }

        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName, ref BackgroundWorker backgroundWorker_上传)
        {
            // Precondition failures come back as non-empty result strings instead of exceptions,
            // and the worker is left untouched.
            if (backgroundWorker_上传 == null)
            {
                return "backgroundWorker == null";
            }

            // RunWorkerAsync on a busy worker would throw, so a busy worker is reported here
            // instead.
            if (backgroundWorker_上传.IsBusy == true)
            {
                return "backgroundWorker.IsBusy == true";
            }

            _backgroundWorker_上传 = backgroundWorker_上传;

            _localPath = localPath;
            _localFileName = localFileName;

            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            _backgroundWorker_上传.WorkerReportsProgress = true;
            _backgroundWorker_上传.WorkerSupportsCancellation = true;

            // Removing before adding keeps exactly one subscription when the same worker is reused
            // across calls; removing a handler that was never added does nothing.
            _backgroundWorker_上传.DoWork -= new DoWorkEventHandler(_backgroundWorker_上传_DoWork);
            _backgroundWorker_上传.DoWork += new DoWorkEventHandler(_backgroundWorker_上传_DoWork);

            // The paths travel as the worker argument, so the handler uploads what was requested
            // even if a later call overwrites the path fields.
            _backgroundWorker_上传.RunWorkerAsync(new string[] { _localPath, _localFileName, _ftpPath, _ftpFileName });

            return "";
        }

        /// <summary>
        /// Runs on a worker thread and uploads using the paths passed in as the worker argument
        /// when the worker was started.
        /// </summary>
        private void _backgroundWorker_上传_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = (string[])e.Argument;
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            client_上传 = client;

            // The client gets the worker that is running this handler, whose progress reporting
            // and cancellation were switched on before it started.
            client.Set_BackgroundWorker((BackgroundWorker)sender);
            // The result is stored in _return_Err, which any later call overwrites, and also in
            // e.Result for this run.
            string err = client.fileUpload(args[0] + args[1], args[2], args[3]);
            e.Result = err;
            _return_Err = err;
        }

        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            _localPath = localPath;
            _localFileName = localFileName;

            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            client_下载 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            _return_Err = client_下载.fileDownload(_localPath, _localFileName, _ftpPath, _ftpFileName);
            return _return_Err;
        }

        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName, ref BackgroundWorker backgroundWorker_下载)
        {
            if (backgroundWorker_下载 == null)
            {
                return "backgroundWorker == null";
            }

            if (backgroundWorker_下载.IsBusy == true)
            {
                return "backgroundWorker.IsBusy == true";
            }

            _backgroundWorker_下载 = backgroundWorker_下载;
            _localPath = localPath;
            _localFileName = localFileName;

            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            _backgroundWorker_下载.WorkerReportsProgress = true;
            _backgroundWorker_下载.WorkerSupportsCancellation = true;

            _backgroundWorker_下载.DoWork -= new DoWorkEventHandler(_backgroundWorker_下载_DoWork);
            _backgroundWorker_下载.DoWork += new DoWorkEventHandler(_backgroundWorker_下载_DoWork);

            // No argument is passed, so the handler reads the shared path fields when it runs, and
            // a call that changes them first changes what gets downloaded.
            _backgroundWorker_下载.RunWorkerAsync();

            return "";
        }

        private void _backgroundWorker_下载_DoWork(object sender, DoWorkEventArgs e)
        {

            client_下载 = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            client_下载.Set_BackgroundWorker(_backgroundWorker_下载);

            // Unlike the upload handler, this does not set e.Result, so the outcome is visible
            // only through _return_Err.
            _return_Err = client_下载.fileDownload(_localPath, _localFileName, _ftpPath, _ftpFileName);
        }

        public string Do_获取服务器文件列表(string ftpPath, bool is_返回明细列表, ref string[] fileList) 
        {
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            // fileList is filled by FtpClient through the ref parameter; is_返回明细列表 is passed
            // straight through to choose the list form.
            string str = client.GetFileList(ftpPath, ref fileList, is_返回明细列表);

            if (str != "")
            {
                return str;
            }

            return "";
        }

        public string Do_删除服务器指定文件(string ftpPath, string ftpName)
        {
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            string str = client.fileDelete(ftpPath, ftpName);

            if (str != "")
            {
                return str;
            }

            return "";
        }



        /// <summary>
        /// Lists the names directly under ftpPath and creates the folder only when none of them
        /// equals str_卡号 exactly, using case-sensitive ordinal string equality.
        /// </summary>
        public string Do_检查并创建服务器指定文件夹(string ftpPath, string str_卡号) 
        {
            FtpClient client = new FtpClient(_ftpIP, _ftpUser, _ftpPassWord);


            string[] fileList = null;
            // false is passed for the list form, so the entries are compared whole against the
            // folder name.
            string str = client.GetFileList(ftpPath, ref fileList, false);

            if (str != "")
            {
                return str;
            }

            string[] arrayList = fileList;

            string str_0 = "";
            for (int i = 0; i < arrayList.Length; i++)
            {
                str_0 = arrayList[i];
                if (str_0 == str_卡号)
                {
                    return "";
                }
            }

            // The new folder path is a plain concatenation, so ftpPath needs a trailing slash,
            // e.g. "/cards/" + "1001" gives "/cards/1001"; MakeDir's result string is returned as
            // is.
            return client.MakeDir(ftpPath + str_卡号);
        }



    }
}
