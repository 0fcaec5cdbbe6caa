/*
 * Shows a DataView over a results table in a WinForms DataGrid. It builds column styles from the
 * table's ResultsDataColumn objects, lets the user expand a column into its child columns and
 * collapse them back, reorder headers by dragging, sort by clicking a header, toggle a "Use" bool
 * column, copy selected rows and print. SetupDataSource must run first: it fills m_dataView,
 * m_dataColumns and m_activeColumnStyles, which almost every other member reads, and most members
 * treat a null there as "no data". ColumnHeaderSizes measures the header band by hit testing down
 * the control. CurrentColumn holds the selected header and a button state that the mouse handlers
 * advance and OnPaint reads to draw expand and close buttons. PrintingPages lays out one print job
 * and walks its rows one page per PrintPage call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Text;
using System.Resources;

using Agilent.TMFramework.ResultsManagement;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>
    /// The grid keeps two column views in step: m_dataColumns is every column of the bound table,
    /// and m_activeColumnStyles is the subset shown, in display order. Expand, collapse, drag and
    /// drop, and column-add events all move entries in and out of the style collection by name, and
    /// FindColumnIndex maps names back to display positions.
    /// </summary>
    internal class ResultsGrid : DataGrid
    {
        #region private class fields
        /// <summary>
        /// Layout and row cursor for one print job. It is built in PrintDocument_BeginPrint and
        /// before the dialogs open, reads page geometry from the owner's PrintDocument and column
        /// widths from the owner's header sizes, and is then stepped through with NextRow by
        /// PrintDocument_PrintPage. CurrentRow, PageRow and PageNumber say where the next cell
        /// goes.
        /// </summary>
        private class PrintingPages
        {
            // page number index
            private int m_page = 5;

            // the left bound of table
            private int m_left = 5;

            // data item index that is currently printing
            private int m_row;

            // a current row that is printed on last page
            private int m_lastRow;

            // page row that is currently printing on given page
            private int m_pageRow;

            /// <summary>
            /// Divisor applied to every screen column width so the whole table fits across the
            /// paper; it is kept at 1 or more. For example, 1200 pixels of columns over 800 pixels
            /// of space gives 1.5, so a 150-pixel column prints 100 wide.
            /// </summary>
            private float m_cellWidthReducer = 1;

            /// <summary>
            /// Rows that fit under the header on one page. NextRow starts a new page when PageRow
            /// reaches it, and page ranges are turned into row ranges with it.
            /// </summary>
            private int m_rowsPerPage = 1;

            /// <summary>
            /// When true, the paper's width and height swap roles: the vertical extent comes from
            /// PaperSize.Width and the left and right margins.
            /// </summary>
            private bool m_landscape;

            /// <summary>
            /// Y of the printed header, taken from the top margin (or the left margin in
            /// landscape). All header and cell Y values are offsets from it.
            /// </summary>
            private int m_top;
            /// <summary>
            /// Printable height, paper extent less both margins; it bounds rows per page and places
            /// the footer.
            /// </summary>
            private int m_height;
            private int m_width;

            /// <summary>
            /// Height of the printed header row and of the header band rows are laid out under.
            /// </summary>
            private int m_headerHeight;
            private int m_headerWidth;

            /// <summary>
            /// Height of one printed row, taken from the first cell on screen.
            /// </summary>
            private int m_cellHeight;
            private int m_footerHeight;

            /// <summary>
            /// Display index of the "Use" column, or -1 when it is not shown. It decides how a
            /// Selection print range picks its rows.
            /// </summary>
            private int m_useColumnIndex = -1;

            /// <summary>
            /// One rectangle per shown column, holding the printed X, Y and scaled width.
            /// GetCellBounds and GetHeaderBounds derive all printed positions from these.
            /// </summary>
            private System.Drawing.Rectangle[] m_headerBounds;

            /// <summary>
            /// Print range read once when the job starts; a later change in the printer settings
            /// does not affect this layout.
            /// </summary>
            private System.Drawing.Printing.PrintRange m_range;

            /// <summary>
            /// Grid whose data, columns and fonts are printed. When it is null the constructor
            /// stops at once and PageCount reports 0.
            /// </summary>
            private ResultsGrid m_owner;

            /// <summary>
            /// Only when the owner has at least one column does the constructor lay anything out;
            /// otherwise every size stays at its initial value and PageCount divides by the initial
            /// one row per page.
            /// </summary>
            public PrintingPages(ResultsGrid owner)
            {
                m_owner = owner;

                if (m_owner == null)
                    return;

                if (m_owner.m_activeColumnStyles == null)
                    return;

                // there are no columns, just return
                if (m_owner.m_activeColumnStyles.Count <= 0)
                    return;

                // need to print
                m_page = 1;
                // The row cursor starts at 0 and the page row at 0 for the all-pages case; the
                // Selection and SomePages branches below move them.
                m_row  = 0;
                m_pageRow = 0;

                PrintDocument doc = m_owner.m_printDocument;

                m_landscape = doc.DefaultPageSettings.Landscape;

                // Example in landscape: an 850 by 1100 paper with 100 margins gives a top of 100
                // and a height of 850 - 100 - 100 = 650.
                if (m_landscape)
                {
                    m_top = doc.DefaultPageSettings.Margins.Left;
                    m_height = doc.DefaultPageSettings.PaperSize.Width;
                    m_height -= doc.DefaultPageSettings.Margins.Left;
                    m_height -= doc.DefaultPageSettings.Margins.Right;
                }
                else
                {
                    m_top = doc.DefaultPageSettings.Margins.Top;
                    m_height = doc.DefaultPageSettings.PaperSize.Height;
                    m_height -= doc.DefaultPageSettings.Margins.Top;
                    m_height -= doc.DefaultPageSettings.Margins.Bottom;
                }

                // calculate the header height
                m_headerHeight = m_owner.m_columnHeaderSizes.Height;
                // ColumnHeaderSizes reports 0 when it found no header band (for example with
                // headers hidden), so two lines of the grid font stand in.
                if (m_headerHeight <= 0)
                    m_headerHeight = m_owner.Font.Height * 2;

                // get cell height
                try
                {
                    // The first cell of the grid gives the row height; with no rows the grid
                    // throws and the header height is used. Rows per page, computed just below, is
                    // (height - header) / cell - 2, so a 900 height, 40 header and 20 cell give 43
                    // - 2 = 41 rows.
                    m_cellHeight = m_owner.GetCellBounds(0,0).Height;
                }
                catch (System.IndexOutOfRangeException)
                {
                    m_cellHeight = m_headerHeight;
                }

                // footer height
                m_footerHeight = m_owner.Font.Height;

                // rows per page
                m_rowsPerPage = (m_height - m_headerHeight) / m_cellHeight - 2;

                // calculate how wide the printed table is
                int calculatedTableWidth = 0;
                int columnIndex;
                // Sums the on-screen widths of every shown column, before any scaling.
                for (columnIndex = 0 ; columnIndex < m_owner.m_activeColumnStyles.Count; columnIndex++)
                    calculatedTableWidth +=
                        m_owner.m_columnHeaderSizes.Width(columnIndex);

                // set the m_left
                m_left = 5;

                // The space across the paper is its full width (height in landscape) less 10;
                // margins are not subtracted here.
                int availableHorizontalSpace = 0;
                if (m_landscape)
                {
                    availableHorizontalSpace =
                        doc.DefaultPageSettings.PaperSize.Height - 10;
                }
                else
                {
                    availableHorizontalSpace =
                        doc.DefaultPageSettings.PaperSize.Width - 10;
                }


                // fit width to page
                m_cellWidthReducer = (float)calculatedTableWidth / (float)availableHorizontalSpace;
                // A table narrower than the paper is not stretched: it is centred and printed at
                // screen width. For example, 840 pixels of space and a 600-pixel table give a left
                // edge of (840 - 600) / 2 = 120 and a divisor of 1.
                if ( m_cellWidthReducer < 1)
                {
                    m_left = (availableHorizontalSpace - calculatedTableWidth) / 2;
                    m_cellWidthReducer = 1;
                }

                // build the header bounds
                m_headerBounds = new Rectangle[m_owner.m_activeColumnStyles.Count];
                m_headerWidth = 0;
                for (columnIndex = 0 ; columnIndex < m_owner.m_activeColumnStyles.Count; columnIndex++)
                {
                    // A ref local lets the assignment below replace the array element itself
                    // rather than a copy of the struct.
                    ref Rectangle rectangle =
                        ref m_headerBounds[columnIndex];

                    // Only the width and height of the on-screen header rectangle survive; X and Y
                    // are overwritten with printed positions next.
                    rectangle =
                        m_owner.m_columnHeaderSizes.GetRectangle(columnIndex);

                    m_headerBounds[columnIndex].Y = m_top;
                    m_headerBounds[columnIndex].X = m_left + m_headerWidth;
                    // Example with a divisor of 1.5: a 150-pixel column prints 100 wide, and the
                    // next column starts 100 to the right.
                    m_headerBounds[columnIndex].Width =
                        (int)(m_headerBounds[columnIndex].Width / m_cellWidthReducer);

                    // The running width is added before the extra pixel, so neighbouring columns
                    // still start at exact sums while each rectangle reaches one pixel into the
                    // next and their borders overlap.
                    m_headerWidth += m_headerBounds[columnIndex].Width;

                    m_headerBounds[columnIndex].Width += 1;
                    // A zero height comes from the placeholder rectangle GetRectangle returns
                    // while the screen header height is unknown.
                    if (m_headerBounds[columnIndex].Height == 0)
                        m_headerBounds[columnIndex].Height = m_headerHeight;

                }

                // get use flag
                m_useColumnIndex = m_owner.FindColumnIndex(c_useColumn);

                // get the last row index
                m_lastRow = m_owner.RowCount - 1;

                // get the print range
                m_range = doc.PrinterSettings.PrintRange;

                // default is all pages
                if (m_range == PrintRange.Selection)
                {
                    // find the first row that is not selected
                    m_row = -1;
                    // With a Selection range the cursor starts at -1 so the first call advances it
                    // to the first row that qualifies, as GetNextAvailableRow decides;
                    // m_useColumnIndex and m_lastRow are already set above for it.
                    m_row = GetNextAvailableRow();
                }
                else if (m_range == PrintRange.SomePages)
                {
                    // Page numbers become row numbers, and the page counter starts at FromPage so
                    // footers carry the chosen page numbers.
                    m_page = doc.PrinterSettings.FromPage;

                    // Example with 40 rows per page and pages 2 to 3: the first row is 40 and the
                    // last is 3 * 40 - 1 = 119.
                    m_row = (m_page-1) * m_rowsPerPage;
                    m_lastRow = doc.PrinterSettings.ToPage * m_rowsPerPage - 1;
                    // The range end is clamped to the view's last row, so a ToPage past the data
                    // prints up to the final row only.
                    if (m_lastRow >= m_owner.RowCount)
                        m_lastRow = m_owner.RowCount - 1;
                }
            }

            /// <summary>
            /// Counts pages as the rows up to m_lastRow divided by rows per page, rounded up; 100
            /// rows at 40 per page give ceil(2.5) = 3. It counts from row 0 whatever the range, and
            /// ShowPrintDialog offers this number as the highest page.
            /// </summary>
            public int PageCount
            {
                get
                {
                    if (m_owner == null)
                        return 0;

                    int count =
                        (int)(Math.Ceiling((float)(m_lastRow+1)/(float)m_rowsPerPage));

                    return count;
                }
            }

            /// <summary>
            /// Page being printed, starting at 1 or at FromPage, and raised by NextRow each time a
            /// page fills.
            /// </summary>
            public int PageNumber
			{
				get	{return(m_page);}
				set 
                {
                    if (m_owner == null)
                        return;

                    if (value > PageCount)
                        value = PageCount;
                }
			}

            /// <summary>
            /// Zero-based position of the current row on the current page; GetCellBounds turns it
            /// into a Y offset.
            /// </summary>
            public int PageRow
            {
                get {return m_pageRow;}
            }

			/// <summary>
			/// View index of the row being printed. Once it passes LastRow the job is finished,
			/// which is what PrintPage checks for HasMorePages.
			/// </summary>
			public int CurrentRow
			{
				get	{return(m_row);}
			}

            /// <summary>
            /// Moves to the next row to be printed
            /// </summary>
            /// <returns>true if done printing rows on current page, false otherwise</returns>
            public bool NextRow()
			{
				// A cursor already past the range reports "page done" at once without moving the
				// page counter.
				if (m_row > m_lastRow)
					return(true);

                // Advancing through GetNextAvailableRow lets the Selection range skip rows that do
                // not qualify.
                m_row = GetNextAvailableRow();

                // don't print this row or go to the next page
                if (m_row > m_lastRow)
                    return true;

                    // Example at 40 rows per page: after the 40th row on a page the page row
                    // reaches 40, so the page number goes up, the page row returns to 0 and true
                    // tells PrintPage to end this page.
                    m_pageRow++;
                    if (m_pageRow >= m_rowsPerPage)
						{
						m_page++;
						m_pageRow = 0;
						return(true);
						}
                    else
                        return false;
			}

            /// <summary>
            /// Steps the cursor forward by one and returns the new row, or any value above
            /// m_lastRow when the range is exhausted. For ranges other than Selection the next row
            /// is returned at once; for Selection it keeps stepping until a row qualifies.
            /// </summary>
            private int GetNextAvailableRow()
            {
                int row = m_row;

                if (row > m_lastRow)
                    return row;

                bool selected = false;
                while (!selected)
                {
                    row += 1;

                    if (row > m_lastRow)
                        return row;

                    // Every range but Selection takes each row in turn, so the loop ends after one
                    // step.
                    if (m_range != PrintRange.Selection)
                        break;

                    // continue loop until there is a selected row
                    if (m_useColumnIndex == -1)
                    {
                        // With no "Use" column shown, a row qualifies when it is highlighted in
                        // the grid; a row the grid cannot answer for counts as not selected.
                        try
                        {
                            selected = m_owner.IsSelected(row);
                        }
                        catch (System.IndexOutOfRangeException)
                        {
                            selected = false;
                        }
                    }
                    else
                    {
                        // With a "Use" column shown, its checked value decides instead of the
                        // highlight. A value that is not a bool ends the search and returns that
                        // row.
                        object value = m_owner[row, m_useColumnIndex];
                        if (!(value is System.Boolean))
                            break;

                        selected = (bool)value;
                    }
                }

                return row;
            }

            /// <summary>
            /// View index of the final row this job may print, after range clamping.
            /// </summary>
            public int LastRow
            {
                get {return m_lastRow;}
            }

            /// <summary>
            /// Printed rectangle for a column in the current page row. Example with a top of 100, a
            /// 40 header and 20-pixel rows: page row 3 lands at Y = 100 + 40 + 3 * 20 = 200. An
            /// index outside the columns gives the (1,1,0,0) placeholder.
            /// </summary>
            public Rectangle GetCellBounds(int columnIndex)
            {
                Rectangle rectangle = new Rectangle(1,1,0,0);

                if (columnIndex < 0 || columnIndex >= m_headerBounds.Length)
                    return rectangle;

                rectangle.Y = m_headerBounds[columnIndex].Y + m_headerHeight + (m_pageRow * m_cellHeight) ;
                rectangle.X = m_headerBounds[columnIndex].X;
                rectangle.Height = m_cellHeight;
                rectangle.Width = m_headerBounds[columnIndex].Width;

                return rectangle;
            }

            /// <summary>
            /// Printed rectangle of one column's header, using the shared header height rather than
            /// each column's own; a bad index gives the (1,1,0,0) placeholder.
            /// </summary>
            public Rectangle GetHeaderBounds(int columnIndex)
            {
                Rectangle rectangle = new Rectangle(1,1,0,0);

                if (columnIndex < 0 || columnIndex >= m_headerBounds.Length)
                    return rectangle;

                rectangle.Y = m_headerBounds[columnIndex].Y;
                rectangle.X = m_headerBounds[columnIndex].X;
                rectangle.Height = m_headerHeight;
                rectangle.Width = m_headerBounds[columnIndex].Width;

                return rectangle;
            }

            /// <summary>
            /// Rectangle spanning all printed headers: it starts at column 0 and reaches the right
            /// edge of the last column, whatever the local names say; its width is last.Left +
            /// last.Width - first.Left. If any step throws it returns the (1,1,0,0) placeholder.
            /// </summary>
            public Rectangle GetHeaderBounds()
            {
                try
                {
                    Rectangle left,right;
                    left = GetHeaderBounds(m_owner.m_activeColumnStyles.Count - 1);
                    right = GetHeaderBounds(0);
                    right.Width = left.Left + left.Width - right.Left;
                    return right;
                }
                catch(Exception)
                {
                    return new Rectangle(1,1,0,0);
                }
            }

            /// <summary>
            /// The footer sits directly under the printable height, at the table's left edge, one
            /// grid-font line high.
            /// </summary>
            public Rectangle GetFooterBounds()
            {
                return new Rectangle(m_left,m_top + m_height,m_width, m_footerHeight);
            }
        }

        // class that keeps track of the header button state
        private class CurrentColumn
        {
            /// <summary>
            /// Display index of the selected header, or -1 for none. Every geometry getter below
            /// passes it to ColumnHeaderSizes, whose lookups fail softly on -1.
            /// </summary>
            private int m_index;

            /// <summary>
            /// Drives both painting and clicks: OnPaint draws buttons only above ButtonPushed, and
            /// OnClick acts only on the pushed states.
            /// </summary>
            private ColumnButtonState m_columnButtonState;

            /// <summary>
            /// Cached when the index changes so painting and mouse moves do not search the data
            /// columns each time; Refresh recomputes the first two.
            /// </summary>
            private bool m_canExpand;
            private bool m_canCollapse;
            private bool m_isUse;

            private ResultsGrid m_owner;
            private ResultsGrid.ColumnHeaderSizes m_sizes;

            /// <summary>
            /// Both arguments are required; the owner is stored before the sizes check, so a null
            /// sizes throws after the owner is already set.
            /// </summary>
            public CurrentColumn(ResultsGrid owner, ResultsGrid.ColumnHeaderSizes sizes)
            {
                m_index = -1;
                m_canExpand = false;
                m_canCollapse = false;
                m_isUse = false;

                if (owner == null)
                    throw new ArgumentNullException("owner");

                m_owner = owner;

                if (sizes == null)
                    throw new ArgumentNullException("sizes");

                m_sizes = sizes;

                m_columnButtonState = ColumnButtonState.None;
            }

            /// <summary>
            /// Setting the index clamps it, repaints the old and the new header and raises the
            /// owner's CurrentColumnIndexChanged only on a real change.
            /// </summary>
            public int Index
            {
                get {return m_index;}
                set
                {
                    int index = -1;

                    // Before any data source is set, the assignment is ignored entirely, even a
                    // request for -1.
                    if (m_owner.m_activeColumnStyles == null)
                        return;

                    // Any value below -1 or at or past the column count becomes -1; with 4 columns
                    // a request for 4 clears the selection.
                    if (value >= -1 && value < m_owner.m_activeColumnStyles.Count)
                        index = value;

                    if (m_index != index)
                    {
                        // The state is cleared while the index still points at the old column, so
                        // the ButtonState setter invalidates the old header and it repaints plain.
                        ButtonState = ColumnButtonState.None;

                        m_index = index;

                        m_canExpand = m_owner.CanExpandColumn(m_index);
                        m_canCollapse = m_owner.CanCollapseColumn(m_index);

                        // True only for the column whose mapping name is "Use"; painting and
                        // clicks hide the close button for it.
                        m_isUse = (m_index == m_owner.FindColumnIndex(c_useColumn));

                        // The owner's handler resets the sort direction, so the next header click
                        // on the new column sorts ascending.
                        m_owner.OnCurrentColumnIndexChanged(new EventArgs());
                        ButtonState = ColumnButtonState.Selected;
                    }
                    else
                    {
                        // Re-setting the same index reasserts Selected, which drops any hover or
                        // pushed state; for -1 the cached flags are cleared too.
                        if (m_index == -1)
                        {
                            m_canExpand = false;
                            m_canCollapse = false;
                            m_isUse = false;

                            ButtonState = ColumnButtonState.None;

                        }
                        else
                            ButtonState = ColumnButtonState.Selected;
                    }
                }
            }

            // property for the close button state
            public ColumnButtonState ButtonState
            {
                get {return m_columnButtonState;}
                // Only a change invalidates, and only the current column's header rectangle, so
                // OnPaint redraws just that header.
                set
                {
                    if (value != m_columnButtonState)
                    {
                        m_columnButtonState = value;
                        if (m_index != -1)
                            m_owner.Invalidate(m_sizes.GetRectangle(m_index));
                    }
                }
            }

            public int Height
            {
                get {return m_sizes.Height;}
            }

            public int Top
            {
                get {return m_sizes.Top;}
            }

            /// <summary>
            /// Width and Left follow the current index; with -1 they fall back to whatever
            /// ColumnHeaderSizes returns for a failed lookup.
            /// </summary>
            public int Width
            {
                get
                {
                    return m_sizes.Width(m_index);
                }
            }

            public int Left
            {
                get
                {
                    return m_sizes.Left(m_index);
                }
            }

            public Rectangle GetRectangle()
            {
                return m_sizes.GetRectangle(m_index);
            }

            public bool CanExpand
            {
                get {return m_canExpand;}
            }

            public bool CanCollapse
            {
                get {return m_canCollapse;}
            }

            public bool IsUse
            {
                get {return m_isUse;}
            }

            // it looks like system contains a bug
            // the invalidate does not work, when the column
            // button is created ( it needs to be repainted, since)
            // the new link line is being drawn, however, nothing happens
            // it looks like the whole drawing is being cached!?
            public void Invalidate()
            {
                // With no current column there is nothing to repaint.
                if (m_index != -1)
                    m_owner.Invalidate(m_sizes.GetRectangle(m_index));
            }

            /// <summary>
            /// Used after columns change: repaints the header and recomputes the expand and
            /// collapse flags; IsUse is left as it was.
            /// </summary>
            public void Refresh()
            {
                if (m_owner == null)
                    return;

                if (m_owner.m_activeColumnStyles == null)
                    return;

                Invalidate();
                m_canExpand = m_owner.CanExpandColumn(m_index);
                m_canCollapse = m_owner.CanCollapseColumn(m_index);
            }
        }

        // some graphics definitions of the header rectangle
        private class ColumnHeaderSizes
        {
            /// <summary>
            /// Zero height and -1 top mean "not measured yet"; the getters measure lazily on first
            /// use and Refresh forces a new measurement.
            /// </summary>
            private int m_columnHeaderHeight;
            private int m_columnHeaderTop;

            private ResultsGrid m_owner;

            /// <summary>
            /// Starts unmeasured; measuring needs the owner's HitTest, so it waits until a getter
            /// is read.
            /// </summary>
            public ColumnHeaderSizes(ResultsGrid owner)
            {
                m_columnHeaderHeight = 0;
                m_columnHeaderTop = -1;
                m_owner = owner;
            }

            /// <summary>
            /// If measuring finds no header band the height stays 0, so every read measures again,
            /// and callers such as GetRectangle treat 0 as "no header".
            /// </summary>
            public int Height
            {
                get
                {
                    if (m_columnHeaderHeight == 0)
                        UpdateColumnHeaderSizes();

                    return m_columnHeaderHeight;
                }
            }

            public int Top
            {
                get
                {
                    if (m_columnHeaderTop == -1)
                        UpdateColumnHeaderSizes();

                    return m_columnHeaderTop;
                }

            }

            /// <summary>
            /// Bottom adds the height to the top; the height may still be 0 if no band was found.
            /// </summary>
            public int Bottom
            {
                get
                {
                    if (m_columnHeaderTop == -1)
                        UpdateColumnHeaderSizes();

                    return m_columnHeaderTop + m_columnHeaderHeight;
                }
            }

            /// <summary>
            /// Screen width of a shown column; a bad index or no column styles give 0.
            /// </summary>
            public int Width(int index)
            {
                try {return m_owner.m_activeColumnStyles[index].Width;}
                catch(Exception){return 0;}
            }

            /// <summary>
            /// X of the column is taken from the grid's cell (0, index); with no rows or a bad
            /// index the grid throws and 1 is returned.
            /// </summary>
            public int Left(int index)
            {
                try
                {
                    System.Drawing.Rectangle rectangle = new Rectangle(1,1,0,0);
                    rectangle = m_owner.GetCellBounds(0,index);
                    return rectangle.X;
                }
                catch(Exception) {return 1;}
            }

            /// <summary>
            /// Returns the (1,1,0,0) placeholder while the header height is unknown; otherwise
            /// combines Left, Width, Top and Height of one column.
            /// </summary>
            public Rectangle GetRectangle(int index)
            {
                System.Drawing.Rectangle rectangle = new Rectangle(1,1,0,0);
                if (Height == 0)
                    return rectangle;

                rectangle.X = Left(index);
                rectangle.Width = Width(index);
                rectangle.Y = Top;
                rectangle.Height = Height;

                return rectangle;
            }

            /// <summary>
            /// Forces a full re-measure; OnCaptionVisibleChanged and OnFontChanged call it because
            /// both move or resize the header band.
            /// </summary>
            public void Refresh()
            {
                UpdateColumnHeaderSizes(true);
            }

            private void UpdateColumnHeaderSizes()
            {
                UpdateColumnHeaderSizes(false);
            }

            /// <summary>
            /// Scans down the control at x = 1 with HitTest, one pixel per step. Caption pixels
            /// push the expected header top to the pixel below them; the first pixel that is
            /// neither empty, caption, column header nor resize border ends the band. Example:
            /// caption down to y 20 and first cell at 45 give a top of 21 and a height of 24. If no
            /// such pixel exists, nothing is stored.
            /// </summary>
            private void UpdateColumnHeaderSizes(bool forcedReset)
            {
                if (m_owner == null)
                    return;

                if (forcedReset)
                {
                    m_columnHeaderHeight = 0;
                    m_columnHeaderTop = -1;
                }
                else
                {
                    // An unforced call does nothing once both values are known.
                    if (m_columnHeaderHeight != 0)
                        if (m_columnHeaderTop != -1)
                            return;
                }

                Point location = new Point(1,1);
                int caption = -1;
                for (int now = 1 ; now <= m_owner.Height; now++)
                {
                    location.Y = now;
                    DataGrid.HitTestInfo hit = m_owner.HitTest(location);

                    if (hit.Type == HitTestType.Caption)
                        caption = now + 1;

                    if (hit.Type != HitTestType.None)
                        if (hit.Type != HitTestType.Caption)
                            if (hit.Type != HitTestType.ColumnResize)
                                if (hit.Type != HitTestType.ColumnHeader)
                                {
                                    // Without a caption the band is taken to start at 0.
                                    if (caption == -1)
                                        caption = 0;

                                    m_columnHeaderTop = caption;
                                    m_columnHeaderHeight = now - caption;
                                    return;
                                }
                }
            }
        }

        // hit information
        private enum ColumnButtonHitInfo : short {None = 0, ExpandButton = 1, ColumnButton = 2, CloseButton = 3};
        /// <summary>
        /// Declaration order matters: code compares states with &lt;= ButtonPushed ("plain header")
        /// and &gt; Selected ("button specific"), and AnimateHeader steps ClosePushed to
        /// ClosePushedAway and ExpandPushed to ExpandPushedAway with ++ and --, so each pushed
        /// state must sit directly before its pushed-away twin.
        /// </summary>
        private enum ColumnButtonState : short {None = 0, ButtonDrag, ButtonPushed, Selected, Renaming,
                                                ExpandHover, ExpandPushed, ExpandPushedAway,
                                                CloseHover, ClosePushed, ClosePushedAway};
        /// <summary>
        /// Header-click sort order; None becomes Ascending on the first click and the order then
        /// alternates.
        /// </summary>
        private enum SortDirection : short { None = 0, Ascending, Descending}
        #endregion

        #region constants
        /// <summary>
        /// Default length limit for GetRowValues; longer text is cut and ends in "...".
        /// </summary>
        private const int c_maxTextLengthDisplayedInGrid = 32767;
        /// <summary>
        /// Format string handed to text columns together with a ResultFieldFormat, which formats
        /// cells of data columns that carry no format of their own.
        /// </summary>
        private const string c_customFormat = "Cf";
        private const int c_columnHeaderRow = -1;
        private const int c_defaultColumnWidth = 100;
        private const string c_timeColumn = "Time";
        /// <summary>
        /// Mapping name of the bool column that marks rows for use; it cannot be removed, dragged
        /// or printed as a close button.
        /// </summary>
        private const string c_useColumn = "Use";
        /// <summary>
        /// The row-level Use helpers read and write the data table column at this position, while
        /// mouse handling reads the "Use" column by name.
        /// </summary>
        private const int c_useColumnDataTableIndex = 0;
        /// <summary>
        /// Row count above which Use changes show the wait cursor.
        /// </summary>
        private const int c_useWaitCursorThreshold = 5000;
        /// <summary>
        /// Number of changing rows above which CheckUseOnSelectedRows detaches the data source
        /// during the update.
        /// </summary>
        private const int c_useChangingThreshold = 500;
        /// <summary>
        /// Keywords written into DataView.Sort expressions.
        /// </summary>
        private const string c_descending = "DESC";
        private const string c_ascending = "ASC";
        #endregion

        #region private fields
        /// <summary>
        /// Table handed to SetupDataSource; also watched for bulk-load events when it is a
        /// ResultsTable.
        /// </summary>
        private DataTable m_dataTable;
        /// <summary>
        /// View the grid is bound to; all row indexes in this class are positions in this view, so
        /// they follow its sort order.
        /// </summary>
        private DataView m_dataView;
        private string m_dataTableName;
        /// <summary>
        /// Every column of the bound table, shown or not; expand, collapse and placement search it
        /// for parents and children.
        /// </summary>
        private DataColumnCollection m_dataColumns;
        /// <summary>
        /// Table style mapped to the bound table's name; its colours feed the print brushes.
        /// </summary>
        private DataGridTableStyle m_activeStyle;
        /// <summary>
        /// Shown columns in display order; null until SetupDataSource finds a table style.
        /// </summary>
        private GridColumnStylesCollection m_activeColumnStyles;
        /// <summary>
        /// Last row reported through CurrentRowIndexChanged; -1 means none has been reported since
        /// the data source was set.
        /// </summary>
        private int m_lastRowIndex;

        /// <summary>
        /// Shared with m_currentColumn and PrintingPages so all of them read one measured header
        /// band.
        /// </summary>
        private ColumnHeaderSizes m_columnHeaderSizes;
        private CurrentColumn m_currentColumn;

        private bool m_headerButtonsFlat;
        private bool m_showToolTips;
        private string m_toolTipText;
        private bool m_headerRemoveButtonVisible;
        private bool m_headerExpandButtonVisible;

        // mouse tracking
        private Point m_mouseDownPoint;
        /// <summary>
        /// Header press that may turn into a column drag; null when no drag is armed. Drag, drop
        /// and mouse-up handling all check it.
        /// </summary>
        private DataGrid.HitTestInfo m_mouseDownTrackDragColumnHeader;
        /// <summary>
        /// Resize-border press kept so a following double-click can record the column's width.
        /// </summary>
        private DataGrid.HitTestInfo m_mouseDownTrackResizeColumnHeader;
        private ToolTip m_toolTip;
        /// <summary>
        /// Anchor row for Shift-click range selection; -1 means the current cell's row is used next
        /// time.
        /// </summary>
        private int m_multiSelectStartingRow;
        /// <summary>
        /// Row and Use value captured on a plain left press in a cell, so mouse-up can toggle Use
        /// only for the same row.
        /// </summary>
        private DataRowView m_mouseDownDataRowView;
        private bool m_mouseDownUseValue;

        /// <summary>
        /// Menu shown for header presses; OnMouseDown swaps it into base.ContextMenu when a header
        /// is pressed.
        /// </summary>
        private ContextMenu m_columnHeaderContextMenu;
        /// <summary>
        /// Menu for every other press; the ContextMenu property reads and writes this field instead
        /// of the base menu.
        /// </summary>
        private ContextMenu m_contextMenu;

        // column dragging
        private int m_mouseDownTrackDragDelta;
        /// <summary>
        /// Cursor shown while a header drag can drop.
        /// </summary>
        private Cursor m_dragCursor;
        /// <summary>
        /// Floating button that stands in for the header being dragged; DragColumn places it and
        /// EndColumnDrag hides it.
        /// </summary>
        private Button m_dragButton;

        // sorting
        private bool m_headerClickSorting;
        /// <summary>
        /// Direction of the last header-click sort; reset to None whenever the current column
        /// changes.
        /// </summary>
        private SortDirection m_sortDirection;

        /// <summary>
        /// Saved per-column settings consulted when a data column is added, to decide whether and
        /// how it is shown.
        /// </summary>
        private ResultsTablePreferences m_preferences;

        // printing brushes and pens
        private SolidBrush m_foreBrush;
        /// <summary>
        /// Print brushes and pen are created lazily from m_activeStyle colours and released
        /// whenever those colours may have changed.
        /// </summary>
        private SolidBrush m_backBrush;
        private SolidBrush m_alternatingBackBrush;
        private SolidBrush m_headerForeBrush;
        private SolidBrush m_headerBackBrush;
        private Pen m_gridLinePen;

        // printing
        private PrintDocument m_printDocument;
        private PageSetupDialog m_pageSetupDialog;
        private PrintPreviewDialog m_printPreviewDialog;
        private PrintDialog m_printDialog;
        /// <summary>
        /// Layout of the print job in progress; set by BeginPrint and the dialog methods, and null
        /// otherwise.
        /// </summary>
        private PrintingPages m_printPages;
        #endregion


		/// <summary>
		/// Needed for Winforms Designer support
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Order matters: InitializeComponent creates the tooltip, drag button and print objects
        /// used further down, and the header sizes object must exist before CurrentColumn takes it.
        /// </summary>
        public ResultsGrid()
        {
            InitializeComponent();

            m_dataTable = null;
            m_dataView = null;
            m_dataTableName = string.Empty;
            m_dataColumns = null;

            m_preferences = new ResultsTablePreferences(20);
            // The preferences object is told which grid it belongs to right after it is built.
            m_preferences.Owner = this;

            m_activeStyle = null;
            m_activeColumnStyles = null;
            m_lastRowIndex = -1;

            m_columnHeaderSizes = new ColumnHeaderSizes(this);
            m_currentColumn = new CurrentColumn(this, m_columnHeaderSizes);

            m_headerButtonsFlat = false;
            m_headerRemoveButtonVisible = true;
            m_headerExpandButtonVisible = true;
            m_mouseDownTrackResizeColumnHeader = null;
            m_currentColumn.ButtonState = ColumnButtonState.None;
            m_showToolTips = true;

            m_foreBrush = null;
            m_backBrush = null;
            m_alternatingBackBrush = null;
            m_headerForeBrush = null;
            m_headerBackBrush = null;
            m_gridLinePen = null;

            // The grid paints itself double-buffered so the extra header drawing in OnPaint does
            // not flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            m_mouseDownPoint = Point.Empty;
            m_mouseDownDataRowView = null;
            m_mouseDownUseValue = true;
            m_mouseDownTrackDragDelta = 0;
            m_mouseDownTrackDragColumnHeader = null;
            m_multiSelectStartingRow = -1;

            m_columnHeaderContextMenu = null;
            // From here on the overridden ContextMenu property returns m_contextMenu, while
            // base.ContextMenu is switched per press.
            m_contextMenu = base.ContextMenu;

            // The drag button is a hidden child of the grid, brought to the front so it draws over
            // cells while a header is dragged.
            Controls.Add(m_dragButton);
            m_dragButton.BringToFront();
            m_dragButton.Visible = false;
            m_dragCursor = Cursors.Hand;

            // The DataGrid's own header sorting stays off; header-click sorting goes through Sort
            // and the HeaderClickSorting flag.
            AllowSorting = false;
            m_headerClickSorting = false;
            m_sortDirection = SortDirection.None;

            m_printPages = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Brushes and the pen are GDI objects, so they are released with the grid when
            // disposing.
            if (disposing)
            {
                ReleaseBrushesAndPens();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer code: creates the tooltip, drag button, print document and its three dialogs,
        /// which all share m_printDocument, and hooks the document's BeginPrint and PrintPage
        /// events to the handlers in the printing region.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsGrid));
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_dragButton = new System.Windows.Forms.Button();
            this.m_printDocument = new System.Drawing.Printing.PrintDocument();
            this.m_printDialog = new System.Windows.Forms.PrintDialog();
            this.m_printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.m_pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // m_toolTip
            //
            this.m_toolTip.ShowAlways = true;
            //
            // m_dragButton
            //
            this.m_dragButton.Location = new System.Drawing.Point(424, 17);
            this.m_dragButton.Name = "m_dragButton";
            this.m_dragButton.TabIndex = 0;
            this.m_dragButton.TabStop = false;
            this.m_dragButton.Visible = false;
            //
            // m_printDocument
            //
            this.m_printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocument_BeginPrint);
            this.m_printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            //
            // m_printDialog
            //
            this.m_printDialog.AllowSelection = true;
            this.m_printDialog.AllowSomePages = true;
            this.m_printDialog.Document = this.m_printDocument;
            //
            // m_printPreviewDialog
            //
            this.m_printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.m_printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.m_printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.m_printPreviewDialog.Document = this.m_printDocument;
            this.m_printPreviewDialog.Enabled = true;
            this.m_printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("m_printPreviewDialog.Icon")));
            this.m_printPreviewDialog.Location = new System.Drawing.Point(163, 17);
            this.m_printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
            this.m_printPreviewDialog.Name = "m_printPreviewDialog";
            this.m_printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
            this.m_printPreviewDialog.Visible = false;
            //
            // m_pageSetupDialog
            //
            this.m_pageSetupDialog.Document = this.m_printDocument;
            //
            // ResultsGrid
            //
            this.Size = new System.Drawing.Size(472, 336);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        #region rows and use column
        /// <summary>
        /// Rows in the bound view after its filter and sort; 0 with no data source. Every row index
        /// check in this class uses it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int RowCount
        {
            get
            {
                if (m_dataView == null)
                    return 0;

                return m_dataView.Count;
            }
        }

        [Category("Property Changed")]
        [Browsable(true)]
        [Description("Occurs after the current row has been changed for the data grid")]
        public event EventHandler CurrentRowIndexChanged;

        /// <summary>
        /// Raised from OnCurrentCellChanged and RowCheck only when the row differs from
        /// m_lastRowIndex.
        /// </summary>
        protected virtual void OnCurrentRowIndexChanged(EventArgs e)
        {
            if (CurrentRowIndexChanged != null)
                CurrentRowIndexChanged(this, e);
        }

        /// <summary>
        /// The range check runs first, so with no data any row throws. The value is read by table
        /// position, and any failure, such as a null or non-bool value, reads as unchecked.
        /// </summary>
        public bool IsUseChecked(int row)
        {
            if (row < 0 || row >= RowCount)
                throw new ArgumentOutOfRangeException("row", ResMgr.RowIndexIsOutOfRange);

            if (m_dataView == null)
                return false;

            DataRow dataRow = m_dataView[row].Row;
            if (dataRow == null)
                return false;

            bool used = false;
            try
            {
                used = (bool)dataRow[c_useColumnDataTableIndex];
            }
            catch (Exception)
            {
                return false;
            }

            return used;
        }

        /// <summary>
        /// Public entry that always checks; the private overload below also unchecks.
        /// </summary>
        public void CheckUseOnRow(int row)
        {
            if (row < 0 || row >= RowCount)
                throw new ArgumentOutOfRangeException("row", ResMgr.RowIndexIsOutOfRange);

            CheckUseOnRow(row, true);
        }

        /// <summary>
        /// Writes only when the value differs, so the event fires only on a real change; a row
        /// whose value cannot be read as a bool is left alone silently.
        /// </summary>
        private void CheckUseOnRow(int row, bool check)
        {
            if (row < 0 || row >= RowCount)
                throw new ArgumentOutOfRangeException("row", ResMgr.RowIndexIsOutOfRange);

            if (m_dataView == null)
                return;

            DataRow dataRow = m_dataView[row].Row;
            if (dataRow == null)
                return;

            try
            {
                if ((bool)dataRow[c_useColumnDataTableIndex] != check)
                {
                    dataRow[c_useColumnDataTableIndex] = check;
                    OnUseColumnValueChanged(new EventArgs());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counterpart of CheckUseOnRow that sets the value to false.
        /// </summary>
        public void UncheckUseOnRow(int row)
        {
            if (row < 0 || row >= RowCount)
                throw new ArgumentOutOfRangeException("row", ResMgr.RowIndexIsOutOfRange);

            CheckUseOnRow(row, false);
        }

        /// <summary>
        /// One notification per call, even when a batch changes many rows.
        /// </summary>
        private void OnUseColumnValueChanged(EventArgs e)
        {
            if (UseColumnValueChanged != null)
                UseColumnValueChanged(this, e);
        }

        [Description("Occurs when the 'Use' column on one or more rows changes.")]
        [Browsable(true)]
        [Category("Action")]
        public event EventHandler UseColumnValueChanged;

        /// <summary>
        /// Scans every row of the view, so the cost grows with the row count. True as soon as one
        /// selected row is unchecked; any failure while asking the grid about selection ends the
        /// scan as false.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior")]
        [Description("Indicates when the results table supports checking the 'Use' column on the selected rows.")]
        [Browsable(false)]
        [DefaultValue(false)]
        public bool CanCheckUseOnSelectedRows
        {
            get
            {
                if (m_dataView == null)
                    return false;

                int rowCount = RowCount;
                if (rowCount <= 0)
                    return false;

                try
                {
                    for (int row = 0; row < rowCount; row++)
                    {
                        if (IsSelected(row) && !IsUseChecked(row))
                            return true;
                    }
                }
                catch (Exception)
                {
                }

                return false;
            }
        }

        /// <summary>
        /// Same scan as CanCheckUseOnSelectedRows, looking for a selected row that is checked.
        /// </summary>
        [Description("Indicates when the results table supports unchecking the 'Use' column on the selected rows.")]
        [Browsable(false)]
        [Category("Behavior")]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanUncheckUseOnSelectedRows
        {
            get
            {
                if (m_dataView == null)
                    return false;

                int rowCount = RowCount;
                if (rowCount <= 0)
                    return false;

                try
                {
                    for (int row = 0; row < rowCount; row++)
                    {
                        if (IsSelected(row) && IsUseChecked(row))
                            return true;
                    }
                }
                catch (Exception)
                {
                }

                return false;
            }
        }

        /// <summary>
        /// Marks every selected row for use in one batch with a single change event.
        /// </summary>
        public void CheckUseOnSelectedRows()
        {
            CheckUseOnSelectedRows(true);
        }

        /// <summary>
        /// Collects DataRow objects rather than view positions, because writing Use can move rows
        /// when the view is sorted on it; the selection is then restored by row identity. Any
        /// failure ends the batch quietly, and the cursor is always restored.
        /// </summary>
        private void CheckUseOnSelectedRows(bool use)
        {
            Cursor oldCursor = Cursor.Current;
            int rowCount = RowCount;

            try
            {
                // Above 5000 rows the scans below can take a while, so the wait cursor shows.
                if (rowCount > c_useWaitCursorThreshold)
                    Cursor.Current = Cursors.WaitCursor;

                // collect the selected rows that change and that stay
                ArrayList changingRows = new ArrayList(1000);
                ArrayList keptRows = new ArrayList(1000);
                for (int row = 0; row < rowCount; row++)
                {
                    if (IsSelected(row))
                    {
                        if (IsUseChecked(row) != use)
                            changingRows.Add(m_dataView[row].Row);
                        else
                            keptRows.Add(m_dataView[row].Row);
                    }
                }

                // detach the data source while many rows change
                bool detached = changingRows.Count > c_useChangingThreshold;
                // More than 500 changes are written with the grid unbound, so it does not react to
                // each row; the wait cursor shows whatever the row count.
                if (detached)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DataSource = null;
                }

                foreach (DataRow dataRow in changingRows)
                    dataRow[c_useColumnDataTableIndex] = use;

                if (detached)
                {
                    // Rebinding loses the highlight, so the current row is selected again and the
                    // current cell is set back onto it.
                    DataSource = m_dataView;
                    int currentRow = CurrentRowIndex;
                    if (currentRow >= 0)
                    {
                        Select(currentRow);
                        CurrentCell = new DataGridCell(currentRow, CurrentColumnIndex);
                    }
                }

                // restore the selection
                for (int row = 0; row < rowCount; row++)
                {
                    // Every row that was selected, changed or not, is highlighted again at its new
                    // position. ArrayList.Contains is a linear search, so this costs rows times
                    // selected rows.
                    DataRow dataRow = m_dataView[row].Row;
                    if (changingRows.Contains(dataRow) || keptRows.Contains(dataRow))
                    {
                        try
                        {
                            Select(row);
                        }
                        catch (IndexOutOfRangeException)
                        {
                        }
                    }
                }

                // Kept rows alone raise no event; only an actual write does.
                if (changingRows.Count > 0)
                    OnUseColumnValueChanged(new EventArgs());
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor.Current = oldCursor;
            }

            // Repaints so check boxes show the new values even when the grid stayed bound.
            Refresh();
        }

        public void UncheckUseOnSelectedRows()
        {
            CheckUseOnSelectedRows(false);
        }
        #endregion

        #region copy and values
        /// <summary>
        /// Puts the selected rows on the clipboard as text: cells separated by tabs, rows ended by
        /// "\n", each value formatted with its column's Format and FormatInfo when it is
        /// IFormattable.
        /// </summary>
        public void Copy()
        {
            if (DataSource == null)
                return;

            StringBuilder text = new StringBuilder(10000);
            for (int row = 0; row < RowCount; row++)
            {
                try
                {
                    if (!IsSelected(row))
                        continue;
                }
                catch (IndexOutOfRangeException)
                {
                    // When the grid cannot say whether a row is selected, the rows gathered so far
                    // are copied and the loop stops.
                    Clipboard.SetDataObject(text.ToString());
                    return;
                }

                for (int column = 0; column < ColumnCount; column++)
                {
                    DataGridTextBoxColumn textColumn = m_activeColumnStyles[column] as DataGridTextBoxColumn;
                    object value = SafeAccess(row, column);
                    string cellText = string.Empty;
                    IFormattable formattable = value as IFormattable;
                    if (formattable != null && textColumn != null)
                        cellText = formattable.ToString(textColumn.Format, textColumn.FormatInfo);
                    else
                        cellText = value.ToString();

                    if (column != 0)
                        text.Append("\t");

                    text.Append(cellText);
                }
                text.Append("\n");
            }

            Clipboard.SetDataObject(text.ToString());
        }

        /// <summary>
        /// Reads through the grid's indexer while bound; when unbound, or if that read fails, it
        /// reads the view's DataRow by the column's mapping name. Returns null when there is no
        /// view, the row has no DataRow, or the column name is not found.
        /// </summary>
        private object SafeAccess(int rowIndex, int columnIndex)
        {
            object value = null;

            if (DataSource != null)
            {
                try
                {
                    value = base[rowIndex, columnIndex];
                    return value;
                }
                catch
                {
                }
            }

            if (m_dataView == null)
                return null;

            DataRow dataRow = m_dataView[rowIndex].Row;
            if (dataRow == null)
                return null;

            try
            {
                value = dataRow[m_activeColumnStyles[columnIndex].MappingName];
            }
            catch (IndexOutOfRangeException)
            {
            }

            return value;
        }

        /// <summary>
        /// Uses the grid's text limit as the cut-off length.
        /// </summary>
        internal object[] GetRowValues(int rowIndex, bool useOnly)
        {
            return GetRowValues(rowIndex, c_maxTextLengthDisplayedInGrid, useOnly);
        }

        /// <summary>
        /// Returns the formatted values of every column except column 0, or null when the row is
        /// filtered out by useOnly or when there is no column besides column 0. Text longer than
        /// maxLength is cut to exactly maxLength characters ending in "...". For example, maxLength
        /// 10 keeps 7 characters and adds "...".
        /// </summary>
        internal object[] GetRowValues(int rowIndex, int maxLength, bool useOnly)
        {
            if (RowCount <= 0)
                return null;

            if (m_dataView == null)
                return null;

            if (rowIndex < 0 || rowIndex >= RowCount)
                throw new ArgumentOutOfRangeException("rowIndex", ResMgr.RowIndexIsOutOfRange);

            try
            {
                // Column 0 is skipped, so 5 shown columns give 4 values in positions 0 to 3.
                int valueCount = ColumnCount - 1;
                if (valueCount < 1)
                    return null;

                bool used = true;
                if (useOnly)
                    used = IsUseChecked(rowIndex);

                if (!used)
                    return null;

                object[] values = new object[valueCount];
                for (int column = 1; column < ColumnCount; column++)
                {
                    DataGridTextBoxColumn textColumn = m_activeColumnStyles[column] as DataGridTextBoxColumn;
                    object value = null;
                    string text = null;
                    try
                    {
                        value = SafeAccess(rowIndex, column);
                        IFormattable formattable = value as IFormattable;
                        if (formattable != null)
                        {
                            if (textColumn != null)
                                text = formattable.ToString(textColumn.Format, textColumn.FormatInfo);
                            else
                                text = value.ToString();
                        }
                        else
                            text = value.ToString();
                    }
                    catch (IndexOutOfRangeException)
                    {
                        text = string.Empty;
                    }

                    // Text shorter than or equal to the limit is kept whole.
                    if (text.Length > maxLength)
                        text = text.Substring(0, maxLength - 3) + "...";

                    values[column - 1] = text;
                }

                return values;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// True only with rows, a view and a bound data source; Copy needs the grid bound to read
        /// selection.
        /// </summary>
        public bool CanCopy
        {
            get
            {
                if (RowCount > 0 && m_dataView != null && DataSource != null)
                    return true;

                return false;
            }
        }
        #endregion

        #region columns
        /// <summary>
        /// Makes the header's expand and close buttons flat; OnPaintCloseButton and
        /// OnPaintExpandButton still raise them while hovered or pushed.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates whether the table header buttons have flat appearance")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool HeaderButtonsFlat
        {
            get {return m_headerButtonsFlat;}
            set {m_headerButtonsFlat = value;}
        }

        /// <summary>
        /// When false, the ToolTipText setter turns every tooltip into an empty one.
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Indicates whether tool tips will be shown for the column headers.")]
        [DefaultValue(true)]
        public bool ShowToolTips
        {
            get {return m_showToolTips;}
            set {m_showToolTips = value;}
        }

        [Category("Property Changed")]
        [Description("Occurs after the current selected column has been changed for the data grid")]
        [Browsable(true)]
        public event EventHandler CurrentColumnIndexChanged;

        /// <summary>
        /// The sort direction resets before handlers run, so a sort started from a handler starts
        /// ascending.
        /// </summary>
        protected virtual void OnCurrentColumnIndexChanged(EventArgs e)
        {
            m_sortDirection = SortDirection.None;

            if (CurrentColumnIndexChanged != null)
                CurrentColumnIndexChanged(this, e);
        }

        /// <summary>
        /// Setting goes through CurrentColumn, which clamps the value and repaints the affected
        /// headers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentColumnIndex
        {
            get {return m_currentColumn.Index;}
            set {m_currentColumn.Index = value;}
        }

        /// <summary>
        /// Bounds of the selected header, moved so the left edge is not negative and cut so the
        /// right edge does not pass the control's Right value; Rectangle.Empty with no selection.
        /// </summary>
        public Rectangle GetCurrentColumnHeaderBounds()
        {
            if (m_currentColumn.Index == -1)
                return Rectangle.Empty;

            Rectangle bounds = m_currentColumn.GetRectangle();
            if (bounds.Left < 0)
                bounds.X = 0;

            if (bounds.Right > Right)
                bounds.Width = Right - bounds.Left;

            return bounds;
        }

        /// <summary>
        /// Shown columns; 0 before a data source is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ColumnCount
        {
            get
            {
                if (m_activeColumnStyles == null)
                    return 0;

                return m_activeColumnStyles.Count;
            }
        }

        /// <summary>
        /// Returns -1 for a bad index or before a data source is set.
        /// </summary>
        public int GetColumnWidth(int index)
        {
            try
            {
                DataGridColumnStyle style = m_activeColumnStyles[index];
                return style.Width;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Width in digit widths of the grid font: a 100-pixel column with a 7-pixel "0" gives
        /// about 14.3. Any failure gives -1.
        /// </summary>
        public double GetColumnWidthInCharacters(int index)
        {
            try
            {
                DataGridColumnStyle style = m_activeColumnStyles[index];
                using (Graphics graphics = CreateGraphics())
                {
                    graphics.PageUnit = GraphicsUnit.Pixel;
                    SizeF characterSize = graphics.MeasureString("0", Font, 1024, StringFormat.GenericTypographic);
                    double characters = (double)style.Width / (double)characterSize.Width;
                    return characters;
                }
            }
            catch
            {
                return -1d;
            }
        }

        /// <summary>
        /// Negative widths become 0. The style's WidthChanged event then stores the width on the
        /// data column through Column_WidthChanged.
        /// </summary>
        public void SetColumnWidth(int index, int width)
        {
            try
            {
                if (width < 0)
                    width = 0;

                DataGridColumnStyle style = m_activeColumnStyles[index];
                style.Width = width;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mapping name, which is the data column name every other lookup uses; null for a bad
        /// index.
        /// </summary>
        public string GetColumnName(int index)
        {
            try
            {
                DataGridColumnStyle style = m_activeColumnStyles[index];
                return style.MappingName;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Header text shown to the user, which can differ from the mapping name.
        /// </summary>
        public string GetCaptionName(int index)
        {
            try
            {
                DataGridColumnStyle style = m_activeColumnStyles[index];
                return style.HeaderText;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A null caption throws; a bad index is ignored. The style's HeaderTextChanged event
        /// copies the caption to the data column.
        /// </summary>
        public void SetCaptionName(int index, string captionName)
        {
            if (captionName == null)
                throw new ArgumentNullException("captionName", ResMgr.ArgumentStringCannotBeNull("caption name"));

            try
            {
                DataGridColumnStyle style = m_activeColumnStyles[index];
                style.HeaderText = captionName;
                Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on mapping names, in display order. Returns -1 when the name
        /// is not shown or no column styles exist yet.
        /// </summary>
        public int FindColumnIndex(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name", ResMgr.ArgumentStringCannotBeNull("column name"));

            try
            {
                int index = 0;
                foreach (DataGridColumnStyle style in m_activeColumnStyles)
                {
                    if (style.MappingName == name)
                        return index;

                    index++;
                }
            }
            catch (Exception)
            {
            }

            return -1;
        }

        /// <summary>
        /// Looks the name up through the style collection; null when absent or on any error.
        /// </summary>
        public DataGridColumnStyle FindColumn(string columnName)
        {
            if (columnName == null)
                throw new ArgumentNullException("columnName", ResMgr.ArgumentStringCannotBeNull("column name"));

            try
            {
                return m_activeColumnStyles[columnName];
            }
            catch (Exception)
            {
                return null;
            }
        }

        [DefaultValue(true)]
        [Browsable(true)]
        [Category("Display")]
        [Description("Indicates the table column header shows a close button.")]
        public bool HeaderRemoveButtonVisible
        {
            get {return m_headerRemoveButtonVisible;}
            set {m_headerRemoveButtonVisible = value;}
        }

        [Category("Display")]
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("Indicates the table column header shows a expand button.")]
        public bool HeaderExpandButtonVisible
        {
            get {return m_headerExpandButtonVisible;}
            set {m_headerExpandButtonVisible = value;}
        }

        /// <summary>
        /// Walks backwards so removing a column does not shift the positions still to visit; the
        /// "Use" column stays.
        /// </summary>
        public void ClearColumns()
        {
            int useIndex = FindColumnIndex(c_useColumn);
            for (int index = ColumnCount - 1; index >= 0; index--)
            {
                if (index != useIndex)
                    RemoveColumn(index);
            }
        }

        /// <summary>
        /// Only names of ResultsDataColumn objects in the bound table can be shown; other names
        /// give -1. A name already shown returns its current index unchanged.
        /// </summary>
        public int InsertColumn(int index, string name)
        {
            if (name == null)
                throw new ArgumentNullException("name", ResMgr.ArgumentStringCannotBeNull("column name"));

            ResultsDataColumn dataColumn = FindDataColumn(name);
            if (dataColumn == null)
                return -1;

            return InsertDataColumn(index, dataColumn);
        }

        /// <summary>
        /// Gives the grid its data anew after columns were put in or taken out, or the rows sorted:
        /// Mono binds the grid's columns, and draws them, only when the grid gets its data (or the
        /// table a field), and after a sort it neither ends the edit of the current cell nor draws
        /// the rows anew.
        /// </summary>
        internal void BindColumns()
        {
            // The current source is kept aside, cleared and put back so the grid binds again.
            object dataSource = DataSource;
            DataSource = null;
            DataSource = dataSource;
        }

        /// <summary>
        /// False for the "Use" column, for indexes outside the shown columns and when nothing is
        /// shown.
        /// </summary>
        public bool CanRemoveColumn(int index)
        {
            if (ColumnCount == 0)
                return false;

            return index >= 0 && index < ColumnCount && index != FindColumnIndex(c_useColumn);
        }

        /// <summary>
        /// Removes a shown column by index; -1 and the "Use" column are ignored, and every error is
        /// swallowed.
        /// </summary>
        public void RemoveColumn(int index)
        {
            try
            {
                if (index == -1)
                    return;

                // the use column is never removed
                if (index == FindColumnIndex(c_useColumn))
                    return;

                DataGridColumnStyle style = m_activeColumnStyles[index];
                if (style != null)
                {
                    // The grid's handlers are unhooked so a removed style no longer writes widths
                    // or captions back to its data column.
                    style.WidthChanged -= new EventHandler(Column_WidthChanged);
                    style.HeaderTextChanged -= new EventHandler(Column_HeaderTextChanged);
                }

                // The edit of the current cell ends while its column is still there, and the grid
                // gets its data anew, so that Mono draws the columns that are left.
                EndEdit(m_activeColumnStyles[CurrentCell.ColumnNumber], CurrentCell.RowNumber, true);
                // Removal happens after the edit has ended and before rebinding.
                m_activeColumnStyles.RemoveAt(index);
                BindColumns();

                // Only removing the selected column clears the selection; removing another one
                // leaves the stored index as it was, even though later columns shift left.
                if (index == m_currentColumn.Index)
                    m_currentColumn.Index = -1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bool columns become check boxes. All other columns become read-only text with a custom
        /// result format when the data column has none. A location of -1 appends. A column already
        /// shown is left where it is. Returns the position used, or -1 on failure.
        /// </summary>
        private int InsertDataColumn(int location, ResultsDataColumn dataColumn)
        {
            // A null column throws before the try, so callers see it; every other failure returns
            // -1.
            if (dataColumn == null)
                throw new ArgumentNullException("dataColumn");

            try
            {
                // A column already shown keeps its place, which lets ExpandColumn and drop
                // handling call this for shown columns.
                int shownIndex = FindColumnIndex(dataColumn.ColumnName);
                if (shownIndex != -1)
                    return shownIndex;

                // The data column's stored width, kept current by Column_WidthChanged, so a column
                // shown again comes back at the width it had.
                int width = dataColumn.Width;
                DataGridColumnStyle style = null;

                if (dataColumn.DataType.Equals(typeof(bool)))
                {
                    DataGridBoolColumn boolColumn = new DataGridBoolColumn();
                    boolColumn.AllowNull = false;
                    // Only the grid's own code changes Use; Mono writes an editable check box's edit state back into the row.
                    boolColumn.ReadOnly = true;
                    boolColumn.NullValue = null;
                    boolColumn.FalseValue = false;
                    boolColumn.TrueValue = true;
                    boolColumn.MappingName = dataColumn.ColumnName;
                    boolColumn.HeaderText = dataColumn.Caption;
                    style = boolColumn;
                }
                else
                {
                    DataGridTextBoxColumn textColumn = new ResultsGridTextBoxColumn();
                    textColumn.MappingName = dataColumn.ColumnName;
                    textColumn.HeaderText = dataColumn.Caption;
                    textColumn.Alignment = dataColumn.Alignment;
                    textColumn.ReadOnly = true;
                    textColumn.TextBox.BorderStyle = BorderStyle.Fixed3D;
                    textColumn.NullText = string.Empty;

                    // A data column with no format gets a ResultFieldFormat with the custom "Cf"
                    // format string; one with a format keeps its own.
                    if (dataColumn.FormatInfo == null)
                    {
                        ResultFieldFormat fieldFormat = new ResultFieldFormat(dataColumn);
                        textColumn.FormatInfo = fieldFormat;
                        textColumn.Format = c_customFormat;
                    }
                    else
                    {
                        textColumn.Format = dataColumn.Format;
                        textColumn.FormatInfo = dataColumn.FormatInfo;
                    }
                    style = textColumn;
                }

                style.Width = width;
                // These handlers write width and caption changes back to the data column;
                // RemoveColumn and RemoveOldEvents unhook them.
                style.WidthChanged += new EventHandler(Column_WidthChanged);
                style.HeaderTextChanged += new EventHandler(Column_HeaderTextChanged);

                // -1 and the current count both append. A location above the count makes the array
                // length negative, which throws and returns -1.
                int count = m_activeColumnStyles.Count;
                if (location == -1)
                    location = count;

                // move the trailing columns out, add the new one and put them back
                DataGridColumnStyle[] trailing = new DataGridColumnStyle[count - location];
                // Example with 5 columns and location 2: columns 2, 3 and 4 are lifted out, the
                // new column is added as 2 and the lifted ones return as 3, 4 and 5.
                for (int index = 0; index < count - location; index++)
                {
                    trailing[index] = m_activeColumnStyles[location];
                    m_activeColumnStyles.RemoveAt(location);
                }

                m_activeColumnStyles.Add(style);
                m_activeColumnStyles.AddRange(trailing);

                return location;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// True when some column in the table names this column as its Parent. With no column
        /// styles set the bounds check itself throws.
        /// </summary>
        public bool CanExpandColumn(int index)
        {
            if (index < 0 || index >= m_activeColumnStyles.Count)
                return false;

            try
            {
                ResultsDataColumn dataColumn = m_dataColumns[GetColumnName(index)] as ResultsDataColumn;
                if (dataColumn == null)
                    return false;

                foreach (ResultsDataColumn child in m_dataColumns)
                {
                    if (dataColumn == child.Parent)
                        return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Replaces the column with its child columns at the same place, in data-table order; a
        /// child already shown stays where it is and the children after it follow it.
        /// Returns the index of the first child, or -1 when there are no children.
        /// </summary>
        public int ExpandColumn(int index)
        {
            // Children are found by scanning the whole table for a matching Parent, so they come
            // in table order.
            if (index < 0 || index >= m_activeColumnStyles.Count)
                return -1;

            try
            {
                string name = GetColumnName(index);
                ResultsDataColumn dataColumn = m_dataColumns[name] as ResultsDataColumn;
                if (dataColumn == null)
                    return -1;

                ResultsDataColumn firstChild = null;
                foreach (ResultsDataColumn child in m_dataColumns)
                {
                    if (dataColumn == child.Parent)
                    {
                        // The parent leaves just before its first child is inserted at the
                        // parent's old position, so the first child takes its place.
                        if (firstChild == null)
                            RemoveColumn(FindColumnIndex(name));

                        // InsertColumn returns the current position of a child already shown, so
                        // the children after it are placed right behind it rather than at the
                        // parent's old spot.
                        index = InsertColumn(index, child.ColumnName);

                        if (firstChild == null)
                            firstChild = child;

                        index++;
                    }
                }

                // The first child's index is looked up again because later insertions may have
                // moved it.
                if (firstChild != null)
                    return FindColumnIndex(firstChild.ColumnName);

                return -1;
            }
            catch (Exception)
            {
            }

            return -1;
        }

        public bool CanCollapseColumn(int index)
        {
            if (index < 0 || index >= m_activeColumnStyles.Count)
                return false;

            try
            {
                ResultsDataColumn dataColumn = m_dataColumns[GetColumnName(index)] as ResultsDataColumn;
                if (dataColumn == null)
                    return false;

                if (dataColumn.Parent != null)
                    return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Collapses every shown child of this column. CollapseColumn on a child re-adds this
        /// column and removes that child and its siblings, so nested expansions disappear from the
        /// bottom up.
        /// </summary>
        private void CollapseChildrenOfDataColumn(ResultsDataColumn dataColumn)
        {
            foreach (ResultsDataColumn child in m_dataColumns)
            {
                if (child.Parent == dataColumn)
                {
                    int index = FindColumnIndex(child.ColumnName);
                    if (index != -1)
                        CollapseColumn(index);
                }
            }
        }

        /// <summary>
        /// Replaces a child column and all its shown siblings with their parent. Example: A.x and
        /// A.y shown at 3 and 4, collapse 4: A is inserted at 4, A.x is removed so A moves to 3,
        /// then A.y is removed, and 3 is returned.
        /// </summary>
        public int CollapseColumn(int index)
        {
            if (index < 0 || index >= m_activeColumnStyles.Count)
                return -1;

            try
            {
                ResultsDataColumn dataColumn = m_dataColumns[GetColumnName(index)] as ResultsDataColumn;
                if (dataColumn == null)
                    return -1;

                // Top-level columns cannot collapse and return -1.
                ResultsDataColumn parent = dataColumn.Parent;
                if (parent == null)
                    return -1;

                // The edit of the current cell ends before the parent moves the columns after it.
                EndEdit(m_activeColumnStyles[CurrentCell.ColumnNumber], CurrentCell.RowNumber, true);
                // The parent goes in at the collapsed column's position before any sibling is
                // removed, so it ends up where the group was.
                InsertColumn(index, parent.ColumnName);

                foreach (ResultsDataColumn sibling in m_dataColumns)
                {
                    if (sibling.Parent == parent)
                    {
                        // A sibling's own expanded children are collapsed first, so no
                        // grandchildren stay behind once the sibling is removed.
                        CollapseChildrenOfDataColumn(sibling);
                        RemoveColumn(FindColumnIndex(sibling.ColumnName));
                    }
                }

                return FindColumnIndex(parent.ColumnName);
            }
            catch (Exception)
            {
            }

            return -1;
        }

        /// <summary>
        /// Copies the grid's colours, header font and header visibility onto the active table
        /// style, which is what the grid draws and prints with, then drops the brushes so the next
        /// print builds them from the new colours.
        /// </summary>
        internal void RefreshTable()
        {
            if (m_activeStyle != null)
            {
                m_activeStyle.ColumnHeadersVisible = ColumnHeadersVisible;
                m_activeStyle.HeaderFont = HeaderFont;
                m_activeStyle.HeaderBackColor = HeaderBackColor;
                m_activeStyle.HeaderForeColor = HeaderForeColor;
                m_activeStyle.BackColor = BackColor;
                m_activeStyle.ForeColor = ForeColor;
                m_activeStyle.SelectionBackColor = SelectionBackColor;
                m_activeStyle.SelectionForeColor = SelectionForeColor;
                m_activeStyle.AlternatingBackColor = AlternatingBackColor;

                ReleaseBrushesAndPens();
            }
        }

        /// <summary>
        /// Each field is nulled after disposal so the lazy getters build fresh objects on next use.
        /// </summary>
        private void ReleaseBrushesAndPens()
        {
            if (m_foreBrush != null)
                m_foreBrush.Dispose();
            m_foreBrush = null;

            if (m_backBrush != null)
                m_backBrush.Dispose();
            m_backBrush = null;

            if (m_alternatingBackBrush != null)
                m_alternatingBackBrush.Dispose();
            m_alternatingBackBrush = null;

            if (m_headerForeBrush != null)
                m_headerForeBrush.Dispose();
            m_headerForeBrush = null;

            if (m_headerBackBrush != null)
                m_headerBackBrush.Dispose();
            m_headerBackBrush = null;

            if (m_gridLinePen != null)
                m_gridLinePen.Dispose();
            m_gridLinePen = null;
        }
        #endregion

        #region sorting
        /// <summary>
        /// When false, a header click neither sorts nor shows the "click to sort" tooltip.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Indicates whether the grid can be resorted by clicking on a column header.")]
        [Category("Behavior")]
        public bool HeaderClickSorting
        {
            get {return m_headerClickSorting;}
            set {m_headerClickSorting = value;}
        }

        /// <summary>
        /// Sorts by the column, then by the Time column ascending, so equal values keep time order.
        /// The direction flips on each click of the same column; selecting another column resets it
        /// through OnCurrentColumnIndexChanged, so its first click is ascending.
        /// </summary>
        private void Sort(string columnName)
        {
            if (m_dataView == null || !m_headerClickSorting)
                return;

            if (m_sortDirection == SortDirection.None)
                m_sortDirection = SortDirection.Ascending;
            else if (m_sortDirection == SortDirection.Ascending)
                m_sortDirection = SortDirection.Descending;
            else if (m_sortDirection == SortDirection.Descending)
                m_sortDirection = SortDirection.Ascending;

            bool ascending = m_sortDirection == SortDirection.Ascending;
            string direction = c_descending;
            if (ascending)
                direction = c_ascending;

            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Example: a second click on a column named Voltage gives "Voltage DESC, Time
                // ASC".
                m_dataView.Sort = string.Format("{0} {1}, {2} {3}", columnName, direction, c_timeColumn, c_ascending);
                BindColumns();
            }
            finally
            {
                Cursor.Current = oldCursor;
            }

            // The event is raised after the cursor is back, with the column name and whether the
            // order is ascending.
            OnColumnSorted(new ColumnSortedEventArgs(columnName, ascending));
        }

        [Category("Action")]
        [Description("Occurs after a the current column has been sorted by clicking on the column header.")]
        [Browsable(true)]
        public event ColumnSortedEventHandler ColumnSorted;

        /// <summary>
        /// Handlers receive the sorted column name and direction.
        /// </summary>
        protected virtual void OnColumnSorted(ColumnSortedEventArgs e)
        {
            if (ColumnSorted != null)
                ColumnSorted(this, e);
        }
        #endregion

        #region data source
        public ResultsTablePreferences Preferences
        {
            get {return m_preferences;}
        }

        /// <summary>
        /// Null when the name is not a column of the bound table or the column is not a
        /// ResultsDataColumn; a null name throws.
        /// </summary>
        public ResultsDataColumn FindDataColumn(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name", ResMgr.ArgumentStringCannotBeNull("column name"));

            try
            {
                return m_dataColumns[name] as ResultsDataColumn;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Old subscriptions are removed before any field is replaced, since RemoveOldEvents reads
        /// the old collections. A null table clears every field and returns null without touching
        /// DataSource. Existing columns are replayed through DataColumns_Changed as Add events, so
        /// initial and later columns take the same placement path.
        /// </summary>
        internal DataView SetupDataSource(DataTable dataTable)
        {
            RemoveOldEvents();

            m_dataTable = dataTable;
            m_activeStyle = null;
            m_activeColumnStyles = null;
            m_dataColumns = null;
            m_dataTableName = string.Empty;
            m_dataView = null;
            m_multiSelectStartingRow = -1;
            m_lastRowIndex = -1;

            if (dataTable == null)
                return null;

            m_dataView = new DataView(m_dataTable);
            if (m_dataView == null)
                return null;

            m_dataTableName = dataTable.TableName;
            if (m_dataTableName == null)
                return m_dataView;

            m_dataColumns = m_dataTable.Columns;
            if (m_dataColumns == null)
                return m_dataView;

            // A table style with the table's name is reused with its columns as they are;
            // otherwise a new one is made and registered.
            if (TableStyles.Contains(m_dataTableName))
            {
                m_activeStyle = TableStyles[m_dataTableName];
            }
            else
            {
                m_activeStyle = new DataGridTableStyle();
                m_activeStyle.MappingName = m_dataTableName;
                m_activeStyle.PreferredColumnWidth = c_defaultColumnWidth;
                m_activeStyle.ColumnHeadersVisible = ColumnHeadersVisible;
                m_activeStyle.RowHeadersVisible = true;
                // Row headers stay on but at zero width, so no row header column takes space.
                m_activeStyle.RowHeaderWidth = 0;
                m_activeStyle.AllowSorting = false;
                m_activeStyle.HeaderFont = HeaderFont;
                m_activeStyle.HeaderForeColor = HeaderForeColor;
                m_activeStyle.HeaderBackColor = HeaderBackColor;
                m_activeStyle.BackColor = BackColor;
                m_activeStyle.ForeColor = ForeColor;
                m_activeStyle.SelectionBackColor = SelectionBackColor;
                m_activeStyle.SelectionForeColor = SelectionForeColor;

                // A new style may have new colours, so the cached print brushes are dropped.
                ReleaseBrushesAndPens();

                TableStyles.Add(m_activeStyle);
            }

            m_activeColumnStyles = m_activeStyle.GridColumnStyles;

            // The grid is bound before columns are added, and the view allows neither new nor
            // deleted rows from the grid.
            m_dataView.AllowNew = false;
            m_dataView.AllowDelete = false;
            DataSource = m_dataView;

            // Later column additions to the table also go through DataColumns_Changed.
            m_dataColumns.CollectionChanged += new CollectionChangeEventHandler(DataColumns_Changed);
            foreach (DataColumn dataColumn in m_dataColumns)
                DataColumns_Changed(m_dataColumns, new CollectionChangeEventArgs(CollectionChangeAction.Add, dataColumn));

            ResultsTable resultsTable = m_dataTable as ResultsTable;
            if (resultsTable != null)
            {
                // Bulk loads of a ResultsTable unbind the grid for their duration through these
                // two handlers.
                resultsTable.BeginLoadResults += new EventHandler(Table_BeginLoadData);
                resultsTable.EndLoadResults += new EventHandler(Table_EndLoadData);
            }

            return m_dataView;
        }

        /// <summary>
        /// Removing a freshly built delegate with the same target and method detaches the earlier
        /// subscription, so each handler is removed once.
        /// </summary>
        private void RemoveOldEvents()
        {
            if (m_activeColumnStyles != null)
            {
                foreach (DataGridColumnStyle style in m_activeColumnStyles)
                {
                    if (style != null)
                    {
                        style.WidthChanged -= new EventHandler(Column_WidthChanged);
                        style.HeaderTextChanged -= new EventHandler(Column_HeaderTextChanged);
                    }
                }
            }

            if (m_dataColumns != null)
                m_dataColumns.CollectionChanged -= new CollectionChangeEventHandler(DataColumns_Changed);

            if (m_dataTable != null)
            {
                ResultsTable resultsTable = m_dataTable as ResultsTable;
                if (resultsTable != null)
                {
                    resultsTable.BeginLoadResults -= new EventHandler(Table_BeginLoadData);
                    resultsTable.EndLoadResults -= new EventHandler(Table_EndLoadData);
                }
            }
        }

        /// <summary>
        /// While results load the grid is unbound, so it does not react to each new row.
        /// </summary>
        private void Table_BeginLoadData(object sender, EventArgs e)
        {
            DataSource = null;
        }

        private void Table_EndLoadData(object sender, EventArgs e)
        {
            DataSource = m_dataView;

            // After reattaching, the current row is selected again so the highlight survives the
            // reload (once the grid has its handle: Mono sets no current cell before).
            int currentRow = CurrentRowIndex;
            if (currentRow >= 0 && IsHandleCreated)
            {
                Select(currentRow);
                CurrentCell = new DataGridCell(currentRow, CurrentColumnIndex);
            }
        }

        /// <summary>
        /// Raised by the column collection, possibly off the UI thread; Invoke runs the same method
        /// on the control's thread and waits for it. Only Add actions are handled; any error is
        /// swallowed.
        /// </summary>
        private void DataColumns_Changed(object sender, CollectionChangeEventArgs e)
        {
            if (InvokeRequired)
            {
                CollectionChangeEventHandler handler = new CollectionChangeEventHandler(DataColumns_Changed);
                Invoke(handler, new object[] {sender, e});
                return;
            }

            try
            {
                if (e.Action == CollectionChangeAction.Add)
                {
                    ResultsDataColumn dataColumn = e.Element as ResultsDataColumn;
                    if (dataColumn == null)
                    {
                        // only results columns are supported
                        DataColumn plainColumn = e.Element as DataColumn;
                        // A plain DataColumn is taken back out of the table right away; the
                        // removal raises a Remove action, which this handler ignores.
                        if (plainColumn != null)
                            m_dataColumns.Remove(plainColumn);

                        return;
                    }

                    // A column re-added under a name already shown replaces the old style, so the
                    // new column's settings take effect.
                    int existing = FindColumnIndex(dataColumn.ColumnName);
                    if (existing != -1)
                        RemoveColumn(existing);

                    ResultsTablePreference preference = null;
                    if (Preferences.Contains(dataColumn.ColumnName))
                        preference = Preferences[dataColumn.ColumnName];

                    ResultsDataColumn parent = dataColumn.Parent;

                    // A saved preference wins: it is applied to the data column, which is shown at
                    // the end only if the preference says visible.
                    if (preference != null)
                    {
                        preference.UpdateDataColumn(dataColumn);
                        if (preference.Visible)
                            InsertDataColumn(-1, dataColumn);
                    }
                    else if (parent == null)
                    {
                        InsertDataColumn(-1, dataColumn);
                    }
                    else
                    {
                        // A child is shown only when its parent is not shown, which means the
                        // parent is expanded. Example: with A expanded into A.x at 2 and A.y at 3,
                        // a new A.z goes to 4; with no sibling shown it stays hidden.
                        int parentIndex = FindColumnIndex(parent.ColumnName);
                        if (parentIndex == -1)
                        {
                            // place it after the last visible sibling
                            int lastSiblingIndex = -1;
                            foreach (ResultsDataColumn sibling in m_dataColumns)
                            {
                                if (sibling.Parent == parent)
                                {
                                    int siblingIndex = FindColumnIndex(sibling.ColumnName);
                                    if (siblingIndex != -1)
                                        lastSiblingIndex = siblingIndex;
                                }
                            }

                            if (lastSiblingIndex != -1)
                                InsertDataColumn(lastSiblingIndex + 1, dataColumn);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region printing
        /// <summary>
        /// The page setup dialog edits m_printDocument's default page settings, which PrintingPages
        /// reads.
        /// </summary>
        internal void ShowPageSetupDialog()
        {
            m_pageSetupDialog.ShowDialog(this);
        }

        /// <summary>
        /// Does nothing without rows or shown columns. The layout built here lasts only while the
        /// dialog is open and is built again by BeginPrint when the preview renders.
        /// </summary>
        internal void ShowPrintPreviewDialog()
        {
            if (m_dataView == null)
                return;

            if (m_activeColumnStyles == null)
                return;

            if (m_activeColumnStyles.Count <= 0)
                return;

            // Mono's preview and print dialogs each leave their controller on the document; the
            // preview starts from none, and the document's own controller is put back afterwards.
            PrintController printController = m_printDocument.PrintController;
            // The stored controller is put back after the dialog closes.
            m_printDocument.PrintController = null;
            m_printPages = new PrintingPages(this);
            m_printPreviewDialog.ShowDialog(this);
            m_printPages = null;
            m_printDocument.PrintController = printController;
        }

        /// <summary>
        /// Resets the range to all pages, builds a layout to learn the page count, and offers 1 to
        /// that count in the dialog. BeginPrint builds the layout again with the range the user
        /// chose.
        /// </summary>
        internal void ShowPrintDialog()
        {
            if (m_dataView == null)
                return;

            if (m_activeColumnStyles == null)
                return;

            if (m_activeColumnStyles.Count <= 0)
                return;

            m_printDialog.PrinterSettings.PrintRange = PrintRange.AllPages;
            m_printPages = new PrintingPages(this);

            int pageCount = m_printPages.PageCount;
            m_printDialog.PrinterSettings.MinimumPage = 1;
            m_printDialog.PrinterSettings.MaximumPage = pageCount;
            m_printDialog.PrinterSettings.FromPage = 1;
            m_printDialog.PrinterSettings.ToPage = pageCount;

            if (m_printDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // A failure while printing is reported to the user in a message box and not
                    // passed on.
                    m_printDocument.Print();
                }
                catch
                {
                    MessageBox.Show(this, ResMgr.PrintFailedErrorMessage, ResMgr.PrintFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// A fresh layout per job picks up the chosen range and restarts the row cursor at its
        /// first row.
        /// </summary>
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            m_printPages = new PrintingPages(this);
        }

        /// <summary>
        /// Prints one page: the headers, then rows until NextRow says the page is full or the range
        /// is done, a line under the header and a footer. Without a layout, style, columns or rows
        /// it stops the job.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (m_printPages == null || m_activeStyle == null || m_activeColumnStyles == null || RowCount <= 0)
            {
                e.HasMorePages = false;
                return;
            }

            int pageNumber = m_printPages.PageNumber;
            int firstRow = m_printPages.CurrentRow;
            Rectangle headerBounds = m_printPages.GetHeaderBounds();
            Rectangle footerBounds = m_printPages.GetFooterBounds();

            StringFormat format = new StringFormat(StringFormat.GenericDefault);
            format.FormatFlags = StringFormatFlags.NoWrap;

            // print the header
            for (int column = 0; column < m_activeColumnStyles.Count; column++)
            {
                // Header cells are filled with the header colour, labelled with the header font
                // and outlined in the dark control colour.
                Rectangle bounds = m_printPages.GetHeaderBounds(column);
                string headerText = m_activeColumnStyles[column].HeaderText;
                e.Graphics.FillRectangle(HeaderBackBrush, bounds);
                DrawCenterText(e.Graphics, headerText, HeaderFont, HeaderForeBrush, bounds, format);
                e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, bounds);
            }

            // print the rows
            bool alternate = false;
            // A cursor already past the range prints only headers and the footer.
            bool pageDone = m_printPages.CurrentRow > m_printPages.LastRow;
            while (!pageDone)
            {
                for (int column = 0; column < m_activeColumnStyles.Count; column++)
                {
                    Rectangle bounds = m_printPages.GetCellBounds(column);
                    string cellText = GetFormattedCellText(m_printPages.CurrentRow, column);
                    // One extra pixel of width makes neighbouring cell borders overlap into a
                    // single line.
                    bounds.Width += 1;

                    e.Graphics.FillRectangle(BackBrush, bounds);
                    // Shading alternates per printed row and restarts with every page, since the
                    // flag is local to this call.
                    if (alternate)
                        e.Graphics.FillRectangle(AlternatingBackBrush, bounds);
                    else
                        e.Graphics.FillRectangle(BackBrush, bounds);

                    DrawCenterText(e.Graphics, cellText, Font, ForeBrush, bounds, format);
                    e.Graphics.DrawRectangle(GridLinePen, bounds);
                }

                // NextRow moves the cursor and reports whether this page is done.
                pageDone = m_printPages.NextRow();
                alternate = !alternate;
            }

            // A line is drawn along the header's bottom edge from its left to its right.
            e.Graphics.DrawLine(SystemPens.ControlDarkDark, headerBounds.Left, headerBounds.Bottom, headerBounds.Right, headerBounds.Bottom);

            // print the footer
            string footer = string.Format(ResMgr.ResultTablePrintPageFooter, pageNumber, firstRow + 1, m_printPages.CurrentRow);
            // The footer receives the page number, the first printed row as a 1-based number, and
            // the cursor, which is one past the last printed row and so is that row's 1-based
            // number; printing rows 0 to 39 gives 1 and 40.
            e.Graphics.DrawString(footer, Font, ForeBrush, footerBounds, format);

            // More pages follow while rows up to the last printable row remain.
            e.HasMorePages = m_printPages.CurrentRow <= m_printPages.LastRow;
        }

        /// <summary>
        /// Moves text down to centre a single line vertically: offset = (height - font height) / 2
        /// - 1, at least 0. A 20-pixel cell with a 13-pixel font gives an offset of 2.
        /// </summary>
        private void DrawCenterText(Graphics graphics, string text, Font font, Brush brush, Rectangle rectangle, StringFormat format)
        {
            int offset = (rectangle.Height - font.Height) / 2 - 1;
            if (offset < 0)
                offset = 0;

            rectangle.Y += offset;
            rectangle.Height -= offset;

            graphics.DrawString(text, font, brush, rectangle, format);
        }

        /// <summary>
        /// Formats a cell the way Copy does; any failure gives an empty string.
        /// </summary>
        private string GetFormattedCellText(int rowIndex, int columnIndex)
        {
            string text = string.Empty;
            try
            {
                DataGridTextBoxColumn textColumn = m_activeColumnStyles[columnIndex] as DataGridTextBoxColumn;
                object value = null;
                try
                {
                    value = SafeAccess(rowIndex, columnIndex);
                    IFormattable formattable = value as IFormattable;
                    if (formattable != null)
                    {
                        if (textColumn != null)
                            text = formattable.ToString(textColumn.Format, textColumn.FormatInfo);
                        else
                            text = value.ToString();
                    }
                    else
                        text = value.ToString();
                }
                catch (IndexOutOfRangeException)
                {
                    text = string.Empty;
                }
            }
            catch (Exception)
            {
            }

            return text;
        }
        #endregion

        #region keyboard and mouse
        /// <summary>
        /// Space toggles Use from the current row's value: with Ctrl only the current row changes,
        /// otherwise every selected row takes the opposite of the current row's value. Example: the
        /// current row checked and two selected rows unchecked leaves all three unchecked.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            Keys modifiers = ModifierKeys;
            bool shift = (modifiers & Keys.Shift) == Keys.Shift;
            bool control = (modifiers & Keys.Control) == Keys.Control;

            if (key == Keys.Space)
            {
                int row = CurrentCell.RowNumber;
                if (row >= 0 && m_dataView != null && DataSource != null)
                {
                    Cursor oldCursor = Cursor.Current;
                    int rowCount = RowCount;
                    try
                    {
                        if (rowCount > c_useWaitCursorThreshold)
                            Cursor.Current = Cursors.WaitCursor;

                        bool use = IsUseChecked(row);
                        use = !use;

                        if (control)
                            CheckUseOnRow(row, use);
                        else
                            CheckUseOnSelectedRows(use);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        Cursor.Current = oldCursor;
                    }

                    e.Handled = true;
                }
            }
            else if (!shift)
            {
                // After the base grid moves the current cell, its row is highlighted so the
                // selection follows keyboard navigation.
                base.OnKeyUp(e);

                if (RowCount > 0 && DataSource != null)
                {
                    try
                    {
                        int row = CurrentCell.RowNumber;
                        if (row >= 0)
                            Select(row);
                    }
                    catch (Exception)
                    {
                    }
                }
                return;
            }

            // Keys held with Shift go to the base grid without reselecting, leaving its range
            // selection alone.
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Each press first hides any drag ghost and clears the tracking left by the previous
        /// press, then acts on what lies under the pointer.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            EndColumnDrag();

            m_mouseDownTrackDragColumnHeader = null;
            m_mouseDownPoint = new Point(e.X, e.Y);
            m_mouseDownTrackResizeColumnHeader = null;
            m_mouseDownDataRowView = null;
            m_mouseDownUseValue = true;

            DataGrid.HitTestInfo hit = HitTest(m_mouseDownPoint);

            Keys modifiers = ModifierKeys;
            bool shift = (modifiers & Keys.Shift) == Keys.Shift;
            bool control = (modifiers & Keys.Control) == Keys.Control;

            if (hit.Type == HitTestType.ColumnHeader)
            {
                // The first press on another header only selects it; a left press there also arms
                // a possible drag.
                if (hit.Column != m_currentColumn.Index)
                {
                    m_currentColumn.Index = hit.Column;
                    if (e.Button == MouseButtons.Left)
                    {
                        m_currentColumn.ButtonState = ColumnButtonState.ButtonDrag;
                        m_mouseDownTrackDragColumnHeader = hit;
                    }
                    else
                        m_currentColumn.ButtonState = ColumnButtonState.Selected;
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // A press on the selected header is sorted into the expand zone, the close
                    // zone or the body. A button that is hidden or not allowed counts as the body,
                    // which arms a drag and marks the header pushed for sorting.
                    ColumnButtonHitInfo hitInfo = HitTestColumnHeader(hit, m_mouseDownPoint);
                    if (hitInfo == ColumnButtonHitInfo.ExpandButton)
                    {
                        if (m_currentColumn.CanExpand && m_headerExpandButtonVisible)
                            m_currentColumn.ButtonState = ColumnButtonState.ExpandPushed;
                        else
                        {
                            m_mouseDownTrackDragColumnHeader = hit;
                            m_currentColumn.ButtonState = ColumnButtonState.ButtonPushed;
                        }
                    }
                    else if (hitInfo == ColumnButtonHitInfo.CloseButton)
                    {
                        if (m_headerRemoveButtonVisible && !m_currentColumn.IsUse)
                            m_currentColumn.ButtonState = ColumnButtonState.ClosePushed;
                        else
                        {
                            m_mouseDownTrackDragColumnHeader = hit;
                            m_currentColumn.ButtonState = ColumnButtonState.ButtonPushed;
                        }
                    }
                    else
                    {
                        m_mouseDownTrackDragColumnHeader = hit;
                        m_currentColumn.ButtonState = ColumnButtonState.ButtonPushed;
                    }
                }

                // Header presses show the header menu when one is set.
                if (m_columnHeaderContextMenu != null)
                    base.ContextMenu = m_columnHeaderContextMenu;
            }
            else if (hit.Type == HitTestType.ColumnResize)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A left press on a resize border is remembered so a following double-click
                    // records the column's width.
                    m_mouseDownTrackResizeColumnHeader = hit;
                    m_currentColumn.ButtonState = ColumnButtonState.None;
                }

                base.ContextMenu = m_contextMenu;
            }
            else if (hit.Type == HitTestType.Cell)
            {
                if (e.Button == MouseButtons.Left && DataSource != null)
                {
                    if (shift)
                    {
                        // extend the selection from the starting row
                        if (m_multiSelectStartingRow > RowCount - 1)
                            m_multiSelectStartingRow = -1;

                        // An anchor row that was deselected is dropped, and the current cell's row
                        // becomes the anchor.
                        if (m_multiSelectStartingRow > 0)
                        {
                            try
                            {
                                if (!IsSelected(m_multiSelectStartingRow))
                                    m_multiSelectStartingRow = -1;
                            }
                            catch (IndexOutOfRangeException)
                            {
                                m_multiSelectStartingRow = -1;
                            }
                        }

                        int clickedRow = hit.Row;
                        if (m_multiSelectStartingRow < 0)
                            m_multiSelectStartingRow = CurrentCell.RowNumber;

                        // The base grid moves the current cell first; then every row between the
                        // anchor and the clicked row is highlighted, in either direction.
                        base.OnMouseDown(e);

                        int firstRow = Math.Min(m_multiSelectStartingRow, clickedRow);
                        int lastRow = Math.Max(m_multiSelectStartingRow, clickedRow);
                        for (int row = firstRow; row <= lastRow; row++)
                        {
                            try
                            {
                                if (row >= 0)
                                    Select(row);
                            }
                            catch (IndexOutOfRangeException)
                            {
                            }
                        }
                        return;
                    }

                    if (control)
                    {
                        // toggle the selection of the clicked row
                        CurrentCell = new DataGridCell(hit.Row, hit.Column);
                        // A Ctrl-click ends any Shift range, so the next Shift-click anchors on
                        // this row.
                        m_multiSelectStartingRow = -1;

                        int row = hit.Row;
                        try
                        {
                            if (IsSelected(row))
                            {
                                if (row >= 0)
                                    UnSelect(row);
                            }
                            else if (row >= 0)
                                Select(row);
                        }
                        catch (IndexOutOfRangeException)
                        {
                        }
                        return;
                    }

                    // The row view and its Use value are kept so mouse-up can toggle Use only when
                    // the release lands on the same row and column.
                    m_mouseDownDataRowView = m_dataView[hit.Row];
                    m_mouseDownUseValue = (bool)m_mouseDownDataRowView[c_useColumn];

                    // The base press handling is skipped here; the current cell and the single
                    // highlighted row are set directly.
                    CurrentCell = new DataGridCell(hit.Row, hit.Column);
                    m_currentColumn.Index = hit.Column;
                    m_multiSelectStartingRow = -1;
                    ResetSelection();

                    int selectedRow = hit.Row;
                    try
                    {
                        if (selectedRow >= 0)
                            Select(selectedRow);
                    }
                    catch (IndexOutOfRangeException)
                    {
                    }
                    return;
                }

                // Any other press keeps the selection for the row menu: Mono's grid clears it on
                // any press on a cell.
                base.ContextMenu = m_contextMenu;
                return;
            }
            else
            {
                // Presses elsewhere, such as empty space, set the current column from the hit and
                // show the cell menu.
                m_currentColumn.Index = hit.Column;
                base.ContextMenu = m_contextMenu;
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Until the header is at least Selected, any header hit counts as the column button. After
        /// that, square zones as wide as the header is high are used: expand at the left, close at
        /// the right, shrunk when the header is narrow; other points give None. Example for a 100
        /// by 20 header at x 0: expand 0 to 20, close 80 to 100.
        /// </summary>
        private ColumnButtonHitInfo HitTestColumnHeader(DataGrid.HitTestInfo hit, Point position)
        {
            ColumnButtonHitInfo hitInfo = ColumnButtonHitInfo.None;

            if (hit == null)
                hit = HitTest(position);

            ColumnButtonState state = m_currentColumn.ButtonState;
            if (state <= ColumnButtonState.ButtonPushed)
            {
                if (hit.Type == HitTestType.ColumnHeader)
                    hitInfo = ColumnButtonHitInfo.ColumnButton;
            }
            else
            {
                Rectangle bounds = m_columnHeaderSizes.GetRectangle(hit.Column);
                if (hit.Type == HitTestType.ColumnHeader)
                {
                    int closeWidth = bounds.Height;
                    if (closeWidth > bounds.Width)
                        closeWidth = bounds.Width;

                    int expandWidth = bounds.Height;
                    if (expandWidth > bounds.Width - closeWidth)
                        expandWidth = bounds.Width - closeWidth;

                    if (expandWidth < 0)
                        expandWidth = 0;

                    if (position.X >= bounds.Left && position.X <= bounds.Left + expandWidth)
                        hitInfo = ColumnButtonHitInfo.ExpandButton;
                    else if (position.X <= bounds.Right && position.X >= bounds.Right - closeWidth)
                        hitInfo = ColumnButtonHitInfo.CloseButton;
                }
            }

            return hitInfo;
        }

        /// <summary>
        /// The setter stores an empty string but passes null to the ToolTip to clear it. It calls
        /// SetToolTip only when the text changes, so repeated mouse moves over one zone cost
        /// nothing.
        /// </summary>
        private string ToolTipText
        {
            get {return m_toolTipText;}
            set
            {
                if (value == null)
                    throw new ArgumentNullException("ToolTipText", ResMgr.ArgumentStringCannotBeNull("ToolTipText"));

                if (!ShowToolTips)
                    value = string.Empty;

                if (m_toolTipText != value)
                {
                    m_toolTipText = value;
                    if (value.Length == 0)
                        value = null;

                    m_toolTip.SetToolTip(this, value);
                }
            }
        }

        /// <summary>
        /// Keeps the selected header's state in step with the pointer. A pushed button turns
        /// pushed-away once the pointer moves more than the header height from the press point and
        /// back when it returns. Example: a 20-pixel header, press at (50,10), move to (75,10): 25
        /// &gt; 20 gives pushed-away, which OnClick ignores. Then hover states and tooltips are
        /// set.
        /// </summary>
        private void AnimateHeader(Point mousePoint)
        {
            ColumnButtonState state = m_currentColumn.ButtonState;
            bool pushed = state == ColumnButtonState.ClosePushed || state == ColumnButtonState.ExpandPushed;
            bool pushedAway = state == ColumnButtonState.ClosePushedAway || state == ColumnButtonState.ExpandPushedAway;

            if (pushed || pushedAway)
            {
                if (Math.Abs(m_mouseDownPoint.X - mousePoint.X) > m_columnHeaderSizes.Height ||
                    Math.Abs(m_mouseDownPoint.Y - mousePoint.Y) > m_columnHeaderSizes.Height)
                {
                    if (pushed)
                        state++;
                }
                else if (pushedAway)
                    state--;

                m_currentColumn.ButtonState = state;
            }

            DataGrid.HitTestInfo hit = HitTest(mousePoint.X, mousePoint.Y);
            if (hit.Type == HitTestType.ColumnHeader && hit.Column == m_currentColumn.Index)
            {
                // Pressed or dragged states keep their look, with no tooltip, until the button is
                // released.
                if (state != ColumnButtonState.Selected &&
                    state != ColumnButtonState.ExpandHover &&
                    state != ColumnButtonState.CloseHover)
                {
                    ToolTipText = string.Empty;
                    return;
                }

                ColumnButtonHitInfo hitInfo = HitTestColumnHeader(hit, mousePoint);
                if (hitInfo == ColumnButtonHitInfo.ExpandButton && m_currentColumn.CanExpand && m_headerExpandButtonVisible)
                {
                    ToolTipText = ResMgr.ClickToExpand(GetColumnName(hit.Column));
                    m_currentColumn.ButtonState = ColumnButtonState.ExpandHover;
                    return;
                }

                if (hitInfo == ColumnButtonHitInfo.CloseButton && m_headerRemoveButtonVisible && !m_currentColumn.IsUse)
                {
                    ToolTipText = ResMgr.ClickToRemove(GetColumnName(hit.Column));
                    m_currentColumn.ButtonState = ColumnButtonState.CloseHover;
                    return;
                }

                // Over the header body the tooltip depends on whether it is the "Use" column and
                // whether header-click sorting is on.
                string name = GetColumnName(hit.Column);
                if (name == c_useColumn)
                    ToolTipText = ResMgr.CheckRowsAreUsed;
                else if (m_headerClickSorting)
                    ToolTipText = ResMgr.ClickToSort(name);
                else
                    ToolTipText = ResMgr.ColumnToolTip(name);

                m_currentColumn.ButtonState = ColumnButtonState.Selected;
                return;
            }

            // Over another header the pointer invites a click to select; any hover on the selected
            // header's buttons drops back to Selected.
            if (hit.Type == HitTestType.ColumnHeader)
            {
                string name = GetColumnName(hit.Column);
                if (name == c_useColumn)
                    ToolTipText = ResMgr.CheckRowsAreUsed;
                else
                    ToolTipText = ResMgr.ClickToSelect(name);

                if (state == ColumnButtonState.ExpandHover || state == ColumnButtonState.CloseHover)
                    m_currentColumn.ButtonState = ColumnButtonState.Selected;
            }
            else
            {
                ToolTipText = string.Empty;

                if (state == ColumnButtonState.ExpandHover || state == ColumnButtonState.CloseHover)
                    m_currentColumn.ButtonState = ColumnButtonState.Selected;
            }
        }

        /// <summary>
        /// A drag starts once the pointer moves past the system drag distance from the press. The
        /// column name travels as the drag data; the "Use" column never starts one. DoDragDrop
        /// waits until the drop ends, so the ghost is cleared and the drag disarmed afterwards.
        /// </summary>
        private void TrackHeaderDragDrop(Point mousePoint)
        {
            if (m_mouseDownTrackDragColumnHeader == null)
                return;

            if (m_activeColumnStyles == null)
                return;

            if (Math.Abs(m_mouseDownPoint.X - mousePoint.X) > SystemInformation.DragSize.Width ||
                Math.Abs(m_mouseDownPoint.Y - mousePoint.Y) > SystemInformation.DragSize.Height)
            {
                string name = GetColumnName(m_mouseDownTrackDragColumnHeader.Column);
                if (name != c_useColumn)
                {
                    DragColumn(m_mouseDownTrackDragColumnHeader.Column, m_mouseDownPoint, mousePoint);
                    DoDragDrop(name, DragDropEffects.Move);
                    m_currentColumn.ButtonState = ColumnButtonState.Selected;
                    EndColumnDrag();
                    m_mouseDownTrackDragColumnHeader = null;
                }
            }
        }

        /// <summary>
        /// Animation runs before drag tracking, so the pushed state is already settled when a drag
        /// begins.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point mousePoint = new Point(e.X, e.Y);
            AnimateHeader(mousePoint);
            TrackHeaderDragDrop(mousePoint);
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Leaving the control removes the hover look from the header buttons.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            ColumnButtonState state = m_currentColumn.ButtonState;
            if (state == ColumnButtonState.ExpandHover || state == ColumnButtonState.CloseHover)
                m_currentColumn.ButtonState = ColumnButtonState.Selected;

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// On a left release, plain header states become Selected and the drag is disarmed; hover
        /// and pushed states also fall back to Selected.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ColumnButtonState state = m_currentColumn.ButtonState;
                if (m_currentColumn.ButtonState <= ColumnButtonState.ButtonPushed)
                {
                    m_mouseDownTrackDragColumnHeader = null;
                    m_currentColumn.ButtonState = ColumnButtonState.Selected;
                }
                else if (state > ColumnButtonState.Selected)
                    m_currentColumn.ButtonState = ColumnButtonState.Selected;

                DataGrid.HitTestInfo hit = HitTest(e.X, e.Y);
                if (hit.Type == HitTestType.Cell)
                {
                    Keys modifiers = ModifierKeys;
                    bool shift = (modifiers & Keys.Shift) == Keys.Shift;
                    bool control = (modifiers & Keys.Control) == Keys.Control;

                    // The release moves the current cell to the cell under the pointer.
                    CurrentCell = new DataGridCell(hit.Row, hit.Column);

                    if (!shift && !control && DataSource != null)
                    {
                        base.OnMouseUp(e);

                        // a click on the use column toggles the use value
                        int useIndex = FindColumnIndex(c_useColumn);
                        // Use flips only when the press and release hit the same cell of the "Use"
                        // column and the row under it is still the one pressed; the new value is
                        // the opposite of the value read at press time.
                        if (useIndex == hit.Column)
                        {
                            hit = HitTest(m_mouseDownPoint);
                            if (hit.Row == CurrentCell.RowNumber &&
                                hit.Column == CurrentCell.ColumnNumber &&
                                m_mouseDownDataRowView != null)
                            {
                                if (m_mouseDownDataRowView.Row == m_dataView[CurrentCell.RowNumber].Row)
                                {
                                    m_mouseDownDataRowView[c_useColumn] = !m_mouseDownUseValue;
                                    OnUseColumnValueChanged(new EventArgs());
                                    Refresh();
                                }
                            }
                        }

                        // Afterwards only the current row is highlighted.
                        ResetSelection();

                        int row = CurrentCell.RowNumber;
                        try
                        {
                            if (row >= 0)
                                Select(row);
                        }
                        catch (IndexOutOfRangeException)
                        {
                        }

                        // the row may have moved, follow it
                        if (m_mouseDownDataRowView != null &&
                            m_mouseDownDataRowView.Row != m_dataView[CurrentCell.RowNumber].Row)
                        {
                            // When the Use change moved the pressed row, for example in a view
                            // sorted on Use, the current cell follows it to its new position and
                            // only that row is highlighted.
                            int rowCount = RowCount;
                            try
                            {
                                for (int index = 0; index < rowCount; index++)
                                {
                                    if (m_dataView[index].Row == m_mouseDownDataRowView.Row)
                                    {
                                        CurrentCell = new DataGridCell(index, CurrentCell.ColumnNumber);
                                        ResetSelection();
                                        row = CurrentCell.RowNumber;
                                        if (row >= 0)
                                            Select(row);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        return;
                    }
                }
            }

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Reads and writes m_contextMenu rather than the base menu, which OnMouseDown switches
        /// between this and the header menu per press.
        /// </summary>
        [DefaultValue(null)]
        [Category("Behavior")]
        [Browsable(true)]
        [Description("The shortcut menu to display when the user right clicks on data grid cells")]
        public override ContextMenu ContextMenu
        {
            get {return m_contextMenu;}
            set {m_contextMenu = value;}
        }

        /// <summary>
        /// Menu shown after a press on a column header; null keeps the cell menu there.
        /// </summary>
        [DefaultValue(null)]
        [Description("The shortcut menu to display when the user right clicks on the column headers")]
        [Browsable(true)]
        [Category("Behavior")]
        public ContextMenu HeaderContextMenu
        {
            get {return m_columnHeaderContextMenu;}
            set {m_columnHeaderContextMenu = value;}
        }
        #endregion

        #region drag and drop
        /// <summary>
        /// A move shows the hand cursor; every other effect uses the default cursors.
        /// </summary>
        protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
        {
            base.OnGiveFeedback(e);

            if ((e.Effect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = m_dragCursor;
                return;
            }

            e.UseDefaultCursors = true;
        }

        /// <summary>
        /// While a header drag from this grid is over it, the ghost follows the pointer, and a drop
        /// is allowed only on a header or resize border other than the "Use" column, and only for
        /// data naming a column of the bound table. Any other drag hides the ghost.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);

            Point point = PointToClient(new Point(e.X, e.Y));
            if (m_mouseDownTrackDragColumnHeader != null)
            {
                DragColumn(m_mouseDownTrackDragColumnHeader.Column, m_mouseDownPoint, point);

                DataGrid.HitTestInfo hit = HitTest(point.X, point.Y);
                e.Effect = DragDropEffects.None;

                if (hit.Type == HitTestType.ColumnHeader || hit.Type == HitTestType.ColumnResize)
                {
                    if (hit.Row != -1)
                        return;

                    if (hit.Column == FindColumnIndex(c_useColumn))
                        return;

                    string name = null;
                    try
                    {
                        name = e.Data.GetData(DataFormats.Text).ToString();
                        if (name == null)
                            return;

                        if (FindDataColumn(name) == null)
                            return;

                        e.Effect = DragDropEffects.Move;
                        Cursor.Current = m_dragCursor;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
                EndColumnDrag();
        }

        /// <summary>
        /// Drops on a header or resize border move the dragged column there; other spots do
        /// nothing.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            Point point = PointToClient(new Point(e.X, e.Y));
            DataGrid.HitTestInfo hit = HitTest(point.X, point.Y);

            if (hit.Type == HitTestType.ColumnHeader || hit.Type == HitTestType.ColumnResize)
            {
                EndColumnDrag();

                // A drop on a resize border inserts after the column on its left, hence the index
                // plus one.
                int index = hit.Column;
                if (hit.Type == HitTestType.ColumnResize)
                    index++;

                // dropped on itself
                if (m_mouseDownTrackDragColumnHeader != null && index == m_mouseDownTrackDragColumnHeader.Column)
                {
                    // A drop onto the dragged column's own position changes nothing but the header
                    // state.
                    m_currentColumn.ButtonState = ColumnButtonState.Selected;
                    m_mouseDownTrackDragColumnHeader = null;
                    base.OnDragDrop(e);
                    return;
                }

                string name = e.Data.GetData(DataFormats.Text).ToString();
                // The dragged column is removed before it is inserted at the drop index, so the
                // index applies to the shortened list. Example A B C D E: B dropped on D gives A C
                // D B E; D dropped on B gives A D B C E.
                if (m_mouseDownTrackDragColumnHeader != null && index != m_mouseDownTrackDragColumnHeader.Column)
                    RemoveColumn(FindColumnIndex(name));

                // A drop carrying a shown name without a tracked drag from this grid leaves that
                // column where it is, since InsertColumn returns its current index.
                int newIndex = InsertColumn(index, name);
                base.OnDragDrop(e);

                m_mouseDownTrackDragColumnHeader = null;
                // The moved column becomes the selected header.
                m_currentColumn.Index = newIndex;
            }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);

            // On entry the ghost appears at the press point, before the first DragOver moves it.
            if (m_mouseDownTrackDragColumnHeader != null)
                DragColumn(m_mouseDownTrackDragColumnHeader.Column, m_mouseDownPoint, m_mouseDownPoint);
        }

        protected override void OnDragLeave(EventArgs e)
        {
            EndColumnDrag();
            base.OnDragLeave(e);
        }

        /// <summary>
        /// The grip offset is fixed on the first call of a drag, so the ghost keeps the point of
        /// the header that was pressed under the pointer; EndColumnDrag resets it.
        /// </summary>
        private void DragColumn(int index, Point from, Point to)
        {
            if (m_activeColumnStyles == null)
                return;

            if (index < 0 || index >= m_activeColumnStyles.Count)
                return;

            if (m_mouseDownTrackDragDelta == 0)
                m_mouseDownTrackDragDelta = from.X - m_columnHeaderSizes.Left(index);

            m_dragButton.ForeColor = m_activeStyle.HeaderForeColor;
            m_dragButton.BackColor = m_activeStyle.HeaderBackColor;
            m_dragButton.Width = m_columnHeaderSizes.Width(index);
            m_dragButton.Text = m_activeColumnStyles[index].HeaderText;
            m_dragButton.Height = m_columnHeaderSizes.Height;
            m_dragButton.Left = Left + to.X - m_mouseDownTrackDragDelta;
            // The ghost sits two pixels below the pointer, in the header colours and with the
            // header text of the dragged column.
            m_dragButton.Top = to.Y + 2;
            m_dragButton.Visible = true;
            m_dragButton.BringToFront();
        }

        /// <summary>
        /// Called on every press, drag exit and drag end, so the ghost never stays visible.
        /// </summary>
        private void EndColumnDrag()
        {
            m_dragButton.Visible = false;
            m_mouseDownTrackDragDelta = 0;
        }
        #endregion

        #region overrides and column events
        /// <summary>
        /// Showing or hiding the caption moves the header band, so it is measured again.
        /// </summary>
        protected override void OnCaptionVisibleChanged(EventArgs e)
        {
            base.OnCaptionVisibleChanged(e);
            m_columnHeaderSizes.Refresh();
        }

        /// <summary>
        /// A new font changes row and header heights, so the band is measured again.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            m_columnHeaderSizes.Refresh();
        }

        /// <summary>
        /// Stores the width on the data column, where InsertDataColumn reads it when the column is
        /// shown again; unknown names and non-results columns are ignored.
        /// </summary>
        private void SetRecommendedColumnWidth(string name, int width)
        {
            if (name == null)
                throw new ArgumentNullException("name", ResMgr.ArgumentStringCannotBeNull("column name"));

            try
            {
                ResultsDataColumn dataColumn = m_dataColumns[name] as ResultsDataColumn;
                if (dataColumn == null)
                    return;

                dataColumn.Width = width;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs after the base double-click handling, so the width recorded for the resized column
        /// is the one it has afterwards. Only double-clicks that follow a press on a header resize
        /// border act.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            if (m_mouseDownTrackResizeColumnHeader != null)
            {
                if (m_activeColumnStyles == null)
                    return;

                if (m_mouseDownTrackResizeColumnHeader.Row != -1)
                    return;

                string name = GetColumnName(m_mouseDownTrackResizeColumnHeader.Column);
                if (name == null)
                    return;

                DataGridColumnStyle style = FindColumn(name);
                if (style == null)
                    return;

                SetRecommendedColumnWidth(name, style.Width);
                m_mouseDownTrackResizeColumnHeader = null;
            }
        }

        /// <summary>
        /// Keeps the data column's width in step with the shown column; from another thread it is
        /// marshalled with Invoke first.
        /// </summary>
        private void Column_WidthChanged(object sender, EventArgs e)
        {
            DataGridColumnStyle style = sender as DataGridColumnStyle;
            if (style == null)
                return;

            if (InvokeRequired)
            {
                EventHandler handler = new EventHandler(Column_WidthChanged);
                Invoke(handler, new object[] {sender, e});
                return;
            }

            if (style.MappingName == null)
                return;

            SetRecommendedColumnWidth(style.MappingName, style.Width);
        }

        /// <summary>
        /// Copies a changed header text onto the data column's caption, on the UI thread.
        /// </summary>
        private void Column_HeaderTextChanged(object sender, EventArgs e)
        {
            DataGridColumnStyle style = sender as DataGridColumnStyle;
            if (style == null)
                return;

            if (InvokeRequired)
            {
                EventHandler handler = new EventHandler(Column_HeaderTextChanged);
                Invoke(handler, new object[] {sender, e});
                return;
            }

            if (style.MappingName == null)
                return;

            if (m_dataColumns != null && m_dataColumns.Contains(style.MappingName))
            {
                ResultsDataColumn dataColumn = m_dataColumns[style.MappingName] as ResultsDataColumn;
                if (dataColumn == null)
                    return;

                dataColumn.Caption = style.HeaderText;
            }
        }

        /// <summary>
        /// Raises CurrentRowIndexChanged once, the first time the grid paints with rows after a
        /// data source is set; later changes come through OnCurrentCellChanged.
        /// </summary>
        private void RowCheck()
        {
            if (m_lastRowIndex >= 0)
                return;

            if (m_dataView == null)
                return;

            if (m_dataView.Count <= 0)
                return;

            if (m_lastRowIndex != CurrentCell.RowNumber)
            {
                OnCurrentRowIndexChanged(new EventArgs());
                m_lastRowIndex = CurrentCell.RowNumber;
            }
        }
        #endregion

        #region painting
        /// <summary>
        /// Lets the base grid paint, then draws over the header band: separators in flat mode and
        /// the selected header as a button with its expand arrow on the left, close cross on the
        /// right and text between.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            RowCheck();

            Rectangle clip = e.ClipRectangle;
            if (clip.X < m_columnHeaderSizes.Height)
                clip.X = m_columnHeaderSizes.Top;

            base.OnPaint(new PaintEventArgs(e.Graphics, clip));

            if (!ColumnHeadersVisible)
                return;

            // Index of the last column the grid reports as visible; only headers in that span get
            // separators or buttons.
            int lastVisibleColumn = FirstVisibleColumn + VisibleColumnCount - 1;
            int inset = 2;

            if (FlatMode)
            {
                for (int column = FirstVisibleColumn; column < lastVisibleColumn; column++)
                {
                    Rectangle bounds = m_columnHeaderSizes.GetRectangle(column);
                    bounds.Height -= 1;
                    e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
                }

                e.Graphics.DrawLine(SystemPens.ControlDark, 1, m_columnHeaderSizes.Bottom - 1, ClientSize.Width, m_columnHeaderSizes.Bottom - 1);
                e.Graphics.DrawLine(SystemPens.ControlDark, 1, m_columnHeaderSizes.Top, ClientSize.Width, m_columnHeaderSizes.Top);
            }

            // The selected header is drawn only while it is visible and in some state other than
            // None.
            if (m_currentColumn.Index >= FirstVisibleColumn &&
                m_currentColumn.Index <= lastVisibleColumn &&
                m_currentColumn.ButtonState > ColumnButtonState.None)
            {
                try
                {
                    Rectangle bounds = m_currentColumn.GetRectangle();
                    // Header drawing is skipped when the repainted area does not touch the
                    // selected header.
                    if (bounds.IntersectsWith(e.ClipRectangle))
                    {
                        Rectangle textBounds = bounds;
                        Rectangle closeBounds = bounds;

                        if (m_headerRemoveButtonVisible && !m_currentColumn.IsUse)
                        {
                            // Example for a 100 by 20 header: the close square is 20 wide at x+80,
                            // shrinks by the 2-pixel inset to 16 at x+82, and the text loses 16
                            // pixels.
                            closeBounds.Width = closeBounds.Height;
                            closeBounds.X = bounds.X + bounds.Width - closeBounds.Width;
                            closeBounds.Inflate(-inset, -inset);
                            textBounds.Width -= closeBounds.Width;
                        }
                        else
                            closeBounds = Rectangle.Empty;

                        bool canExpand = m_currentColumn.CanExpand;
                        bool canCollapse = m_currentColumn.CanCollapse;

                        Rectangle expandBounds = bounds;
                        if (canExpand && m_headerExpandButtonVisible)
                        {
                            // Continuing the example, the expand square lands at x+2, 16 wide, and
                            // the text starts at x+18 with 68 pixels, which the inset below turns
                            // into 64 starting at x+20.
                            expandBounds = bounds;
                            expandBounds.Width = expandBounds.Height;
                            expandBounds.X = bounds.X;
                            expandBounds.Inflate(-inset, -inset);
                            textBounds.X = expandBounds.X + expandBounds.Width;
                            textBounds.Width -= expandBounds.Width;
                        }
                        else
                            expandBounds = Rectangle.Empty;

                        textBounds.Inflate(-inset, -inset);

                        if (FlatMode)
                            bounds.Inflate(0, -1);

                        // The header is drawn as a flat button before the arrow, text and cross go
                        // over it.
                        ControlPaint.DrawButton(e.Graphics, bounds, ButtonState.Flat);

                        // expand button
                        if (canExpand &&
                            m_currentColumn.ButtonState > ColumnButtonState.ButtonPushed &&
                            m_headerExpandButtonVisible &&
                            expandBounds.Width < bounds.Width - closeBounds.Width)
                        {
                            // The arrow is drawn only for Selected or later states and only while
                            // it fits next to the close button.
                            bool hover = false;
                            if (m_currentColumn.ButtonState == ColumnButtonState.ExpandHover)
                                hover = true;

                            ButtonState state = ButtonState.Normal;
                            if (m_headerButtonsFlat)
                                state = ButtonState.Flat;

                            if (m_currentColumn.ButtonState == ColumnButtonState.ExpandPushed)
                                state |= ButtonState.Pushed;

                            OnPaintExpandButton(new ExpandButtonPaintEventArgs(e, expandBounds, state, hover, canCollapse, canExpand));
                        }

                        // header text
                        string headerText = m_activeColumnStyles[m_currentColumn.Index].HeaderText;
                        // Header text is drawn on one line with the table style's header font.
                        StringFormat format = new StringFormat(StringFormat.GenericDefault);
                        format.FormatFlags |= StringFormatFlags.NoWrap;
                        e.Graphics.DrawString(headerText, m_activeStyle.HeaderFont, SystemBrushes.ControlText, textBounds, format);

                        // close button
                        if (m_currentColumn.ButtonState > ColumnButtonState.ButtonPushed &&
                            m_headerRemoveButtonVisible &&
                            !m_currentColumn.IsUse &&
                            closeBounds.Width < bounds.Width)
                        {
                            // The cross is drawn only for Selected or later states, never on the
                            // "Use" column, and only while the close square is narrower than the
                            // header.
                            bool hover = false;
                            if (m_currentColumn.ButtonState == ColumnButtonState.CloseHover)
                                hover = true;

                            ButtonState state = ButtonState.Normal;
                            if (m_headerButtonsFlat)
                                state = ButtonState.Flat;

                            if (m_currentColumn.ButtonState == ColumnButtonState.ClosePushed)
                                state |= ButtonState.Pushed;

                            OnPaintCloseButton(new CloseButtonPaintEventArgs(e, closeBounds, state, hover));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Subscribers can draw the close button themselves.
        /// </summary>
        [Browsable(true)]
        [Description("Occurs when the close button in the column header needs to be repainted.")]
        [Category("Appearance")]
        internal event PaintCloseButtonEventHandler PaintCloseButton;

        /// <summary>
        /// A subscribed handler draws the button instead of the default drawing below. A flat
        /// button is drawn raised while hovered or pushed; otherwise a control-coloured outline
        /// hides its edge.
        /// </summary>
        protected virtual void OnPaintCloseButton(CloseButtonPaintEventArgs e)
        {
            SetStyle(ControlStyles.DoubleBuffer, true);

            Rectangle bounds = e.Bounds;
            ButtonState state = e.State;

            if (PaintCloseButton != null)
            {
                PaintCloseButton(this, e);
                return;
            }

            e.Graphics.FillRectangle(SystemBrushes.Control, bounds);

            if ((state & ButtonState.Flat) == ButtonState.Flat && e.Hover)
                state &= ~ButtonState.Flat;

            if ((state & ButtonState.Flat) == ButtonState.Flat && (state & ButtonState.Pushed) == ButtonState.Pushed)
                state &= ~ButtonState.Flat;

            ControlPaint.DrawButton(e.Graphics, bounds, state);

            bounds.Width -= 1;
            bounds.Height -= 1;

            if ((e.State & ButtonState.Flat) == ButtonState.Flat && !e.Hover)
                e.Graphics.DrawRectangle(SystemPens.Control, bounds);

            // draw the cross
            bounds.Inflate(-3, -3);
            // The cross is two diagonals inside the button less 3 pixels on each side, each drawn
            // twice one pixel apart for a 2-pixel stroke.
            bounds.Width = bounds.Width - 1;
            bounds.Height = bounds.Height - 1;

            int thickness = 2;
            for (int offset = 0; offset < thickness; offset++)
            {
                Point start = new Point(bounds.X + offset, bounds.Y);
                Point end = new Point(bounds.X + bounds.Width + offset, bounds.Y + bounds.Height);
                e.Graphics.DrawLine(SystemPens.ControlText, start, end);

                start = new Point(bounds.X + bounds.Height + offset, bounds.Y);
                end = new Point(bounds.X + offset, bounds.Y + bounds.Width);
                e.Graphics.DrawLine(SystemPens.ControlText, start, end);
            }
        }

        /// <summary>
        /// Draws a chevron from the base at the top to the tip at mid height and back to the base
        /// at the bottom, plus a vertical bar at the base. With left true the tip is a third of the
        /// width to the right of the base, otherwise a third to the left. Example: width 12, offset
        /// 0, left true: base at x 0, tip at x 4.
        /// </summary>
        internal void DrawArrow(Graphics graphics, Rectangle bounds, int offset, bool left)
        {
            int tipOffset = offset;
            if (left)
                tipOffset += bounds.Width / 3;

            int baseOffset = offset;
            if (!left)
                baseOffset += bounds.Width / 3;

            Point start = new Point(bounds.X + baseOffset, bounds.Y);
            Point end = new Point(bounds.X + tipOffset, bounds.Y + bounds.Height / 2);
            graphics.DrawLine(SystemPens.ControlText, start, end);

            start = new Point(bounds.X + tipOffset, bounds.Y + bounds.Height / 2);
            end = new Point(bounds.X + baseOffset, bounds.Y + bounds.Height);
            graphics.DrawLine(SystemPens.ControlText, start, end);

            start = new Point(bounds.X + baseOffset, bounds.Y);
            end = new Point(bounds.X + baseOffset, bounds.Y + bounds.Height);
            graphics.DrawLine(SystemPens.ControlText, start, end);
        }

        /// <summary>
        /// Subscribers can draw the expand button themselves.
        /// </summary>
        [Description("Occurs when the expand button in the column header needs to be repainted.")]
        [Category("Appearance")]
        [Browsable(true)]
        internal event PaintExpandButtonEventHandler PaintExpandButton;

        /// <summary>
        /// A subscribed handler takes over; otherwise the button is drawn as the close button is,
        /// and two chevrons go inside only when HasChildren is true.
        /// </summary>
        protected virtual void OnPaintExpandButton(ExpandButtonPaintEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            ButtonState state = e.State;

            if (PaintExpandButton != null)
            {
                PaintExpandButton(this, e);
                return;
            }

            e.Graphics.FillRectangle(SystemBrushes.Control, bounds);

            if ((state & ButtonState.Flat) == ButtonState.Flat && e.Hover)
                state &= ~ButtonState.Flat;

            if ((state & ButtonState.Flat) == ButtonState.Flat && (state & ButtonState.Pushed) == ButtonState.Pushed)
                state &= ~ButtonState.Flat;

            ControlPaint.DrawButton(e.Graphics, bounds, state);

            bounds.Width -= 1;
            bounds.Height -= 1;

            if ((e.State & ButtonState.Flat) == ButtonState.Flat && !e.Hover)
                e.Graphics.DrawRectangle(SystemPens.Control, bounds);

            if (e.HasChildren)
            {
                int thickness = 1;
                // The arrow area keeps its width less one pixel per side and loses a quarter of
                // its height at top and bottom.
                bounds.Inflate(-1, -bounds.Height / 4);
                bounds.Width -= thickness;
                bounds.Height -= 1;

                // The second chevron starts just past the middle, so the two sit side by side.
                int secondArrowOffset = bounds.Width / 2 + thickness;
                for (int offset = 0; offset < thickness; offset++)
                {
                    DrawArrow(e.Graphics, bounds, offset, false);
                    DrawArrow(e.Graphics, bounds, secondArrowOffset + offset, true);
                }
            }
        }

        /// <summary>
        /// Lazy print brushes: built from m_activeStyle on first use after a release, so
        /// m_activeStyle must be set, which PrintPage checks before using them.
        /// </summary>
        private SolidBrush ForeBrush
        {
            get
            {
                if (m_foreBrush == null)
                    m_foreBrush = new SolidBrush(m_activeStyle.ForeColor);

                return m_foreBrush;
            }
        }

        private SolidBrush BackBrush
        {
            get
            {
                if (m_backBrush == null)
                    m_backBrush = new SolidBrush(m_activeStyle.BackColor);

                return m_backBrush;
            }
        }

        private SolidBrush AlternatingBackBrush
        {
            get
            {
                if (m_alternatingBackBrush == null)
                    m_alternatingBackBrush = new SolidBrush(m_activeStyle.AlternatingBackColor);

                return m_alternatingBackBrush;
            }
        }

        private SolidBrush HeaderForeBrush
        {
            get
            {
                if (m_headerForeBrush == null)
                    m_headerForeBrush = new SolidBrush(m_activeStyle.HeaderForeColor);

                return m_headerForeBrush;
            }
        }

        private SolidBrush HeaderBackBrush
        {
            get
            {
                if (m_headerBackBrush == null)
                    m_headerBackBrush = new SolidBrush(m_activeStyle.HeaderBackColor);

                return m_headerBackBrush;
            }
        }

        /// <summary>
        /// One-pixel pen in the table style's grid line colour for printed cell borders.
        /// </summary>
        private Pen GridLinePen
        {
            get
            {
                if (m_gridLinePen == null)
                    m_gridLinePen = new Pen(m_activeStyle.GridLineColor, 1f);

                return m_gridLinePen;
            }
        }
        #endregion

        #region click and keys
        /// <summary>
        /// Acts on the state recorded at press time: expand replaces the column with its children
        /// and selects the first, close removes it and keeps the same position selected, and a body
        /// press sorts. Example for close: with 5 columns, closing index 4 leaves 4 columns, so
        /// index 3 becomes selected.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            bool columnPushed = m_currentColumn.ButtonState == ColumnButtonState.ButtonPushed;
            bool closePushed = m_currentColumn.ButtonState == ColumnButtonState.ClosePushed;
            bool expandPushed = m_currentColumn.ButtonState == ColumnButtonState.ExpandPushed;

            m_currentColumn.ButtonState = ColumnButtonState.Selected;

            if (expandPushed)
            {
                int index = ExpandColumn(m_currentColumn.Index);
                if (index != -1)
                    m_currentColumn.Index = index;
            }
            else if (closePushed)
            {
                int index = m_currentColumn.Index;
                RemoveColumn(m_currentColumn.Index);

                if (index == ColumnCount)
                    index--;

                if (index >= 0)
                    m_currentColumn.Index = index;
            }
            else if (columnPushed)
            {
                Sort(GetColumnName(m_currentColumn.Index));
            }

            // The header's look and tooltip are refreshed as if the pointer were still at the
            // press point.
            AnimateHeader(m_mouseDownPoint);

            base.OnClick(e);

            if (m_currentColumn == null)
                return;

            if (m_currentColumn.Index < 0)
                return;

            // The current cell is moved into the selected column, keeping its row.
            if (CurrentCell.ColumnNumber != m_currentColumn.Index)
                CurrentCell = new DataGridCell(CurrentCell.RowNumber, m_currentColumn.Index);
        }

        /// <summary>
        /// The header selection follows the cell's column, and the row change event fires only when
        /// the row really differs.
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            m_currentColumn.Index = CurrentCell.ColumnNumber;

            if (m_lastRowIndex != CurrentCell.RowNumber)
            {
                OnCurrentRowIndexChanged(new EventArgs());
                m_lastRowIndex = CurrentCell.RowNumber;
            }

            base.OnCurrentCellChanged(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // tab moves to the next control instead of the next cell
            if ((keyData & Keys.KeyCode) == Keys.Tab && (keyData & Keys.Control) == 0)
            {
                // Tab and Shift+Tab are sent again as Ctrl+Tab and Ctrl+Shift+Tab, which the
                // DataGrid uses to leave the grid; having Ctrl held, the sent keys pass the check
                // above and reach the base grid instead of coming back here.
                bool shift = (keyData & Keys.Shift) != 0;
                if (shift)
                    SendKeys.Send("^+{TAB}");
                else
                    SendKeys.Send("^{TAB}");

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
