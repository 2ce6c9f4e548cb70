/*
 * Tests a demo form that holds a chart and a print settings dialog: the loaded rows and cells, the
 * menus, editing bars with the mouse, how cells, captions and fills are drawn, and the print
 * preview pages. The dialog is a field of the form that closing only hides, so the menu shows the
 * same instance again and Dispose releases it before the form. Preview starts a 100 ms timer
 * before clicking the preview button; once the preview window exists, the timer copies each page
 * image and closes the window. Drawn finds the non-white bounds of a page from Pixels, and
 * TextRows, InkRows and LineRows compare the pixel rows a cell's text takes in the chart's picture
 * with a line drawn on its own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GarleVia;
using jp.co.rentebex.TimeView.Introduction;
using Xunit;

/// <summary>jp.co.rentebex.TimeView.Introduction: the demo chart, the print settings and the print preview.</summary>
public class IntroductionTests : IDisposable
{
    private readonly frmMain form = Ui.Show(new frmMain());
    private readonly LanvoTorViewImpl chart;
    private readonly dlgPrint dialog;

    public IntroductionTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView1");
        dialog = Ui.Field<dlgPrint>(form, "frm");
    }

    public void Dispose()
    {
        // Closing the dialog only hides it, so it is disposed here on its own, before the form.
        dialog.Dispose();
        form.Dispose();
    }

    private MenuItem FileMenu(int index)
    {
        // In the first menu, item 0 opens the print settings and item 1 exits, as the menu tests
        // use them.
        return form.Menu.MenuItems[0].MenuItems[index];
    }

    private void Choose(string comboBox, int index)
    {
        Ui.Find<ComboBox>(dialog, comboBox).SelectedIndex = index;
    }

    /// <summary>Clicks PrintPreview and returns copies of the pages the preview window showed, closing it.</summary>
    private List<Bitmap> Preview()
    {
        List<Bitmap> pages = new List<Bitmap>();
        using (Timer timer = new Timer { Interval = 100 })
        {
            // Each tick looks for the preview window by its title and returns until it exists;
            // then it stops, copies the images and closes the window.
            timer.Tick += delegate
            {
                Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "印刷プレビュー");
                if (preview == null) return;
                timer.Stop();
                // Each page is copied into a new Bitmap, so the list does not depend on the
                // window's own images once the window is closed.
                foreach (PictureBox box in preview.Controls) pages.Add(new Bitmap(box.Image));
                preview.Close();
            };
            timer.Start();
            Ui.Find<Button>(form, "cmdPrintPreview").PerformClick();
        }
        return pages;
    }

    internal static int[] Pixels(Bitmap page)
    {
        // Locking in 32-bit ARGB gives one int per pixel with a stride of width × 4, so all rows
        // can be copied in one block.
        BitmapData data = page.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        int[] pixels = new int[page.Width * page.Height];
        Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
        page.UnlockBits(data);
        return pixels;
    }

    /// <summary>The bounds of what is printed on a page (all that is not white).</summary>
    internal static Rectangle Drawn(Bitmap page)
    {
        int[] pixels = Pixels(page);
        // The box starts inverted (left at the width, right at 0) and is widened by every pixel
        // that is not white; right and bottom are exclusive, hence the +1.
        int left = page.Width, top = page.Height, right = 0, bottom = 0;
        for (int i = 0; i < pixels.Length; i++)
            if (pixels[i] != Color.White.ToArgb())
            {
                // Index i maps to x = i % width and y = i / width; for example, with a width of
                // 10, i = 23 is x 3, y 2.
                left = Math.Min(left, i % page.Width);
                right = Math.Max(right, i % page.Width + 1);
                top = Math.Min(top, i / page.Width);
                bottom = Math.Max(bottom, i / page.Width + 1);
            }
        return Rectangle.FromLTRB(left, top, right, bottom);
    }

    [Fact]
    public void LoadBuildsTheDemoChartAndFillsTheScrollingCellsFromEachRowsFirstPiece()
    {
        // The "\r" in a header breaks it onto two lines.
        Assert.Equal(new[] { "地域", "作業名", "予定\r開始", "予定\r終了", "進捗\r率", "担当" }, chart.Columns.List.Select(c => c.Text));
        Assert.Equal(6, chart.Items.Count);
        Assert.All(chart.ItemList.List, item => Assert.Equal(5, item.Pieces.Count));
        // Columns 3 to 6 of row 1 come from that row's first piece: its start and finish dates,
        // its progress, and a team.
        Assert.Equal(new object[] { "8/18", "8/21", "70%", "1班" }, new[] { 3, 4, 5, 6 }.Select(c => chart.Cell(1, c).Value));
        Assert.Equal(new object[] { "8/17", "-", "3班" }, new[] { 3, 4, 6 }.Select(c => chart.Cell(3, c).Value));
        Assert.Equal(new DateTime(2001, 8, 28, 15, 0, 0), chart.CurrentTime.Time);
        Assert.Equal(250f, chart.CellPaneWidth);
        Assert.False(dialog.Visible);
    }

    [Fact]
    public void PrintSettingsMenuShowsTheDialogAgainAfterClosingHidesIt()
    {
        FileMenu(0).PerformClick();
        Assert.True(dialog.Visible);
        // Close hides the dialog without disposing it, so the menu can show the same instance
        // again.
        Ui.Find<Button>(dialog, "cmdClose").PerformClick();
        Assert.False(dialog.Visible);
        Assert.False(dialog.IsDisposed);
        FileMenu(0).PerformClick();
        Assert.True(dialog.Visible);
    }

    [Fact]
    public void PrintPreviewShowsTheChosenPaperAndPagesAndClearsThePageBreakAfterwards()
    {
        Choose("cboOrientation", 1);
        Choose("cboPaperSize", 1);
        // A page break after the item chosen at index 1 splits the chart over two pages, with less
        // drawn on the first.
        Ui.Find<CheckBox>(dialog, "chkBreak").Checked = true;
        Choose("cboBreakItem", 1);

        List<Bitmap> pages = Preview();
        Assert.Equal(2, pages.Count);
        Assert.All(pages, page => Assert.Equal(new Size(1654, 1169), page.Size));
        Assert.True(Drawn(pages[0]).Height < Drawn(pages[1]).Height);
        // The preview clears the PageBreak flag it set, so no item keeps it afterwards.
        Assert.DoesNotContain(chart.ItemList.List, item => item.PageBreak);
    }

    [Fact]
    public void ExitClosesTheProgram()
    {
        FileMenu(1).PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void DraggingOnAnEmptyStretchDrawsABarAndDraggingABarMovesIt()
    {
        // Row 2 held five pieces, so the bar drawn from 8/28 to 8/31 is its sixth.
        Ui.Drag(chart, Ui.At(chart, 2, new DateTime(2001, 8, 28)), Ui.At(chart, 2, new DateTime(2001, 8, 31)));
        Assert.Equal(6, chart.Items.Item(2).Pieces.Count);
        Piece drawn = chart.Items.Item(2).Pieces.Item(6);
        Assert.True(Math.Abs(((DateTime)drawn.Start - new DateTime(2001, 8, 28)).TotalDays) < 1);
        Assert.True(Math.Abs(((DateTime)drawn.Finish - new DateTime(2001, 8, 31)).TotalDays) < 1);

        Piece moved = chart.Items.Item(1).Pieces.Item(2);
        // Searches up to 40 pixels right of the piece's start for the first point that the hit
        // test reports as the body, so the press grabs the whole bar rather than an end.
        System.Drawing.Point press = Enumerable.Range(0, 40).Select(dx => Ui.At(chart, 1, (DateTime)moved.Start) + new Size(dx, 0))
            .First(p => chart.HitTest(p.X, p.Y).ObjectType == TivObjectType.tivPiece);
        // Released on the same row at the time under the press plus seven days.
        Ui.Drag(chart, press, Ui.At(chart, 1, chart.TimeAtX(press.X).AddDays(7)));
        Assert.True(Math.Abs(((DateTime)moved.Start - new DateTime(2001, 9, 2, 12, 0, 0)).TotalDays) < 1);
    }

    [Fact]
    public void TheDialogReadsMinusOneUntilAValueIsChosenAndThenTheControlsValues()
    {
        // Every value reads -1 until a choice is made in its combo box.
        Assert.Equal(new[] { -1, -1, -1, -1, -1, -1 }, new[] { dialog.Orientation, dialog.PaperSize, dialog.ColFrom, dialog.ColTo, dialog.BreakItem, dialog.Magnification });
        Assert.False(dialog.col || dialog.Break || dialog.Mono);
        Choose("cboOrientation", 1);
        Choose("cboPaperSize", 4);
        Choose("cboColFrom", 1);
        Choose("cboColTo", 5);
        Choose("cboBreakItem", 5);
        Choose("cboMagnification", 3);
        // The indices map to values: column from 1 → 2, column to 5 → 6, break item 5 → 6, and
        // magnification 3 → 150.
        Assert.Equal(new[] { (int)TivPrintOrientation.tivPrintLandscape, (int)TivPaperSize.tivPaperB5, 2, 6, 6, 150 },
            new[] { dialog.Orientation, dialog.PaperSize, dialog.ColFrom, dialog.ColTo, dialog.BreakItem, dialog.Magnification });
    }

    [Fact]
    public void UnchosenSettingsPrintOnePortraitA4PageFittingTheWidthBelowTheHeader()
    {
        List<Bitmap> pages = Preview();
        Assert.Single(pages);
        Assert.Equal(new Size(827, 1169), pages[0].Size);
        Rectangle drawn = Drawn(pages[0]);
        // Drawing starts 100 dots in from the left and at 100 plus the 59 dots of the header from
        // the top.
        Assert.Equal(new[] { 100, 100 + 59 }, new[] { drawn.Left, drawn.Top });
        Assert.InRange(drawn.Right, 725, 727);
    }

    [Fact]
    public void TheColumnRangeLimitsTheCellsMagnificationScalesAndMonochromeTextIsBlack()
    {
        // Width of the part of the chart to the right of the cell pane.
        int pane = chart.RowsArea.Right - (int)chart.CellPaneWidth;
        Ui.Find<CheckBox>(dialog, "chkCol").Checked = true;
        Choose("cboColFrom", 1);
        Choose("cboColTo", 2);
        Choose("cboMagnification", 2);
        Ui.Find<CheckBox>(dialog, "chkMono").Checked = true;
        chart.Cell(1, 2).Color = 0x030201;
        Bitmap page = Preview()[0];
        // Columns chosen at indices 1 and 2 are the 90- and 40-wide columns, so at this
        // magnification the print is 90 + 40 plus the pane, with no scaling.
        Assert.Equal(90 + 40 + pane, Drawn(page).Width);
        // 0x030201, read as blue, green and red bytes, is RGB(1, 2, 3); with monochrome on, that
        // colour must not appear on the page.
        Assert.DoesNotContain(Color.FromArgb(1, 2, 3).ToArgb(), Pixels(page));

        Ui.Find<CheckBox>(dialog, "chkCol").Checked = false;
        Choose("cboMagnification", 0);
        // All columns (75 + 90 + 4 × 40) plus the pane, halved at magnification index 0, allowing
        // one dot for rounding.
        Assert.InRange(Drawn(Preview()[0]).Width, (75 + 90 + 4 * 40 + pane) / 2 - 1, (75 + 90 + 4 * 40 + pane) / 2 + 1);
    }

    [Fact]
    public void AChartWiderThanThePageGoesOnAcrossFurtherPages()
    {
        Choose("cboOrientation", 0);
        Choose("cboPaperSize", 0);
        Choose("cboMagnification", 4);
        // Every column side by side, the splitter and the pane as the view shows it, at 200 %, on 627 printable dots across.
        int wide = 2 * (75 + 90 + 4 * 40 + chart.RowsArea.Right - (int)chart.CellPaneWidth);
        List<Bitmap> pages = Preview();
        // A ceiling division: for example, a width of 1300 needs (1300 + 626) / 627 = 3 pages.
        Assert.Equal((wide + 626) / 627, pages.Count);
        // The widths drawn on all pages add back up to the whole chart, allowing one dot per page
        // for each cut.
        Assert.InRange(pages.Sum(page => Drawn(page).Width), wide - pages.Count, wide + pages.Count);
    }

    [Fact]
    public void StarsAndTheTriangleAreDrawnAsTheirShapes()
    {
        Ui.AssertPointShape(chart, chart.Items.Item(1).Pieces.Item(1), false);
        Ui.AssertPointShape(chart, chart.Items.Item(1).Pieces.Item(1), true);
        Ui.AssertPointShape(chart, chart.Items.Item(3).Pieces.Item(1), false);
        Ui.AssertPointShape(chart, chart.Items.Item(3).Pieces.Item(2), false);
    }

    [Fact]
    public void CaptionsShowTheirTextTheDatesTheyAppendOrTheProgress()
    {
        // Gives the text each caption of a piece actually shows, by row and piece number, both
        // 1-based.
        Func<int, int, string[]> shown = (row, piece) => chart.ItemList.List[row - 1].PieceList.List[piece - 1].CaptionList.List.Select(c => c.Shown).ToArray();
        Assert.Equal(new[] { "重要な知らせアリ\r時間厳守!" }, shown(3, 1));
        Assert.Equal(new[] { "種の受け渡し" }, shown(6, 1));
        Assert.Equal(new[] { "8/18-8/21" }, shown(1, 1));
        // The third caption of that piece shows nothing.
        Assert.Equal(new[] { "8/18-8/19", "100%", "" }, shown(2, 1));
    }

    /// <summary>The pixel rows (from the row's top, above its bottom border) where a cell's text differs from its fill, right of its image.</summary>
    private int[] TextRows(int row, int column)
    {
        // The background is sampled 2 pixels inside the column's right edge, 10 pixels below the
        // row's top; the ink search starts 20 pixels in, right of the image.
        int top = chart.RowTop(chart.ItemList.List[row - 1]), left = (int)chart.ColumnLeft(column - 1), right = left + (int)chart.Columns.List[column - 1].Width - 2;
        using (Bitmap picture = chart.Picture())
            return InkRows(picture, top, left + 20, right, picture.GetPixel(right, top + 10));
    }

    /// <summary>The rows of a row's height, above its bottom border, where a pixel between left and right is not the background.</summary>
    private static int[] InkRows(Bitmap picture, int top, int left, int right, Color background)
    {
        // Takes ItemHeight - 1 rows, which leaves out the row's bottom border line.
        return Enumerable.Range(0, LanvoTorViewImpl.ItemHeight - 1)
            .Where(y => Enumerable.Range(left, right - left).Any(x => picture.GetPixel(x, top + y).ToArgb() != background.ToArgb())).ToArray();
    }

    [Fact]
    public void HollowDiagonalFillsHatchTheHeadersAndTheValueParts()
    {
        // The hatch lines are smoothed: near their colour is enough.
        Func<Color, Predicate<int>> near = c => argb => Math.Abs(Color.FromArgb(argb).R - c.R) + Math.Abs(Color.FromArgb(argb).G - c.G) + Math.Abs(Color.FromArgb(argb).B - c.B) <= 16;
        Assert.Contains(Ui.Shown(chart, new RectangleF(0, 0, 75, chart.ScaleHeight)), near(Values.ToColor(chart.Columns.List[0].FillFormat.ForeColor)));
        // The same check, on the first bar of row 2.
        Assert.Contains(Ui.Shown(chart, chart.BarBounds(chart.ItemList.List[1].PieceList.List[0])), near(Color.FromArgb(255, 204, 0)));
    }

    /// <summary>The rows of a cell's height a line takes when it is drawn whole on its own, at the top or at the bottom.</summary>
    private int[] LineRows(string line, StringAlignment vertical)
    {
        using (Bitmap picture = new Bitmap(200, LanvoTorViewImpl.ItemHeight))
        {
            using (Graphics g = Graphics.FromImage(picture))
            using (StringFormat format = new StringFormat { LineAlignment = vertical })
            {
                g.Clear(Color.White);
                // The line is drawn alone in a white bitmap of one cell's size with the chart's
                // font, aligned to the top or to the bottom.
                g.DrawString(line, chart.Font, Brushes.Black, new RectangleF(0, 0, 200, LanvoTorViewImpl.ItemHeight), format);
            }
            return InkRows(picture, 0, 0, 200, Color.White);
        }
    }

    [Fact]
    public void TwoLineCellsShowWholeTheLineTheirVerticalAlignmentPutsInView()
    {
        // The top-aligned cell's first line, and the bottom-aligned cell's last line, take the rows they take on their own.
        int[] first = LineRows(((string)chart.Cell(2, 2).Value).Split('\r')[0], StringAlignment.Near);
        int[] last = LineRows(((string)chart.Cell(3, 2).Value).Split('\r')[1], StringAlignment.Far);
        // The top-aligned cell's first ink rows must match the rows the lone first line takes at
        // the top.
        Assert.Equal(first, TextRows(2, 2).Take(first.Length));
        // The bottom-aligned cell's last ink rows must match the rows the lone last line takes at
        // the bottom.
        Assert.Equal(last, TextRows(3, 2).Reverse().Take(last.Length).Reverse());
    }

    [Fact]
    public void EachRegionIsOneCellOverItsRows()
    {
        int x = (int)chart.ColumnLeft(0) + 37;
        using (Bitmap picture = chart.Picture())
            Assert.Equal(new[] { false, false, true, false, false, true },
                chart.ItemList.List.Select(row => picture.GetPixel(x, chart.RowTop(row) + LanvoTorViewImpl.ItemHeight - 1) == Color.FromArgb(0, 255, 255)));
        // The first column of row 2 must show this colour somewhere.
        Assert.Contains(Color.FromArgb(255, 242, 202).ToArgb(), Ui.Shown(chart, new RectangleF(0, chart.RowTop(chart.ItemList.List[1]), 75, LanvoTorViewImpl.ItemHeight)));
    }

    [Fact]
    public void APointPieceIsDraggedRightAsWellAsLeft()
    {
        Piece point = chart.Items.Item(3).Pieces.Item(2);
        DateTime start = (DateTime)point.Start;
        // A point piece is dragged three days to the right, then back to three days left of where
        // it began, each time allowing a day of slack.
        Ui.Drag(chart, Ui.At(chart, 3, start), Ui.At(chart, 3, start.AddDays(3)));
        Assert.InRange(((DateTime)point.Start - start).TotalDays, 2, 4);
        Ui.Drag(chart, Ui.At(chart, 3, (DateTime)point.Start), Ui.At(chart, 3, start.AddDays(-3)));
        Assert.InRange(((DateTime)point.Start - start).TotalDays, -4, -2);
        // A point piece keeps its start and finish equal after being dragged.
        Assert.Equal(point.Start, point.Finish);
    }
}
