/*
 * Checks the ProgressLine sample, whose two progress lines run through the chart's rows and bend
 * to the ends of bars' progress parts. It also covers how dragging those ends, a combo box and two
 * check boxes change the lines. BendX finds where a line turns on a row by taking the line's path
 * and picking the point at that row's vertical middle, and EndX gives the x of a progress part's
 * end. Tests compare the two values to see whether a line follows a part. Bar, DragTo and EndX all
 * treat a bar as the first piece of a one-based row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;

/// <summary>ProgressLine: progress (lightning) lines that bend to the ends of progress parts.</summary>
public class ProgressLineTests : IDisposable
{
    private readonly ProgressLine.frmProgressLine form = Ui.Show(new ProgressLine.frmProgressLine());
    private readonly LanvoTorViewImpl chart;

    public ProgressLineTests()
    {
        chart = Ui.Chart(form, "LanvoTorView1");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>Where a line bends to on a row (the x of its corner at the row's middle), or null.</summary>
    private static float? BendX(LanvoTorViewImpl chart, GarleVia.ProgressLine line, int row)
    {
        // The row's middle is its top plus half the item height. A path point at exactly that y is
        // the line's corner on the row, and FirstOrDefault over the nullable values gives null
        // when the line has no point there.
        float middle = chart.RowTop(chart.ItemList.List[row - 1]) + LanvoTorViewImpl.ItemHeight / 2f;
        return chart.ProgressLinePath((ProgressLineImpl)line, chart.RowsArea).Where(p => p.Y == middle).Select(p => (float?)p.X).FirstOrDefault();
    }

    private PieceImpl Bar(int row)
    {
        return (PieceImpl)chart.Items.Item(row).Pieces.Item(1);
    }

    /// <summary>Drags the To end of a progress part of the bar on a row to a fraction of the bar.</summary>
    private void DragTo(int row, int progress, double to)
    {
        PieceImpl bar = Bar(row);
        // PercentTo is a fraction of the bar, where 0.5 is its middle. TimeAt turns it into a time
        // and Ui.At into a screen point, so the drag starts on the part's end and stops at the
        // given fraction, which may lie past the bar.
        Ui.Drag(chart, Ui.At(chart, row, bar.TimeAt((double)bar.Progresses.Item(progress).PercentTo)), Ui.At(chart, row, bar.TimeAt(to)));
    }

    private float EndX(int row, int progress)
    {
        return chart.X(Bar(row).TimeAt((double)Bar(row).Progresses.Item(progress).PercentTo));
    }

    [Fact]
    public void LoadShowsTwoLinesBendingToTheProgressEndsThatAreNeither0Nor1()
    {
        Assert.True(chart.CurrentTime.Hidden);
        Assert.Equal(TivScaleUnit.tivScaleUnitDay, chart.TimeScale.Small.Unit);
        Assert.Equal(new DateTime(2003, 10, 18), Bar(2).Finish);
        GarleVia.ProgressLine red = chart.ProgressLines.Item(1), other = chart.ProgressLines.Item(2);
        Assert.Equal(new DateTime(2003, 10, 24), red.TargetTime);
        Assert.Equal((uint)0x0000FF, red.Line.Color);
        // Row 2 gives the red line no corner, while on row 4 the red line bends to the end of part
        // 1. The second line bends to part 2 on both rows.
        Assert.Null(BendX(chart, red, 2));
        Assert.Equal(EndX(4, 1), BendX(chart, red, 4));
        Assert.Equal(EndX(2, 2), BendX(chart, other, 2));
        Assert.Equal(EndX(4, 2), BendX(chart, other, 4));
        // The day after the red line's target still falls left of the rows area's right edge, so
        // that time is in view.
        Assert.True(chart.X(new DateTime(2003, 10, 25)) < chart.RowsArea.Right);
    }

    [Fact]
    public void DraggingAProgressEndMovesTheBarAndTheLineFollowsUntilItReaches100Percent()
    {
        GarleVia.ProgressLine other = chart.ProgressLines.Item(2);
        DragTo(4, 2, 0.5);
        // Dragged to the middle, the end is read back to one decimal place, and the line's corner
        // moves to the end's new x.
        Assert.Equal(0.5, (double)Bar(4).Progresses.Item(2).PercentTo, 1);
        Assert.Equal(EndX(4, 2), BendX(chart, other, 4));
        // A target of 2, twice the bar's length, is clamped to 1.0, and a part at 100 percent
        // gives the line no corner on that row. Dragging back to 0.3 brings the corner back.
        DragTo(4, 2, 2);
        Assert.Equal(1.0, (double)Bar(4).Progresses.Item(2).PercentTo);
        Assert.Null(BendX(chart, other, 4));
        DragTo(4, 2, 0.3);
        Assert.Equal(EndX(4, 2), BendX(chart, other, 4));
    }

    [Fact]
    public void TheComboKeepsThePointsAtAFixedPercentOrAFixedDate()
    {
        GarleVia.ProgressLine other = chart.ProgressLines.Item(2);
        ComboBox combo = Ui.Find<ComboBox>(form, "cboProgress");
        float before = BendX(chart, other, 4).Value;
        // Index 1 pins the point at the part's current fraction, 0.1 compared to six places, so
        // after the end is dragged to 0.5 the corner stays where it was.
        combo.SelectedIndex = 1;
        Assert.Equal(0.1, (double)other.ProgressPoints.Find(Bar(4), 2, null).Progress, 6);
        DragTo(4, 2, 0.5);
        Assert.Equal(0.5, (double)Bar(4).Progresses.Item(2).PercentTo, 1);
        Assert.Equal(before, BendX(chart, other, 4));
        // Index 2 pins the point to the date of the part's current end, so a drag to 0.8 leaves
        // the corner apart from the end; index 0 makes the corner follow the end again.
        combo.SelectedIndex = 2;
        Assert.Equal(Bar(4).Progresses.Item(2).PercentToDateTime(Bar(4).Progresses.Item(2).PercentTo), other.ProgressPoints.Find(Bar(4), 2, null).Progress);
        float fixedDate = BendX(chart, other, 4).Value;
        DragTo(4, 2, 0.8);
        Assert.Equal(fixedDate, BendX(chart, other, 4));
        Assert.NotEqual(fixedDate, EndX(4, 2));
        combo.SelectedIndex = 0;
        Assert.Equal(EndX(4, 2), BendX(chart, other, 4));
    }

    [Fact]
    public void TheCheckBoxesHideAndShowEachLine()
    {
        CheckBox day17 = Ui.Find<CheckBox>(form, "_chkProgressLineVisible_0"), day24 = Ui.Find<CheckBox>(form, "_chkProgressLineVisible_1");
        // A click and setting Checked both change the lines: the first box hides the second line,
        // and the second box the first.
        Ui.Click(day17);
        Assert.True(chart.ProgressLines.Item(2).Hidden);
        day24.Checked = false;
        Assert.True(chart.ProgressLines.Item(1).Hidden);
        // A point on row 1 at the red line's target time hits the piece pane while the line is
        // hidden and the progress line once it is shown again.
        System.Drawing.Point onLine = Ui.At(chart, 1, new DateTime(2003, 10, 24));
        Assert.Equal(TivObjectType.tivPiecePane, chart.HitTest(onLine.X, onLine.Y).ObjectType);
        day24.Checked = true;
        Assert.False(chart.ProgressLines.Item(1).Hidden);
        Assert.Equal(TivObjectType.tivProgressLine, chart.HitTest(onLine.X, onLine.Y).ObjectType);
    }

    [Fact]
    public void ClickingTheInfoIconShowsTheUsage()
    {
        string[] shown = Ui.MessageBox(DialogResult.OK, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")));
        Assert.Equal("このサンプルの使い方", shown[0]);
        Assert.StartsWith("・稲妻線を複数表示します。", shown[1]);
    }
}
