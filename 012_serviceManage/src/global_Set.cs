/*
 * Keeps the service's settings in public static fields and stores them in one XML file.
 * SaveAll_LocalSetting writes a fixed list of these fields, passing each element name and each
 * value through Add_Pass. LoadAll_LocalSetting walks every public static field by reflection,
 * encodes its name the same way to find a matching element, then decodes the text with Dec_Pass
 * and converts it to the field's type. Load can only find a name if Add_Pass gives the same output
 * for the same input on every call.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace service_Manage
{
    public class global_Set
    {
        

        public static bool Is_启用服务_动态IP = true;
        public static string str_新海账号 = "";
        public static string str_新海密码 = "";
        public static int int_ServerRentID = 0;



        public static bool Is_启用服务_云备份 = false;

        public static string Cloud_卡号 = "";
        public static string Cloud_密码 = "";
        public static string Cloud_最新成功云备份日期 = "";
        public static string Cloud_用户安全密码 = "DEFAULT_PWD_PLACEHOLDER";


        public static string sLoginName = "LOGIN_NAME_PLACEHOLDER";
        public static string sPassword = "";
        public static string sServerName = "SERVER_PLACEHOLDER";
        public static string sIniDataBase = "DATABASE_PLACEHOLDER";
        public static string str_实例名或端口号 = "";
        public static string sDBToolPwd = "DEFAULT_PWD_PLACEHOLDER";


        public static bool Is_真正发送IP到服务器 = false;
        public static int sIP获取方式 = 1;
        /// <summary>
        /// Static initializers run in textual order, so AppStartPath must stay above xmlFileName,
        /// which is built from it; if they were swapped, xmlFileName would hold only its suffix.
        /// </summary>
        public static string AppStartPath = Application.StartupPath + "PATH_SUFFIX_PLACEHOLDER";
        public static string xmlFileName = AppStartPath + "CONFIG_FILE_PLACEHOLDER";
        public static string save_log_Path = Application.StartupPath + "LOG_PATH_PLACEHOLDER";
        public static string DB_备份目录 = Application.StartupPath + "PATH_SUFFIX_PLACEHOLDER";

        /// <summary>
        /// These fields are not written by SaveAll_LocalSetting. They keep their initial values
        /// after a load unless the file holds an element with their encoded name.
        /// </summary>
        public static bool willThrowSqlError = false;
        public static bool is_租用服务器模式 = false;
        public static string _ftpPath = "PATH_SUFFIX_PLACEHOLDER";
        public static bool isAccessDatabase = false;
        public static string str_单机数据库类型 = "DB_TYPE_PLACEHOLDER";


        /// <summary>
        /// Returns true once the file is written and false after logging any exception, so callers
        /// must check the result.
        /// </summary>
        public static bool SaveAll_LocalSetting()
        {

            string fileName;
            XmlTextWriter tx;
            try
            {
                fileName = xmlFileName;
                // The file is created or overwritten in UTF-16.
                tx = new XmlTextWriter(fileName, Encoding.Unicode);
                tx.Formatting = Formatting.Indented;
                tx.WriteStartDocument();  //启动XML writer文档
                tx.WriteStartElement("Functions");
                // A bool is written through ToString as "True" or "False", and an int as its
                // decimal text; Convert.ChangeType in LoadAll_LocalSetting parses both forms back.
                tx.WriteElementString(Add_Pass("Is_启用服务_动态IP"), Add_Pass(Is_启用服务_动态IP));

                tx.WriteElementString(Add_Pass("str_新海账号"), Add_Pass(global_Set.str_新海账号));
                tx.WriteElementString(Add_Pass("str_新海密码"), Add_Pass(global_Set.str_新海密码));

                tx.WriteElementString(Add_Pass("int_ServerRentID"), Add_Pass(global_Set.int_ServerRentID));

                tx.WriteElementString(Add_Pass("Is_启用服务_云备份"), Add_Pass(Is_启用服务_云备份));
                tx.WriteElementString(Add_Pass("Cloud_卡号"), Add_Pass(Cloud_卡号));
                tx.WriteElementString(Add_Pass("Cloud_密码"), Add_Pass(Cloud_密码));

                tx.WriteElementString(Add_Pass("Cloud_最新成功云备份日期"), Add_Pass(Cloud_最新成功云备份日期));

                tx.WriteElementString(Add_Pass("Cloud_用户安全密码"), Add_Pass(Cloud_用户安全密码));

                tx.WriteElementString(Add_Pass("sLoginName"), Add_Pass(sLoginName));
                tx.WriteElementString(Add_Pass("sPassword"), Add_Pass(sPassword));
                tx.WriteElementString(Add_Pass("sServerName"), Add_Pass(sServerName));

                tx.WriteElementString(Add_Pass("sIniDataBase"), Add_Pass(sIniDataBase));

                tx.WriteElementString(Add_Pass("str_实例名或端口号"), Add_Pass(str_实例名或端口号));

                tx.WriteElementString(Add_Pass("sDBToolPwd"), Add_Pass(sDBToolPwd));

                tx.WriteElementString(Add_Pass("Is_真正发送IP到服务器"), Add_Pass(Is_真正发送IP到服务器));

                tx.WriteElementString(Add_Pass("sIP获取方式"), Add_Pass(sIP获取方式));

                tx.WriteEndElement();

                tx.WriteEndDocument();  //关闭XML writer文档
                tx.Close();

                return true;
            }
            catch (System.Exception ex)
            {
                string error = "保存本机服务配置文件global_Set.SaveAll_LocalSetting出现系统错误:" + ex.Message;
                SaveLog.Write_App(error, true);
                return false;
            }

        }

        /// <summary>
        /// Returns an empty string on success or an error message otherwise. A missing file returns
        /// a message without logging.
        /// </summary>
        public static string LoadAll_LocalSetting()
        {
            string fileName;
            XmlDocument xmlDoc;
            XmlElement xmlElem;
            XmlNodeList nodeList;
            fileName = xmlFileName;
            if (File.Exists(fileName))
            {
                try
                {
                    xmlDoc = new XmlDocument();
                    // With no resolver, no external resources such as DTDs are fetched while
                    // loading.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(fileName);

                    xmlElem = xmlDoc.DocumentElement;

                    // The reflection lookup covers every public static field, including the path
                    // fields, so the file can override any of them.
                    FieldInfo[] fields = typeof(global_Set).GetFields(BindingFlags.Static | BindingFlags.Public);
                    string fname;
                    string _value;
                    object _objValue;
                    for (int i = 0; i < fields.Length; i++)
                    {
                        FieldInfo field = fields[i];

                        fname = Add_Pass(field.Name);
                        // GetElementsByTagName searches all descendants of the root, whatever the
                        // root's name, and only the first match is used.
                        nodeList = xmlElem.GetElementsByTagName(fname);
                        if (nodeList.Count > 0)
                        {
                            _value = Dec_Pass(nodeList[0].InnerXml);

                            // Text that does not parse for the field's type, such as "abc" for an
                            // int, throws here and ends the loop. Fields set earlier in the loop
                            // keep their new values, and later fields keep their old ones.
                            _objValue = Convert.ChangeType(_value, field.FieldType);

                            // The object argument is ignored for static fields.
                            field.SetValue(typeof(global_Set), _objValue);
                        }
                    }
                    return "";
                }
                catch (System.Exception ex)
                {
                    string strError = "本机服务程序加载配置文件global_Set.LoadAll_LocalSetting出现系统错误:" + ex.Message;
                    SaveLog.Write_App(strError, true);
                    return strError;
                }
            }
            else
            {
                return "服务配置文件(*.xml)丢失,请重新配置！路径:" + xmlFileName + " 或联系技术支持!";
            }
        }




        //-----------------密码相关
        public static string Add_Pass(object oNoMM)
        {
            string str;
            SymmetryCrypt sy;
            string s;


            // A null argument throws here.
            str = oNoMM.ToString();

            // A new instance is made on every call with the same key. Dec_Pass must use the
            // identical key, or stored names and values no longer decode.
            sy = new SymmetryCrypt("ENCRYPTION_KEY_PLACEHOLDER");
            s = sy.EncryptString(str);
            // The Base64 characters that can't stand in an XML element name are swapped for fixed
            // letter sequences. Dec_Pass undoes these swaps, so both lists must change together.
            s = s.Replace("+", "ayWyK");
            s = s.Replace("/", "sEgd");

            s = s.Replace("=", "KrXw");

            // The leading "_" is a marker that Dec_Pass removes before decoding; it also makes the
            // text a valid element name when the ciphertext starts with a digit.
            return "_" + s;
        }

        public static string Dec_Pass(string strMM)
        {
            string s;
            SymmetryCrypt sy;

            s = strMM;
            // Removes the "_" added by Add_Pass. An empty string throws here.
            s = s.Substring(1);
            // Example: "_abayWyKcsEgddKrXwKrXw" becomes "abayWyKcsEgddKrXwKrXw" once the "_" is
            // removed, and after these replacements it becomes "ab+c/d==", the text that Add_Pass
            // encoded.
            s = s.Replace("ayWyK", "+");
            s = s.Replace("sEgd", "/");
            s = s.Replace("KrXw", "=");

            sy = new SymmetryCrypt("ENCRYPTION_KEY_PLACEHOLDER");

            return sy.DecryptString(s);
        }
    }

}
