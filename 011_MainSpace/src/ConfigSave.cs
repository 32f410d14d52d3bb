/*
 * Reads one text value from an XML file in the program folder at Section/Key under the root
 * element, giving an empty string when the file or node is absent.
 */
using System.IO;
using System.Xml;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 读程序文件夹中的 XML 配置文件：根元素下按 节/项 保存文本，如 &lt;UserSettings&gt;&lt;AccountName&gt;…。
    /// </summary>
    public static class ConfigSave
    {
        /// <summary>
        /// 文件 sFileName 中 sSection/sKey 的文本；文件或项不存在时为空字符串。
        /// </summary>
        public static string ReadFromFile(string sFileName, string sSection, string sKey)
        {
            string sPath = Path.Combine(System.Windows.Forms.Application.StartupPath, sFileName);
            if (!File.Exists(sPath))
                return "";
            XmlDocument doc = new XmlDocument();
            doc.Load(sPath);
            // Section and key are joined into a relative XPath, so both must be valid element
            // names.
            XmlNode node = doc.DocumentElement.SelectSingleNode(sSection + "/" + sKey);
            return node == null ? "" : node.InnerText;
        }
    }
}
