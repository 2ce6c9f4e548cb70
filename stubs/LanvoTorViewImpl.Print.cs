// Stand-in for the native time-chart control (which cannot be had on Linux): previewing the chart
// as printed, and saving it as an image. Both draw with System.Drawing only; Mono's print preview
// needs an installed printer, so the preview's pages are drawn into bitmaps shown in a window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>Set while the chart is drawn for printing with MonochromeText: text is drawn in black.</summary>
        internal static bool PrintingTextInBlack;

        /// <summary>Shows a preview of the chart printed as the settings say, its pages one below another.</summary>
        public void PrintPreview(PrintInfo PrintInfo)
        {
            List<Bitmap> pages = PreviewPages(PrintInfo);
            using (Form preview = new Form { Text = "印刷プレビュー", AutoScroll = true, BackColor = SystemColors.AppWorkspace, StartPosition = FormStartPosition.CenterScreen })
            {
                Size shown = new Size(480 * pages[0].Width / pages[0].Height, 480);
                for (int i = 0; i < pages.Count; i++)
                    preview.Controls.Add(new PictureBox { Image = pages[i], SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, Bounds = new Rectangle(new System.Drawing.Point(10, 10 + i * (shown.Height + 10)), shown) });
                preview.ClientSize = new Size(shown.Width + 20 + SystemInformation.VerticalScrollBarWidth, shown.Height + 20);
                preview.ShowDialog(FindForm());
            }
            foreach (Bitmap page in pages) page.Dispose();
        }

        /// <summary>
        /// The printed pages at 100 dots per inch, with one-inch margins, and HeaderHeight and FooterHeight
        /// (centimetres) left free above and below. Every page shows the scale and the column headers, then
        /// as many rows as fit; a row with PageBreak ends its page. A chart wider than the page goes on
        /// across further pages. Magnification is a percentage of the chart's size on screen; without
        /// one (0 or less) the chart fits the paper's width.
        /// </summary>
        internal List<Bitmap> PreviewPages(PrintInfo info)
        {
            if (info == null) info = new PrintInfoClass();
            PaperSize paper = PaperFor(info.PaperSize);
            Size size = info.Orientation == TivPrintOrientation.tivPrintLandscape ? new Size(paper.Height, paper.Width) : new Size(paper.Width, paper.Height);
            Rectangle printable = Rectangle.FromLTRB(100, 100 + (int)(info.HeaderHeight * 100 / 2.54), size.Width - 100, size.Height - 100 - (int)(info.FooterHeight * 100 / 2.54));
            List<Bitmap> pages = new List<Bitmap>();
            int first, last;
            Range(info.StartIndex, info.FinishIndex, ItemList.Count, out first, out last);
            using (Bitmap sheet = PrintSheet(info.StartTime, info.FinishTime, first, last, info.StartColumn, info.FinishColumn, info.MonochromeText))
            {
                float scale = info.Magnification > 0 ? info.Magnification / 100f : (float)printable.Width / sheet.Width;
                int rowsPerPage = Math.Max(1, (int)(printable.Height / scale - ScaleHeight) / ItemHeight);
                int across = info.Magnification > 0 ? Math.Max(1, (int)(printable.Width / scale)) : sheet.Width, pagesAcross = (sheet.Width + across - 1) / across;
                List<int> firstRows = new List<int> { first };
                for (int row = first; row < last; row++)
                    if (ItemList.List[row - 1].PageBreak || row + 1 - firstRows[firstRows.Count - 1] >= rowsPerPage) firstRows.Add(row + 1);
                for (int k = 0; k < firstRows.Count * pagesAcross; k++)
                {
                    int i = k / pagesAcross, x = k % pagesAcross * across, width = Math.Min(across, sheet.Width - x);
                    int rows = (i + 1 < firstRows.Count ? firstRows[i + 1] : last + 1) - firstRows[i];
                    Bitmap page = new Bitmap(size.Width, size.Height);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        g.SetClip(printable);
                        g.TranslateTransform(printable.Left, printable.Top);
                        g.ScaleTransform(scale, scale);
                        g.DrawImage(sheet, new Rectangle(0, 0, width, ScaleHeight), new Rectangle(x, 0, width, ScaleHeight), GraphicsUnit.Pixel);
                        g.DrawImage(sheet, new Rectangle(0, ScaleHeight, width, rows * ItemHeight),
                            new Rectangle(x, ScaleHeight + (firstRows[i] - first) * ItemHeight, width, rows * ItemHeight), GraphicsUnit.Pixel);
                        Outline(g, (LineFormatImpl)info.ChartBorder, new RectangleF(0, 0, width, ScaleHeight + rows * ItemHeight));
                    }
                    pages.Add(page);
                }
            }
            return pages;
        }

        /// <summary>The size of the picture while the chart is drawn to be printed or saved; empty on screen.</summary>
        private Size printSize;

        /// <summary>
        /// True while the chart is drawn to be printed or saved: its rows fill the picture, with no room
        /// for scroll bars, and no editing marks (a tracker, the feedback of a gesture) are drawn.
        /// </summary>
        internal bool Printing
        {
            get { return !printSize.IsEmpty; }
        }

        /// <summary>
        /// The first and last of count (rows or columns) that a start and finish give: one not given or
        /// below 1 (the programs pass 0 and -1) means the first or the last; one that is no number throws.
        /// </summary>
        private static void Range(object start, object finish, int count, out int first, out int last)
        {
            first = Values.Missing(start) || Values.ToIndex(start) < 1 ? 1 : Math.Min(Values.ToIndex(start), count);
            last = Values.Missing(finish) || Values.ToIndex(finish) < 1 ? count : Math.Min(Values.ToIndex(finish), count);
        }

        /// <summary>
        /// The chart to print or save: the scale and the rows first..last, with the cells of the columns
        /// from StartColumn to FinishColumn side by side and the piece pane from StartTime to FinishTime
        /// (the times the view shows when not given). The chart is drawn once into a picture that wide.
        /// </summary>
        private Bitmap PrintSheet(object startTime, object finishTime, int first, int last, object startColumn, object finishColumn, bool textInBlack)
        {
            int from, to;
            Range(startColumn, finishColumn, Columns.Count, out from, out to);
            DateTime start = Values.Missing(startTime) ? viewTopTime : Values.ToDate(startTime);
            DateTime finish = Values.Missing(finishTime) ? TimeAtX(RowsArea.Right) : Values.ToDate(finishTime);
            int left = (int)ShownWidth(0, from - 1), cells = (int)ShownWidth(from - 1, to), savedTop = topIndex;
            DateTime savedTime = viewTopTime;
            float savedWidth = cellPaneWidth;
            short savedFixed = fixedColumns;
            try
            {
                // Every column side by side and none scrolled, the first row at the top, the start at the left.
                viewTopTime = start;
                topIndex = first;
                cellPaneWidth = -1;
                fixedColumns = (short)Columns.Count;
                PrintingTextInBlack = textInBlack;
                int pane = (int)CellPaneWidth;
                printSize = new Size(PaneLeft + (int)Math.Round(Scale.Distance(start, finish)), ScaleHeight + Math.Max(0, last - first + 1) * ItemHeight);
                Bitmap sheet = new Bitmap(Math.Max(1, cells + printSize.Width - pane), printSize.Height);
                using (Bitmap whole = new Bitmap(printSize.Width, printSize.Height))
                using (Graphics g = Graphics.FromImage(whole))
                using (Graphics s = Graphics.FromImage(sheet))
                {
                    Draw(g, new Rectangle(System.Drawing.Point.Empty, printSize));
                    s.DrawImage(whole, new Rectangle(0, 0, cells, sheet.Height), new Rectangle(left, 0, cells, sheet.Height), GraphicsUnit.Pixel);
                    s.DrawImage(whole, new Rectangle(cells, 0, sheet.Width - cells, sheet.Height), new Rectangle(pane, 0, sheet.Width - cells, sheet.Height), GraphicsUnit.Pixel);
                }
                return sheet;
            }
            finally
            {
                PrintingTextInBlack = false;
                printSize = Size.Empty;
                viewTopTime = savedTime;
                topIndex = savedTop;
                cellPaneWidth = savedWidth;
                fixedColumns = savedFixed;
            }
        }

        /// <summary>Paper sizes in hundredths of an inch.</summary>
        internal static PaperSize PaperFor(TivPaperSize size)
        {
            switch (size)
            {
                case TivPaperSize.tivPaperA3: return new PaperSize("A3", 1169, 1654);
                case TivPaperSize.tivPaperA5: return new PaperSize("A5", 583, 827);
                case TivPaperSize.tivPaperB4: return new PaperSize("B4", 1012, 1433);
                case TivPaperSize.tivPaperB5: return new PaperSize("B5", 717, 1012);
                default: return new PaperSize("A4", 827, 1169);
            }
        }

        /// <summary>The chart as it stands, drawn into a bitmap.</summary>
        internal Bitmap Picture()
        {
            Bitmap picture = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
            using (Graphics g = Graphics.FromImage(picture)) Draw(g, new Rectangle(System.Drawing.Point.Empty, picture.Size));
            return picture;
        }

        /// <summary>
        /// Saves the chart of the times, rows and columns OutputInfo gives as an image, drawn as printed.
        /// Mono cannot write a metafile, so both formats are written as a bitmap; a path written with
        /// backslashes is saved with the system's separator.
        /// </summary>
        public void SaveFile(string FileName, TivSaveFileFormat FileFormat, OutputInfo OutputInfo)
        {
            int first, last;
            Range(OutputInfo.StartIndex, OutputInfo.FinishIndex, ItemList.Count, out first, out last);
            using (Bitmap picture = PrintSheet(OutputInfo.StartTime, OutputInfo.FinishTime, first, last, OutputInfo.StartColumn, OutputInfo.FinishColumn, false))
                picture.Save(FileName.Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Bmp);
        }
    }
}
