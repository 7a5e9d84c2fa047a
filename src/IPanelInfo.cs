namespace MultiPanleManager
{
    /// <summary>
    /// 面板信息接口: the size of the wall grid and the block the operator picked.
    /// </summary>
    public interface IPanelInfo
    {
        int GetRowCount();
        int GetColCount();
        Range GetSelectedRange();
        int GetRowHeight();
        int GetColWidth();
    }
}
