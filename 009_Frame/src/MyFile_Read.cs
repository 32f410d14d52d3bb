/*
 * The constructor opens a text file with the system default encoding, counts its lines in one full
 * pass, then reopens the file so ReadLine and ReadAll start from the beginning. linesCount
 * therefore reflects the file at construction time. The class keeps the file open until Close is
 * called.
 */
using System.Text;

using System.IO;

namespace Frame
{
    public class MyFile_Read
    {
        /// <summary>
        /// //文件内容
        /// </summary>
        private StreamReader sr;

        public readonly string sFileName = "";
        public readonly int linesCount = 0;

        /// <param name="strFileName">绝对路径文件名</param>
        public MyFile_Read(string strFileName)
        {
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);

            string line;
            line = sr.ReadLine();

            if (line != null)
            {
                // Each turn reads the next line and counts the one before it, so a 3-line file
                // counts 3 and an empty file counts 0.
                while (line != null)
                {
                    line = sr.ReadLine();
                    linesCount++;
                }
            }
            else
            {
                linesCount = 0;
            }

            sr.Close();

            // A new reader is needed because the counting pass left the first one at end of file.
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);
            sFileName = strFileName;
        }

        /// <summary>
        /// 读一行
        /// </summary>
        public string ReadLine()
        {
            if (sr != null)
            {
                // At end of file this returns null, which differs from the "" returned when there
                // is no reader.
                return sr.ReadLine();
            }
            else
                return "";
        }

        /// <summary>
        /// 读全部
        /// </summary>
        public string ReadAll()
        {
            if (sr != null)
            {
                return sr.ReadToEnd();
            }
            else
                return "";
        }

        public void Close()
        {
            if (sr != null)
                sr.Close();
        }
    }
}
