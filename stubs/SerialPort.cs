// Stand-in for System.IO.Ports.SerialPort and for the video wall behind it. Mono's SerialPort
// cannot run the program's serial code, and the wall's boards are a device this machine lacks, so
// this class takes the real one's place where the project is built off Windows. It has one port,
// COM1. Every write is appended to serial.log in the current directory. Behind COM1 sits a wall of
// WALL_ROWS x WALL_COLS boards (5 x 5 unless the environment sets them): SetTemperature frames set
// a board's temperature (20 + its id until then), and a temperature request to one board on the
// wall is answered with the reply frame the program reads.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        private const string PORT_NAME = "COM1";
        private const string LOG_FILE = "serial.log";

        // The wall is one device, so what it was told outlives any one SerialPort object.
        private static readonly Dictionary<int, int> s_temperatures = new Dictionary<int, int>();
        private static readonly object s_logLock = new object();

        private readonly List<byte> m_inBuffer = new List<byte>();
        private readonly int m_wallRows = ReadWallSize("WALL_ROWS");
        private readonly int m_wallCols = ReadWallSize("WALL_COLS");

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(string portName)
        {
            PortName = portName;
            ReceivedBytesThreshold = 1;
        }

        public string PortName { get; set; }
        public bool IsOpen { get; private set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public int ReceivedBytesThreshold { get; set; }

        public int BytesToRead
        {
            get { lock (m_inBuffer) { return m_inBuffer.Count; } }
        }

        public static string[] GetPortNames()
        {
            return new string[] { PORT_NAME };
        }

        public void Open()
        {
            if (PortName != PORT_NAME)
                throw new IOException("The port '" + PortName + "' does not exist.");
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public void DiscardInBuffer()
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            lock (m_inBuffer) { m_inBuffer.Clear(); }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (m_inBuffer)
            {
                int n = Math.Min(count, m_inBuffer.Count);
                m_inBuffer.CopyTo(0, buffer, offset, n);
                m_inBuffer.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            byte[] frame = new byte[count];
            Array.Copy(buffer, offset, frame, 0, count);

            StringBuilder line = new StringBuilder(PortName);
            foreach (byte b in frame)
                line.Append(' ').Append(b.ToString("X2"));
            lock (s_logLock)
            {
                File.AppendAllText(LOG_FILE, line.ToString() + Environment.NewLine);
            }
            Answer(frame);
        }

        private static int ReadWallSize(string name)
        {
            int size;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out size) && size > 0 ? size : 5;
        }

        /// <summary>
        /// What the wall does with a frame: a 12-byte frame names one board by its 1-based
        /// row-major id in byte 3 (0 for all), a 15-byte frame a block by its 0-based rows and
        /// columns in bytes 3 to 6; the payload follows.
        /// </summary>
        private void Answer(byte[] frame)
        {
            if (frame.Length != 12 && frame.Length != 15 || frame[0] != 0xAA || frame[1] != 0xBB)
                return;
            int payload = frame.Length == 12 ? 4 : 7;
            List<int> boards = new List<int>();
            if (frame.Length == 12)
            {
                int id = frame[3];
                for (int i = 1; i <= m_wallRows * m_wallCols; i++)
                    if (id == 0 || id == i)
                        boards.Add(i);
            }
            else
            {
                for (int row = frame[3]; row <= frame[5] && row < m_wallRows; row++)
                    for (int col = frame[4]; col <= frame[6] && col < m_wallCols; col++)
                        boards.Add(row * m_wallCols + col + 1);
            }

            if (frame[payload] == 0x22 && frame[payload + 1] == 0x03)
            {
                lock (s_temperatures)
                {
                    foreach (int id in boards)
                        s_temperatures[id] = frame[frame.Length - 6];
                }
            }
            else if (frame[payload] == 0x21 && frame[payload + 1] == 0x01 && boards.Count == 1
                && (frame.Length == 12 ? frame[3] != 0 : frame[3] == frame[5] && frame[4] == frame[6]))
            {
                Reply(boards[0], frame.Length == 12 ? 12 : 14);
            }
        }

        private void Reply(int id, int length)
        {
            int temperature;
            lock (s_temperatures)
            {
                if (!s_temperatures.TryGetValue(id, out temperature))
                    temperature = 20 + id;
            }
            byte[] reply = new byte[length];
            for (int i = 0; i < length; i++)
                reply[i] = 0x55;
            reply[0] = 0xAA;
            reply[1] = 0xBB;
            reply[2] = 0x02;
            reply[3] = (byte)id;
            reply[4] = 0x21;
            reply[5] = 0x01;
            reply[6] = (byte)(temperature >= 0 ? 1 : 0);
            reply[7] = (byte)Math.Abs(temperature);
            int sum = 0;
            for (int i = 2; i < length - 1; i++)
                sum += reply[i];
            reply[length - 1] = (byte)(sum % 0x100);

            lock (m_inBuffer) { m_inBuffer.AddRange(reply); }
            ThreadPool.QueueUserWorkItem(delegate
            {
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null && BytesToRead >= ReceivedBytesThreshold)
                    handler(this, null);
            });
        }
    }
}
