/*
 * Drives the three TimeScale forms and holds helpers the other test classes reuse. Pixel renders a
 * chart to a bitmap and reads one point, and Rgb builds the matching opaque colour. Scroll
 * imitates a user moving one of the chart's scroll bars, and OpenedByTwoClicks counts the windows
 * a button opens. Width gives the pixel distance between two times on a chart's axis, rounded to
 * three decimals so float noise does not break exact comparisons. The tests check each form's
 * scale setup after load, resizing, scrolling, label formats and weekday colours. Dispose closes
 * every open form, since many tests open SecondForm or AnotherForm.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVia;
using Xunit;

/// <summary>TimeScale: time scales of three forms, their fonts, colours and special times, and scrolling.</summary>
public class TimeScaleTests : IDisposable
{
    /// <summary>
    /// Shown in the initialiser, so every test starts with MainForm loaded.
    /// </summary>
    private readonly TimeScale.MainForm form = Ui.Show(new TimeScale.MainForm());

    public void Dispose()
    {
        // Snapshots OpenForms first, because disposing a form removes it from the collection being
        // looped over.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
    }

    /// <summary>The colour drawn at a point of a chart.</summary>
    internal static Color Pixel(LanvoTorViewImpl chart, float x, float y)
    {
        // Renders a new bitmap on each call and disposes it after one read. Coordinates are
        // truncated, not rounded.
        using (Bitmap picture = chart.Picture()) return picture.GetPixel((int)x, (int)y);
    }

    internal static Color Rgb(int red, int green, int blue)
    {
        // Gives an unnamed opaque colour like those GetPixel returns, so Assert.Equal compares by
        // value. A named colour such as Color.White would not compare equal.
        return Color.FromArgb(red, green, blue);
    }

    /// <summary>Scrolls a chart's scroll bar to a value as a click on it does.</summary>
    internal static void Scroll<T>(LanvoTorViewImpl chart, ScrollEventType type, Func<T, int> to) where T : ScrollBar
    {
        // Skips CellScroll, the chart's other bar of the same kind, so exactly one bar must
        // remain. Single throws otherwise.
        T bar = chart.Controls.OfType<T>().Single(b => b != chart.CellScroll);
        ScrollEventArgs e = new ScrollEventArgs(type, to(bar));
        // OnScroll is protected, so it is invoked by reflection to make the chart's Scroll
        // handlers run as for a real click.
        typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bar, new object[] { e });
        // The value is applied after the handlers, taking e.NewValue in case a handler changed it.
        bar.Value = e.NewValue;
    }

    /// <summary>How many windows of a kind are open after clicking a button twice.</summary>
    internal static int OpenedByTwoClicks<T>(Form form, string button)
    {
        Ui.Find<Button>(form, button).PerformClick();
        Ui.Find<Button>(form, button).PerformClick();
        // Counts every open window of that type, so windows opened earlier in a test count too.
        return Application.OpenForms.OfType<T>().Count();
    }

    private static double Width(LanvoTorViewImpl chart, DateTime from, DateTime to)
    {
        return Math.Round(chart.X(to) - chart.X(from), 3);
    }

    [Fact]
    public void LoadSetsUpThreeRulersAsTheLabelsDescribe()
    {
        LanvoTorViewImpl years = Ui.Chart(form, "axLanvoTorView1"), months = Ui.Chart(form, "axLanvoTorView2"), weeks = Ui.Chart(form, "axLanvoTorView3");
        // None of the three charts has columns, and each has two rows.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { years, months, weeks }.Select(c => c.Columns.Count));
        Assert.Equal(new[] { 2, 2, 2 }, new[] { years, months, weeks }.Select(c => c.Items.Count));
        Assert.Equal(16m, years.Scale.LargeTier.Font.Size);
        Assert.True(years.Scale.LargeTier.ShownHeight > months.Scale.LargeTier.ShownHeight);
        // On the years chart, the three months from January to April span 50 pixels.
        Assert.Equal(50, Width(years, new DateTime(2010, 1, 1), new DateTime(2010, 4, 1)));
        Assert.Equal("m月", years.Scale.MediumTier.Format);
        // A week spans 40 pixels on the months chart, and one day spans 20 pixels on the weeks
        // chart.
        Assert.Equal(40, Width(months, new DateTime(2010, 3, 7), new DateTime(2010, 3, 14)));
        Assert.Equal(TivScaleUnit.tivScaleUnitDay, months.Scale.SmallTier.SubUnit);
        Assert.Equal(20, Width(weeks, new DateTime(2010, 3, 7), new DateTime(2010, 3, 8)));
        // The weeks chart's scale height is the integer part of its large and medium tiers alone.
        Assert.Equal((int)(weeks.Scale.LargeTier.ShownHeight + weeks.Scale.MediumTier.ShownHeight), weeks.ScaleHeight);
    }

    [Fact]
    public void ShowSecondFormOpensANewWindowEachClick()
    {
        Assert.Equal(2, OpenedByTwoClicks<TimeScale.SecondForm>(form, "cmdShowSecondForm"));
    }

    [Fact]
    public void ShowAnotherFormOpensANewWindowEachClick()
    {
        Assert.Equal(2, OpenedByTwoClicks<TimeScale.AnotherForm>(form, "cmdShowAnotherForm"));
    }

    [Fact]
    public void EveryFormsChartsFollowItsWidth()
    {
        foreach (Form shown in new Form[] { form, Ui.Show(new TimeScale.SecondForm()), Ui.Show(new TimeScale.AnotherForm()) })
        {
            shown.Width = 700;
            Application.DoEvents();
            // Checks both the host control and the object inside it, so the wrapper and the chart
            // agree on width.
            foreach (AxHost chart in shown.Controls.OfType<AxHost>())
            {
                Assert.Equal(690, chart.Width);
                Assert.Equal(690, ((LanvoTorViewImpl)chart.GetType().GetMethod("GetOcx").Invoke(chart, null)).Width);
            }
        }
    }

    [Fact]
    public void EveryChartFitsItsFormWhenTheFormFirstOpens()
    {
        TimeScale.SecondForm second = Ui.Show(new TimeScale.SecondForm());
        foreach (Form shown in new Form[] { form, second, Ui.Show(new TimeScale.AnotherForm()), Ui.Show(new SpecialTime.MainForm()), Ui.Show(new SpecialTime.SecondForm()) })
            foreach (AxHost chart in shown.Controls.OfType<AxHost>())
                Assert.Equal(shown.Width - 10, chart.Width);
        LanvoTorViewImpl fitted = Ui.Chart(second, "axLanvoTorView6");
        DateTime day = ((DateTime)fitted.ViewTopTime).Date;
        // The next midnight after the fitted chart's first day lies inside the form's client area.
        Assert.InRange(Ui.Find<AxHost>(second, "axLanvoTorView6").Left + fitted.X(day.AddDays(1)), 0, second.ClientSize.Width);
    }

    [Fact]
    public void SecondFormShowsHalfDaysMinutesAFittedDayAndColouredWeekends()
    {
        TimeScale.SecondForm second = Ui.Show(new TimeScale.SecondForm());
        LanvoTorViewImpl halves = Ui.Chart(second, "axLanvoTorView4"), minutes = Ui.Chart(second, "axLanvoTorView5");
        LanvoTorViewImpl fitted = Ui.Chart(second, "axLanvoTorView6"), weeks = Ui.Chart(second, "axLanvoTorView7");
        // Width is measured from the midnight of the first day in view.
        DateTime day = ((DateTime)fitted.ViewTopTime).Date;
        // Twelve hours span 30 pixels, five minutes span 120, and the fitted chart's day spans the
        // whole pane.
        Assert.Equal(30, Width(halves, day, day.AddHours(12)));
        Assert.Equal(8m, halves.Scale.MediumTier.Font.Size);
        Assert.Equal(120, Width(minutes, day, day.AddMinutes(5)));
        Assert.Equal(fitted.RowsArea.Right - fitted.PaneLeft, Width(fitted, day, day.AddDays(1)), 3);
        Assert.True(weeks.Scale.LargeTier.Font.Italic && weeks.Scale.MediumTier.Font.Bold);
        // Two pixels below the large tier, inside the medium tier.
        float medium = weeks.Scale.LargeTier.ShownHeight + 2;
        // 1 January 2010 was a Friday, so 2, 3 and 4 January are Saturday, Sunday and Monday. Each
        // gets its own label colour.
        Assert.Equal(Rgb(241, 91, 233), Pixel(weeks, weeks.X(new DateTime(2010, 1, 3)) + 2, medium));
        Assert.Equal(Rgb(0, 0, 255), Pixel(weeks, weeks.X(new DateTime(2010, 1, 2)) + 2, medium));
        Assert.Equal(Rgb(120, 214, 128), Pixel(weeks, weeks.X(new DateTime(2010, 1, 4)) + 2, medium));
    }

    [Fact]
    public void AnotherFormShowsADarkThemeWithGridLinesAndSaturdayWeeks()
    {
        TimeScale.AnotherForm another = Ui.Show(new TimeScale.AnotherForm());
        LanvoTorViewImpl dark = Ui.Chart(another, "axLanvoTorView1"), saturdays = Ui.Chart(another, "axLanvoTorView2");
        Assert.Equal("Small Fonts", dark.Scale.LargeTier.Font.Name);
        // ViewTopTime also takes a date string.
        dark.ViewTopTime = "2010/1/1";
        Assert.Equal(Rgb(0, 0, 0), Pixel(dark, dark.PaneLeft + 1, 2));
        float row = dark.RowTop(dark.ItemList.List[0]) + 5;
        // Pixels at 1 January and 1 April 2011 on the first row show the blue and orange grid
        // lines.
        Assert.Equal(Rgb(0, 0, 255), Pixel(dark, dark.X(new DateTime(2011, 1, 1)), row));
        Assert.Equal(Rgb(255, 128, 0), Pixel(dark, dark.X(new DateTime(2011, 4, 1)), row));
        Assert.Equal(new[] { 100, 100 }, new[] { dark.Items.Count, saturdays.Items.Count });
        // Row 100's first cell holds the string "100", not a number.
        Assert.Equal("100", saturdays.Cell(100, 1).Value);
        // 3 March 2010 is a Wednesday. Flooring it to the large tier's unit with the scale's
        // FirstDay lands on a Saturday.
        Assert.Equal(DayOfWeek.Saturday, TimeScaleImpl.Floor(new DateTime(2010, 3, 3), saturdays.Scale.LargeTier.Unit, 1, saturdays.Scale.FirstDay).DayOfWeek);
    }

    [Fact]
    public void ScrollBarsScrollThroughTheRowsAndAlongTheTimeAxis()
    {
        TimeScale.AnotherForm another = Ui.Show(new TimeScale.AnotherForm());
        LanvoTorViewImpl chart = Ui.Chart(another, "axLanvoTorView1");
        Assert.True(chart.Controls.OfType<VScrollBar>().Single().Visible);
        // Maximum - LargeChange + 1 is the highest value a user can reach on a WinForms scroll
        // bar, so row 100 must come into view.
        Scroll<VScrollBar>(chart, ScrollEventType.Last, bar => bar.Maximum - bar.LargeChange + 1);
        Assert.InRange(chart.RowTop(chart.ItemList.List[99]), chart.ScaleHeight, chart.RowsArea.Bottom - LanvoTorViewImpl.ItemHeight);
        chart.ViewTopTime = "2010/1/1";
        Scroll<HScrollBar>(chart, ScrollEventType.SmallIncrement, bar => bar.Value + 1);
        // One small step followed by EndScroll moves the view from 1 January to 1 April 2010.
        Scroll<HScrollBar>(chart, ScrollEventType.EndScroll, bar => bar.Value);
        Assert.Equal(new DateTime(2010, 4, 1), chart.ViewTopTime);
    }

    [Fact]
    public void WindowFitKeepsOneLargeStepAcrossThePaneWhenTheChartIsResized()
    {
        TimeScale.SecondForm second = Ui.Show(new TimeScale.SecondForm());
        LanvoTorViewImpl fitted = Ui.Chart(second, "axLanvoTorView6");
        second.Width = 900;
        Application.DoEvents();
        DateTime day = ((DateTime)fitted.ViewTopTime).Date;
        // After widening the form to 900, one day still spans exactly from PaneLeft to the right
        // edge of the rows area.
        Assert.Equal(fitted.RowsArea.Right - fitted.PaneLeft, Width(fitted, day, day.AddDays(1)), 3);
    }

    [Fact]
    public void FormatTokensWeekdayColoursAndTheFirstDayOfTheWeek()
    {
        DateTime saturday = new DateTime(2010, 1, 2, 13, 5, 0);
        // 2 January 2010 is a Saturday. ww numbers it week 01, aaa and ddd give the weekday in two
        // forms, mmm gives the month name, and m/d gives month and day without padding.
        Assert.Equal("2010年第01週 土 Sat Jan PM 13:05 1/2", Values.Format(saturday, "yyyy年第ww週 aaa ddd mmm AMPM HH:nn m/d"));
        // With Saturday as the first day of the week, this Saturday begins week 02.
        Assert.Equal("第02週", Values.Format(saturday, "第ww週", DayOfWeek.Saturday));
        TimeScale.SecondForm second = Ui.Show(new TimeScale.SecondForm());
        TimeScaleImpl scale = Ui.Chart(second, "axLanvoTorView7").Scale;
        // On the medium tier, Saturday's label colour is 0xFFFF80 and Friday's is 0xFFFFFF. The
        // large tier gives Sunday 0.
        Assert.Equal(0xFFFF80u, scale.LabelColor(scale.MediumTier, saturday.Date));
        Assert.Equal(0xFFFFFFu, scale.LabelColor(scale.MediumTier, saturday.Date.AddDays(-1)));
        Assert.Equal(0u, scale.LabelColor(scale.LargeTier, saturday.Date.AddDays(1)));
        // Passing Type.Missing clears Saturday's colour, so its label falls back to the same
        // colour as Friday's.
        scale.DayOfWeekColor(TivDayOfWeek.tivSaturday, Type.Missing);
        Assert.Equal(0xFFFFFFu, scale.LabelColor(scale.MediumTier, saturday.Date));
    }
}
