/*
 * Wraps FtpWebRequest to upload, download, delete and list files on one FTP server, create
 * directories, and read file or directory sizes. Every request uses the root URL and credentials
 * stored by the constructor, with the path and name appended. Most methods return an error
 * message, where an empty string means success. Upload and download share the MaxSize and SentSize
 * fields and the optional BackgroundWorker from Set_BackgroundWorker, which is used for
 * cancellation and percent progress. Download calls GetFileSize for its total, and
 * GetDirectorySize calls GetFileList and then recurses into subdirectories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;

namespace FileClient
{
    public class FtpClient
    {
        /// <summary>
        /// Stored once by the constructor and sent as a NetworkCredential with every request this
        /// class makes.
        /// </summary>
        private string ftpUser = string.Empty;
        private string ftpPassword = string.Empty;
        private string ftpRootURL = string.Empty;
        public void Set_BackgroundWorker(BackgroundWorker thisWorker)
        {
            myWorker = thisWorker;
        }
        /// <summary>
        /// Total byte count of the current upload or download, and the denominator for progress. It
        /// is reset by each transfer, so it only describes the most recent one.
        /// </summary>
        private long long_MaxSize;
        public long MaxSize
        {
            get { return long_MaxSize; }
        }

        /// <summary>
        /// Bytes moved so far in the current transfer. Each loop adds a chunk before the progress
        /// percentage is reported.
        /// </summary>
        private long long_SentSize;
        public long SentSize
        {
            get { return long_SentSize; }
        }

        /// <summary>
        /// Optional. When it is null, transfers run without cancellation checks or progress
        /// reports. Set it before starting a transfer so the loop sees it.
        /// </summary>
        private BackgroundWorker myWorker;

        //构造函数，输入FTP地址，账户密码
        public FtpClient(string url, string userid, string password)
        {
            ftpUser = userid;
            ftpPassword = password;
            ftpRootURL = "ftp://" + url + "/";
        }

        #region 上传

        //上传文件
        public string fileUpload(FileInfo localFile, string ftpPath, string ftpFileName)
        {
            // Streams the file in 16 KB chunks to a STOR request, then returns "" on success or
            // the exception's message on any failure, including cancellation.
            string re = "";
            FileStream fs = null;
            Stream rs = null;

            try
            {
                string targetUri = ftpRootURL + ftpPath + ftpFileName;

                FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(new Uri(targetUri));
                ftp.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                ftp.UseBinary = true;
                ftp.KeepAlive = true;
                ftp.Method = "STOR";
                // The declared length and MaxSize both come from the local file, so a 40000-byte
                // file reports progress against 40000.
                ftp.ContentLength = localFile.Length;
                long_MaxSize = localFile.Length;

                int buffLength = 16 * 1024;
                byte[] buf = new Byte[buffLength];
                fs = localFile.OpenRead();

                // Opening the request stream connects and sends STOR. Errors such as a bad login
                // or a missing directory surface here as exceptions and are returned as text.
                rs = ftp.GetRequestStream();
                int contentLen = fs.Read(buf, 0, buffLength);
                long_SentSize = 0;

                while (contentLen != 0)
                {
                    if (myWorker != null)
                    {
                        // Cancellation is checked once per chunk, before that chunk is written.
                        // The thrown message is what the caller gets back.
                        if (myWorker.CancellationPending == true)
                        {
                            throw new Exception("用户主动终止发送！");
                        }
                    }
                    // Progress is counted before the write, so the report for the last chunk
                    // reaches 100% just before its bytes are sent.
                    long_SentSize += contentLen;
                    if (myWorker != null)
                    {
                        int this_Percent = do_计算进度百分比(long_SentSize, long_MaxSize);
                        myWorker.ReportProgress(this_Percent);
                    }

                    rs.Write(buf, 0, contentLen);
                    contentLen = fs.Read(buf, 0, buffLength);
                }
                // Closing the request stream ends the data transfer. GetResponse then waits for
                // the server's final reply, and a failure reported there also lands in the catch.
                rs.Close();
                rs = null;
                ((FtpWebResponse)ftp.GetResponse()).Close();
            }
            catch (Exception ex)
            {
                re = ex.Message;
            }
            finally
            {
                // The request stream is closed here only if the upload stopped early. A finished
                // upload closes it above and reads the server's response.
                if (rs != null)
                    rs.Close();
                if (fs != null)
                    fs.Close();
            }
            return re;
        }

        //上传文件
        public string fileUpload(string localPath, string ftpPath, string ftpFileName)
        {
            // A missing local file is reported as a message without contacting the server. Other
            // errors, such as an invalid path, come back as the exception text.
            string re = "";
            try
            {
                FileInfo file = new FileInfo(localPath);
                if (file.Exists)
                    re = fileUpload(file, ftpPath, ftpFileName);
                else
                    re = string.Format("本地文件路径{0}不存在！", localPath);

            }
            catch (Exception ex)
            {
                re = ex.Message;
            }
            return re;
        }
        #endregion

        #region 下载
        /// <summary>
        /// 下载文件,比较不好用
        /// </summary>
        /// <param name="localPath">本地路径</param>
        /// <param name="localFileName">本地文件名称</param>
        /// <param name="ftpPath">ftp目录</param>
        /// <param name="ftpFileName">ftp文件名称</param>
        /// <returns>反馈文字</returns>
        public string fileDownload(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            // Downloads with RETR into localPath + localFileName using 2 KB chunks. Returns "" or
            // an error message, and the BackgroundWorker handles cancel and progress as in upload.
            string re = "";

            FtpWebRequest ftp = null;
            FtpWebResponse ftpResponse = null;
            Stream ftpStream = null;
            FileStream fs = null;
            try
            {
                // FileMode.Create creates or truncates the local file before any server contact,
                // so a failed request still leaves an empty or shortened file behind.
                fs = new FileStream(localPath + localFileName, FileMode.Create);

                string targetUri = ftpRootURL + ftpPath + ftpFileName;
                ftp = (FtpWebRequest)WebRequest.Create(new Uri(targetUri));
                ftp.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                ftp.UseBinary = true;
                ftp.Method = "RETR";
                ftpResponse = (FtpWebResponse)ftp.GetResponse();
                ftpStream = ftpResponse.GetResponseStream();
                long fileSize = ftpResponse.ContentLength;

                decimal return_大小 = 0;
                // A separate SIZE request supplies the total for progress. If it fails, its
                // message is returned at once, and finally still closes the open streams.
                string get_re = GetFileSize(ftpPath, ftpFileName,ref return_大小);

                if (get_re != "")
                {
                    return get_re;
                }

                // ContentLength is a whole number, so the decimal's text has no fraction and
                // parses directly to long.
                long_MaxSize = Int64.Parse(return_大小.ToString());

                int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];

                int readCount = ftpStream.Read(buffer, 0, bufferSize);
                long_SentSize = 0;
                // The server signals end of data when Read returns 0. Every positive count is
                // counted and then written in full.
                while (readCount > 0)
                {

                    if (myWorker != null)
                    {
                        if (myWorker.CancellationPending == true)
                        {
                            throw new Exception("用户主动终止下载！");
                        }
                    }
                    long_SentSize += readCount;
                    if (myWorker != null)
                    {
                        int this_Percent = do_计算进度百分比(long_SentSize, long_MaxSize);
                        myWorker.ReportProgress(this_Percent);
                    }

                    fs.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
            }
            catch (Exception ex)
            {
                re = ex.Message;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
                if (ftpStream != null)
                    ftpStream.Close();
                if (ftpResponse != null)
                    ftpResponse.Close();
            }
            return re;
        }
        #endregion

        #region 删除
        /// <summary>
        /// Sends DELE for ftpPath + ftpName. A missing file or refused permission makes GetResponse
        /// throw, and that message is returned. Otherwise the result is "".
        /// </summary>
        public string fileDelete(string ftpPath, string ftpName)
        {
            string re = "";
            FtpWebRequest ftp = null;
            FtpWebResponse ftpResponse = null;
            Stream ftpStream = null;
            StreamReader sr = null;

            try
            {
                string targetUri = ftpRootURL + ftpPath + ftpName;
                ftp = (FtpWebRequest)WebRequest.Create(new Uri(targetUri));
                ftp.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                ftp.KeepAlive = false;
                ftp.Method = "DELE";
                ftpResponse = (FtpWebResponse)ftp.GetResponse();

                ftpStream = ftpResponse.GetResponseStream();
                sr = new StreamReader(ftpStream);
                string Line = string.Empty;
                // The reply body is read and discarded, which drains the response before it is
                // closed in finally.
                sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                re = ex.Message;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (ftpStream != null)
                    ftpStream.Close();
                if (ftpResponse != null)
                    ftpResponse.Close();
            }
            return re;
        }
        #endregion

        #region 文件改名
        public bool fileRename(string ftpPath, string currentFileName, string newFileName)
        {
            return false;
        }

        #endregion

        #region 创建目录
        public string MakeDir(string ftpPath)
        {
            try
            {
                // ftpPath here names the directory to create itself, with no file part appended.
                string uri = ftpRootURL + ftpPath;
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                reqFTP.UseBinary = true;
                reqFTP.Method = WebRequestMethods.Ftp.MakeDirectory;
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                ftpStream.Close();
                response.Close();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
        #endregion

        #region 检测文件是否存在
        /// <summary>
        /// Lists ftpPath and looks for a line exactly equal to ftpName. The match is case-sensitive
        /// and whole-line only.
        /// </summary>
        public bool fileCheckExist(string ftpPath, string ftpName)
        {
            bool re = false;
            WebResponse response = null;
            StreamReader reader = null;

            try
            {
                // Only the directory is requested, so ftpPath must end with "/" for the listing to
                // be of its contents.
                string uri = ftpRootURL + ftpPath;
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                reqFTP.KeepAlive = false;
                response = reqFTP.GetResponse();
                reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    if (line == ftpName)
                    {
                        re = true;
                        break;
                    }
                    line = reader.ReadLine();
                }

            }
            catch (Exception)
            {
                // Any failure, including a missing directory or a login error, is reported the
                // same way as "file not found".
                re = false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (response != null)
                    response.Close();
            }

            return re;
        }
        #endregion

        #region 获取文件大小-byte
        /// <summary>  
        /// 获取文件大小  
        /// </summary>  
        /// <param name="file">为目标文件相对路径</param>  
        /// <returns>返回字符型错误信息，为空表示没错误</returns>  
        public string GetFileSize(string ftpPath, string file,ref decimal return_文件大小)
        {
            // The size is reset first, so callers see 0 whenever the request fails.
            return_文件大小 = 0;
            StringBuilder ret = new StringBuilder();


            try
            {
                string uri = ftpRootURL + ftpPath + file;
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                // The size is taken from the response's ContentLength. The response is closed
                // once the size is read.
                using (WebResponse sizeResponse = reqFTP.GetResponse())
                {
                    // ContentLength carries the byte count from the server's SIZE reply.
                    return_文件大小 = sizeResponse.ContentLength;
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

        #region 列出指定目录下的文件名
        /// <summary>  
        /// 返回指定FTP服务器下指定目录中的文件列表  
        /// </summary>  
        /// <param name="ftpPath">FTP服务器目录</param>  
        /// <param name="downloadFiles">当前服务器目录下所有下载文件</param>  
        /// <returns>返回字符型错误信息，为空表示没错误</returns>  
        public string GetFileList(string ftpPath, ref string[] downloadFiles,bool is_返回文件明细列表)
        {
            // Stays null when the request fails, so callers must check the returned message before
            // using the array.
            downloadFiles = null;
            StringBuilder ret = new StringBuilder();

            try
            {
                string uri = ftpRootURL + ftpPath;
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                // With details, each line is a full listing entry that GetDirectorySize parses.
                // Without details, each line is just a name.
                if (is_返回文件明细列表)
                {
                    reqFTP.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                }
                else
                {
                    reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                }

                WebResponse response = reqFTP.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                String line = reader.ReadLine();
                while (line != null)
                {
                    //用换行符分隔字符串
                    ret.Append(line);
                    // Lines are joined with "\n", the trailing one is removed, and the text is
                    // split again. Lines "a" and "b" give "a\nb" and then ["a","b"].
                    ret.Append("\n");
                    line = reader.ReadLine();
                }
                //把最后的换行符去掉
                if (ret.Length > 0)
                    ret.Remove(ret.ToString().LastIndexOf('\n'), 1);
                reader.Close();
                response.Close();
                // An empty listing yields an array holding one empty string, not an empty array.
                downloadFiles = ret.ToString().Split('\n');
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

        #region 获取文件夹大小（-Mb）
        /// <summary>
        /// Adds the sizes of all files under ftpPath, including subdirectories, to the ref total in
        /// units of 1048576 bytes. The caller must zero the total first, because nested calls add
        /// into the same variable.
        /// </summary>
        public string GetDirectorySize(string ftpPath, ref decimal retrun_文件夹大小)
        {
            string[] downloadFiles = null;
            string re = GetFileList(ftpPath, ref downloadFiles,true);
            if (re != "")
                return re;

            // A failed listing returns its message before this point, so null only occurs if
            // GetFileList returns "" without filling the array.
            if (downloadFiles == null)
                return "";
            foreach (string file in downloadFiles)
            {
                List<string> return_one = service_Manage.CommonX.return_ftp文件明细(file);
                // Entries containing "-d--" are treated as directories. Index 3 of the parsed
                // entry is used as the subdirectory name, and recursion continues into ftpPath +
                // name + "/".
                if (file.Contains(@"-d--"))
                {
                    string ftpName = return_one[3];
                    GetDirectorySize(ftpPath + ftpName + "/", ref retrun_文件夹大小);
                    continue;
                }

                decimal decimal_Kb = 0;
                try
                {
                    // Index 2 of the parsed entry is read as the byte size. Text that doesn't
                    // parse counts as 0 instead of stopping the sum.
                    decimal_Kb = decimal.Parse(return_one[2]);
                }
                catch
                {

                }
                // Converts bytes to megabytes, so 2097152 bytes adds 2.
                decimal decimal_Mb = decimal_Kb / 1048576m;
                retrun_文件夹大小 += decimal_Mb;
            }
            return "";
        }
        #endregion

        #region 计算进度百分比
        /// <summary>
        /// Maps bytes moved out of the total to a whole percentage for ReportProgress.
        /// </summary>
        private int do_计算进度百分比(long sentSize, long MaxSize)
        {
            // An unknown or zero total reports a fixed 10 rather than dividing by zero.
            if (MaxSize == 0) return 10;
            int re = 0;
            try
            {
                // Multiplying before dividing keeps integer precision. For example, 8192 of 32768
                // gives 819200 / 32768 = 25.
                re = (int)((sentSize * 100) / MaxSize);
            }
            catch
            {
                //吃掉错误
            }
            return re;
        }

        #endregion
    }
}
