namespace Parameters
{
    /// <summary>
    /// 票的种类, as a ticket's type text holds its name.
    /// </summary>
    public enum enm_PiaoKind
    {
        小票
    }

    /// <summary>
    /// 票的状态, as a ticket's 票状态 text holds its name.
    /// </summary>
    public enum enm_PiaoState
    {
        已审核
    }

    /// <summary>
    /// The stored 状态 of a serial number.
    /// </summary>
    public enum Type_序列号状态
    {
        状态_未使用 = 0
    }
}
