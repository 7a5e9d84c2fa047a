namespace MultiPanleManager
{
    /// <summary>
    /// A selected screen of the wall, by row and column.
    /// </summary>
    public class SelectCells
    {
        public int Row { get; set; }
        public int Col { get; set; }
    }
}
