/*
 * Checks the Progress sample: on load, four rows of bars whose progress parts are shown as
 * captions, and adding a bar by dragging across an empty stretch of a row. Captions returns the
 * displayed text of each of a piece's captions, in order, so a bar's labels can be compared as one
 * array.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarleVia;
using Xunit;

/// <summary>Progress: bars with progress parts, and bars added by dragging.</summary>
public class ProgressTests : IDisposable
{
    private readonly Progress.MainForm form = Ui.Show(new Progress.MainForm());
    private readonly LanvoTorViewImpl chart;

    public ProgressTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView1");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private static string[] Captions(Piece piece)
    {
        // Casts to PieceImpl to reach its caption list and reads Shown, the displayed text.
        return ((PieceImpl)piece).CaptionList.List.Select(c => c.Shown).ToArray();
    }

    [Fact]
    public void LoadShowsFourRowsOfBarsWithTheirProgress()
    {
        Assert.Equal("列 1", chart.Columns.Item(1).Text);
        Assert.Equal(4, chart.Items.Count);
        Assert.Equal("ｾﾙ(3,1)", chart.Cell(3, 1).Value);
        Piece first = chart.Items.Item(1).Pieces.Item(1);
        Assert.Equal(new DateTime(2000, 8, 1), first.Start);
        Assert.Equal(new[] { "60%" }, Captions(first));
        Assert.Equal(new[] { "30%-70%" }, Captions(chart.Items.Item(2).Pieces.Item(1)));
        Piece third = chart.Items.Item(3).Pieces.Item(1);
        // The third bar has two parts, at 0.8 and 0.5, and its four captions include two empty
        // ones, which Captions keeps in place.
        Assert.Equal(new[] { 0.8, 0.5 }, third.Progresses.Cast<GarleVia.Progress>().Select(p => (double)p.PercentTo));
        Assert.Equal(new[] { "", "", "80%", "8/11(Fri)-8/15(Tue)" }, Captions(third));
        GarleVia.Progress dated = chart.Items.Item(4).Pieces.Item(1).Progresses.Item(1);
        Assert.Equal(0.0, (double)dated.PercentFrom, 6);
        // The fourth bar's part converts to fractions: it starts at 0 and ends 4/11 of the way
        // along, about 0.3636.
        Assert.Equal(4.0 / 11, (double)dated.PercentTo, 6);
        Assert.True(chart.X(new DateTime(2000, 8, 14)) > chart.X(new DateTime(2000, 8, 3)));
    }

    [Fact]
    public void DraggingOnAnEmptyRowAddsTheStyledBarInsteadOfTheControlsOwn()
    {
        DateTime from = new DateTime(2000, 8, 20), to = new DateTime(2000, 9, 10);
        // Dragging on row 2 past its existing bar adds a second piece, whose times are checked
        // within 12 hours because the drag goes through screen points.
        Ui.Drag(chart, Ui.At(chart, 2, from), Ui.At(chart, 2, to));

        Pieces pieces = chart.Items.Item(2).Pieces;
        Assert.Equal(2, pieces.Count);
        Piece added = pieces.Item(2);
        Assert.True(Math.Abs(((DateTime)added.Start - from).TotalHours) < 12);
        Assert.True(Math.Abs(((DateTime)added.Finish - to).TotalHours) < 12);
        // The added bar has a rectangle shape, free-right points at both ends, and cost then name
        // captions.
        Assert.Equal(TivBarShape.tivBarShapeRectangle, added.BarShape.Shape);
        Assert.Equal(TivPointShape.tivPointShapeRightFreeness, added.StartShape.Shape);
        Assert.Equal(TivPointShape.tivPointShapeRightFreeness, added.FinishShape.Shape);
        Assert.Equal(new[] { TivPieceCaptionType.tivPieceCaptionCost, TivPieceCaptionType.tivPieceCaptionName },
            added.Captions.Cast<PieceCaption>().Select(c => c.Type).ToArray());
    }
}
