/*
 * Prints a DataGridView through a maximized print preview. Each landscape page shows a centered
 * title, a header row of the visible columns, and as many data rows as fit. Print_DataGridView
 * stores the grid and title in static fields and wires PrintPage, which resumes from the static
 * rowIndex on each page. A second call therefore overwrites the grid and title of the first.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace AMS_Dev
{
    /// <summary>
    /// 打印DataGridView：标题在上，表格在下，先打印预览
    /// </summary>
    public class PrintDGV
    {
        private static DataGridView dgv;
        private static string title;
        /// <summary>
        /// Next grid row to print, carried across PrintPage calls so each page resumes where the
        /// previous one stopped.
        /// </summary>
        private static int rowIndex;

        public static void Print_DataGridView(DataGridView DGV, string Title)
        {
            try
            {
                dgv = DGV;
                title = Title;
                PrintDocument doc = new PrintDocument();
                doc.DocumentName = Title;
                doc.DefaultPageSettings.Landscape = true;
                // Reset at the start of every print run, because printing from the preview renders
                // the document again. Without the reset, a second run would start past the last
                // row.
                doc.BeginPrint += delegate { rowIndex = 0; };
                doc.PrintPage += PrintPage;
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.Document = doc;
                preview.WindowState = FormWindowState.Maximized;
                preview.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 每页：标题，列标题，能放下的行；放不下时接下一页
        /// </summary>
        private static void PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = dgv.Font;
            Font titleFont = new Font(font.FontFamily, 16, FontStyle.Bold);
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            // Centered horizontally; for example, a margin width of 900 and a title width of 200
            // place it at Left + 350.
            e.Graphics.DrawString(title, titleFont, Brushes.Black, m.Left + (m.Width - e.Graphics.MeasureString(title, titleFont).Width) / 2, y);
            y += titleFont.GetHeight(e.Graphics) + 10;

            int visible = 0;
            foreach (DataGridViewColumn c in dgv.Columns) if (c.Visible) visible++;
            // Visible columns share the width equally, for example 900 / 6 = 150. With none
            // visible, the full width is used, which avoids dividing by zero.
            float colWidth = visible == 0 ? m.Width : (float)m.Width / visible;
            float lineHeight = font.GetHeight(e.Graphics) + 6;

            float x = m.Left;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (!c.Visible) continue;
                e.Graphics.DrawRectangle(Pens.Black, x, y, colWidth, lineHeight);
                e.Graphics.DrawString(c.HeaderText, font, Brushes.Black, new RectangleF(x + 2, y + 3, colWidth - 4, lineHeight - 4));
                x += colWidth;
            }
            y += lineHeight;

            while (rowIndex < dgv.Rows.Count)
            {
                DataGridViewRow row = dgv.Rows[rowIndex];
                if (row.IsNewRow) { rowIndex++; continue; }
                // When the next row does not fit above the bottom margin, this requests another
                // page and returns with rowIndex still on this row. The next page prints that row
                // first, after repeating the title and header.
                if (y + lineHeight > m.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                x = m.Left;
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    if (!c.Visible) continue;
                    e.Graphics.DrawRectangle(Pens.Black, x, y, colWidth, lineHeight);
                    e.Graphics.DrawString(Convert.ToString(row.Cells[c.Index].FormattedValue), font, Brushes.Black, new RectangleF(x + 2, y + 3, colWidth - 4, lineHeight - 4));
                    x += colWidth;
                }
                y += lineHeight;
                rowIndex++;
            }
            e.HasMorePages = false;
        }
    }
}
