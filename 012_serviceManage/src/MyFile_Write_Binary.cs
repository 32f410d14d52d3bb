/*
 * Appends strings to a file in BinaryWriter's length-prefixed form, creating the file if needed,
 * so they can be read back with ReadString.
 */
using System;
using System.IO;
namespace service_Manage
{
public class MyFile_Write_Binary
{
/////對檔案輸出的檔頭
private BinaryWriter bw;
public MyFile_Write_Binary(String strFileName)
{
bw = new BinaryWriter(File.Open(strFileName, FileMode.Append));
}
//////////////////////////////////////////////////////////////////
/////關檔
public void Close()
{
bw.Close();
}
//////////////////////////////////////////////////////////////////
///將資料融入檔案
public void WriteLine(string strLine)
{
if (bw != null)
{
// Adds no newline; the length prefix alone separates this string from the next one.
bw.Write(strLine);
bw.Flush();
}
}
//////////////////////////////////////////////////////////////////
}
}
