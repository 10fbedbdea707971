/*
 * Pages the rows of a DataGridView for printing. It can render each page as a bitmap of a grid
 * fitted to a display width, or draw each page as text, column by column, onto a Graphics. The
 * first constructor copies the source grid's columns and cell values into its own grid and fits
 * its width. The second keeps the given grid and uses a fixed column layout. Call InitDGVDrawing
 * or InitTextDrawing first, then call the matching DrawNextPage until NoMoreRowsToDraw is true;
 * each call starts after lastDrawedRow and moves it past the rows that fit.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
namespace DRADALIX
{
    //---------------------------------------------------------------------------------------

    internal class DataGridViewDrawer
    {
        /// <summary>
        /// Width in pixels of each bitmap page; the first constructor also uses it as the target
        /// width for the copied grid's visible columns.
        /// </summary>
        private int displayWidth;
        /// <summary>
        /// Names of the columns written by the text DrawNextPage, in order; columnWidths holds the
        /// matching widths, used as wrap widths for MeasureString and DrawString.
        /// </summary>
        private string[] columnsToDraw;
        private int[] columnWidths;
        /// <summary>
        /// Horizontal gap added after each column's width to get the next column's x position in
        /// text drawing.
        /// </summary>
        private int columnsMargin;
        /// <summary>
        /// Vertical gap between the header line and the first row in text drawing.
        /// </summary>
        private int headerMargin;
        /// <summary>
        /// Index of the last row already placed on a page, -1 before the first page; both
        /// DrawNextPage variants start from the row after it.
        /// </summary>
        private int lastDrawedRow;
        private bool noMoreRows;

        /// <summary>
        /// Builds a separate grid from dgv: styles are set on the new grid, columns and cell values
        /// are copied, listed columns are hidden, and the width is reduced toward displayWidth.
        /// </summary>
        public DataGridViewDrawer(DataGridView dgv, string[] invisibleColumns, int displayWidth, string[] columnsToDecrease)
        {
            if (dgv == null) throw new ArgumentNullException();
            this.dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgv.ScrollBars = ScrollBars.None;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.RowHeadersVisible = false;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.ColumnHeadersDefaultCellStyle.Font = new Font(this.dgv.ColumnHeadersDefaultCellStyle.Font.FontFamily, this.dgv.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
            this.dgv.ColumnHeadersHeight *= 2;
            this.dgv.ColumnHeadersDefaultCellStyle.BackColor = this.dgv.DefaultCellStyle.BackColor;
            this.dgv.DefaultCellStyle.SelectionBackColor = this.dgv.DefaultCellStyle.BackColor;
            this.dgv.DefaultCellStyle.SelectionForeColor = this.dgv.DefaultCellStyle.ForeColor;

            // All clones are added before any DisplayIndex is set, because a display index must
            // stay below the current column count.
            foreach (DataGridViewColumn c in dgv.Columns)
                this.dgv.Columns.Add((DataGridViewColumn)c.Clone());
            foreach (DataGridViewColumn cc in dgv.Columns)
                this.dgv.Columns[cc.Index].DisplayIndex = cc.DisplayIndex;
            // rows
            int columnsWidth;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // After the row is added, values are assigned cell by cell using each source
                // cell's column index.
                int rowIndex = this.dgv.Rows.Add((DataGridViewRow)r.Clone());
                foreach (DataGridViewCell cell in r.Cells)
                    this.dgv.Rows[rowIndex].Cells[cell.ColumnIndex].Value = cell.Value;
            }

            // invisible columns
            if (invisibleColumns != null)
                foreach (string columnName in invisibleColumns)
                {
                    this.dgv.Columns[columnName].Visible = false;
                    this.dgv.Width -= this.dgv.Columns[columnName].Width;
                }
            // width
            columnsWidth = 0;
            foreach (DataGridViewColumn column in this.dgv.Columns)
                if (column.Visible)
                    columnsWidth += column.Width;
            // When the visible columns are wider than displayWidth, the excess is spread evenly
            // over columnsToDecrease, rounded up so the total cut is at least the excess; for
            // example, width 700, display 600 and three columns: each loses ceil(100/3) = 34, or
            // 102 in total.
            if (columnsWidth > displayWidth)
            {
                if (columnsToDecrease != null && columnsToDecrease.Length > 0)
                {
                    int decreaseColumnsWidth = (int)Math.Ceiling(((double)(columnsWidth - displayWidth)) / (double)columnsToDecrease.Length);
                    foreach (string columnName in columnsToDecrease)
                    {
                        this.dgv.Columns[columnName].Width -= decreaseColumnsWidth;
                        this.dgv.Width -= decreaseColumnsWidth;
                    }
                }
                // When the columns overflow, the grid is given exactly displayWidth; otherwise it
                // gets the columns' total width.
                this.dgv.Width = displayWidth;
            }
            else
                this.dgv.Width = columnsWidth;
            this.displayWidth = displayWidth;
        }

        /// <summary>
        /// Keeps dgv as given and checks the layout: the column widths plus one margin between each
        /// pair of columns must fit displayWidth; for example, widths 100, 150 and 200 with margin
        /// 10 need 470.
        /// </summary>
        public DataGridViewDrawer(DataGridView dgv, string[] columnsToDraw, int displayWidth, int[] columnWidths, int columnsMargin, int headerMargin, string[] headerTexts)
        {
            if (columnsToDraw.Length != columnWidths.Length)
                throw new ArgumentOutOfRangeException();
            int drawingWidth = columnsMargin * (columnsToDraw.Length - 1);
            foreach (int cw in columnWidths)
                drawingWidth += cw;
            if (drawingWidth > displayWidth)
                throw new ArgumentOutOfRangeException();

            this.dgv = dgv;
            this.columnsToDraw = columnsToDraw;
            this.displayWidth = displayWidth;
            this.columnWidths = columnWidths;
            this.columnsMargin = columnsMargin;
            this.headerMargin = headerMargin;

            // headerTexts may be null, in which case each column's HeaderText is used; otherwise
            // it needs at least one entry per drawn column.
            if (headerTexts != null && headerTexts.Length < columnsToDraw.Length)
                throw new ArgumentException();
            this.headerTexts = headerTexts;
        }

        public bool NoMoreRowsToDraw { get { return noMoreRows; } }

        /// <summary>
        /// This initializer runs before either constructor body, so the first constructor fills a
        /// new grid while the second replaces it with the caller's grid.
        /// </summary>
        private DataGridView dgv = new DataGridView();

        /// <summary>
        /// Hides every row so that the bitmap DrawNextPage can reveal only the rows of the current
        /// page.
        /// </summary>
        public void InitDGVDrawing()
        {
            lastDrawedRow = -1;
            foreach (DataGridViewRow row in dgv.Rows) row.Visible = false;
            noMoreRows = dgv.Rows.Count == 0;
        }
        /// <summary>
        /// Resets paging for the text DrawNextPage, which reads cell values directly, so row
        /// visibility is left as it is.
        /// </summary>
        public void InitTextDrawing()
        {
            lastDrawedRow = -1;
            noMoreRows = dgv.Rows.Count == 0;
        }
        /// <summary>
        /// Returns a displayWidth by height bitmap of the header and as many following rows as fit;
        /// rows drawn on earlier pages are hidden first, so the next rows move to the top.
        /// </summary>
        public Bitmap DrawNextPage(int height, out int numberOfDrawedRows)
        {
            for (int i = 0; i <= lastDrawedRow; ++i)
                dgv.Rows[i].Visible = false;
            int sum = dgv.ColumnHeadersHeight;
            // A page that cannot hold even the column headers is rejected.
            if (sum > height) throw new ArgumentOutOfRangeException();
            numberOfDrawedRows = 0;
            bool endReached = false;
            while (true)
            {
                if (lastDrawedRow + 1 >= dgv.Rows.Count)
                {
                    endReached = true;
                    break;
                }
                // The candidate row is made visible before its height is tested; if it does not
                // fit, it is hidden again after the loop and becomes the first row of the next
                // page.
                dgv.Rows[lastDrawedRow + 1].Visible = true;
                // With headers 40 high and rows 100 high on a 500 page, four rows fit (sum 440)
                // and a fifth would reach 540.
                if (sum + dgv.Rows[lastDrawedRow + 1].Height > height)
                    break;
                sum += dgv.Rows[lastDrawedRow + 1].Height;
                ++lastDrawedRow;
                ++numberOfDrawedRows;
            }
            if (endReached)
                noMoreRows = true;
            else
            {
                dgv.Rows[lastDrawedRow + 1].Visible = false;
                noMoreRows = false;
            }
            // Sizing the grid to the summed height limits what DrawToBitmap paints to the header
            // and the fitted rows.
            dgv.Height = sum;

            Bitmap b = new Bitmap(displayWidth, height);
            Rectangle r = new Rectangle(0, 0, displayWidth, height);
            dgv.DrawToBitmap(b, r);
            return b;
        }

        private string[] headerTexts;

        /// <summary>
        /// Draws a header line and then whole rows from startX, startY with the stored column
        /// layout, stopping before a row whose tallest wrapped cell would pass height; the header
        /// is repeated on every page.
        /// </summary>
        public void DrawNextPage(Graphics graphics, Font font, Brush brush, int startX, int startY, int height, out int numberOfDrawedRows)
        {
            // nagłówek wylicza wysokość linii nagłówka na podstawie danych w polach columnsToDraw[n] 
            SizeF headerSize = new SizeF(0.0f, 0.0f);
            SizeF[] cellSizes = new SizeF[columnsToDraw.Length];
            for (int i = 0; i < columnsToDraw.Length; ++i)
            {
                SizeF cellSize = graphics.MeasureString(headerTexts != null ? headerTexts[i] : dgv.Columns[columnsToDraw[i]].HeaderText, font, columnWidths[i]);
                if (headerSize.Height < cellSize.Height)
                    headerSize.Height = cellSize.Height;
                cellSizes[i] = cellSize;
            }

            // If the header itself does not fit, nothing is drawn and the paging state is left
            // unchanged.
            if (headerSize.Height > height)
            {
                numberOfDrawedRows = 0;
                return;
            }

            // a oto nagłówek
            float beginLength = startX;
            for (int i = 0; i < columnsToDraw.Length; ++i)
            {
                graphics.DrawString(headerTexts != null ? headerTexts[i] : dgv.Columns[columnsToDraw[i]].HeaderText, font, brush, new RectangleF(new PointF(beginLength, startY), cellSizes[i]));
                beginLength += columnWidths[i] + columnsMargin;
            }
            // poniżej rysowanie właściwe 
            int r = lastDrawedRow + 1;
            // Offset from startY of the next line, starting just below the header plus
            // headerMargin.
            float lineLength = headerSize.Height + headerMargin;
            // rysujemy kolejny wiersz
            while (true)
            {
                if (r >= dgv.Rows.Count)
                {
                    noMoreRows = true;
                    // The count runs from the page's first row to r - 1; for example,
                    // lastDrawedRow 9 and r 15 give 5 drawn rows and a new lastDrawedRow of 14.
                    numberOfDrawedRows = r - 1 - lastDrawedRow;
                    lastDrawedRow = r - 1;
                    return;
                }
                DataGridViewRow currentRow = dgv.Rows[r];
                headerSize = new SizeF(0.0f, 0.0f);
                for (int i = 0; i < columnsToDraw.Length; ++i)
                {
                    // Cell values that are not strings become null through the as cast.
                    SizeF cellSize = graphics.MeasureString(currentRow.Cells[columnsToDraw[i]].Value as string, font, columnWidths[i]);
                    if (headerSize.Height < cellSize.Height)
                        headerSize.Height = cellSize.Height;
                    cellSizes[i] = cellSize;
                }
                if (lineLength + headerSize.Height > height)
                {
                    // On this path noMoreRows keeps its earlier value; row r, which did not fit,
                    // starts the next page.
                    numberOfDrawedRows = r - 1 - lastDrawedRow;
                    lastDrawedRow = r - 1;
                    return;
                }
                beginLength = startX;
                for (int i = 0; i < columnsToDraw.Length; ++i)
                {
                    graphics.DrawString(currentRow.Cells[columnsToDraw[i]].Value as string, font, brush, new RectangleF(new PointF(beginLength, startY + lineLength), cellSizes[i]));
                    beginLength += columnWidths[i] + columnsMargin;
                }
                // Each row moves the next line down by the height of its tallest wrapped cell.
                lineLength += headerSize.Height;
                ++r;
            }
        }
    }
}
