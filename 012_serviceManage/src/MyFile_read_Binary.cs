/*
 * Reads length-prefixed strings such as those MyFile_Write_Binary appends, one per ReadLine or all
 * joined by ReadAll. Any read failure, including end of file, gives an empty string instead of an
 * exception.
 */
using System;
using System.IO;
namespace service_Manage
{
public class MyFile_read_Binary
{
/////對檔案輸出的檔頭
private BinaryReader br;
private String tempStr = "";
//////////////////////////////////////////////////////////////////
/////開檔
public MyFile_read_Binary(String strFileName)
{
// FileMode.Open throws if the file does not exist.
br = new BinaryReader(File.Open(strFileName, FileMode.Open));
}
//////////////////////////////////////////////////////////////////
/////關檔
public void Close()
{
br.Close();
}
//////////////////////////////////////////////////////////////////
/////讀資料
public String ReadLine()
{
try
{
tempStr = br.ReadString();
}
catch (Exception ee)
{
tempStr = "";
}
return tempStr;
}
//////////////////////////////////////////////////////////////////
/////讀整檔資料
public String ReadAll()
{
tempStr = "";
try
{
while (true)
{
// The loop only ends when ReadString throws, usually at end of file; strings are joined with no
// separator.
tempStr += br.ReadString();
}
}
catch (Exception ee) { }
return tempStr;
}
//////////////////////////////////////////////////////////////////
}
}
