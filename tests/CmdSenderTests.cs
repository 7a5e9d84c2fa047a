/*
 * Checks the frames PortCmdSender builds over a 5 x 5 wall, naming one board by its id in
 * single-board mode or a block by its corner rows and columns in compose mode, and how
 * ControlPanelHandler keeps merged blocks apart. The sender reads the selection through the
 * handler it is given. xUnit builds the class anew for each test, so each test starts with a fresh
 * wall, handler and sender.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// The frames PortCmdSender builds for the wall, and the merged blocks ControlPanelHandler
    /// keeps.
    /// </summary>
    public class CmdSenderTests : WallTest
    {
        private readonly PictureBox m_wall = NewWall();
        private readonly ControlPanelHandler m_handler;
        private readonly PortCmdSender m_sender;

        public CmdSenderTests()
        {
            m_handler = new ControlPanelHandler(m_wall);
            m_sender = new PortCmdSender(m_handler);
        }

        /// <summary>
        /// Renders the built bytes with Line, so the output of GetCommonCmdCodes compares as text
        /// with an expected Frame string.
        /// </summary>
        private static string Sent(byte[] frame)
        {
            return Line(frame.Select(b => (int)b).ToArray());
        }

        private static Range Block(int rowFrom, int colFrom, int rowTo, int colTo)
        {
            Range range = new Range();
            range.rowFrom = rowFrom;
            range.colFrom = colFrom;
            range.rowTo = rowTo;
            range.colTo = colTo;
            return range;
        }

        private List<string> Merged()
        {
            return m_handler.GetMergedRanges().Cast<Range>().Select(r => r.ToString()).ToList();
        }

        [Fact]
        public void SingleBoardFrameNamesTheBoardRowByRowAndZeroForTheWholeWall()
        {
            m_sender.CurCmdType = CmdType.SingleBoardId;

            // Row 1, column 2 of a 5-column wall is board 1 * 5 + 2 + 1 = 8.
            Assert.Equal(Frame(0xAA, 0xBB, 0x02, 0x08, 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x01, 0x55),
                Sent(m_sender.GetCommonCmdCodes(EnumCmdList.ScreenOn, 1, 2, 1, 2)));
            // Rows 0 to 4 and columns 0 to 4 cover the whole wall, so the board byte becomes 0
            // instead of a board number.
            Assert.Equal(Frame(0xAA, 0xBB, 0x02, 0x00, 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x01, 0x55),
                Sent(m_sender.GetCommonCmdCodes(EnumCmdList.ScreenOn, 0, 0, 4, 4)));
        }

        [Fact]
        public void BlockFrameCarriesTheRangeTheWholeWallAsFFAndSplitItsSize()
        {
            m_sender.CurCmdType = CmdType.ComposeBoardId;

            // After 0x02 come rowFrom, colFrom, rowTo and colTo, here 1, 0, 2 and 2.
            Assert.Equal(Frame(0xAA, 0xBB, 0x02, 1, 0, 2, 2, 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x01, 0x55),
                Sent(m_sender.GetCommonCmdCodes(EnumCmdList.ScreenOn, 1, 0, 2, 2)));
            Assert.Equal(Frame(0xAA, 0xBB, 0x02, 0, 0, 0xFF, 0xFF, 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x01, 0x55),
                Sent(m_sender.GetCommonCmdCodes(EnumCmdList.ScreenOn, 0, 0, 4, 4)));
            // Rows 1 to 2 and columns 0 to 2: 3 wide, 2 high.
            Assert.Equal(Frame(0xAA, 0xBB, 0x02, 1, 0, 2, 2, 0x0A, 0x03, 0x02, 0x55, 0x55, 0x55, 0x55),
                Sent(m_sender.GetCommonCmdCodes(EnumCmdList.Split, 1, 0, 2, 2)));
        }

        [Fact]
        public void SingleBoardSplitTellsEachBoardTheBlockSizeAndItsPlaceInIt()
        {
            m_sender.CurCmdType = CmdType.SingleBoardId;
            Drag(m_wall, 1, 1, 2, 2);

            Assert.True(m_sender.SendCmd(EnumCmdList.Split));

            // Cells (1,1), (1,2), (2,1) and (2,2) are boards 7, 8, 12 and 13. After 0x0A, width 2
            // and height 2 comes each board's place in the block, 1 to 4 row by row.
            Assert.Equal(new[] {
                Frame(0xAA, 0xBB, 0x02, 7, 0x0A, 2, 2, 1, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 8, 0x0A, 2, 2, 2, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 12, 0x0A, 2, 2, 3, 0x55, 0x55, 0x55),
                Frame(0xAA, 0xBB, 0x02, 13, 0x0A, 2, 2, 4, 0x55, 0x55, 0x55) }, Log());
        }

        [Fact]
        public void PressPastTheLastColumnKeepsTheSelection()
        {
            // 503 pixels of cells make five columns of 100 and 3 pixels that are no cell.
            m_wall.Width = 533;
            Drag(m_wall, 1, 1, 2, 2);

            // x = 532 lies past the last cell, so this press and release pick no cell.
            MouseDown(m_wall, 532, 70);
            MouseUp(m_wall, 532, 70);

            Assert.Equal("(1,1)-(2,2)", m_handler.GetSelectedRange().ToString());
        }

        [Fact]
        public void SceneThatCannotBeSentReportsIt()
        {
            Scene scene = new Scene();
            scene.boardSingalList.Add(new RangeSingal(Block(0, 0, 1, 1), EnumSingalSrc.VGA));
            m_sender.CurPortName = "COM2";

            Assert.False(m_sender.SendCmd(scene));
            Assert.Empty(Log());
        }

        [Fact]
        public void MergedBlocksStayApartAndSplittingCarvesThem()
        {
            // A new block cuts the part it covers out of an older one.
            m_handler.AddMergedRange(Block(0, 0, 1, 1));
            m_handler.AddMergedRange(Block(1, 1, 2, 2));
            // The older block loses cell (1,1): row 0 stays whole and row 1 keeps only (1,0).
            // Sorting makes this check ignore the order in which the handler keeps its blocks.
            Assert.Equal(new[] { "(0,0)-(0,1)", "(1,0)-(1,0)", "(1,1)-(2,2)" }, Merged().OrderBy(s => s));

            // Splitting the middle of a 4 x 4 block leaves the strips above and below and the
            // pieces left and right.
            m_handler.InitScene(new Scene());
            // InitScene with an empty scene clears the blocks from the first half, leaving only
            // the 4 x 4 block to split.
            m_handler.AddMergedRange(Block(0, 0, 3, 3));
            m_handler.RemoveMergedRange(Block(1, 1, 2, 2));
            // Here the order counts too: top, left, right, bottom.
            Assert.Equal(new[] { "(0,0)-(0,3)", "(1,0)-(2,0)", "(1,3)-(2,3)", "(3,0)-(3,3)" }, Merged());
        }
    }
}
