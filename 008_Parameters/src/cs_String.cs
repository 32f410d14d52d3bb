namespace Parameters
{
    /// <summary>
    /// Messages the forms show.
    /// </summary>
    public static class cs_String
    {
        public const string 缺省顾客不允许操作 = "缺省顾客不允许操作";
    }
}
