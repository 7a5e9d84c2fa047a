/*
 * Drives the whole main window through its buttons, panels and dialogs. It checks the frames sent,
 * the handler's blocks and sources, the saved settings and the texts shown. Open attaches the test
 * to a shown main window and pulls its wall, sender and handler out of private fields by name, so
 * the asserts watch the same objects the window uses. Panel buttons are looked up inside their
 * panel control first. Commands act on whatever block was last dragged on the wall.
 */
using System.Linq;
using System.Windows.Forms;
using MultiPanleManager.My_Component;
using Xunit;

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// The main window, NewMultiManagerMainForm, with its wall, panels, commands and scenes.
    /// </summary>
    public class MainWindowTests : WallTest
    {
        private NewMultiManagerMainForm m_main;
        private PictureBox m_wall;
        private PortCmdSender m_sender;

        public MainWindowTests()
        {
            Open(new NewMultiManagerMainForm());
        }

        /// <summary>
        /// Called again after a fresh login, so that the fields follow the new window instead of
        /// the disposed one.
        /// </summary>
        private void Open(NewMultiManagerMainForm main)
        {
            m_main = main;
            m_main.Show();
            m_wall = Get<PictureBox>(m_main, "pbWall");
            m_sender = Get<PortCmdSender>(m_main, "m_cmdSender");
        }

        private T Control<T>(string name) where T : Control
        {
            return Get<T>(m_main, name);
        }

        private void Press(string button)
        {
            Click(Control<Control>(button));
        }

        private void PressOnPanel(string panel, string button)
        {
            Click(Get<Control>(Control<Control>(panel), button));
        }

        private void Execute(string source)
        {
            // Picks the source by its text in the signal panel's list, then executes it on the
            // block currently dragged on the wall.
            Get<ComboBox>(Control<Control>("singalTypeController"), "cmbSingalType").SelectedItem = source;
            PressOnPanel("singalTypeController", "btnExecute");
        }

        /// <summary>
        /// The corners are passed in here, unlike the fixed block of the dialog frames, so
        /// whole-wall frames can carry 0xFF.
        /// </summary>
        private static string Block(int rowFrom, int colFrom, int rowTo, int colTo, params int[] payload)
        {
            return Frame(new[] { 0xAA, 0xBB, 0x02, rowFrom, colFrom, rowTo, colTo }.Concat(payload).ToArray());
        }

        private ControlPanelHandler Handler()
        {
            return Get<ControlPanelHandler>(m_main, "m_conHandler");
        }

        private string[] Merged()
        {
            return Handler().GetMergedRanges().Cast<Range>().Select(r => r.ToString()).ToArray();
        }

        [Fact]
        public void PickedBlockGetsTheSourceAndShowsItsName()
        {
            Drag(m_wall, 1, 1, 2, 2);

            Execute("HDMI");
            // Moving the selection after executing must neither send a frame nor take the source
            // off the block it was given to.
            Drag(m_wall, 4, 4, 4, 4);

            Assert.Equal(new[] { Block(1, 1, 2, 2, 0x08, 0x08, 0x55, 0x55, 0x55, 0x55, 0x55) }, Log());
            RangeSingal cells = Handler().GetSingalList().Single();
            Assert.Equal("(1,1)-(2,2)", cells.range.ToString());
            Assert.Equal(EnumSingalSrc.HDMI, cells.singal);
        }

        [Fact]
        public void JoinThenSplitPartOfTheJoinedBlock()
        {
            Drag(m_wall, 0, 0, 1, 2);
            PressOnPanel("singalTypeController", "btnSplit");
            // btnSplit joins the picked cells into one merged block and sends 0x0A with width 3
            // and height 2.
            Assert.Equal(new[] { "(0,0)-(1,2)" }, Merged());

            Drag(m_wall, 0, 1, 1, 1);
            PressOnPanel("singalTypeController", "btnDisintegrate");

            // Taking column 1 out of the joined block leaves its left and right columns as two
            // blocks. The second frame names only the column taken out.
            Assert.Equal(new[] { "(0,0)-(1,0)", "(0,2)-(1,2)" }, Merged());
            Assert.Equal(new[] {
                Block(0, 0, 1, 2, 0x0A, 0x03, 0x02, 0x55, 0x55, 0x55, 0x55),
                Block(0, 1, 1, 1, 0x0A, 0x01, 0x01, 0x01, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void CommandButtonsSendTheirFrames()
        {
            Drag(m_wall, 1, 1, 2, 2);

            foreach (string button in new[] { "btnPowerOn", "btnPowerOff", "btnOpenAll", "btnCloseAll",
                "btnOpenShieldEdge", "btnCloseShieldEdge", "btnFactoryMode1", "btnFactoryMode2" })
                Press(button);

            // Each factory mode sends five frames: the three menu steps, a mode frame (0x05 for
            // mode 1, 0x08 for mode 2), and the shared final step. They follow the six frames of
            // the first six buttons, sixteen frames in all.
            int[][] menuSteps = {
                new[] { 0x17, 0x00, 0x00, 0x00 }, new[] { 0x17, 0x01, 0x00, 0x00 }, new[] { 0x2C, 0x00, 0x00, 0x01 } };
            int[] three = { 0x2C, 0x00, 0x00, 0x03 };
            int[][] payloads = new[] {
                new[] { 0x15, 0xAA, 0xAA, 0x55 }, new[] { 0x15, 0xBB, 0xBB, 0x55 },
                new[] { 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x01 }, new[] { 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x00 },
                new[] { 0x23, 0x01 }, new[] { 0x23, 0x00 } }
                .Concat(menuSteps).Concat(new[] { new[] { 0x2C, 0x00, 0x00, 0x05 }, three })
                .Concat(menuSteps).Concat(new[] { new[] { 0x2C, 0x00, 0x00, 0x08 }, three }).ToArray();
            // Each payload is padded with 0x55 to seven bytes. A 4-byte payload gets three, the
            // 6-byte screen payloads get one, and the 2-byte shield-edge payloads get five.
            Assert.Equal(payloads.Select(p => Block(1, 1, 2, 2, p.Concat(Enumerable.Repeat(0x55, 7 - p.Length)).ToArray())), Log());
        }

        [Fact]
        public void FactoryModeOnTheWholeWallGoesOutAsBroadcasts()
        {
            Drag(m_wall, 0, 0, 4, 4);

            Press("btnFactoryMode1");
            m_sender.CurCmdType = CmdType.SingleBoardId;
            Press("btnFactoryMode2");

            // Compose mode names the whole wall 0,0 to FF,FF; single-board mode names board 0.
            int[][] mode1 = {
                new[] { 0x17, 0x00, 0x00, 0x00 }, new[] { 0x17, 0x01, 0x00, 0x00 }, new[] { 0x2C, 0x00, 0x00, 0x01 },
                new[] { 0x2C, 0x00, 0x00, 0x05 }, new[] { 0x2C, 0x00, 0x00, 0x03 } };
            // Clone is shallow, so only replacing slot 3 gives mode2 its own mode frame. Changing
            // the inner array of slot 3 in place would have changed mode1 as well.
            int[][] mode2 = (int[][])mode1.Clone();
            mode2[3] = new[] { 0x2C, 0x00, 0x00, 0x08 };
            Assert.Equal(mode1.Select(p => Block(0, 0, 0xFF, 0xFF, p.Concat(new[] { 0x55, 0x55, 0x55 }).ToArray()))
                .Concat(mode2.Select(p => Frame(new[] { 0xAA, 0xBB, 0x02, 0x00 }.Concat(p).Concat(new[] { 0x55, 0x55, 0x55 }).ToArray()))),
                Log());
        }

        [Fact]
        public void SavedConfigurationComesBackAtTheNextLogin()
        {
            SysConfigManager.Row = 3;
            SysConfigManager.Col = 4;
            m_sender.CurPortName = "COM2";
            m_sender.CurCmdType = CmdType.SingleBoardId;
            m_sender.CurModel = CmdModel.New019;
            Language.setLan(LAN.EN);
            Control<ComboBox>("cmbScene").Text = "night";
            Press("btnAddScene");
            Control<ComboBox>("cmbScene").Text = "day";
            Press("btnAddScene");
            // Deleting removes the scene named in the box, "day", so only "night" comes back
            // later.
            Press("btnDelScene");
            Press("btnSaveCon");
            m_main.Dispose();
            // Row, column and language are reset after the window is disposed, so the asserts pass
            // only if the next login reads them back from the saved configuration.
            SysConfigManager.Row = 5;
            SysConfigManager.Col = 5;
            Language.setLan(LAN.CN);

            Form_Login login = new Form_Login();
            login.Show();
            // Only the password is typed; the user name is left as the login form sets it.
            Get<TextBox>(login, "txtPass").Text = "123";
            Get<Button>(login, "BtnOK").PerformClick();
            Open(Application.OpenForms.OfType<NewMultiManagerMainForm>().Single());

            Assert.Equal(3, SysConfigManager.Row);
            Assert.Equal(4, SysConfigManager.Col);
            Assert.Equal("COM2", m_sender.CurPortName);
            Assert.Equal(CmdType.SingleBoardId, m_sender.CurCmdType);
            Assert.Equal(CmdModel.New019, m_sender.CurModel);
            Assert.True(Language.isEn());
            Assert.Equal("Signal Type", Get<Label>(Control<Control>("singalTypeController"), "lblSingalType").Text);
            Assert.Equal(new object[] { "night" }, Control<ComboBox>("cmbScene").Items.Cast<object>());
        }

        [Fact]
        public void AppliedSceneSendsSourcesThenOneDisintegrateThenItsJoins()
        {
            Drag(m_wall, 0, 0, 0, 1);
            Execute("VGA");
            Drag(m_wall, 1, 0, 2, 1);
            PressOnPanel("singalTypeController", "btnSplit");
            Control<ComboBox>("cmbScene").Text = "day";
            Press("btnAddScene");
            // Clearing the handler and deleting serial.log leave only what applying the scene
            // does. The expected log holds just the three frames of that step, and the blocks and
            // sources checked afterwards are rebuilt from the scene.
            Handler().InitScene(new Scene());
            System.IO.File.Delete("serial.log");

            Press("btnApplyScene");

            // First comes the VGA source frame, then one disintegrate frame for the whole wall (0,
            // 0, 0xFF, 0xFF), then the join of (1,0)-(2,1) with width 2 and height 2.
            Assert.Equal(new[] {
                Block(0, 0, 0, 1, 0x08, 0x02, 0x55, 0x55, 0x55, 0x55, 0x55),
                Block(0, 0, 0xFF, 0xFF, 0x0A, 0x01, 0x01, 0x01, 0x55, 0x55, 0x55),
                Block(1, 0, 2, 1, 0x0A, 0x02, 0x02, 0x55, 0x55, 0x55, 0x55) }, Log());
            Assert.Equal(new[] { "(1,0)-(2,1)" }, Merged());
            Assert.Equal(EnumSingalSrc.VGA, Handler().GetSingalList().Single().singal);
        }

        [Fact]
        public void PortOpensAndClosesAndTheDebugBoxShowsSentFrames()
        {
            Press("btnPort");
            Assert.True(m_sender.IsPortOpened);
            Assert.Equal("关闭串口", Control<PanelCommonButton>("btnPort").ButtonText);
            Press("btnPort");
            Assert.False(m_sender.IsPortOpened);
            Assert.Equal("打开串口", Control<PanelCommonButton>("btnPort").ButtonText);

            Press("btnDebug");
            Press("btnPowerOn");
            TextBox debug = Control<TextBox>("tbDebug");
            Assert.True(debug.Visible);
            // The debug text shows the power-on frame with one more byte at its end, and the port
            // COM1.
            Assert.Contains("指令码：AA BB 02 00 00 00 00 15 AA AA 55 55 55 55 BF", debug.Text);
            Assert.Contains("串口为：COM1", debug.Text);

            Press("btnDebug");
            Press("btnPowerOff");
            Assert.False(debug.Visible);
            // Once the debug box is off, the power-off frame, whose payload starts 15 BB BB, must
            // not be added to its text.
            Assert.DoesNotContain("15 BB BB", debug.Text);
        }

        [Fact]
        public void HelpShowsLanguageAndAboutAndAboutOpens()
        {
            HelpMenuStrip help = Control<HelpMenuStrip>("helpMenuStrip");

            MouseUp(Get<Control>(help, "btnHelp"));
            Assert.True(Get<Control>(help, "btnLanguage").Visible);
            Assert.True(Get<Control>(help, "btnAbout").Visible);

            string version = null;
            Answering<AboutForm>(() => MouseUp(Get<Control>(help, "btnAbout")), about =>
            {
                // The version label is read while the About dialog is open, and the dialog is
                // closed inside the callback.
                version = Get<Label>(about, "lblVersion").Text;
                about.Close();
            });
            Assert.Equal("多屏控制系统1.2", version);
        }

        [Fact]
        public void LanguageSwitchTurnsWindowAndPanelsToEnglish()
        {
            HelpMenuStrip help = Control<HelpMenuStrip>("helpMenuStrip");

            MouseUp(Get<Control>(help, "btnHelp"));
            MouseUp(Get<Control>(help, "btnLanguage"));

            Assert.True(Language.isEn());
            Assert.Equal("Multi-Screen Control System", m_main.TitleText);
            Assert.Equal("Power On", Control<PanelCommonButton>("btnPowerOn").ButtonText);
            Assert.Equal("Signal Type", Get<Label>(Control<Control>("singalTypeController"), "lblSingalType").Text);
            Assert.Equal("Board ID Assignment", Get<ButtonWithRadio>(Control<Control>("systemConfigController"), "btnBoardAssign").ButtonText);
            Assert.Equal("Send To Screen", Get<ToolStripMenuItem>(Control<Control>("transMatrixController"), "TsmItem").Text);
        }

        [Fact]
        public void WallSizeSetsRowsColumnsAndTheScreenTreeAndFreesTheWindow()
        {
            Drag(m_wall, 1, 1, 2, 2);
            Execute("VGA");
            Press("btnTabSysCon");
            // Cancelled, the dialog keeps the sources on the wall.
            Answering<SysConfig>(() => PressOnPanel("systemConfigController", "btnJointConfig"),
                form => Click(Get<Control>(form, "btnCacnel")));
            Assert.Single(Handler().GetSingalList());
            Answering<SysConfig>(() => PressOnPanel("systemConfigController", "btnJointConfig"), form =>
            {
                Get<NumericUpDown>(form, "numRow").Value = 3;
                Get<NumericUpDown>(form, "numCol").Value = 4;
                Click(Get<Control>(form, "btnOk"));
            });

            Assert.Equal(3, SysConfigManager.Row);
            Assert.Equal(4, SysConfigManager.Col);
            // Confirming 3 rows by 4 columns resizes the handler and rebuilds the screen tree with
            // 3 * 4 = 12 screens. The last screen has the string tag "12", and the sources set
            // before are cleared.
            Assert.Equal(3, Handler().GetRowCount());
            TreeNodeCollection screens = SysConfigManager.MyTreeViewSave.Nodes[0].Nodes;
            Assert.Equal(12, screens.Count);
            Assert.Equal("12号屏", screens[11].Text);
            Assert.Equal("12", screens[11].Tag);
            Assert.Empty(Handler().GetSingalList());
            // The main window is enabled again once the dialog closes.
            Assert.True(m_main.Enabled);
        }

        [Fact]
        public void CommunicationSettingsChangeProtocolModelAndThe019Panels()
        {
            Press("btnTabSysCon");
            Answering<CommuConfigForm>(() => PressOnPanel("systemConfigController", "btnCommuConfig"), form =>
            {
                // Index 1 of the baud list gives 19200, index 0 of the command types gives
                // SingleBoardId, and index 1 of the models gives New019. The port stays COM1.
                Get<ComboBox>(form, "cmbBaudRate").SelectedIndex = 1;
                Get<ComboBox>(form, "cmbCmdType").SelectedIndex = 0;
                Get<ComboBox>(form, "cmbModel").SelectedIndex = 1;
                Click(Get<Control>(form, "btnConfirm"));
            });

            Assert.Equal("COM1", m_sender.CurPortName);
            Assert.Equal(19200, m_sender.GetPortByName("COM1").BaudRate);
            Assert.Equal(CmdType.SingleBoardId, m_sender.CurCmdType);
            Assert.Equal(CmdModel.New019, m_sender.CurModel);
            // After the switch to model 019, HDMI3 is among the signal panel's sources.
            Assert.Contains("HDMI3", Get<ComboBox>(Control<Control>("singalTypeController"), "cmbSingalType").Items.Cast<string>());
            // The parameter button of the system panel opens model 019's window.
            bool opened = false;
            Answering<Form_CSTZ>(() => PressOnPanel("systemConfigController", "btnArgAdjust"), form =>
            {
                opened = true;
                form.Close();
            });
            // opened shows that the callback ran, that is, the window really opened.
            Assert.True(opened);
        }
    }
}
