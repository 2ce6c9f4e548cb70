/*
 * Drives the Tasks sample's project chart and checks the plan it loads, the progress-line check
 * box, balloons and the info icon. Piece and Balloon address bars by 1-based row and index and
 * cast them to the implementation types. That cast exposes drawing members such as BarBounds,
 * BalloonBox and TrackerHandles. Click is a drag of zero length, and ClickOn clicks the centre of
 * a balloon's box. Shown reports which of a balloon's nine tracker handles are visible, so
 * selection can be read without pixels. Dispose disposes only this class's form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVia;
using Xunit;
using Point = System.Drawing.Point;

/// <summary>Tasks: a project plan with summary rows, milestones, dependencies, balloons and a lightning line.</summary>
public class TasksTests : IDisposable
{
    /// <summary>
    /// Shown in the initialiser, so Load has run before the constructor fetches tvProject.
    /// </summary>
    private readonly Tasks.frmTasks form = Ui.Show(new Tasks.frmTasks());
    private readonly LanvoTorViewImpl chart;

    public TasksTests()
    {
        chart = Ui.Chart(form, "tvProject");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private PieceImpl Piece(int row, int index)
    {
        return (PieceImpl)chart.Items.Item(row).Pieces.Item(index);
    }

    private BalloonImpl Balloon(int row)
    {
        // The first balloon on the row's first bar.
        return (BalloonImpl)Piece(row, 1).Balloons.Item(1);
    }

    private static int[] Shown(BalloonImpl balloon)
    {
        // Returns an empty array when the balloon is unselected, and 1 to 9 when all its handles
        // show.
        return Enumerable.Range(1, 9).Where(i => !balloon.TrackerHandles.Item(i).Hidden).ToArray();
    }

    private void Click(Point at)
    {
        // A press and release at the same point, with both moves in between landing on it too.
        Ui.Drag(chart, at, at);
    }

    private void ClickOn(BalloonImpl balloon)
    {
        RectangleF box = chart.BalloonBox(balloon);
        // Clicks the centre of the box, truncated to whole pixels.
        Click(new Point((int)(box.Left + box.Width / 2), (int)(box.Top + box.Height / 2)));
    }

    [Fact]
    public void LoadShowsTheTwoGroupsOfThePlanFrom28July()
    {
        Assert.Equal(new DateTime(2003, 7, 28), chart.ViewTopTime);
        // The first row's cells hold the name, a duration and a progress percentage.
        Assert.Equal(new object[] { "共通モジュール", "25d", "52%" }, chart.Items.Item(1).Cells.Cast<Cell>().Select(c => c.Value));
        // Ten rows: two groups, each a summary row followed by four task rows.
        Assert.Equal(new object[] { "共通モジュール", "イベント", "調査/設計", "実装", "テスト/デバッグ", "UIモジュール", "イベント", "調査/設計", "実装", "テスト/デバッグ" },
            chart.Items.Cast<Item>().Select(i => i.Cells.Item(1).Value));
        Assert.Equal(TivPieceCaptionPosition.tivPieceLeft, Piece(6, 1).CaptionList.List[0].Position);
        // Both pieces on row 2 are start-only, which makes them milestones.
        Assert.True(Piece(2, 1).StartOnly && Piece(2, 2).StartOnly);
        Assert.Equal(new DateTime(2003, 8, 18), Piece(2, 2).Finish);
        // The second caption shows the finish date in month/day form, matching 18 August.
        Assert.Equal(new[] { "βリリース", "8/18" }, Piece(2, 2).CaptionList.List.Select(c => c.Shown));
        Assert.Equal(new DateTime(2003, 9, 13), Piece(5, 2).Finish);
        Assert.Equal(TivLineStyle.tivLineDot, Piece(5, 1).RelatedLines.Item(1).Line.Style);
        // Rows 3, 4, 5, 8 and 9 carry 1, 2, 1, 1 and 1 related lines. Row 4's second line targets
        // row 9's bar, which is in the other group.
        Assert.Equal(new[] { 1, 2, 1, 1, 1 }, new[] { 3, 4, 5, 8, 9 }.Select(row => Piece(row, 1).RelatedLines.Count));
        Assert.Same(Piece(9, 1), ((RelatedLineImpl)Piece(4, 1).RelatedLines.Item(2)).Target);
        Assert.Equal(new[] { "調査に手間取ったため遅れ気味", "単独で作業を進められるため先行" }, new[] { 4, 9 }.Select(row => Balloon(row).Caption.Text));
        DateTime now = new DateTime(2003, 9, 8, 18, 0, 0);
        Assert.Equal(now, chart.CurrentTime.Time);
        Assert.False(chart.CurrentTime.Hidden);
        // The current-time line sits at 8 September 18:00 and is drawn inside the rows area.
        Assert.True(chart.X(now) < chart.RowsArea.Right);
        GarleVia.ProgressLine line = chart.ProgressLines.Item(1);
        Assert.Equal(now, line.TargetTime);
        // The lightning line starts hidden, with its points on the bars of rows 4, 8 and 9.
        Assert.True(line.Hidden);
        Assert.Equal(new[] { Piece(4, 1), Piece(8, 1), Piece(9, 1) }, line.ProgressPoints.Cast<ProgressPoint>().Select(p => p.TargetPiece));
    }

    [Fact]
    public void TheCheckBoxSwapsTheLightningLineAndTheCurrentTimeLine()
    {
        CheckBox box = Ui.Find<CheckBox>(form, "chkVisibleProgressLine");
        // CheckState is set directly so the form's CheckStateChanged handler runs.
        box.CheckState = CheckState.Checked;
        Assert.False(chart.ProgressLines.Item(1).Hidden);
        Assert.True(chart.CurrentTime.Hidden);
        box.CheckState = CheckState.Unchecked;
        Assert.True(chart.ProgressLines.Item(1).Hidden);
        Assert.False(chart.CurrentTime.Hidden);
    }

    [Fact]
    public void ClickingABalloonShowsItsNineHandlesAndClickingElsewhereHidesThem()
    {
        Assert.Empty(Shown(Balloon(4)));
        ClickOn(Balloon(4));
        // Clicking a balloon selects it, and clicking the other balloon moves the selection. A
        // click on an empty spot of row 10 then clears it.
        Assert.Equal(Enumerable.Range(1, 9), Shown(Balloon(4)));
        ClickOn(Balloon(9));
        Assert.Empty(Shown(Balloon(4)));
        Assert.Equal(Enumerable.Range(1, 9), Shown(Balloon(9)));
        Click(Ui.At(chart, 10, new DateTime(2003, 8, 1)));
        Assert.Empty(Shown(Balloon(9)));
    }

    [Fact]
    public void ClickingTheInfoIconShowsTheUsage()
    {
        // Ui.MessageBox closes the box with OK from a timer. shown[0] is the caption and shown[1]
        // is the text.
        string[] shown = Ui.MessageBox(DialogResult.OK, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")));
        Assert.Equal("このサンプルの使い方", shown[0]);
        Assert.StartsWith("・プロジェクト管理を想定した表示を行います。", shown[1]);
    }

    [Fact]
    public void CellIconsFollowTheIndentMilestoneIconsSitLeftOfTheStarAndProgressPointsAreNarrowDiamonds()
    {
        Color white = Color.FromArgb(255, 255, 255);
        // The y coordinate of a row's vertical centre.
        Func<int, int> middle = row => chart.RowTop(chart.ItemList.List[row - 1]) + LanvoTorViewImpl.ItemHeight / 2;
        Assert.Equal(white, TimeScaleTests.Pixel(chart, 10, middle(1)));
        // At x = 10 the top row is white but row 3 shows an icon colour, so indented rows carry an
        // icon. Back at x = 26, row 3 is white again.
        Assert.Equal(Values.ToColor(15654348), TimeScaleTests.Pixel(chart, 10, middle(3)));
        Assert.Equal(white, TimeScaleTests.Pixel(chart, 26, middle(3)));
        RectangleF star = chart.PointBounds(Piece(2, 1).StartPoint, chart.BarBounds(Piece(2, 1)), false);
        // The milestone's icon sits left of its star, so a point 8 pixels further left is
        // background.
        Assert.Equal(white, TimeScaleTests.Pixel(chart, star.Left - 8, middle(2)));
        Ui.Find<CheckBox>(form, "chkVisibleProgressLine").CheckState = CheckState.Checked;
        // The first progress point sits at 80% along row 4's bar. Two pixels above the row's
        // middle it has the point's fill, but 4 pixels to the left it does not.
        float x = chart.X(Piece(4, 1).TimeAt(0.8));
        Color point = Values.ToColor(((ProgressPointImpl)chart.ProgressLines.Item(1).ProgressPoints.Item(1)).Shape.FillFormat.BackColor);
        Assert.Equal(point, TimeScaleTests.Pixel(chart, x, middle(4) - 2));
        Assert.NotEqual(point, TimeScaleTests.Pixel(chart, x - 4, middle(4)));
    }

    [Fact]
    public void ABalloonMovesWithTheMouseButItsHandlesDoNotResizeIt()
    {
        BalloonImpl balloon = Balloon(4);
        RectangleF box = chart.BalloonBox(balloon);
        Point centre = new Point((int)(box.Left + box.Width / 2), (int)(box.Top + box.Height / 2));
        Ui.Drag(chart, centre, centre + new Size(40, 60));
        // Moving the centre by (40, 60) must move the whole box by exactly that offset.
        box.Offset(40, 60);
        Assert.Equal(box, chart.BalloonBox(balloon));
        Point corner = Point.Round(new PointF(box.Right + 2, box.Bottom + 2));
        // A drag from just past the bottom-right corner, where a resize handle would be, must
        // leave the box unchanged.
        Ui.Drag(chart, corner, corner + new Size(30, 30));
        Assert.Equal(box, chart.BalloonBox(balloon));
    }
}
