/*
 * Draws a row-and-column grid inside a PictureBox and lets the user drag out a cell selection on
 * it. Mouse events go to a SelectRangeLogic, and each paint rebuilds the whole grid in an
 * off-screen bitmap: selection, headers, grid lines, merged ranges, then each cell's signal-type
 * label. The grid state lives in two lists. One holds signal-type entries, where a later entry
 * overrides earlier ones for the cells it covers. The other holds merged ranges, which are kept
 * non-overlapping by splitting older ones around each new one. Cell sizes come from the panel's
 * size and SysConfigManager's row and column counts, so they change on resize.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MultiPanleManager
{
    public class ControlPanelHandler : IPanelInfo
    {
        /// <summary>
        /// Height in pixels of the column-number strip along the top; every cell's y offset starts
        /// below it.
        /// </summary>
        public const int ROWHEADER = 20;
        /// <summary>
        /// Width in pixels of the row-number strip on the left; every cell's x offset starts to the
        /// right of it.
        /// </summary>
        public const int COLHEADER = 30;
		public static bool isAdminMode = false;

		private PictureBox m_controlPanel;
        private SelectRangeLogic m_selRangeLogic;
        /// <summary>
        /// Off-screen image sized to the screen's working area and reused for every paint; the grid
        /// is composed here and copied to the panel in a single DrawImage call.
        /// </summary>
        private Bitmap m_bufferedMap;
        private string m_curComName;
        /// <summary>
        /// Signal-type entries in the order they were set; GetCellSingalType scans from the end, so
        /// this order decides which entry a cell shows.
        /// </summary>
        private List<RangeSingal> m_panelSingalList;
        /// <summary>
        /// Pixel area of the headers plus whole cells, recomputed at the start of each paint by
        /// AdjustDrawableRect.
        /// </summary>
        private Rectangle m_drawableRect;
		/// <summary>
		/// Merged cell ranges, kept free of overlaps because AddMergedRange splits older entries
		/// around each new one.
		/// </summary>
		private ArrayList m_mergedRanges;

		public ControlPanelHandler(PictureBox controlPanel){
			m_controlPanel = controlPanel;
			// The selection logic receives this handler, and its selected range is what paint and
			// GetSelectedRange report.
			m_selRangeLogic = new SelectRangeLogic(this);
			m_bufferedMap = new Bitmap(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
			m_curComName = "";
			m_panelSingalList = new List<RangeSingal>();
			m_mergedRanges = new ArrayList();
			m_drawableRect = new Rectangle();
			
			// Apart from Repaint, these five events are the only paths in this class into drawing
			// and selection.
			m_controlPanel.Paint += new PaintEventHandler(panelPaintHandler);
			m_controlPanel.MouseDown += new MouseEventHandler(panelMouseDownHandler);
			m_controlPanel.MouseMove += new MouseEventHandler(panelMouseMoveHandler);
			m_controlPanel.MouseUp += new MouseEventHandler(panelMouseUpHandler);
			m_controlPanel.ClientSizeChanged += new EventHandler(ClientSizeChangedHandler);
		}
        //--------------------------------- API START ------------------------------------
        /// <summary>
        /// 清楚所有类型
        /// </summary>
        public void ClearPanelsSingalType()
        {
            // Only the signal entries are cleared; merged ranges stay, and nothing is redrawn
            // until Repaint or another event invalidates the panel.
            m_panelSingalList.Clear();
        }

        private void InitPanelSingalType(List<RangeSingal> rangeSingalList)
        {
            m_panelSingalList.Clear();
            m_panelSingalList.AddRange(rangeSingalList);
        }

        public void InitScene(Scene scene)
        {
            // The scene's signal list replaces the current one in the same order, and the merged
            // ranges are rebuilt through Range.CreateFrom; neither step repaints.
            InitPanelSingalType(scene.boardSingalList);
            m_mergedRanges.Clear();
            foreach (Range range in scene.mergedRanges)
                m_mergedRanges.Add(Range.CreateFrom(range));
        }
        public ArrayList GetMergedRanges()
        {
            // Returns a new list built through Range.CreateFrom, so adding to or removing from it
            // does not change m_mergedRanges.
            ArrayList list = new ArrayList();
            foreach (Range range in m_mergedRanges)
                list.Add(Range.CreateFrom(range));
            return list;
        }

        public List<RangeSingal> GetSingalList()
        {
            // Each entry is rebuilt as a new RangeSingal, so list edits or field assignments on
            // the returned entries leave m_panelSingalList untouched.
            List<RangeSingal> singallist = new List<RangeSingal>();
            foreach (RangeSingal signal in m_panelSingalList)
                singallist.Add(new RangeSingal(signal.range, signal.singal));
            return singallist;
        }

        /// <summary>
        /// 设置一个区域的类型
        /// </summary>
        /// <param name="range"></param>
        /// <param name="type"></param>
        public void SetPanelsSingalType(Range range, EnumSingalSrc type)
        {
			// Any existing entry lying wholly inside the new range is dropped first. Entries that
			// only partly overlap stay, and the new entry, added last, wins in GetCellSingalType
			// because that lookup searches from the end. A copy of the range is stored, since the
			// caller's range may be the live selection, which changes with the next drag.
			for (int i = m_panelSingalList.Count - 1; i >= 0; i--)
			{
				if (range.isContains(m_panelSingalList[i].range))
					m_panelSingalList.Remove(m_panelSingalList[i]);
			}
			m_panelSingalList.Add(new RangeSingal(Range.CreateFrom(range), type));
        }
        /// <summary>
        /// 重绘
        /// </summary>
        public void Repaint()
        {
			// Invalidate only schedules a paint; the drawing itself happens later in
			// panelPaintHandler.
			m_controlPanel.Invalidate();
        }
		//------------------------------ API END -------------------------------
		private void ClientSizeChangedHandler(object sender, EventArgs e)
		{
			// Cell width and height are derived from the client size, so every resize needs a full
			// repaint.
			m_controlPanel.Invalidate();
		}
        /// <summary>
        /// 设置现在的com口号
        /// </summary>
        /// <param name="comName"></param>
        public void SetCurCom(string comName)
        {
            m_curComName = comName;
        }
        /// <summary>
        /// 检查(x,y)是否超出了窗口
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private bool IsOutOfPanel(int x, int y)
        {
            // Edges count as inside: x from 0 to Width and y from 0 to Height, both inclusive.
            bool ret = (x >= 0 && x <= m_controlPanel.Width && y >= 0 && y <= m_controlPanel.Height);
            return !ret;
        }
        /// <summary>
        /// mouse up事件处理函数 选择区域逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMouseUpHandler(object sender, MouseEventArgs e)
		{
            // A mouse-up with no drag in progress is ignored; otherwise the drag is ended even
            // when the pointer has left the panel, and only the repaint is skipped then.
            if (!m_selRangeLogic.IsInLogic)
                return;
            m_selRangeLogic.LeaveLogic(e.X,e.Y);
            if (!IsOutOfPanel(e.X, e.Y))
                m_controlPanel.Invalidate();
		}
        /// <summary>
        /// mousemove事件处理函数 选择区域逻辑，此时需要重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMouseMoveHandler(object sender, MouseEventArgs e)
		{
			if (!m_selRangeLogic.IsInLogic) return;
			// MoveLogic still runs for points outside the panel, and only the repaint is skipped
			// there; a false result from MoveLogic also skips the repaint.
			if (m_selRangeLogic.MoveLogic(e.X, e.Y))
                if (!IsOutOfPanel(e.X, e.Y))
				    m_controlPanel.Invalidate();
		}
        /// <summary>
        /// mousedown事件处理函数 选择区域逻辑，首先进入logic，此时需要重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMouseDownHandler(object sender, MouseEventArgs e)
		{
            // A drag can only begin inside the panel; EnterLogic starts it at the press point, and
            // the repaint shows the new selection.
            if (IsOutOfPanel(e.X, e.Y)) return;
			m_selRangeLogic.EnterLogic(e.X, e.Y);
			m_controlPanel.Invalidate();
		}
        /// <summary>
        /// 根据一个区域，获取他应该所占的矩形（用于下一步绘制）
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        private Rectangle GetRectByRange(Range range)
        {
            // Cell (row, col) starts at col*colWidth+COLHEADER and row*rowHeight+ROWHEADER. With a
            // column width of 50, colFrom 2 gives x = 2*50+30 = 130, and if GetWidth() is 2 the
            // rectangle is 100 pixels wide.
            Rectangle gdiRect = new Rectangle(
                range.colFrom * this.GetColWidth() + COLHEADER,
				range.rowFrom * this.GetRowHeight() + ROWHEADER,
                range.GetWidth()*GetColWidth(), range.GetHeight()*GetRowHeight()
                );
            return gdiRect;
        }
        /// <summary>
        /// 调整drawableRect
        /// </summary>
        private void AdjustDrawableRect()
        {
            m_drawableRect.X = m_drawableRect.Y = 0;
            // Integer division in GetColWidth can leave a strip unused. A 335-pixel-wide panel
            // with 4 columns gives a width of (335-30)/4 = 76 and a drawable width of 30+4*76 =
            // 334, so the last pixel column keeps the parent's colour.
            m_drawableRect.Width=COLHEADER+GetColCount()*GetColWidth();
            m_drawableRect.Height = ROWHEADER + GetRowCount() * GetRowHeight();
        }
        /// <summary>
        /// 绘制响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelPaintHandler(object sender, PaintEventArgs e)
        {
            AdjustDrawableRect();
            // Each paint redraws the whole bitmap: first the parent's background everywhere, then
            // the panel's background over the grid area only.
            Graphics memG = Graphics.FromImage(m_bufferedMap);
            memG.Clear(m_controlPanel.Parent.BackColor);
            memG.FillRectangle(new SolidBrush(m_controlPanel.BackColor), m_drawableRect);
            // Order matters here. The selection goes first so lines and headers stay visible over
            // it, merged ranges then cover both, and labels come last, on top.
            DrawRange(m_selRangeLogic.GetSelectedRange(), memG);
            DrawRowColHeader(memG);
            DrawLines(memG);
            DrawMergedRange(memG);
            DrawPanelsType(memG);
            memG.Dispose();
            // Copied at the panel's origin; the bitmap has the working-area size, and only the
            // part within the panel shows.
            e.Graphics.DrawImage(m_bufferedMap, 0, 0);
        }
        /// <summary>
        /// 去除多余的部分
        /// </summary>
        /// <param name="g"></param>
        private void CutExcessPart(Graphics g)
        {
            Rectangle rect = new Rectangle();
            rect.X=COLHEADER + GetColCount() * GetColWidth();
            rect.Y = 0;
            rect.Height = m_controlPanel.Height;
            rect.Width = m_controlPanel.Width - rect.X;
			SolidBrush b = new SolidBrush(m_controlPanel.Parent.BackColor);
            g.FillRectangle(b, rect);

            rect = new Rectangle();
            rect.X = 0;
            rect.Y = ROWHEADER + GetRowCount() * GetRowHeight();
            rect.Width = m_controlPanel.Width;
            rect.Height = m_controlPanel.Height - rect.Y;
            g.FillRectangle(b, rect);
        }
		/// <summary>
		/// 绘制合并区域
		/// </summary>
		/// <param name="g"></param>
		private void DrawMergedRange(Graphics g)
		{
			Color mergedColor = Color.FromArgb(83, 142, 212);
            SolidBrush mergedBrush = new SolidBrush(mergedColor);
            SolidBrush selBrush = new SolidBrush(Color.Blue);

            Range selRange = m_selRangeLogic.GetSelectedRange();

            Rectangle rect;
			foreach (Range range in m_mergedRanges)
			{
				Console.WriteLine(range.ToString());
				rect = this.GetRectByRange(range);
				// The one-pixel inset at top and left leaves the grid line on the merged range's
				// top-left edge visible, while the fill hides the lines between its own cells.
				rect.X += 1;
				rect.Y += 1;
				rect.Width -= 1;
				rect.Height -= 1;
				g.FillRectangle(mergedBrush, rect);
                // This fill covers the selection drawn earlier, so the part of the selection
                // inside the merged range is painted again here in solid blue; GetIntrsectRange
                // gives null when the two don't overlap.
                Range tmp = selRange.GetIntrsectRange(range);
                if (tmp != null)
                {
                    rect = this.GetRectByRange(tmp);
                    g.FillRectangle(selBrush, rect);
                }
			}
		}
        /// <summary>
        /// 绘制行列头  不合并区域
        /// </summary>
        /// <param name="g"></param>
        private void DrawRowColHeader(Graphics g)
        {
            Rectangle rect;
            Font font = new Font("Arial",11.0f);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            SolidBrush fontBrush = new SolidBrush(Color.Black);
            SolidBrush headerBrush = new SolidBrush(Color.FromArgb(225, 232, 240));
            {//绘制交叉头
                // Top-left corner where the two header strips meet; it gets the header colour but
                // no text.
                rect = new Rectangle(0, 0, COLHEADER, ROWHEADER);
                g.FillRectangle(headerBrush, rect);
            }
            // Column headers are numbered from 1, while cell columns elsewhere in this class are
            // 0-based, so header col sits over cell col-1; rows below follow the same rule.
            for (int col = 1; col <= SysConfigManager.Col; col++)
            {
                rect = new Rectangle((col - 1) * GetColWidth() + COLHEADER, 0, GetColWidth(), ROWHEADER);
                g.FillRectangle(headerBrush, rect);
                g.DrawString(col.ToString(), font, fontBrush,
                     new RectangleF(rect.X, rect.Y, rect.Width, rect.Height), format);
            }

            for (int row = 1; row <= SysConfigManager.Row; row++)
            {
                rect = new Rectangle(0, (row - 1) * GetRowHeight() + ROWHEADER, COLHEADER, GetRowHeight());
                g.FillRectangle(headerBrush, rect);
                g.DrawString(row.ToString(), font, fontBrush,
                    new RectangleF(rect.X, rect.Y, rect.Width, rect.Height), format);
            }
            font.Dispose();
		}
		private int GetCellSingalType(int row ,int col)
		{
			// Searching from the end makes the newest entry covering a cell win; -1 means no entry
			// covers it.
			for (int i = m_panelSingalList.Count - 1; i >= 0; i--)
			{
				if (m_panelSingalList[i].range.isContains(row, col))
					return (int)(m_panelSingalList[i].singal);
			}
			return -1;
		}
        /// <summary>
        /// 绘制板块内容
        /// </summary>
        /// <param name="g"></param>
        private void DrawPanelsType(Graphics g)
        {
			
			// Labels are placed per cell, so an entry whose range covers several cells shows its
			// name once in each of them, centred.
			for (int i = 0; i < GetRowCount(); i++)
            {
				for (int j = 0; j < GetColCount(); j++)
                {
					int st=GetCellSingalType(i,j);
					if (st == -1)
						continue;
					Range range = new Range();
					range.rowTo = range.rowFrom = i;
					range.colTo = range.colFrom = j;
					Rectangle rect = this.GetRectByRange(range);
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    SolidBrush fontBrush = new SolidBrush(Color.Black);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    // The label is the enum member's name, cast back from the int that
                    // GetCellSingalType returned.
                    g.DrawString(((EnumSingalSrc)st).ToString(), SysConfigManager.defaultENFont, fontBrush,
                        new RectangleF(rect.X, rect.Y, rect.Width, rect.Height), format);

                }
            }
        }
        /// <summary>
        /// 绘制线框
        /// </summary>
        /// <param name="g"></param>
        private void DrawLines(Graphics g)
        {
            int BOUNDARY_PIX = 1;
            Pen blackpen = new Pen(Color.Black);
            blackpen.Width = 1.5f;
            Point p1, p2;
            int width = m_drawableRect.Width;
            int high = m_drawableRect.Height;
            // The outer border lines sit one pixel in from the edge, drawn with a 1.5-pixel pen.
            p1 = new Point(BOUNDARY_PIX, BOUNDARY_PIX); p2 = new Point(BOUNDARY_PIX, high - BOUNDARY_PIX);
            g.DrawLine(blackpen, p1, p2);
            p2 = new Point(width - BOUNDARY_PIX, BOUNDARY_PIX);
            g.DrawLine(blackpen, p1, p2);//橫著的上線
            // These two lines separate the header strips from the cells.
            p1 = new Point(BOUNDARY_PIX, ROWHEADER);
            p2 = new Point(width - BOUNDARY_PIX, ROWHEADER);
            g.DrawLine(blackpen, p1, p2);//橫著的下線
            p1 = new Point(COLHEADER, BOUNDARY_PIX);
            p2 = new Point(COLHEADER, high - BOUNDARY_PIX);
            g.DrawLine(blackpen, p1, p2);//豎著的左線
            //绘制行
            for (int row = 0; row < SysConfigManager.Row; row++)
            {
                // Row 0's line falls on the header separator at ROWHEADER; the bottom edge of the
                // last row is drawn separately below, at high-1.
                p1 = new Point(BOUNDARY_PIX, row * GetRowHeight() + ROWHEADER);
                p2 = new Point(width - BOUNDARY_PIX, row * GetRowHeight() + ROWHEADER);
                g.DrawLine(blackpen, p1, p2);
            }
            //绘制列
            for (int col = 0; col < SysConfigManager.Col; col++)
            {
                // Likewise, column 0's line repeats the left header separator, and the right edge
                // of the last column comes from the width-1 line below.
                p1 = new Point(col * GetColWidth() + COLHEADER, BOUNDARY_PIX);
                p2 = new Point(col * GetColWidth() + COLHEADER, high - BOUNDARY_PIX);
                g.DrawLine(blackpen, p1, p2);
            }
            //绘制右线
            p1 = new Point(width - 1, BOUNDARY_PIX);
            // The right and bottom edges use width-1 and high-1 so they land on the last pixel of
            // the drawable area rather than just past it.
            p2 = new Point(width - 1, high - BOUNDARY_PIX);
            g.DrawLine(blackpen, p1, p2);
            p1 = new Point(BOUNDARY_PIX, high - 1);
            p2 = new Point(width - BOUNDARY_PIX, high - 1);
            g.DrawLine(blackpen, p1, p2);
        }
        /// <summary>
        /// 绘制选择区域
        /// </summary>
        /// <param name="range"></param>
        /// <param name="g"></param>
        private void DrawRange(Range range, Graphics g)
        {
            // Placed like GetRectByRange, with no inset, unlike merged-range fills.
            SolidBrush selBrush = new SolidBrush(Color.FromArgb(123, 187, 237));
            Rectangle rect = new Rectangle(
                range.colFrom * this.GetColWidth() + COLHEADER,
                range.rowFrom * this.GetRowHeight() + ROWHEADER,
                range.GetWidth() * GetColWidth(),
                range.GetHeight() * GetRowHeight()
                );
            g.FillRectangle(selBrush, rect);
        }


        private void ClearIntersectRange(Range range, bool isOnlyContains)//合并操作 需要删除区域中与其相交的合并区域
        {
            // Iterates from the end, so removing entry i and appending its pieces leaves the
            // unvisited indices below i in place; the appended pieces lie outside range and need
            // no second pass.
            for (int i = m_mergedRanges.Count - 1; i >= 0; i--)
            {
                Range mergedRange = (Range)m_mergedRanges[i];
                if (mergedRange.GetIntrsectRange(range) != null)//如果相交
                {
                    // The overlapped merged range is replaced by its parts outside range, so no
                    // merged range keeps any cell of range.
                    List<Range> list = spliteRange(mergedRange, range);
                    m_mergedRanges.RemoveAt(i);
                    foreach (Range item in list)
                        m_mergedRanges.Add(item);
                }
            }
        }

        /// <summary>
        /// Cuts splitedRange into up to four pieces around opRange: full-width bands above and
        /// below, and side pieces limited to the shared rows. With splitedRange rows 0-3, cols 0-3
        /// and opRange rows 1-2, cols 1-2, the pieces are rows 0-0 cols 0-3, rows 1-2 cols 0-0,
        /// rows 1-2 cols 3-3, and rows 3-3 cols 0-3.
        /// </summary>
        private List<Range> spliteRange(Range splitedRange, Range opRange)//被拆分的区域 操作区域
        {
            Range range1 = Range.CreateFrom(splitedRange); range1.rowTo = opRange.rowFrom - 1;//上面
            Range range2 = Range.CreateFrom(splitedRange);
            range2.rowFrom = splitedRange.rowFrom>opRange.rowFrom?splitedRange.rowFrom:opRange.rowFrom;
            range2.rowTo = splitedRange.rowTo < opRange.rowTo ? splitedRange.rowTo : opRange.rowTo;
            range2.colTo = opRange.colFrom-1; //左边
            Range range3 = Range.CreateFrom(splitedRange);
            range3.rowFrom = splitedRange.rowFrom > opRange.rowFrom ? splitedRange.rowFrom : opRange.rowFrom;
            range3.rowTo = splitedRange.rowTo < opRange.rowTo ? splitedRange.rowTo : opRange.rowTo;
            range3.colFrom = opRange.colTo + 1;//右边
            Range range4 = Range.CreateFrom(splitedRange);
            range4.rowFrom = opRange.rowTo+1;//下边
            List<Range> list = new List<Range>();
            // A piece is kept only if IsValidRange accepts it; when opRange reaches to or past an
            // edge of splitedRange, that side's piece ends before it starts.
            if (range1.IsValidRange())
                list.Add(range1);
            if (range2.IsValidRange())
                list.Add(range2);
            if (range3.IsValidRange())
                list.Add(range3);
            if (range4.IsValidRange())
                list.Add(range4);
            return list;
        }

        /// <summary>
        /// Linear search using isEquals that returns the index of the first match.
        /// </summary>
        private int GetMergedRangeIndex(Range range)//当没有找到时返回-1
        {
            for (int i = 0; i < m_mergedRanges.Count; i++)
            {
                if(((Range)m_mergedRanges[i]).isEquals(range))
                {
                    return i;
                }
            }
            return -1;
        }

        // 对外API
        public int GetRowHeight() { return (m_controlPanel.Height - ROWHEADER) / SysConfigManager.Row; }
        /// <summary>
        /// Both sizes use integer division, so leftover pixels go unused; a zero
        /// SysConfigManager.Row or Col makes them throw DivideByZeroException.
        /// </summary>
        public int GetColWidth() { return (m_controlPanel.Width - COLHEADER) / SysConfigManager.Col; }


        public int GetRowCount() { return SysConfigManager.Row; }
        public int GetColCount() { return SysConfigManager.Col; }

        public Range GetSelectedRange() { return m_selRangeLogic.GetSelectedRange(); }
        public string GetCurComName() { return m_curComName; }

        /// <summary>
        /// Overlapping merged ranges are first cut down to their parts outside range, then range is
        /// added through Range.CreateFrom; nothing is redrawn until Repaint is called.
        /// </summary>
        public void AddMergedRange(Range range) { ClearIntersectRange(range, false); m_mergedRanges.Add(Range.CreateFrom(range)); }
        /// <summary>
        /// Removal is the same split without the add: any merged range touching range loses exactly
        /// the cells inside range and keeps the rest.
        /// </summary>
        public void RemoveMergedRange(Range range) { ClearIntersectRange(range, false); }
    }

}
