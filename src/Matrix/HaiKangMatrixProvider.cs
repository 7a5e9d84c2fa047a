// Switch command, 5 bytes: 0xA5, matrix id, input id, output id, 0x5A.
using System;

namespace MultiPanleManager.Matrix
{
    class HaiKangMatrixProvider : MatrixProvider
    {
        PortCmdSender m_cmdSender;

        public HaiKangMatrixProvider(PortCmdSender sender)
        {
            m_cmdSender = sender;
            UpdateDatas();
        }

        public override void SwitchDVI(MatrixData matrixData, int outputId)
        {
            sendCodes(matrixData, outputId);
        }

        public override void SwitchVGA(MatrixData matrixData, int outputId)
        {
            sendCodes(matrixData, outputId);
        }

        public override void SwitchVideo(MatrixData matrixData, int outputId)
        {
            sendCodes(matrixData, outputId);
        }

        private void sendCodes(MatrixData matrixData, int outputId)
        {
            byte[] cmds = { 0xA5, (byte)(GetMatrixConfig().MatrixId), (byte)matrixData.Id, (byte)outputId, 0x5A };
            try
            {
                m_cmdSender.SendCmdDirectly(cmds);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
        }
    }
}
