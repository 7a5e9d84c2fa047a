namespace MultiPanleManager
{
    /// <summary>
    /// How a frame addresses its boards: by one board id (V1.04) or by a block of rows and columns
    /// (V2.00).
    /// </summary>
    public enum CmdType
    {
        SingleBoardId = 0,
        ComposeBoardId = 1
    }
}
