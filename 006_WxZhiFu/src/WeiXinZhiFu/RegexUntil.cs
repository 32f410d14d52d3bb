using System.Text.RegularExpressions;

namespace WeiXinZhiFu
{
    public class RegexUntil
    {
        /// <summary>
        /// Reads err_code_des out of a reply printed by WxPayData.ToPrintStr ("key=value&lt;br&gt;"…);
        /// "" when the reply has none.
        /// </summary>
        public string GetErr_Code_Des(string printStr)
        {
            Match m = Regex.Match(printStr ?? "", "(?:^|<br>)err_code_des=(.*?)<br>");
            return m.Success ? m.Groups[1].Value : "";
        }
    }
}
