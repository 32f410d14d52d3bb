/*
 * Keeps one shortcut key text per button name in a shared dictionary. It writes the map out as
 * comma-separated `<button name="..." key="..."/>` fragments, reads that text back with initDic,
 * and finds a button from a raw key name by first normalizing it through keyConver.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Finance;

using Microsoft.Win32;

namespace Stock
{
    public class POSGlobalKey
    {
        Dictionary<string, string> dic = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the button name is already present, so use
        /// initDic when replacing an existing entry.
        /// </summary>
        public void addkey(string str_按钮名称, string str_快捷键)
        {
            dic.Add(str_按钮名称, str_快捷键);
        }

        public string getSaveStr()
        {
            string s="";
            // For entries A→F1 and B→F2, the result is `<button name="A" key="F1"/>,<button
            // name="B" key="F2"/>`; only entries after the first get a leading comma.
            foreach(KeyValuePair<string,string> p in dic)
            {
                 string[] a=new string[5];
                  a[0]="<button name=\"";
                 a[1]=p.Key;
                a[2]="\" key=\"";
                a[3]=p.Value;
                a[4]="\"/>";
                string ss=string.Concat(a);
                if(s=="")
                {
                    s=ss;
                }
                else
                {
                     s+="," + ss;
                }

            }

            return s;
        }

        public void initDic(string str__快键)
        {
            string[] keys = str__快键.Split(',');


            foreach (string key in keys)
            {
                // Strips the fragment markup and turns the separator between name and key into
                // '=', so each fragment becomes "name=key".
                string p = key.Replace("\"/>", "");
                p = p.Replace("<button name=\"", "");
                p = p.Replace("\" key=\"", "=");
                string[] ss = p.Split('=');

                // A fragment is skipped unless splitting on '=' gives exactly two parts, so a name
                // or key containing '=' or ',' is not restored.
                if (ss.Length != 2) continue;

                if (dic.ContainsKey(ss[0]))
                {
                    dic[ss[0]] = ss[1];
                }
                else
                {
                    addkey(ss[0], ss[1]);
                }
            }
        }

        public string getKey(string str_按钮名称)
        {
            if (dic.ContainsKey(str_按钮名称))
            {
                return dic[str_按钮名称];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The argument is converted, but stored values are compared as they are, and the first
        /// match in dictionary order wins; "" is returned if none matches.
        /// </summary>
        public string get按钮名称(string p)
        {
            string 名称 = "";
            p = keyConver(p);
            foreach (KeyValuePair<string, string> k in dic)
            {
                if (k.Value == p)
                {
                    名称 = k.Key;
                    break;
                }
            }
            return 名称;

        }

        public string keyConver(string key)
        {
            key = key.Replace("-", "减");
            key = key.Replace("+", "加");
            key = key.Replace("*", "星");
            key = key.Replace("省略", "省");
            key = key.Replace("/", "斜");
            key = key.Replace(".", "点");

            key = key.Replace("，", "逗");
            key = key.Replace(",", "逗");
            key = key.Replace("。", "点");

            key = key.Replace("Return", "回车");
            key = key.Replace("Up", "上");
            key = key.Replace("Down", "下");
            key = key.Replace("Left", "左");
            key = key.Replace("Right", "右");
            key = key.Replace("Enter", "回车");
            key = key.Replace("Back", "退格");
            key = key.Replace("Key", "");
            key = key.Replace("Backspace", "退格");
            key = key.Replace("Delete", "删除");
            key = key.Replace("Insert", "插入");
            key = key.Replace("Escape", "取消");

            // The two-digit function keys must be replaced before F1: "F11" becomes "十一", but with
            // F1 replaced first it would become "一1".
            key = key.Replace("F12", "十二");
            key = key.Replace("F11", "十一");
            key = key.Replace("F10", "十");
            key = key.Replace("F9", "九");
            key = key.Replace("F8", "八");
            key = key.Replace("F7", "七");
            key = key.Replace("F6", "六");
            key = key.Replace("F5", "五");
            key = key.Replace("F4", "四");
            key = key.Replace("F3", "三");
            key = key.Replace("F2", "二");
            key = key.Replace("F1", "一");
            key = key.Replace("删除Back", "退格Back");
            return key;
        }
    }
}
