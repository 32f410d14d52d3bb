/*
 * Holds one StreamWriter open on the named file, appending or overwriting as chosen in the
 * constructor. It flushes after each Write or WriteLine, so text reaches the file even before
 * Close.
 */
using System.IO;

namespace Frame
{
    /// <summary>文本文件写入（与 MyFile_Read 相同的编码），每次写入后即刷新。</summary>
    public class MyFile_Write
    {
        public readonly string sFileName;
        private StreamWriter sw;

        public MyFile_Write(string strFileName, bool isAppend)
        {
            sw = new StreamWriter(strFileName, isAppend, System.Text.Encoding.Default);
            this.sFileName = strFileName;
        }

        public void WriteLine(object obj)
        {
            sw.WriteLine(obj);
            sw.Flush();
        }

        public void Write(object obj)
        {
            sw.Write(obj);
            sw.Flush();
        }

        public void Close()
        {
            sw.Close();
        }
    }
}
