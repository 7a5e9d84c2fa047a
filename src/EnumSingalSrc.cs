namespace MultiPanleManager
{
    /// <summary>
    /// Signal sources shown in the cells of the wall. SingalTypeController parses its list names
    /// into this enum, and TransMatrixController parses MatrixPortConfig.MatrixType names.
    /// </summary>
    public enum EnumSingalSrc
    {
        VGA,
        AV1,
        AV2,
        YPbPr,
        DVI,
        SDI,
        HDMI,
        HDMI2,
        HDMI3,
        ATV,
        USB1,
        USB2,
        BNC,
        VIDEO
    }
}
