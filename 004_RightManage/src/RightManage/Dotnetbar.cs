namespace RightManage
{
    /// <summary>
    /// The title path (menu mark, then its levels) the rights forms set for the window bar.
    /// </summary>
    internal static class Dotnetbar
    {
        internal static string Title { get; private set; }

        internal static void SetTtile(string mark, params string[] levels)
        {
            Title = mark + ":" + string.Join(">", levels);
        }
    }

    /// <summary>
    /// The table of the rights: "" as the menu type selects every row of it.
    /// </summary>
    internal static class tb_Right
    {
        internal const string Tablename = "";
    }
}
