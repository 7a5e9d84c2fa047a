/*
 * Drives TemperatureForm against the wall answering on COM1, checking what its grid shows and
 * which frames reach serial.log. Every test builds the handler, sender and form through NewForm.
 * Tests wait by pumping events in WaitFor, read temperatures from the grid's last column and
 * compare log lines built by Frame. Dispose closes a still visible form and pauses before the base
 * class disposes every open form.
 */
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
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own wall panel.
        /// </summary>
        private readonly PictureBox m_wall = NewWall();
        private ControlPanelHandler m_handler;
        private PortCmdSender m_sender;
        private TemperatureForm m_form;

        /// <summary>
        /// Builds the chain in order: the handler owns the wall panel, the sender is bound to the
        /// handler, and the form takes both. The fields keep them so Dispose and the debug test can
        /// reach them.
        /// </summary>
        private TemperatureForm NewForm(CmdType cmdType)
        {
            m_handler = new ControlPanelHandler(m_wall);
            m_sender = new PortCmdSender(m_handler);
            // In the tests below, SingleBoardId frames carry one board byte, while ComposeBoardId
            // frames carry row and column, each twice, counted from 0.
            m_sender.CurCmdType = cmdType;
            m_form = new TemperatureForm(m_handler, m_sender);
            return m_form;
        }

        /// <summary>
        /// A window for a program wall of rows x cols, with the stand-in's wall wallRows x wallCols
        /// behind COM1.
        /// </summary>
        private TemperatureForm NewForm(CmdType cmdType, int rows, int cols, int wallRows, int wallCols)
        {
            // The program's size and the wall's size are both set before the handler and the port
            // are made.
            SysConfigManager.Row = rows;
            SysConfigManager.Col = cols;
            SetWall(wallRows, wallCols);
            return NewForm(cmdType);
        }

        /// <summary>
        /// Closing the window stops its polling; a reply still being handled is let finish its
        /// 350 ms pause before the next test resets the wall.
        /// </summary>
        public override void Dispose()
        {
            // Some tests close the form themselves, so Close is called only when the form is still
            // shown.
            if (m_form.Visible)
                m_form.Close();
            Thread.Sleep(400);
            base.Dispose();
        }

        private static string[] Temperatures(TemperatureForm form)
        {
            DataGridView grid = Get<DataGridView>(form, "dgTemperature");
            // Taking the last cell works whatever label columns come before it, such as the row
            // and column cells shown for ComposeBoardId.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[r.Cells.Count - 1].Value.ToString()).ToArray();
        }

        private static void SetTemperature(TemperatureForm form, int boardId, int temperature)
        {
            Get<NumericUpDown>(form, "numBoardId").Value = boardId;
            // Board ids run row by row from 1. With Col = 3, board 3 gives row (3-1)/3+1 = 1 and
            // column (3-1)%3+1 = 3, and board 4 gives row 2, column 1.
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
            TemperatureForm form = NewForm(cmdType, 2, 3, 2, 3);
            SetTemperature(form, 3, 55);

            form.Show();
            // The other boards read 21 to 26 by their id, and board 3 reports the 55 just applied.
            string[] expected = { "21℃", "22℃", "55℃", "24℃", "25℃", "26℃" };
            bool done = WaitFor(() => Temperatures(form).SequenceEqual(expected), 8000);
            // Board 3 goes back to 23, the value its id gives, before the assertion can fail.
            SetTemperature(form, 3, 23);

            Assert.True(done, string.Join(" ", Temperatures(form)));
            // Board 3 is row 1, column 3: the row-and-column grid labels it so.
            DataGridViewCellCollection board3 = Get<DataGridView>(form, "dgTemperature").Rows[2].Cells;
            if (cmdType == CmdType.ComposeBoardId)
                Assert.Equal(new object[] { 1, 3 }, new[] { board3[0].Value, board3[1].Value });
        }

        [Fact]
        public void ReplyThatComesAsTheTimeoutFiresMovesThePollOnOnce()
        {
            TemperatureForm form = NewForm(CmdType.SingleBoardId, 1, 2, 1, 2);
            form.Show();
            Assert.True(WaitFor(() => Temperatures(form)[0] == "21℃", 2000));

            // The timeout fires while board 1's reply is being handled.
            typeof(TemperatureForm).GetMethod("m_CmdTimeOutTimer_Elapsed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, null });
            // A condition that never holds just pumps events for 1.5 s. The log must then hold
            // boards 1 and 2 once each, so the forced timeout and the reply together advance the
            // poll by one board, not two.
            WaitFor(() => false, 1500);

            // Board 1's check code is the low byte of 2+1+0x21+1+5×0x55 = 462, that is 0xCE.
            Assert.Equal(new[] {
                Frame(0xAA, 0xBB, 0x02, 1, 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 2, 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void GarbledReplyIsReportedAndThePollMovesOn()
        {
            // Boards 2 and 3 are off the stand-in's wall and never answer.
            TemperatureForm form = NewForm(CmdType.SingleBoardId, 1, 3, 1, 1);
            form.Show();
            // On a 1 x 1 wall, board 1 answers and board 2's poll goes out, so two log lines mean
            // the form is waiting on board 2.
            Assert.True(WaitFor(() => Log().Count == 2, 2000));

            // A three-byte reply is handed straight to HandlerData, and Answering closes the
            // message box it raises and keeps its text.
            var messages = Answering(() => form.HandlerData(new byte[] { 0xAA, 0xBB, 0x02 }));

            Assert.Equal(new[] { "数据传输出错，无法获取当前显示屏温度" }, messages);
            // The third frame is board 3's poll, which shows the poll moved on after the garbled
            // reply.
            Assert.Equal(3, Log().Count);
        }

        [Fact]
        public void ClosingTheWindowStopsThePoll()
        {
            TemperatureForm form = NewForm(CmdType.SingleBoardId, 1, 3, 1, 3);
            form.Show();
            // The window closes while board 1's reply is still being handled.
            Assert.True(WaitFor(() => Temperatures(form)[0] == "21℃", 2000));
            form.Close();
            // Pumping for 2.5 s gives any timer time to fire, and a single logged frame shows no
            // poll for boards 2 or 3 went out.
            WaitFor(() => false, 2500);

            Assert.Single(Log());
        }

        [Fact]
        public void DebugBoxShowsThePollWrittenOnItsOwnThread()
        {
            TemperatureForm form = NewForm(CmdType.SingleBoardId, 1, 2, 1, 2);
            TextBox debug = new TextBox { Multiline = true };
            form.Controls.Add(debug);
            Thread owner = Thread.CurrentThread;
            bool writtenElsewhere = false;
            // TextChanged runs on whichever thread sets Text, so the flag catches any write made
            // off the test's thread.
            debug.TextChanged += delegate { writtenElsewhere |= Thread.CurrentThread != owner; };
            m_sender.StartDebug(debug);

            form.Show();
            // This is the reply line of board 2, the last board of this 1 x 2 wall.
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
            TemperatureForm form = NewForm(CmdType.ComposeBoardId, 2, 2, 2, 1);

            form.Show();
            // The program polls four boards of its 2 x 2 wall, whether or not they exist behind
            // COM1.
            bool done = WaitFor(() => Log().Count == 4, 5000);

            Assert.True(done);
            // Column 1 never answers, so after their timeouts those rows read 无, while column 0's
            // boards read 21 and 22.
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
            // This keeps the base's 5 x 5 size and never shows the form, so no poll frames join
            // the log.
            TemperatureForm form = NewForm(CmdType.SingleBoardId);

            Get<NumericUpDown>(form, "numBoardId").Value = 7;
            // The first apply sends the default mode byte 0x00 and rbFanOpen gives 0x01, while the
            // temperature goes as 0x03 followed by 30.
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
            // With an empty port name, every send shows a message and writes no frame.
            m_sender.CurPortName = "";

            var messages = Answering(() => Click(Get<Control>(form, "btnApplyFan")));
            // The window opens and closes all the same, its first poll refused.
            messages.AddRange(Answering(() => { form.Show(); form.Close(); }));

            Assert.Equal(new[] { "串口不能为空，请先选择一个串口打开", "串口不能为空，请先选择一个串口打开" }, messages);
            Assert.Empty(Log());
        }
    }
}
