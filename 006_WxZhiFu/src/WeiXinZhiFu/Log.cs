using System;

namespace WeiXinZhiFu
{
    /// <summary>
    /// The pay library's log. The program routes it with write (Frame's biz_移动支付 hands it
    /// SaveLog.Write_不发送日志); with no writer set a message is dropped.
    /// </summary>
    public class Log
    {
        public delegate void Write_Log(string sMsg);

        public static Write_Log write;

        public static void Error(string className, string content)
        {
            if (write != null)
                write("微信支付 " + className + "：" + content);
        }
    }
}
