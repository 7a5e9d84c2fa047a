namespace MultiPanleManager
{
    /// <summary>
    /// The signal source given to a block of the wall.
    /// </summary>
    public class RangeSingal
    {
        public Range range;
        public EnumSingalSrc singal;

        public RangeSingal(Range range, EnumSingalSrc singal)
        {
            this.range = range;
            this.singal = singal;
        }
    }
}
