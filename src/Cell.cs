namespace MultiPanleManager
{
    /// <summary>
    /// One cell of the wall grid, by row and column.
    /// </summary>
    public class Cell
    {
        public int row;
        public int col;

        public Cell()
        {
        }

        public Cell(int row, int col)
        {
            this.row = row;
            this.col = col;
        }

        public bool isEquals(Cell cell)
        {
            return cell != null && row == cell.row && col == cell.col;
        }
    }
}
