/*
 * Checks the chart's own rules through the AxLanvoTorView wrapper on a 400 by 200 form: how times
 * are taken in and read back, one-based collections with live indexes, and mouse drags that add,
 * move, stretch and select pieces together with the events they raise. The wrapper forwards to the
 * implementation returned by GetOcx, which the Ui drag and position helpers take.
 */
using System;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;

/// <summary>The rules of the control stand-in that the programs' jobs rest on.</summary>
public class ChartRulesTests : IDisposable
{
    private readonly Form form = new Form();
    private readonly AxLanvoTorView ax = new AxLanvoTorView();
    private readonly LanvoTorViewImpl chart;

    public ChartRulesTests()
    {
        ax.Size = new System.Drawing.Size(400, 200);
        form.Controls.Add(ax);
        Ui.Show(form);
        chart = (LanvoTorViewImpl)ax.GetOcx();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    [Fact]
    public void TimesTakeDatesStringsAndHoldersAndReadBackAsDateTimes()
    {
        Piece piece = ax.Items.Add(null, null).Pieces.Add(null, null);
        // A date string is parsed, and a ReturnDateImpl holder is unwrapped, so both read back as
        // DateTime.
        piece.Start = "2000/8/1";
        piece.Finish = new ReturnDateImpl(new DateTime(2000, 8, 4, 12, 0, 0));
        Assert.Equal(new DateTime(2000, 8, 1), (DateTime)piece.Start);
        Assert.Equal(new DateTime(2000, 8, 4, 12, 0, 0), (DateTime)piece.Finish);
        ax.ViewTopTime = "2010/3/3 8:30";
        Assert.Equal(new DateTime(2010, 3, 3, 8, 30, 0), ax.ViewTopTime);
        Piece milestone = ax.Items.Item(1).Pieces.Add(null, null);
        milestone.Start = new DateTime(2000, 9, 1);
        // A piece given only a Start gets the same Finish.
        Assert.Equal(milestone.Start, milestone.Finish);
    }

    [Fact]
    public void CollectionsAreOneBasedWithLiveIndexesAndOptionalArguments()
    {
        Item first = ax.Items.Add();
        Item second = ax.Items.Add(null, "two");
        // Add with a long index inserts at position 1, and Type.Missing counts as an omitted key;
        // the existing items move up one.
        Item inserted = ax.Items.Add(1L, Type.Missing);
        Assert.Equal(new[] { 1, 2, 3 }, new[] { inserted.Index, first.Index, second.Index });
        Assert.Same(second, ax.Items.Item("two"));
        // A short index is accepted as well as a long.
        Assert.Same(first, ax.Items.Item((short)2));
        ax.Items.Remove(1);
        // Removing renumbers the rest, so there is no item 3 left and asking for it throws.
        Assert.Equal(1, first.Index);
        Assert.Throws<ArgumentOutOfRangeException>(() => ax.Items.Item(3));
        ax.ColumnHeaders.Add();
        // One new column header adds one cell to each existing item, so the item had one cell
        // before.
        Assert.Equal(2, first.Cells.Count);
        Assert.Equal(2, first.Cells.Item(2).Index);
    }

    [Fact]
    public void AfterPieceAddAddsTheControlsOwnPieceOnlyWhenNotCancelled()
    {
        ax.Items.Add();
        bool cancel = false;
        // The handler sets the cancel holder's Value; true stops the drag from adding its piece.
        ax.AfterPieceAdd += (sender, e) => e.cancel.Value = cancel;
        DateTime day = DateTime.Today;
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(2)), Ui.At(chart, 1, day.AddHours(5)));
        Assert.Equal(1, ax.Items.Item(1).Pieces.Count);
        // The added piece takes the exact times at the ends of the drag.
        Assert.Equal(day.AddHours(2), ax.Items.Item(1).Pieces.Item(1).Start);
        Assert.Equal(day.AddHours(5), ax.Items.Item(1).Pieces.Item(1).Finish);
        cancel = true;
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(6)), Ui.At(chart, 1, day.AddHours(8)));
        Assert.Equal(1, ax.Items.Item(1).Pieces.Count);
    }

    [Fact]
    public void DraggingAPieceMovesItByWholeMinutesWithinTheLimitsUnlessCancelled()
    {
        DateTime day = DateTime.Today;
        Piece piece = ax.Items.Add().Pieces.Add();
        piece.Start = day.AddHours(1);
        piece.Finish = day.AddHours(2);
        // The handler caps movement at 3:00:30.
        ax.BeforePieceMoveMouseChange += (sender, e) => e.maxTime = day.AddHours(3).AddSeconds(30);
        bool cancel = false;
        int reported = 0;
        ax.AfterPieceMove += (sender, e) => { reported = e.minutes; e.cancel.Value = cancel; };
        // The drag asks for a 2.5-hour shift, but Finish stops at the cap: Start goes from 1:00 to
        // 2:00:30, a shift of 60.5 minutes that the event reports as 60 whole minutes.
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(1.5)), Ui.At(chart, 1, day.AddHours(4)));
        Assert.Equal(day.AddHours(2).AddSeconds(30), piece.Start);
        Assert.Equal(day.AddHours(3).AddSeconds(30), piece.Finish);
        Assert.Equal(60, reported);
        cancel = true;
        // With cancel set, the move is undone and Start stays where it was.
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(2.5)), Ui.At(chart, 1, day.AddHours(2)));
        Assert.Equal(day.AddHours(2).AddSeconds(30), piece.Start);
    }

    [Fact]
    public void DraggingAPiecesEdgeStretchesItAndClickingSelectsIt()
    {
        DateTime day = DateTime.Today;
        Piece piece = ax.Items.Add().Pieces.Add();
        piece.Start = day.AddHours(1);
        piece.Finish = day.AddHours(2);
        short edge = -1;
        ax.AfterPieceTimeChange += (sender, e) => edge = e.which;
        // Grabbing the piece at its finish edge stretches Finish only, and the event reports edge
        // 1.
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(2)), Ui.At(chart, 1, day.AddHours(3)));
        Assert.Equal(1, edge);
        Assert.Equal(day.AddHours(3), piece.Finish);
        Assert.Equal(day.AddHours(1), piece.Start);
        // A press without movement in the middle of the piece selects it; one on an empty spot
        // clears the selection.
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(1.5)), Ui.At(chart, 1, day.AddHours(1.5)));
        Assert.Equal(1, ax.SelectedPieces.Count);
        Assert.Same(piece, ax.SelectedPieces.Item(1));
        Ui.Drag(chart, Ui.At(chart, 1, day.AddHours(5)), Ui.At(chart, 1, day.AddHours(5)));
        Assert.Equal(0, ax.SelectedPieces.Count);
    }
}
