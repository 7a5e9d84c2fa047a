// Switch command, 5 bytes: 0xCA, matrix id, input id, output id, 0xAC.
using System;

namespace MultiPanleManager.Matrix
{
    class ChuanKaiMatrixProvider : MatrixProvider
    {
        PortCmdSender m_cmdSender;

        public ChuanKaiMatrixProvider(PortCmdSender sender)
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
            byte[] cmds = { 0xCA, (byte)(GetMatrixConfig().MatrixId), (byte)matrixData.Id, (byte)outputId, 0xAC };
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
