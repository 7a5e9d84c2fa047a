namespace MultiPanleManager
{
    /// <summary>
    /// Receives each reply frame that PortCmdSender reads from the port.
    /// </summary>
    public interface IDataHandler
    {
        void HandlerData(byte[] datas);
    }
}
