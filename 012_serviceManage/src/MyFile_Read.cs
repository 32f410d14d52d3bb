/*
 * Opens a text file in the system default encoding and counts its lines on a first pass. It then
 * reopens the file, so callers can read it from the start with ReadLine or ReadAll and then call
 * Close.
 */
using System;
using System.IO;
namespace service_Manage
{
public class MyFile_Read
{
//////////////////////////////////////////////////////////////////
/////檔名與總行數
public readonly string sFileName;
public readonly int linesCount;
private StreamReader sr;
//////////////////////////////////////////////////////////////////
/////建構物件並且開啟檔案
public MyFile_Read(String strFileName)
{
this.sFileName = "";
sr = new StreamReader(strFileName, System.Text.Encoding.Default);
linesCount = 0;
while (true)
{
// A null marks end of file; a last line without a trailing newline still counts.
if (sr.ReadLine() == null) break;
linesCount++;
}
sr.Close();
// The counting pass leaves the first reader at the end, so a fresh reader is needed to read from
// the start.
sr = new StreamReader(strFileName, System.Text.Encoding.Default);
this.sFileName = strFileName;
}
//////////////////////////////////////////////////////////////////
/////讀檔案
public string ReadLine()
{
if (sr != null)
return sr.ReadLine();
// Callers get null at end of file, but an empty string when there is no reader.
return "";			
}
//////////////////////////////////////////////////////////////////
/////讀入整檔，檔名有傳入時才用
public string ReadAll()
{
if (sr != null)
return sr.ReadToEnd();
return "";
}
//////////////////////////////////////////////////////////////////
/////關檔
public void Close()
{
if (sr != null)
sr.Close();
}
//////////////////////////////////////////////////////////////////
}
}
