/*
 * Turns mouse coordinates on a uniform grid into a rectangular cell selection. A press calls
 * EnterLogic to fix the start cell, moves call MoveLogic to update the current cell, and the
 * release calls LeaveLogic to end the drag; after each change the range is rebuilt from the two
 * corner cells. The IPanelInfo supplies the row and column counts and the fixed row height and
 * column width used for hit testing.
 */
using System;
using System.Windows.Forms;

namespace MultiPanleManager
{
    class SelectRangeLogic
    {
        private bool m_isInLogic = false;
        private IPanelInfo m_panelInfo;
        private Cell m_startCell;
        private Cell m_curCell;
        private Range m_selectedRange;

        public bool IsInLogic { get{ return m_isInLogic; } }

        public SelectRangeLogic(IPanelInfo panelInfo)
        {
            m_panelInfo = panelInfo;
            m_startCell = new Cell();
            m_curCell = new Cell();
            m_selectedRange = new Range();
        }

        private void resetSelectedRange()
        {
            // Taking min and max per axis keeps rowFrom ≤ rowTo and colFrom ≤ colTo whichever way
            // the drag went, e.g. start (3,5) and current (1,2) give rows 1–3 and columns 2–5.
            m_selectedRange.rowFrom = m_startCell.row < m_curCell.row ? m_startCell.row : m_curCell.row;
            m_selectedRange.rowTo = m_startCell.row > m_curCell.row ? m_startCell.row : m_curCell.row;
            m_selectedRange.colFrom = m_startCell.col < m_curCell.col ? m_startCell.col : m_curCell.col;
            m_selectedRange.colTo = m_startCell.col > m_curCell.col ? m_startCell.col : m_curCell.col;

        }

        public Range GetSelectedRange()
        {
            return m_selectedRange;
        }

        private int GetRowByY(int y)
        {
            // After removing the header, one row height is subtracted per row until the offset
            // reaches zero or below: with height 20 an offset of 45 goes 25, 5, -15 and returns
            // row 2. An offset of exactly 20 stays in row 0, points inside the header also give
            // row 0, and points past the last row give -1.
            y -= ControlPanelHandler.ROWHEADER;
            for (int i = 0; i < m_panelInfo.GetRowCount(); i ++ )
            {
                y -= m_panelInfo.GetRowHeight();
                if(y <= 0 )
                    return i;
            }
            return -1;
        }

        private int GetColByX(int x)
        {
            x -= ControlPanelHandler.COLHEADER;
            for(int i =0 ; i<m_panelInfo.GetColCount();i++)
            {
                x-=m_panelInfo.GetColWidth();
                if(x <=0)
                    return i;
            }
            return -1;
        }

        //进入选择逻辑
        public void EnterLogic(int x, int y)
        {
            // A press past the last row or column misses the grid and starts no selection.
            Cell hitCell = GetHitCell(x, y);
            if (hitCell.row == -1 || hitCell.col == -1)
                return;
            m_isInLogic = true;

            m_startCell.row = m_curCell.row = hitCell.row;
            m_startCell.col = m_curCell.col = hitCell.col;

            resetSelectedRange();
        }

        //鼠标移动逻辑
        public bool MoveLogic(int x, int y)
        {
            if(!m_isInLogic)
            {
                return false;
            }

            Cell hitCell = GetHitCell(x,y);
            if(m_curCell.isEquals(hitCell) || hitCell.row == -1 || hitCell.col ==-1 )
                return false;

            m_curCell = hitCell;
            resetSelectedRange();
            return true;
        }

        //离开选择逻辑
        public void LeaveLogic(int x, int y)
        {
            // The flag is cleared before the hit test, so a release off the grid still ends the
            // drag but keeps the last range.
            m_isInLogic = false;

            Cell hitCell = GetHitCell(x, y);
            if (hitCell.row == -1 || hitCell.col == -1)
                return;

            m_curCell.row = GetRowByY(y);
            m_curCell.col = GetColByX(x);
          
            resetSelectedRange();
        }

        //根据坐标获取命中的单元
        private Cell GetHitCell(int x,int y)
        {
            Cell cell = new Cell();
            cell.row = GetRowByY(y);
            cell.col = GetColByX(x);
            return cell;
        }
    }
}
