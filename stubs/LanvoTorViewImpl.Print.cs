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
        /// as many rows as fit; a row with PageBreak ends its page. Magnification is a percentage of the
        /// chart's size on screen; without one (0 or less) the chart fits the paper's width.
        /// </summary>
        internal List<Bitmap> PreviewPages(PrintInfo info)
        {
            if (info == null) info = new PrintInfoClass();
            PaperSize paper = PaperFor(info.PaperSize);
            Size size = info.Orientation == TivPrintOrientation.tivPrintLandscape ? new Size(paper.Height, paper.Width) : new Size(paper.Width, paper.Height);
            Rectangle printable = Rectangle.FromLTRB(100, 100 + (int)(info.HeaderHeight * 100 / 2.54), size.Width - 100, size.Height - 100 - (int)(info.FooterHeight * 100 / 2.54));
            List<Bitmap> pages = new List<Bitmap>();
            using (Bitmap sheet = PrintSheet(info))
            {
                float scale = info.Magnification > 0 ? info.Magnification / 100f : (float)printable.Width / sheet.Width;
                int rowsPerPage = Math.Max(1, (int)(printable.Height / scale - ScaleHeight) / ItemHeight);
                List<int> firstRows = new List<int> { 1 };
                for (int row = 1; row < ItemList.Count; row++)
                    if (ItemList.List[row - 1].PageBreak || row + 1 - firstRows[firstRows.Count - 1] >= rowsPerPage) firstRows.Add(row + 1);
                for (int i = 0; i < firstRows.Count; i++)
                {
                    int rows = (i + 1 < firstRows.Count ? firstRows[i + 1] : ItemList.Count + 1) - firstRows[i];
                    Bitmap page = new Bitmap(size.Width, size.Height);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        g.SetClip(printable);
                        g.TranslateTransform(printable.Left, printable.Top);
                        g.ScaleTransform(scale, scale);
                        g.DrawImage(sheet, new Rectangle(0, 0, sheet.Width, ScaleHeight), new Rectangle(0, 0, sheet.Width, ScaleHeight), GraphicsUnit.Pixel);
                        g.DrawImage(sheet, new Rectangle(0, ScaleHeight, sheet.Width, rows * ItemHeight),
                            new Rectangle(0, ScaleHeight + (firstRows[i] - 1) * ItemHeight, sheet.Width, rows * ItemHeight), GraphicsUnit.Pixel);
                        Outline(g, (LineFormatImpl)info.ChartBorder, new RectangleF(0, 0, sheet.Width, ScaleHeight + rows * ItemHeight));
                    }
                    pages.Add(page);
                }
            }
            return pages;
        }

        /// <summary>
        /// The chart to print: the scale and every row, with the cells of the columns from StartColumn to
        /// FinishColumn (all when not given) side by side, and the piece pane showing the times the view
        /// shows. The window is drawn as many times as its rows need, scrolled down a windowful each time.
        /// </summary>
        private Bitmap PrintSheet(PrintInfo info)
        {
            int from = Values.Missing(info.StartColumn) || Values.ToIndex(info.StartColumn) < 1 ? 1 : Values.ToIndex(info.StartColumn);
            int to = Values.Missing(info.FinishColumn) || Values.ToIndex(info.FinishColumn) < 1 ? Columns.Count : Values.ToIndex(info.FinishColumn);
            int left = 0, right = 0;
            foreach (ColumnHeaderImpl column in Columns.List)
                if (!column.Hidden)
                {
                    if (column.Index < from) left += (int)column.Width;
                    if (column.Index <= to) right += (int)column.Width;
                }
            int cells = Math.Max(0, right - left), pane = (int)CellPaneWidth, paneWidth = Math.Max(0, RowsArea.Right - pane);
            int rowsPerWindow = Math.Max(1, RowsArea.Height / ItemHeight), savedTop = topIndex;
            float savedWidth = cellPaneWidth;
            Bitmap sheet = new Bitmap(Math.Max(1, cells + paneWidth), ScaleHeight + ItemList.Count * ItemHeight);
            PrintingTextInBlack = info.MonochromeText;
            try
            {
                using (Graphics g = Graphics.FromImage(sheet))
                    for (int first = 1; first == 1 || first <= ItemList.Count; first += rowsPerWindow)
                    {
                        topIndex = first;
                        int top = first == 1 ? 0 : ScaleHeight, height = ScaleHeight + rowsPerWindow * ItemHeight - top, at = top + (first - 1) * ItemHeight;
                        using (Bitmap shown = Picture())
                        {
                            cellPaneWidth = -1;
                            using (Bitmap sideBySide = Picture())
                                g.DrawImage(sideBySide, new Rectangle(0, at, cells, height), new Rectangle(left, top, cells, height), GraphicsUnit.Pixel);
                            cellPaneWidth = savedWidth;
                            g.DrawImage(shown, new Rectangle(cells, at, paneWidth, height), new Rectangle(pane, top, paneWidth, height), GraphicsUnit.Pixel);
                        }
                    }
            }
            finally
            {
                PrintingTextInBlack = false;
                topIndex = savedTop;
                cellPaneWidth = savedWidth;
            }
            return sheet;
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
        /// Saves the chart as an image. Mono cannot write a metafile, so both formats are written as
        /// a bitmap; a path written with backslashes is saved with the system's separator.
        /// </summary>
        public void SaveFile(string FileName, TivSaveFileFormat FileFormat, OutputInfo OutputInfo)
        {
            using (Bitmap picture = Picture()) picture.Save(FileName.Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Bmp);
        }
    }
}
