using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// Temperature feedback: TemperatureForm polls the boards through PortCmdSender and the
    /// stand-in wall answers on COM1.
    /// </summary>
    public class TemperatureTests : WallTest
    {
        private readonly PictureBox m_wall = NewWall();
        private ControlPanelHandler m_handler;
        private PortCmdSender m_sender;
        private TemperatureForm m_form;

        private TemperatureForm NewForm(CmdType cmdType)
        {
            m_handler = new ControlPanelHandler(m_wall);
            m_sender = new PortCmdSender(m_handler);
            m_sender.CurCmdType = cmdType;
            m_form = new TemperatureForm(m_handler, m_sender);
            return m_form;
        }

        /// <summary>
        /// Closing the window stops its polling; a reply still being handled pauses 350 ms before
        /// it asks the next board, and is let finish before the next test resets the wall.
        /// </summary>
        public override void Dispose()
        {
            if (m_form.Visible)
                m_form.Close();
            Thread.Sleep(400);
            base.Dispose();
        }

        private static string[] Temperatures(TemperatureForm form)
        {
            DataGridView grid = Get<DataGridView>(form, "dgTemperature");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[r.Cells.Count - 1].Value.ToString()).ToArray();
        }

        private static void SetTemperature(TemperatureForm form, int boardId, int temperature)
        {
            Get<NumericUpDown>(form, "numBoardId").Value = boardId;
            Get<NumericUpDown>(form, "numVBoard").Value = (boardId - 1) / SysConfigManager.Col + 1;
            Get<NumericUpDown>(form, "numHBoard").Value = (boardId - 1) % SysConfigManager.Col + 1;
            Get<TextBox>(form, "tbTemp").Text = temperature.ToString();
            Click(Get<Control>(form, "btnApplyTemp"));
        }

        [Theory]
        [InlineData(CmdType.SingleBoardId)]
        [InlineData(CmdType.ComposeBoardId)]
        public void EveryBoardsRowShowsItsTemperature(CmdType cmdType)
        {
            SysConfigManager.Row = 2;
            SysConfigManager.Col = 3;
            SetWall(2, 3);
            TemperatureForm form = NewForm(cmdType);
            SetTemperature(form, 2, 55);

            form.Show();
            string[] expected = { "21℃", "55℃", "23℃", "24℃", "25℃", "26℃" };
            bool done = WaitFor(() => Temperatures(form).SequenceEqual(expected), 8000);
            SetTemperature(form, 2, 22);

            Assert.True(done, string.Join(" ", Temperatures(form)));
        }

        [Fact]
        public void DebugBoxShowsThePollWrittenOnItsOwnThread()
        {
            SysConfigManager.Row = 1;
            SysConfigManager.Col = 2;
            SetWall(1, 2);
            TemperatureForm form = NewForm(CmdType.SingleBoardId);
            TextBox debug = new TextBox { Multiline = true };
            form.Controls.Add(debug);
            Thread owner = Thread.CurrentThread;
            bool writtenElsewhere = false;
            debug.TextChanged += delegate { writtenElsewhere |= Thread.CurrentThread != owner; };
            m_sender.StartDebug(debug);

            form.Show();
            bool done = WaitFor(() => debug.Text.Contains("收到指令：AA BB 02 02 21 01 01 16 "), 5000);
            m_sender.EndDebug();

            Assert.True(done, debug.Text);
            Assert.False(writtenElsewhere);
        }

        [Fact]
        public void BoardOffTheWallIsSkippedAfterTheTimeout()
        {
            // The program's wall is 2 x 2 but the stand-in's is 2 x 1: column 1 is off the wall,
            // and the stand-in numbers its two boards 1 and 2.
            SysConfigManager.Row = 2;
            SysConfigManager.Col = 2;
            SetWall(2, 1);
            TemperatureForm form = NewForm(CmdType.ComposeBoardId);

            form.Show();
            bool done = WaitFor(() => Log().Count == 4, 5000);

            Assert.True(done);
            Assert.Equal(new[] { "21℃", "22℃", "无", "无" }, Temperatures(form));
            Assert.Equal(new[] {
                Frame(0xAA, 0xBB, 0x02, 0, 0, 0, 0, 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 0, 1, 0, 1, 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 1, 0, 1, 0, 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 1, 1, 1, 1, 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void FanModeAndSetTemperatureGoToTheChosenBoard()
        {
            TemperatureForm form = NewForm(CmdType.SingleBoardId);

            Get<NumericUpDown>(form, "numBoardId").Value = 7;
            Click(Get<Control>(form, "btnApplyFan"));
            Get<RadioButton>(form, "rbFanOpen").Checked = true;
            Click(Get<Control>(form, "btnApplyFan"));
            Get<TextBox>(form, "tbTemp").Text = "30";
            Click(Get<Control>(form, "btnApplyTemp"));

            Assert.Equal(new[] {
                Frame(0xAA, 0xBB, 0x02, 7, 0x22, 0x00, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 7, 0x22, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 7, 0x22, 0x03, 30, 0x55, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void SendWithNoPortChosenIsRefusedWithoutAFrame()
        {
            TemperatureForm form = NewForm(CmdType.SingleBoardId);
            m_sender.CurPortName = "";

            var messages = Answering(() => Click(Get<Control>(form, "btnApplyFan")));

            Assert.Equal(new[] { "串口不能为空，请先选择一个串口打开" }, messages);
            Assert.Empty(Log());
        }
    }
}
