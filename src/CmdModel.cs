namespace MultiPanleManager
{
    /// <summary>
    /// 机型：009 与 019。The communication settings use the names M009 and M019 for the same
    /// values.
    /// </summary>
    public enum CmdModel
    {
        Old009 = 0,
        New019 = 1,
        M009 = Old009,
        M019 = New019
    }
}
