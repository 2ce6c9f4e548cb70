/*
 * Drives the SpecialTime sample forms as a user would and checks the results. The field
 * initialisers show a fresh MainForm for each test, and the constructor fetches its chart. Tests
 * act through Ui drags and TimeScaleTests scrolls, then check either the chart's object model or
 * pixels from a rendered picture. Band samples just below a row's top, so it reads the
 * special-time band and not the bars on that row. Second opens a SecondForm whose rows carry
 * prohibited times, and First reads the first entry of a row's own set. Dispose closes every open
 * form, including ones opened by Second or by button clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVia;
using Xunit;

/// <summary>SpecialTime: special-time bands on the pane and on rows, and prohibited times.</summary>
public class SpecialTimeTests : IDisposable
{
    /// <summary>
    /// Midnight of the day all assertions are built from. Day is a Tuesday, so Day+36h is Wednesday
    /// noon and Day+5 days is Sunday.
    /// </summary>
    private static readonly DateTime Day = new DateTime(2010, 3, 2);
    /// <summary>
    /// Field initialisers run before the constructor body, so the form's Load has already run when
    /// the chart is looked up.
    /// </summary>
    private readonly SpecialTime.MainForm form = Ui.Show(new SpecialTime.MainForm());
    private readonly LanvoTorViewImpl chart;

    public SpecialTimeTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView1");
    }

    public void Dispose()
    {
        // Snapshots the collection first, because disposing a form removes it from OpenForms and
        // would change the collection under the loop.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
    }

    /// <summary>The colour drawn near the top of a row (above its bars) at a time.</summary>
    private static Color Band(LanvoTorViewImpl chart, int row, DateTime time)
    {
        // Row is 1-based, hence row - 1 into the list. The +1 keeps the sample inside a span that
        // starts exactly at time, and +3 stays above the row's bars.
        return TimeScaleTests.Pixel(chart, chart.X(time) + 1, chart.RowTop(chart.ItemList.List[row - 1]) + 3);
    }

    private static Color[] Colors(params int[] rgb)
    {
        // Reads the arguments as RGB triples. For example, Colors(255,255,255, 255,204,255) gives
        // white and a pink. A trailing incomplete triple is dropped by the integer division.
        return Enumerable.Range(0, rgb.Length / 3).Select(i => TimeScaleTests.Rgb(rgb[3 * i], rgb[3 * i + 1], rgb[3 * i + 2])).ToArray();
    }

    private LanvoTorViewImpl Second()
    {
        // Each call shows a new SecondForm, which stays open until Dispose.
        return Ui.Chart(Ui.Show(new SpecialTime.SecondForm()), "axLanvoTorView1");
    }

    private static SpecialTimeImpl First(ItemImpl row)
    {
        // Throws if the row's own set has no entries.
        return ((SpecialTimeSetImpl)row.PiecePane.SpecialTimeSet).Times.List[0];
    }

    [Fact]
    public void LoadPutsTheNightOnThePaneAndEachEmploymentTypesBandsOnItsRows()
    {
        Assert.Same(chart.SpecialTimeSets.Item(1), chart.PiecePane.SpecialTimeSet);
        // These are zero-based IndexOf positions in SpecialTimeSetList, one per row from the top.
        Assert.Equal(new[] { 3, 2, 3, 2, 2 }, chart.ItemList.List.Select(row => chart.SpecialTimeSetList.IndexOf((SpecialTimeSetImpl)row.PiecePane.SpecialTimeSet)));
        Assert.Equal(new[] { "名前", "雇用形態" }, chart.Columns.List.Select(c => c.Text));
        // Row 2 at 11:00 and at 12:30 falls in two different bands of its set, so the two samples
        // show two shades.
        Assert.Equal(TimeScaleTests.Rgb(204, 255, 153), Band(chart, 2, Day.AddHours(11)));
        Assert.Equal(TimeScaleTests.Rgb(153, 204, 102), Band(chart, 2, Day.AddHours(12.5)));
        Assert.Equal(TimeScaleTests.Rgb(255, 255, 153), Band(chart, 1, Day.AddHours(9)));
        Assert.Equal(TimeScaleTests.Rgb(255, 204, 51), Band(chart, 1, Day.AddHours(10.5)));
    }

    [Fact]
    public void ScrollingRightReachesWednesdaysAndSundaysDrawnOverTheDailyBands()
    {
        // Bar value +30 moves the view 30 hours, which the next line confirms.
        TimeScaleTests.Scroll<HScrollBar>(chart, ScrollEventType.ThumbTrack, bar => bar.Value + 30);
        Assert.Equal(Day.AddHours(30), chart.ViewTopTime);
        // Day+36h is a Wednesday, so a weekly band must cover the daily one there. Either of the
        // two listed colours is accepted.
        Assert.Contains(Band(chart, 1, Day.AddHours(36)), Colors(255, 255, 255, 255, 204, 255));
        Assert.Equal(TimeScaleTests.Rgb(204, 255, 153), Band(chart, 2, Day.AddHours(35)));
        // Another 96 hours puts the view top at Day+126h (5 days 6 hours), so Sunday 12:30 is on
        // screen.
        TimeScaleTests.Scroll<HScrollBar>(chart, ScrollEventType.ThumbTrack, bar => bar.Value + 96);
        Assert.Contains(Band(chart, 2, Day.AddDays(5).AddHours(12.5)), Colors(255, 255, 255, 255, 204, 255));
        // On the same Sunday, row 3 still shows its daily colour, so the weekly entry does not
        // reach every row.
        Assert.Equal(TimeScaleTests.Rgb(255, 204, 51), Band(chart, 3, Day.AddDays(5).AddHours(10.5)));
    }

    [Fact]
    public void ShowSecondFormOpensANewWindowEachClick()
    {
        // A result of 2 means each click created a new SecondForm instead of reusing the first
        // one.
        Assert.Equal(2, TimeScaleTests.OpenedByTwoClicks<SpecialTime.SecondForm>(form, "cmdShowSecondForm"));
    }

    [Fact]
    public void DraggingOnARowAddsABlueHatchedProhibitedBarInsteadOfTheControlsOwn()
    {
        // Drags along the middle of row 1 from 1:00 to 4:00.
        Ui.Drag(chart, Ui.At(chart, 1, Day.AddHours(1)), Ui.At(chart, 1, Day.AddHours(4)));
        Piece added = chart.Items.Item(1).Pieces.Item(1);
        // Exactly one piece exists, so the form's handler replaced the control's own bar rather
        // than adding beside it.
        Assert.Equal(1, chart.Items.Item(1).Pieces.Count);
        Assert.Equal(new object[] { Day.AddHours(1), Day.AddHours(4) }, new[] { added.Start, added.Finish });
        // The control's colours are in 0x00BBGGRR order, so 0xFF0000 is pure blue.
        Assert.Equal(0xFF0000u, added.BarShape.Fill.BackColor);
        Assert.Equal(TivFillPattern.tivPatternBackwardDiagonal, added.BarShape.Fill.Pattern);
        Assert.True(added.Prohibited);
    }

    [Fact]
    public void BothFormsChartsFollowTheirWidth()
    {
        foreach (Form shown in new Form[] { form, Ui.Show(new SpecialTime.SecondForm()) })
        {
            shown.Width = 700;
            // Lets the resize handler run. The chart is expected to be 10 pixels narrower than the
            // form.
            Application.DoEvents();
            Assert.Equal(690, Ui.Find<AxHost>(shown, "axLanvoTorView1").Width);
        }
    }

    [Fact]
    public void SecondFormClosesEachRowOutsideTheShiftItsCellNames()
    {
        LanvoTorViewImpl second = Second();
        Assert.Equal(new[] { "深夜番", "午後番", "朝番", "午後番", "朝番" }, second.ItemList.List.Select(row => row.Cells.Item(2).Value));
        // Rows sharing a shift name in their second cell share the start hour of their first
        // prohibited time.
        Assert.Equal(new[] { 8, 0, 16, 0, 16 }, second.ItemList.List.Select(row => ((DateTime)First(row).Start).Hour));
        Assert.True(second.ItemList.List.All(row => First(row).Prohibited));
        // Rows 4 and 5 start with no bars.
        Assert.Equal(new[] { 1, 1, 1, 0, 0 }, second.ItemList.List.Select(row => row.Pieces.Count));
        // Row 1's closed time starts at 8:00, so 12:00 lies inside it. 7:00, checked next, lies
        // outside.
        Assert.Contains(Band(second, 1, Day.AddHours(12)), Colors(192, 192, 192, 255, 0, 0));
        Assert.Equal(TimeScaleTests.Rgb(255, 255, 255), Band(second, 1, Day.AddHours(7)));
    }

    [Fact]
    public void BarsAreAddedMovedAndStretchedOnlyUpToTheEdgeOfAClosedBand()
    {
        LanvoTorViewImpl second = Second();
        // The drag ends at 26:00, but the finish stops at 24:00, where row 4's closed time
        // (starting at hour 0) begins again the next day.
        Ui.Drag(second, Ui.At(second, 4, Day.AddHours(17)), Ui.At(second, 4, Day.AddHours(26)));
        Piece added = second.Items.Item(4).Pieces.Item(1);
        Assert.Equal(new object[] { Day.AddHours(17), Day.AddHours(24) }, new[] { added.Start, added.Finish });
        Piece morning = second.Items.Item(3).Pieces.Item(1);
        Ui.Drag(second, Ui.At(second, 3, Day.AddHours(12)), Ui.At(second, 3, Day.AddHours(15)));
        // The moved bar ends at 16:00, the start hour of row 3's prohibited time, instead of
        // passing it.
        Assert.Equal(new object[] { Day.AddHours(9.5), Day.AddHours(16) }, new[] { morning.Start, morning.Finish });
        Piece afternoon = second.Items.Item(2).Pieces.Item(1);
        // Dragging row 2's bar left stops its start at 16:00, the edge of the closed time to its
        // left.
        Ui.Drag(second, Ui.At(second, 2, Day.AddHours(16.5)), Ui.At(second, 2, Day.AddHours(13)));
        Assert.Equal(Day.AddHours(16), afternoon.Start);
    }

    [Fact]
    public void BandsWrapPastMidnightCoverWholeDaysAndKeepWeeklyEntriesToTheirDay()
    {
        SpecialTimeImpl night = ((SpecialTimeSetImpl)chart.PiecePane.SpecialTimeSet).Times.List[0];
        SpecialTimeImpl sunday = ((SpecialTimeSetImpl)chart.SpecialTimeSets.Item(2)).Times.List[1];
        // The night entry runs past midnight, so one of its spans ends at Day+30h, which is 6:00
        // the next day.
        Assert.Contains(new KeyValuePair<DateTime, DateTime>(Day.AddHours(20), Day.AddHours(30)), LanvoTorViewImpl.Spans(night, Day, Day.AddDays(1)));
        // Over the week starting on Tuesday, the Sunday entry yields one span covering the whole
        // of Sunday.
        Assert.Equal(new[] { new KeyValuePair<DateTime, DateTime>(Day.AddDays(5), Day.AddDays(6)) }, LanvoTorViewImpl.Spans(sunday, Day, Day.AddDays(7)));
        SpecialTimeImpl lateShift = First(Second().ItemList.List[0]);
        // The late-shift row's first entry is closed from 8:00 to midnight.
        Assert.Contains(new KeyValuePair<DateTime, DateTime>(Day.AddHours(8), Day.AddHours(24)), LanvoTorViewImpl.Spans(lateShift, Day, Day.AddDays(1)));
    }

    [Fact]
    public void TransparentBandsLetTheRowFillShowThroughOpaqueOnesCoverIt()
    {
        Color navy = TimeScaleTests.Rgb(0, 0, 128);
        // In the control's BGR order, 0x800000 is the navy RGB(0,0,128) checked below.
        chart.Items.Item(2).PiecePane.Fill.BackColor = 0x800000;
        // Eight samples 3 minutes apart avoid depending on a single pixel of the band's drawing.
        Assert.Contains(navy, Enumerable.Range(0, 8).Select(i => Band(chart, 2, Day.AddHours(2).AddMinutes(3 * i))));
        LanvoTorViewImpl second = Second();
        second.Items.Item(2).PiecePane.Fill.BackColor = 0x800000;
        // On SecondForm, row 2 is closed at 2:00 and that band is opaque, so no sample shows the
        // row fill.
        Assert.DoesNotContain(navy, Enumerable.Range(0, 8).Select(i => Band(second, 2, Day.AddHours(2).AddMinutes(4 * i))));
    }

    [Fact]
    public void APressInAClosedBandAddsNothingAndBarsNotProhibitedMoveFreely()
    {
        LanvoTorViewImpl second = Second();
        // The press starts inside row 4's closed time, so no bar is created even though the drag
        // ends outside it.
        Ui.Drag(second, Ui.At(second, 4, Day.AddHours(10)), Ui.At(second, 4, Day.AddHours(20)));
        Assert.Equal(0, second.Items.Item(4).Pieces.Count);
        Piece morning = second.Items.Item(3).Pieces.Item(1);
        morning.Prohibited = false;
        Ui.Drag(second, Ui.At(second, 3, Day.AddHours(12)), Ui.At(second, 3, Day.AddHours(15)));
        // With Prohibited off, the same 3-hour move runs to 18:00, past the 16:00 edge that
        // stopped it earlier.
        Assert.Equal(Day.AddHours(18), morning.Finish);
    }
}
