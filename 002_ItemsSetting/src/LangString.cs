namespace ItemsSetting
{
    /// <summary>
    /// 隐藏字符串的取值（Frm_售价管理 以 93772.ToLangString() 的形式调用）。
    /// </summary>
    internal static class LangString
    {
        internal static string ToLangString(this int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }
    }
}
