/*
 * Drives the PieceDivideUI sample by dragging the mouse across the chart and checks how the bar on
 * row 3 is divided, moved and merged again. The constructor records that bar's start and finish
 * before any test changes it, and every expected time is derived from those two values. The
 * helpers build on each other: Drag moves along row 3 between two times, Divide drags from two
 * hours after the start, and AssertMerged checks that one bar with no related lines is left and
 * that divide mode is back on.
 */
using System;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;

/// <summary>PieceDivideUI: dividing a bar by dragging, and merging the parts again.</summary>
public class PieceDivideUITests : IDisposable
{
    private readonly PieceDivideUI.frmPieceDivideUI form = Ui.Show(new PieceDivideUI.frmPieceDivideUI());
    private readonly LanvoTorViewImpl chart;
    private readonly CheckBox divide;
    private readonly DateTime start, finish;

    public PieceDivideUITests()
    {
        chart = Ui.Chart(form, "LanvoTorView1");
        divide = Ui.Find<CheckBox>(form, "chkPieceDivide");
        start = (DateTime)Bar(1).Start;
        finish = (DateTime)Bar(1).Finish;
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private Piece Bar(int index)
    {
        // Items and Pieces are indexed from 1 here: row 3 and the given piece within it.
        return chart.Items.Item(3).Pieces.Item(index);
    }

    /// <summary>Drags along row 3 from one time to another.</summary>
    private void Drag(DateTime from, DateTime to)
    {
        Ui.Drag(chart, Ui.At(chart, 3, from), Ui.At(chart, 3, to));
    }

    /// <summary>Divides the bar two hours after its start, dragging the part on by some hours.</summary>
    private void Divide(double hours)
    {
        // The cut is at start + 2 h, and the part after it is carried on by the drag's hours, so
        // Divide(1) moves the second part one hour later.
        Drag(start.AddHours(2), start.AddHours(2 + hours));
    }

    private void AssertMerged(DateTime mergedFinish)
    {
        Assert.Equal(1, chart.Items.Item(3).Pieces.Count);
        Assert.Equal(start, Bar(1).Start);
        Assert.Equal(mergedFinish, Bar(1).Finish);
        Assert.Equal(0, Bar(1).RelatedLines.Count);
        Assert.Equal(CheckState.Checked, divide.CheckState);
        Assert.Equal(TivPieceMoveMode.tivPieceDivide, chart.PieceMoveMode);
    }

    [Fact]
    public void LoadShowsOneBarOnRow3InDivideMode()
    {
        Assert.Equal(5, chart.Items.Count);
        Assert.Equal(TivPieceMoveMode.tivPieceDivide, chart.PieceMoveMode);
        Assert.Equal(1, chart.Items.Item(3).Pieces.Count);
        Assert.Equal(TimeSpan.FromHours(8), finish - start);
        Assert.True(Math.Abs((start - DateTime.Now.AddHours(2)).TotalMinutes) < 1);
    }

    [Fact]
    public void DraggingOnTheBarDividesItUpToTheHandlersLimitAndJoinsThePartsByALine()
    {
        Divide(30);
        Assert.Equal(2, chart.Items.Item(3).Pieces.Count);
        // The cut is checked with a five-minute tolerance around start + 2 h, where the drag
        // began.
        Assert.True(Math.Abs(((DateTime)Bar(1).Finish - start.AddHours(2)).TotalMinutes) < 5);
        // The drag asked for 30 hours, but the part moved only 8, the bar's length: the gap equals
        // finish - start, and the second part now ends at finish + 8 h.
        Assert.Equal(finish - start, (DateTime)Bar(2).Start - (DateTime)Bar(1).Finish);
        Assert.Equal(finish + (finish - start), Bar(2).Finish);
        // The first part carries a related line whose target is the second part; after the
        // division the form unchecks the box and returns to move mode.
        Assert.Same(Bar(2), ((RelatedLineImpl)Bar(1).RelatedLines.Item(1)).Target);
        Assert.Equal(CheckState.Unchecked, divide.CheckState);
        Assert.Equal(TivPieceMoveMode.tivPieceMove, chart.PieceMoveMode);
    }

    [Fact]
    public void MovingTheRightBarBackOntoTheLeftStopsAtItAndMergesThem()
    {
        Divide(1);
        // Grabs the right part one hour in from its start and drags it to the original start; it
        // stops against the left part, and the two become one bar ending at the original finish.
        Drag((DateTime)Bar(2).Start + TimeSpan.FromHours(1), start);
        AssertMerged(finish);
    }

    [Fact]
    public void DraggingTheFacingEdgeOfEitherBarOntoItsNeighbourMergesThem()
    {
        Divide(1);
        // The left part's finish is dragged onto the right part's finish, which Divide(1) put at
        // finish + 1 h. A second Divide(1) then moves the new right part to end at finish + 2 h,
        // and dragging its start back merges to that.
        Drag((DateTime)Bar(1).Finish, (DateTime)Bar(2).Finish);
        AssertMerged(finish.AddHours(1));
        Divide(1);
        Drag((DateTime)Bar(2).Start, start);
        AssertMerged(finish.AddHours(2));
    }

    [Fact]
    public void TheCheckBoxSwitchesBetweenDivideAndMove()
    {
        // In move mode a one-hour drag shifts the whole bar one hour instead of cutting it.
        divide.CheckState = CheckState.Unchecked;
        Assert.Equal(TivPieceMoveMode.tivPieceMove, chart.PieceMoveMode);
        Drag(start.AddHours(2), start.AddHours(3));
        Assert.Equal(1, chart.Items.Item(3).Pieces.Count);
        Assert.Equal(start.AddHours(1), Bar(1).Start);
        divide.CheckState = CheckState.Checked;
        Assert.Equal(TivPieceMoveMode.tivPieceDivide, chart.PieceMoveMode);
    }

    [Fact]
    public void ClickingTheInfoIconShowsTheUsage()
    {
        string[] shown = Ui.MessageBox(DialogResult.OK, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")));
        Assert.Equal("このサンプルの使い方", shown[0]);
        Assert.StartsWith("・ピースをドラッグ開始位置から分割することができます。", shown[1]);
    }

    [Fact]
    public void TheDividedPartNeverGoesBackOverTheCutSoDraggingLeftDividesNothing()
    {
        // A leftward drag from start + 4 h to start + 1 h leaves the bar whole and its finish
        // unchanged.
        Drag(start.AddHours(4), start.AddHours(1));
        Assert.Equal(1, chart.Items.Item(3).Pieces.Count);
        Assert.Equal(finish, Bar(1).Finish);
    }

    [Fact]
    public void RemovingAPieceDropsTheRelatedLinesThatEndAtIt()
    {
        // Adds two pieces to row 1 and points a related line from each to the other; removing the
        // second one must also drop the line from the first piece that ended at it.
        Pieces pieces = chart.Items.Item(1).Pieces;
        Piece from = pieces.Add(), to = pieces.Add();
        from.RelatedLines.Add().Connect(to);
        to.RelatedLines.Add().Connect(from);
        pieces.Remove(2);
        Assert.Equal(0, from.RelatedLines.Count);
    }
}
