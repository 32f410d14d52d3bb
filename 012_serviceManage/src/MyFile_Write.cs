/*
 * Writes text to a file in the system default encoding, either replacing it or appending to it.
 * Each call flushes right away, so written text is already in the file before Close is called.
 */
using System.IO;
namespace service_Manage
{
public class MyFile_Write
{
//////////////////////////////////////////////////////////////////
/////檔名
public readonly string sFileName;
private StreamWriter sw;
//////////////////////////////////////////////////////////////////
/////建構物件並且開啟檔案
public MyFile_Write(string strFileName, bool isAppend)
{
this.sFileName = "";
sw = new StreamWriter(strFileName, isAppend, System.Text.Encoding.Default);
// AutoFlush stays off because Write and WriteLine flush after every call themselves.
sw.AutoFlush = false;
this.sFileName = strFileName;
}
//////////////////////////////////////////////////////////////////
/////將參數obj寫入檔案,並且換行
public void WriteLine(object obj)
{
if (sw != null)
{
// Writes the object's ToString text; a null object gives just an empty line.
sw.WriteLine(obj);
sw.Flush();
}
}
//////////////////////////////////////////////////////////////////
/////將參數obj寫入檔案
public void Write(object obj)
{
if (sw != null)
{
sw.Write(obj);
sw.Flush();
}
}
/////關檔
public void Close()
{
if (sw != null)
sw.Close();
}
//////////////////////////////////////////////////////////////////
}
}
