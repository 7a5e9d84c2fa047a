/*
 * Routes matrix inputs to the screens dragged on a 5 x 5 wall through TransMatrixController hosted
 * on a shown form, and checks the frame sent for each screen. The panel and its dialogs work on
 * SysConfigManager.matrixConfig. The vendor, matrix id and per-screen outputs saved in
 * MatrixConfig or Form_PSet are what the next route uses.
 */
using System.Linq;
using System.Windows.Forms;
using MultiPanleManager.Matrix;
using MultiPanleManager.My_Component;
using Xunit;

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// Matrix routing from the matrix panel, TransMatrixController, with its dialogs MatrixConfig
    /// and Form_PSet.
    /// </summary>
    public class MatrixTests : WallTest
    {
        private readonly PictureBox m_wall = NewWall();
        private readonly TransMatrixController m_panel = new TransMatrixController();
        private readonly Form m_host = new Form();

        public MatrixTests()
        {
            ControlPanelHandler handler = new ControlPanelHandler(m_wall);
            // The panel gets its own handler and sender over the wall of this class, so routing
            // reads the screens picked there.
            m_panel.Init(handler, new PortCmdSender(handler), SysConfigManager.matrixConfig);
            m_host.Controls.Add(m_panel);
            m_host.Show();
            // Screens 7, 8, 12 and 13 of the 5 x 5 wall.
            Drag(m_wall, 1, 1, 2, 2);
        }

        /// <summary>
        /// Sends the input of the given grid row to the selected screens, from the grid's menu.
        /// </summary>
        private void Route(int row)
        {
            m_panel.dataGridView1.Rows[row].Selected = true;
            Get<ToolStripMenuItem>(m_panel, "TsmItem").PerformClick();
        }

        [Fact]
        public void InputGoesToEverySelectedScreen()
        {
            // The grid numbers inputs from 1, so row 2 shows 输入3 but is sent as input id 2.
            Assert.Equal("输入3", m_panel.dataGridView1.Rows[2].Cells[1].Value);

            // Screens 7, 8, 12 and 13 go out as output ids 6, 7, 11 and 12, one less than the
            // screen number.
            Route(2);

            // The first vendor, HaiKang: A5, matrix id, input id, output id, 5A.
            Assert.Equal(new[] {
                Line(0xA5, 0, 2, 6, 0x5A), Line(0xA5, 0, 2, 7, 0x5A),
                Line(0xA5, 0, 2, 11, 0x5A), Line(0xA5, 0, 2, 12, 0x5A) }, Log());
        }

        [Fact]
        public void RouteUsesTheVendorTheMatrixSettingsSaved()
        {
            Answering<MatrixConfig>(() => MouseUp(Get<Control>(m_panel, "btnHexMatrixSwitch")), form =>
            {
                // Protocol index 1 selects the vendor whose frames start with 0xC2. The matrix id
                // typed here, 9, becomes the second byte of each frame.
                form.cmbMatrixAgreement.SelectedIndex = 1;
                form.cmbMatrixType.SelectedIndex = 2;
                Get<TextBox>(form, "txtMatrixId").Text = "9";
                Click(Get<Control>(form, "btnSaveConfig"));
            });

            Route(0);

            // ChunZhong: C2, matrix id, input id, output id, 2C.
            Assert.Equal(new[] {
                Line(0xC2, 9, 0, 6, 0x2C), Line(0xC2, 9, 0, 7, 0x2C),
                Line(0xC2, 9, 0, 11, 0x2C), Line(0xC2, 9, 0, 12, 0x2C) }, Log());
        }

        [Fact]
        public void InputListsFollowTheConfiguredInputCount()
        {
            MatrixPortConfig conf = new MatrixPortConfig();
            conf.InChannelCount = 16;
            MatrixManager manager = new MatrixManager(new PortCmdSender(new ControlPanelHandler(m_wall)));

            // initConfig sizes the provider's video-input list from InChannelCount, so 16 inputs
            // give 16 entries.
            manager.initConfig(conf);

            Assert.Equal(16, manager.CurrentMatrixProvider().GetVideoInDataList().Count);
        }

        [Fact]
        public void DescriptionTypedBeforeAScreenIsPickedChangesNoScreen()
        {
            Form_PSet form = new Form_PSet();
            form.Init(new PortCmdSender(new ControlPanelHandler(m_wall)), SysConfigManager.matrixConfig);

            Get<TextBox>(form, "textBox1").Text = "lobby";

            // No node is selected, so the typed text lands on no screen and every description
            // stays empty.
            Assert.All(form.treeView1.Nodes[0].Nodes.Cast<MyNode>(), node => Assert.Equal("", node.Description));
        }

        [Fact]
        public void RouteUsesTheOutputsSetForTheScreens()
        {
            Answering<Form_PSet>(() => Click(Get<Control>(m_panel, "pnlScreenAttribute")), form =>
            {
                // Screen 8 goes to output 20 of the video matrix.
                form.treeView1.SelectedNode = form.treeView1.Nodes[0].Nodes[7];
                // Node index 7 is screen 8, since the nodes count from 0.
                Get<NumericUpDown>(form, "videoOutDatas").Value = 20;
                Get<Button>(form, "BtnOK").PerformClick();
            });

            Route(0);

            // Screen 8 now goes out as output id 19, one less than the 20 set. The other screens
            // keep their ids 6, 11 and 12.
            Assert.Equal(new[] {
                Line(0xA5, 0, 0, 6, 0x5A), Line(0xA5, 0, 0, 19, 0x5A),
                Line(0xA5, 0, 0, 11, 0x5A), Line(0xA5, 0, 0, 12, 0x5A) }, Log());
        }
    }
}
