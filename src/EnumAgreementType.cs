namespace MultiPanleManager
{
    /// <summary>
    /// 协议类型
    /// </summary>
    public enum EnumAgreementType
    {
        S49A
    }
}
