/*
 * A matrix provider that sends one five-byte frame through the supplied PortCmdSender for each
 * switch. DVI, VGA and video switches all send the same frame.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MultiPanleManager.Matrix
{
    class XiaoNiaoMatrixProvider : MatrixProvider
    {
        PortCmdSender m_cmdSender;

        public XiaoNiaoMatrixProvider(PortCmdSender sender)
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
            // The frame holds matrixData.Id, the output id and the configured matrix id, followed
            // by two fixed bytes. Each id is cast to byte, so 300 would be sent as 44. Send errors
            // are only printed.
            byte[] cmds = { (byte)matrixData.Id, (byte)outputId, (byte)(GetMatrixConfig().MatrixId), 0x44, 0x56 };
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
