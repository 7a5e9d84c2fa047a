namespace MultiPanleManager
{
    /// <summary>
    /// 发送命令接口
    /// </summary>
    public interface ICmdSender
    {
        bool SendCmd(EnumCmdList cmdId);
        bool SendCmd(EnumCmdList cmdId, int duration);
        bool SendCmdDirectly(byte[] cmdDatas);
        byte[] GetCommonCmdCodes(EnumCmdList cmdId, int startRow, int startCol, int endRow, int endCol);
        CmdType CurCmdType { get; set; }
        void ClearBufferData();
        void SetReceiveDataHandler(IDataHandler handler);
    }
}
