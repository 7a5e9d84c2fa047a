// Switch command, 5 bytes: 0xC2, matrix id, input id, output id, 0x2C.
using System;

namespace MultiPanleManager.Matrix
{
    class ChunZhongMatrixProvider : MatrixProvider
    {
        PortCmdSender m_cmdSender;

        public ChunZhongMatrixProvider(PortCmdSender sender)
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
            byte[] cmds = { 0xC2, (byte)(GetMatrixConfig().MatrixId), (byte)matrixData.Id, (byte)outputId, 0x2C };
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
