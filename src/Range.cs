namespace MultiPanleManager
{
    /// <summary>
    /// A block of cells from rowFrom to rowTo and colFrom to colTo, both ends included.
    /// </summary>
    public class Range
    {
        public int rowFrom;
        public int rowTo;
        public int colFrom;
        public int colTo;

        /// <summary>
        /// Columns 1 to 3 give a width of 3.
        /// </summary>
        public int GetWidth()
        {
            return colTo - colFrom + 1;
        }

        public int GetHeight()
        {
            return rowTo - rowFrom + 1;
        }

        /// <summary>
        /// True when range lies wholly inside this one.
        /// </summary>
        public bool isContains(Range range)
        {
            return range.rowFrom >= rowFrom && range.rowTo <= rowTo
                && range.colFrom >= colFrom && range.colTo <= colTo;
        }

        public bool isContains(int row, int col)
        {
            return row >= rowFrom && row <= rowTo && col >= colFrom && col <= colTo;
        }

        /// <summary>
        /// The cells both ranges share, or null when they do not overlap.
        /// </summary>
        public Range GetIntrsectRange(Range range)
        {
            Range ret = new Range();
            ret.rowFrom = rowFrom > range.rowFrom ? rowFrom : range.rowFrom;
            ret.rowTo = rowTo < range.rowTo ? rowTo : range.rowTo;
            ret.colFrom = colFrom > range.colFrom ? colFrom : range.colFrom;
            ret.colTo = colTo < range.colTo ? colTo : range.colTo;
            return ret.IsValidRange() ? ret : null;
        }

        /// <summary>
        /// A range is valid when it holds at least one cell.
        /// </summary>
        public bool IsValidRange()
        {
            return rowFrom <= rowTo && colFrom <= colTo;
        }

        public bool isEquals(Range range)
        {
            return range != null && rowFrom == range.rowFrom && rowTo == range.rowTo
                && colFrom == range.colFrom && colTo == range.colTo;
        }

        public static Range CreateFrom(Range range)
        {
            Range ret = new Range();
            ret.rowFrom = range.rowFrom;
            ret.rowTo = range.rowTo;
            ret.colFrom = range.colFrom;
            ret.colTo = range.colTo;
            return ret;
        }

        public override string ToString()
        {
            return "(" + rowFrom + "," + colFrom + ")-(" + rowTo + "," + colTo + ")";
        }
    }
}
