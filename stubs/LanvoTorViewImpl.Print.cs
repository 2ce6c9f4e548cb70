// Stand-in for the native time-chart control (which cannot be had on Linux): previewing the chart
// as printed, and saving it as an image. Both draw with System.Drawing only; Mono's print preview
// needs an installed printer, so the preview's page is drawn into a bitmap shown in a window.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>Shows a preview of the chart printed on the paper the settings name.</summary>
        public void PrintPreview(PrintInfo PrintInfo)
        {
            using (Bitmap page = PreviewPage(PrintInfo))
            using (Form preview = new Form { Text = "印刷プレビュー", ClientSize = new Size(480 * page.Width / page.Height, 480), StartPosition = FormStartPosition.CenterScreen })
            {
                preview.Controls.Add(new PictureBox { Image = page, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = SystemColors.AppWorkspace });
                preview.ShowDialog(FindForm());
            }
        }

        /// <summary>The printed page at 100 dots per inch: the chart as it stands, scaled to fit
        /// the paper within one-inch margins.</summary>
        internal Bitmap PreviewPage(PrintInfo info)
        {
            PaperSize paper = PaperFor(info == null ? TivPaperSize.tivDefaultPaperSize : info.PaperSize);
            Bitmap page = new Bitmap(paper.Width, paper.Height);
            using (Graphics g = Graphics.FromImage(page))
            using (Bitmap chart = Picture())
            {
                g.Clear(Color.White);
                Rectangle margins = new Rectangle(100, 100, paper.Width - 200, paper.Height - 200);
                float scale = Math.Min((float)margins.Width / chart.Width, (float)margins.Height / chart.Height);
                g.DrawImage(chart, margins.Left, margins.Top, chart.Width * scale, chart.Height * scale);
            }
            return page;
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
