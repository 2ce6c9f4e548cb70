/*
 * Checks the Piece sample form: bar shapes on row 1, start-only point shapes on row 2, point
 * placement on row 3 under two check boxes, captions on row 4, the point zoom boxes and the
 * second-form button. The sample is reached through the PieceSample extern alias, which keeps its
 * Piece namespace apart from the Piece type used elsewhere. Row turns a one-based row number into
 * the pieces shown on it. StartBox and FinishBox ask the chart where a piece's point shapes go
 * relative to its bar. Pixels renders a drawing so that shapes can be compared pixel by pixel.
 */
extern alias PieceSample;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GarleVia;
using Xunit;

/// <summary>Piece: bar shapes, start and finish point shapes, captions, point scales, the second form.</summary>
public class PieceTests : IDisposable
{
    private readonly PieceSample::Piece.MainForm form = Ui.Show(new PieceSample::Piece.MainForm());
    private readonly LanvoTorViewImpl chart;

    public PieceTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView1");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private PieceImpl[] Row(int row)
    {
        // Rows are numbered from 1 while ItemList is zero-based, hence row - 1; the array lets
        // tests index and count the pieces.
        return chart.ItemList.List[row - 1].PieceList.List.ToArray();
    }

    private RectangleF StartBox(PieceImpl piece)
    {
        // The last argument picks the end: false here for the start point, true in FinishBox for
        // the finish point, both measured against the same bar bounds.
        return chart.PointBounds(piece.StartPoint, chart.BarBounds(piece), false);
    }

    private RectangleF FinishBox(PieceImpl piece)
    {
        return chart.PointBounds(piece.FinishPoint, chart.BarBounds(piece), true);
    }

    /// <summary>The pixels of a drawing on a grey ground.</summary>
    private static string Pixels(Action<Graphics> draw)
    {
        // A 40 by 20 bitmap gives 800 pixels. Each pixel's ARGB value is appended with a comma, so
        // two drawings give equal strings only if every pixel matches.
        using (Bitmap bitmap = new Bitmap(40, 20))
        {
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Gray);
                draw(g);
            }
            StringBuilder pixels = new StringBuilder();
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++) pixels.Append(bitmap.GetPixel(x, y).ToArgb()).Append(',');
            return pixels.ToString();
        }
    }

    [Fact]
    public void LoadShowsEveryBarShapeEveryPointShapeAndTheCaptions()
    {
        Assert.Equal(new[] { TivBarShape.tivBarStraight, TivBarShape.tivBarRound, TivBarShape.tivBarNothing, TivBarShape.tivBarStripe,
            TivBarShape.tivBarArrayDiagonal1, TivBarShape.tivBarArrayDiagonal2, TivBarShape.tivBarArrayVertical, TivBarShape.tivBarArrayHorizontal,
            TivBarShape.tivBarArrayMesh, TivBarShape.tivBarArrayLattice }, Row(1).Select(p => p.Bar.Shape).ToArray());
        Assert.Equal(new DateTime(2001, 8, 19), Row(1)[9].Start);
        Assert.InRange(chart.BarBounds(Row(1)[9]).Width, 19, 21); // a day is one small step of WidthPerScale
        PieceImpl[] points = Row(2);
        Assert.Equal(12, points.Length);
        // All twelve pieces of row 2 show only a start point, and the last one's image must be
        // found in the chart's image lists by list and key.
        Assert.True(points.All(p => p.StartOnly));
        Assert.Equal(TivPointShape.tivPointShapeImage, points[11].StartPoint.Shape);
        Assert.NotNull(chart.ImageListList.Find(points[11].StartPoint.ImageList, points[11].StartPoint.ImageKey));
        Assert.Equal("イメージ", points[11].CaptionList.List[0].Shown);
        Assert.Equal(6, Row(3).Length);
        PieceCaptionImpl[] captions = Row(4)[0].CaptionList.List.ToArray();
        // The five captions of the first piece on row 4 use five different positions; the second
        // caption is split into two lines by a carriage return.
        Assert.Equal(new[] { TivPieceCaptionPosition.tivPieceCenter, TivPieceCaptionPosition.tivPieceBottom, TivPieceCaptionPosition.tivPieceRight,
            TivPieceCaptionPosition.tivPieceCaptionPositionTopRight, TivPieceCaptionPosition.tivCaptionTopLeft }, captions.Select(c => c.Position).ToArray());
        Assert.Equal("これらの文字列が\rピース キャプションです。", captions[1].Shown);
        Assert.Equal(0xFF00FFu, captions[4].Color);
    }

    [Fact]
    public void EveryBarAndPointShapeOfTheProgramIsDrawnDistinctly()
    {
        // Each row 1 bar is drawn with its own shape, fill and line into the same 36 by 10
        // rectangle, so Distinct keeps all ten strings only if every shape draws differently.
        string[] bars = Row(1).Select(p => Pixels(g => LanvoTorViewImpl.DrawBar(g, p.Bar.Shape, new RectangleF(2, 5, 36, 10), p.Bar.FillFormat, p.Bar.LineFormat))).ToArray();
        Assert.Equal(bars.Length, bars.Distinct().Count());
        // Point shapes are drawn by the chart into a 16 by 16 box, and all twelve from row 2 must
        // differ as well.
        string[] shapes = Row(2).Select(p => Pixels(g => chart.DrawPoint(g, p.StartPoint, new RectangleF(2, 2, 16, 16)))).ToArray();
        Assert.Equal(shapes.Length, shapes.Distinct().Count());
    }

    [Fact]
    public void StartPointBoxPutsTheStartShapesOfRow3InsideTheirBars()
    {
        // Checked, every row 3 start point is inset and its box starts at the bar's left edge;
        // unchecked, the box is centred on that edge, compared to three decimal places.
        Ui.Find<CheckBox>(form, "checkBox1").Checked = true;
        Assert.All(Row(3), p => Assert.Equal(TivPointPosition.tivPointPositionInset, p.StartPoint.Position));
        Assert.All(Row(3), p => Assert.Equal(chart.BarBounds(p).Left, StartBox(p).Left));
        Ui.Find<CheckBox>(form, "checkBox1").Checked = false;
        Assert.All(Row(3), p => Assert.Equal(chart.BarBounds(p).Left, StartBox(p).Left + StartBox(p).Width / 2, 3));
    }

    [Fact]
    public void FinishPointBoxPutsTheFinishShapesOfRow3InsideTheirBars()
    {
        Ui.Find<CheckBox>(form, "checkBox2").Checked = true;
        Assert.All(Row(3), p => Assert.Equal(TivPointPosition.tivPointPositionInset, p.FinishPoint.Position));
        // Inset finish shapes instead end at the bar's right edge.
        Assert.All(Row(3), p => Assert.Equal(chart.BarBounds(p).Right, FinishBox(p).Right, 3));
    }

    /// <summary>The box of a point shape before and after a zoom box is set.</summary>
    private RectangleF[] Zoom(string box, decimal percent)
    {
        // Measures the fifth start point of row 2; setting Value alone is enough for the chart's
        // point scale to change, as the tests then check.
        PieceImpl piece = Row(2)[4];
        RectangleF before = StartBox(piece);
        Ui.Find<NumericUpDown>(form, box).Value = percent;
        return new[] { before, StartBox(piece) };
    }

    [Fact]
    public void VerticalZoomMakesThePointShapesTaller()
    {
        RectangleF[] box = Zoom("numericUpDown1", 150);
        Assert.Equal(150, chart.PiecePointVerScale);
        // 150 percent multiplies only the height by 1.5, so a box 10 pixels tall becomes 15 and
        // keeps its width.
        Assert.Equal(box[0].Height * 1.5f, box[1].Height, 3);
        Assert.Equal(box[0].Width, box[1].Width, 3);
    }

    [Fact]
    public void HorizontalZoomMakesThePointShapesNarrower()
    {
        RectangleF[] box = Zoom("numericUpDown2", 50);
        Assert.Equal(50, chart.PiecePointHorScale);
        // 50 percent halves only the width, so a box 16 pixels wide becomes 8 and keeps its
        // height.
        Assert.Equal(box[0].Width / 2, box[1].Width, 3);
        Assert.Equal(box[0].Height, box[1].Height, 3);
    }

    [Fact]
    public void ShowSecondFormOpensAnotherWindowEachClick()
    {
        Button button = Ui.Find<Button>(form, "cmdShowSecondForm");
        // Two clicks must open two windows. They are found by type in Application.OpenForms and
        // disposed in finally, so a failed assert leaves no window open for later tests.
        button.PerformClick();
        button.PerformClick();
        Form[] opened = Application.OpenForms.Cast<Form>().Where(f => f is PieceSample::SpecialTime.SecondForm).ToArray();
        try
        {
            Assert.Equal(2, opened.Length);
            Assert.True(opened.All(f => f.Visible));
        }
        finally
        {
            foreach (Form f in opened) f.Dispose();
        }
    }
}
