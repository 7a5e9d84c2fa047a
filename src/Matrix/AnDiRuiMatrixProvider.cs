// Switch command, 5 bytes: 0xAD, matrix id, input id, output id, 0xDA.
using System;

namespace MultiPanleManager.Matrix
{
    class AnDiRuiMatrixProvider : MatrixProvider
    {
        PortCmdSender m_cmdSender;

        public AnDiRuiMatrixProvider(PortCmdSender sender)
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
            byte[] cmds = { 0xAD, (byte)(GetMatrixConfig().MatrixId), (byte)matrixData.Id, (byte)outputId, 0xDA };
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
