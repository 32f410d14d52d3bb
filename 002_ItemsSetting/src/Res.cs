/*
 * Gathers the message-selection window's captions, font name and prompt texts as constants, so its
 * wording comes from one place.
 */
namespace ItemsSetting
{
    /// <summary>
    /// 选择短信窗口（FrmD_选择短信）用到的文字。短信模板项目/短信模板内容 是模板在本地设置中的位置，
    /// 与 FrmD_保存短信内容 保存模板时所用的位置相同。
    /// </summary>
    internal static class Res
    {
        internal const string 确定 = "确定";
        internal const string 选择短信 = "选择短信";
        internal const string 短信内容 = "短信内容";
        internal const string 字体 = "宋体";
        internal const string Name = "名称";
        internal const string 消息提示 = "消息提示";
        /// <summary>
        /// These are const, so their values are compiled into each caller; changing them takes
        /// effect only after the callers are rebuilt.
        /// </summary>
        internal const string 短信模板项目 = "Setting";
        internal const string 短信模板内容 = "Path";
        internal const string msg请选择一个短信模板 = "请选择一个短信模板";
        internal const string msg请选择或输入一个短信内容模板 = "请选择或输入一个短信内容模板";
        internal const string msg确认删除 = "确认删除？";
        internal const string 删除失败 = "删除失败";
        internal const string 删除成功 = "删除成功";
    }
}
