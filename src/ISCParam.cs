namespace MultiPanleManager
{
    /// <summary>
    /// ISC settings last sent from ISCMode.
    /// </summary>
    public class ISCParam
    {
        /// <summary>
        /// In the order of ISCMode's pattern list; the index is the pattern code sent.
        /// </summary>
        public enum ISCPattern
        {
            OFF,
            ALLWHITE,
            RED,
            GREEN,
            BLUE
        }

        public bool IsISCMode;
        public ISCPattern Pattern;
        public int RedCurve;
        public int GreenCurve;
        public int BlueCurve;
        public int ROffset;
        public int GOffset;
        public int BOffset;
    }
}
