/*
 * Drives the command dialogs through their buttons, radio buttons and mouse events, and checks the
 * frames each one sends for the boards dragged on a 5 x 5 wall. Each dialog gets the PortCmdSender
 * built in the constructor, which reads the selection from the handler on that wall. When its
 * command type is left as constructed, the sender names the block by its range. The tests that set
 * SingleBoardId get board ids instead.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// The dialogs that send commands to the picked boards, each through the program's own
    /// ControlPanelHandler and PortCmdSender on COM1.
    /// </summary>
    public class DialogTests : WallTest
    {
        private readonly PictureBox m_wall = NewWall();
        private readonly ControlPanelHandler m_handler;
        private readonly PortCmdSender m_sender;

        public DialogTests()
        {
            m_handler = new ControlPanelHandler(m_wall);
            m_sender = new PortCmdSender(m_handler);
        }

        /// <summary>
        /// A block frame for rows 1 to 2 and columns 1 to 2 with the given payload.
        /// </summary>
        private static string BlockFrame(params int[] payload)
        {
            return Frame(new[] { 0xAA, 0xBB, 0x02, 1, 1, 2, 2 }.Concat(payload).ToArray());
        }

        [Fact]
        public void RemoteKeySendsPressOnMouseDownAndReleaseOnMouseUp()
        {
            Drag(m_wall, 1, 1, 2, 2);
            MenuForm form = new MenuForm();
            form.Init(m_sender);

            MouseDown(Get<Control>(form, "btnUp"));
            MouseUp(Get<Control>(form, "btnUp"));

            // Pressing and releasing the key differ only in the second payload byte, 0x00 then
            // 0x01. The last byte, 0x01, is the same in both frames.
            Assert.Equal(new[] {
                BlockFrame(0x17, 0x00, 0x00, 0x01, 0x55, 0x55, 0x55),
                BlockFrame(0x17, 0x01, 0x00, 0x01, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void PictureAdjustmentButtonSendsItsFrame()
        {
            Drag(m_wall, 1, 1, 2, 2);

            Click(Get<Control>(new GraphicConfigForm(m_sender), "btnLightAddRed"));

            Assert.Equal(new[] { BlockFrame(0x0D, 0x00, 0x01, 0x00, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void Model019PictureModeWalksTheMenuInThreeKeys()
        {
            Drag(m_wall, 1, 1, 2, 2);
            Form019 form = new Form019();
            form.Init(m_sender);

            Click(Get<Control>(form, "panelCommonButton1"));

            // One click sends three frames in a row. Each has 0x00 in the second byte, and the
            // last bytes are 0x00, 0x04 and 0x05.
            Assert.Equal(new[] {
                BlockFrame(0x17, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55),
                BlockFrame(0x17, 0x00, 0x00, 0x04, 0x55, 0x55, 0x55),
                BlockFrame(0x17, 0x00, 0x00, 0x05, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void IscOnGoesToEachBoardOfAPartialSelectionInV104()
        {
            m_sender.CurCmdType = CmdType.SingleBoardId;
            Drag(m_wall, 1, 1, 1, 2);
            ISCMode form = new ISCMode(m_sender, m_handler);
            form.Show();

            Get<Button>(form, "btnModeOnOff").PerformClick();

            // Only row 1, columns 1 and 2 are picked, so the frame goes to boards 1 * 5 + 1 + 1 =
            // 7 and 8 and to no others.
            Assert.Equal(new[] {
                Frame(0xAA, 0xBB, 0x02, 7, 45, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 8, 45, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void ParameterToggleSendsItsFrameAndFlipsItsLabel()
        {
            Drag(m_wall, 1, 1, 2, 2);
            ParamAdjustForm form = new ParamAdjustForm(m_sender);
            var btnBlueBack = Get<My_Component.PanelCommonButton>(form, "btnBlueBack");

            // Each click sends one frame and switches the label. The third payload byte goes 0x00
            // then 0x01, while the label alternates between its two texts.
            Click(btnBlueBack);
            Assert.Equal("开启蓝背景", btnBlueBack.ButtonText);
            Click(btnBlueBack);
            Assert.Equal("关闭蓝背景", btnBlueBack.ButtonText);

            Assert.Equal(new[] {
                BlockFrame(0x0F, 0x07, 0x00, 0x55, 0x55, 0x55, 0x55),
                BlockFrame(0x0F, 0x07, 0x01, 0x55, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void Model019ParameterModeSendsItsFrame()
        {
            Drag(m_wall, 1, 1, 2, 2);

            // Setting Checked alone sends the frame; no button is clicked.
            Get<RadioButton>(new Form_CSTZ(m_sender), "rdbDynamic").Checked = true;

            Assert.Equal(new[] { BlockFrame(0x06, 0x02, 0x00, 0x00, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void BoardIdAssignmentSendsOneFrameForTheSelectedRange()
        {
            m_sender.CurCmdType = CmdType.SingleBoardId;
            Drag(m_wall, 1, 1, 2, 2);

            Click(Get<Control>(new BoardAssign(m_sender), "btnBoardAssign"));

            // Four boards are picked, yet only one frame goes out, for the top-left board 7.
            Assert.Equal(new[] { Frame(0xAA, 0xBB, 0x02, 7, 0x19, 0x00, 0x00, 0x55, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void EachDefoggingButtonSendsItsOnOrOffFrame()
        {
            Drag(m_wall, 1, 1, 2, 2);
            NonAtomizationForm form = new NonAtomizationForm(m_sender, m_handler);
            string[] names = { "NonAtomization", "HalfScreen", "Bypass", "LowLight", "SkyWhite" };

            // Each name is clicked On and then Off in turn, so the codes below pair up: 0x77 and
            // 0x88 for NonAtomization, 0x78 and 0x79 for HalfScreen, and so on through SkyWhite.
            foreach (string name in names)
            {
                Click(Get<Control>(form, "btn" + name + "On"));
                Click(Get<Control>(form, "btn" + name + "Off"));
            }

            int[] codes = { 0x77, 0x88, 0x78, 0x79, 0xAA, 0xAB, 0xBB, 0xBC, 0xCC, 0xCD };
            Assert.Equal(codes.Select(code => BlockFrame(0x2D, code, 0x00, 0x00, 0x55, 0x55, 0x55)), Log());
        }
    }
}
