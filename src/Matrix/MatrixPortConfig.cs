/*
 * Holds the serial-port settings and grid size of one matrix as plain get/set properties, each
 * backed by a field with a default: 9600 baud, 5 data bits, 1 stop bit, no parity, 99 input and 99
 * output channels, BNC type and provider 0. No setter checks its value, so zero, negative or
 * out-of-range numbers are stored as given.
 */
using System.IO.Ports;

namespace MultiPanleManager.Matrix
{
    public class MatrixPortConfig
    {
        public enum MatrixType
        {
            BNC, VIDEO, DVI, HDMI
        }

        private int m_matrixId;
        public int MatrixId
        {
            get { return m_matrixId; }
            set { m_matrixId = value; }
        }

        private string m_portName = "";
        public string PortName 
        {
            get { return m_portName; }
            set { m_portName = value; }
        }

        private int m_portBaudRate=9600;
        public int PortBaudRate 
        {
            get { return m_portBaudRate; }
            set { m_portBaudRate = value; }
        }

        /// <summary>
        /// Data bits and stop bits are kept as plain ints; StopBits here is not the
        /// System.IO.Ports.StopBits enum, so code that opens a SerialPort with it has to cast or
        /// map the number.
        /// </summary>
        private int m_dataBits = 5;
        public int DataBits
        {
            get { return m_dataBits; }
            set { m_dataBits = value; }
        }

        private int m_stopBits = 1;
        public int StopBits
        {
            get { return m_stopBits; }
            set { m_stopBits = value; }
        }

        private Parity m_matrixParity = Parity.None;
        public Parity MatrixParity 
        {
            get { return m_matrixParity; }
            set { m_matrixParity = value; }
        }

        private int m_inChannelCount = 99;
        public int InChannelCount 
        { 
            get { return m_inChannelCount; }
            set { m_inChannelCount = value; }
        }

        private int m_outChannelCount = 99;
        public int OutChannelCount
        {
            get { return m_outChannelCount; }
            set { m_outChannelCount = value; }
        }

        private MatrixType m_matrixPortType = MatrixType.BNC;
        public MatrixType MatrixPortType 
        {
            get { return m_matrixPortType; }
            set { m_matrixPortType = value; }
        }

        private int m_currentMatrixProvider = 0;
        public int CurrentMatrixProvider
        {
            get { return m_currentMatrixProvider; }
            set { m_currentMatrixProvider = value; }
        }
    }
}
