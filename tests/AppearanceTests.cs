/*
 * Drives the Appearance sample form through the chart stub and checks what it shows. Each test
 * loads it, then clicks its theme, preview and second-form buttons or drags on the chart, and
 * reads chart properties and rendered pixel colours. The field initialisers give every test a
 * fresh form and chart. Dispose disposes every form still open, so windows one test opens don't
 * reach the next. Row turns a 1-based row and a time into a pixel just inside that row's pane, and
 * most colour checks go through it.
 */
extern alias Appearance;

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarleVia;
using Xunit;
using AppearanceForm = Appearance::jp.co.rentebex.TimeView.Appearance.MainForm;

/// <summary>jp.co.rentebex.TimeView.Appearance: two appearance themes, a special time, print preview, a second form.</summary>
public class AppearanceTests : IDisposable
{
    /// <summary>
    /// Every time the tests check is a number of hours added to this date; the form opens its view
    /// at 8:00 on it.
    /// </summary>
    private static readonly DateTime Day = new DateTime(1999, 8, 5);
    private readonly AppearanceForm form = Ui.Show(new AppearanceForm());
    private readonly LanvoTorViewImpl chart;

    public AppearanceTests()
    {
        chart = Ui.Chart(form, "axLanvoTorView2");
    }

    public void Dispose()
    {
        // ToArray copies the list first, because disposing a form takes it off
        // Application.OpenForms while the loop walks it.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
    }

    private void Click(string button)
    {
        Ui.Find<Button>(form, button).PerformClick();
        // DoEvents lets queued work from the click, such as repainting, run before the test reads
        // the chart.
        Application.DoEvents();
    }

    /// <summary>The colour of a row's pane at a time, near its top (above its bars).</summary>
    private Color Row(int row, DateTime time)
    {
        // ItemList.List is 0-based, hence row - 1; the +2 on both axes keeps the sample just right
        // of the time and just below the row's top.
        return TimeScaleTests.Pixel(chart, chart.X(time) + 2, chart.RowTop(chart.ItemList.List[row - 1]) + 2);
    }

    [Fact]
    public void LoadShowsNineteenTasksSevenBarsAndTheLunchBand()
    {
        Assert.Equal(Day.AddHours(8), chart.ViewTopTime);
        Assert.Equal(new[] { "ﾀｽｸ名", "ﾘｿｰｽ名" }, chart.Columns.List.Select(c => c.Text));
        Assert.Equal(new[] { 50f, 50f }, chart.Columns.List.Select(c => c.Width));
        // At load one hour spans 30 pixels: the x of 9:00 minus the x of 8:00, compared to 3
        // decimal places.
        Assert.Equal(30, chart.X(Day.AddHours(9)) - chart.X(Day.AddHours(8)), 3);
        // Object arrays let a float height and an int sub-interval be compared in one assertion.
        Assert.Equal(new object[] { 6f, 30 }, new object[] { chart.Scale.SmallTier.Height, chart.Scale.SmallTier.SubInterval });
        Assert.Equal(19, chart.Items.Count);
        Assert.Equal("ﾘｿｰｽ 19", chart.Cell(19, 2).Value);
        // The first seven rows carry one bar each and the eighth none.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 0 }, chart.ItemList.List.Take(8).Select(row => row.Pieces.Count));
        Piece fifth = chart.Items.Item(5).Pieces.Item(1);
        Assert.Equal(0.5, (double)fifth.Progresses.Item(1).PercentTo, 6);
        Assert.Equal(TivPieceCaptionPosition.tivPieceCenter, fifth.Captions.Item(1).Position);
        GarleVia.SpecialTime lunch = chart.PiecePane.SpecialTimeSet.SpecialTimes.Item(1);
        Assert.Equal(new object[] { 12, 13 }, new object[] { ((DateTime)lunch.Start).Hour, ((DateTime)lunch.Finish).Hour });
        // Row 10 is sampled eight times, two minutes apart, from 12:00 to 12:14, and at least one
        // sample must be black. The same samples from 14:00 hold none, so black shows only inside
        // the 12:00 to 13:00 special time.
        Assert.Contains(TimeScaleTests.Rgb(0, 0, 0), Enumerable.Range(0, 8).Select(i => Row(10, Day.AddHours(12).AddMinutes(2 * i))));
        Assert.DoesNotContain(TimeScaleTests.Rgb(0, 0, 0), Enumerable.Range(0, 8).Select(i => Row(10, Day.AddHours(14).AddMinutes(2 * i))));
    }

    [Fact]
    public void CoolNo1DarkensTheScalesRowsAndBars()
    {
        Click("cmdCoolNo1");
        // y = 2 samples the top of the scale, just right of 9:00.
        Assert.Equal(TimeScaleTests.Rgb(0, 0, 0), TimeScaleTests.Pixel(chart, chart.X(Day.AddHours(9)) + 2, 2));
        Assert.Equal(TimeScaleTests.Rgb(0, 0, 64), Row(5, Day.AddHours(20)));
        Assert.Equal(TimeScaleTests.Rgb(0, 0, 0), Row(6, Day.AddHours(20)));
        Assert.Equal(TivLineStyle.tivLineDash, chart.PiecePane.MediumLine.Style);
        Assert.Equal(TivBarShape.TivBarShapeFlat, chart.Items.Item(1).Pieces.Item(1).BarShape.Shape);
        Assert.Equal(0xFFFFFFu, chart.Cell(3, 2).Color);
    }

    [Fact]
    public void CoolNo2TurnsTheChartBeige()
    {
        // Applying the first theme before the second shows that the second overwrites it rather
        // than relying on the colours at load.
        Click("cmdCoolNo1");
        Click("cmdCoolNo2");
        Assert.Equal(TimeScaleTests.Rgb(222, 199, 161), TimeScaleTests.Pixel(chart, chart.X(Day.AddHours(9)) + 2, 2));
        Assert.Equal(TimeScaleTests.Rgb(203, 207, 222), Row(5, Day.AddHours(20)));
        Assert.Equal(TimeScaleTests.Rgb(224, 226, 231), Row(6, Day.AddHours(20)));
        Assert.Equal(new object[] { TivLineStyle.tivLineSolid, 0x9C3131u }, new object[] { chart.PiecePane.MediumLine.Style, chart.PiecePane.MediumLine.Color });
        Assert.Equal(TivPointShape.TivPointCocoon, chart.Items.Item(2).Pieces.Item(1).FinishShape.Shape);
    }

    [Fact]
    public void SecondFormOpensAnotherWindowEachClick()
    {
        Assert.Equal(2, TimeScaleTests.OpenedByTwoClicks<Appearance::SpecialTime.SecondForm>(form, "cmdSecondForm"));
    }

    [Fact]
    public void PrintPreviewShowsTheChartOnAnA3Page()
    {
        Size page = Size.Empty;
        // Click doesn't return until the preview closes, so a UI-thread timer does the work
        // meanwhile. It reads the size of the last open form's picture, stops so that it runs only
        // once, and closes the preview so Click can return.
        using (Timer timer = new Timer { Interval = 300 })
        {
            timer.Tick += delegate
            {
                Form preview = Application.OpenForms.Cast<Form>().Last();
                page = preview.Controls.OfType<PictureBox>().Single().Image.Size;
                timer.Stop();
                preview.Close();
            };
            timer.Start();
            Click("cmdPreview");
        }
        // 1169 × 1654 is A3 (11.69 × 16.54 inches) at 100 dots per inch.
        Assert.Equal(new Size(1169, 1654), page);
    }

    [Fact]
    public void DraggingOnAnEmptyRowAddsABarWithThirtyPercentThatTheThemesRestyle()
    {
        // The drag runs from 9:00 to 11:00 on row 9, which has no bar at load.
        Ui.Drag(chart, Ui.At(chart, 9, Day.AddHours(9)), Ui.At(chart, 9, Day.AddHours(11)));
        Assert.Equal(1, chart.Items.Item(9).Pieces.Count);
        Piece added = chart.Items.Item(9).Pieces.Item(1);
        Assert.Equal(new object[] { Day.AddHours(9), Day.AddHours(11) }, new[] { added.Start, added.Finish });
        Assert.Equal(0.3, (double)added.Progresses.Item(1).PercentTo, 6);
        Assert.Equal(TivPieceCaptionType.TivCaptionValue, added.Captions.Item(1).Type);
        Click("cmdCoolNo1");
        // The theme restyles bars added after load as well: the new bar's progress becomes 2D.
        Assert.Equal(TivBarShape.TivBarShape2D, added.Progresses.Item(1).Shape);
    }

    [Fact]
    public void TheFirstThemeEndsBarsInTrianglesAndTheSecondInCocoons()
    {
        Piece e = chart.Items.Item(5).Pieces.Item(1);
        Click("cmdCoolNo1");
        // The same bar is checked with both flag values after the first theme, and with true again
        // after the second.
        Ui.AssertPointShape(chart, e, false);
        Ui.AssertPointShape(chart, e, true);
        Click("cmdCoolNo2");
        Ui.AssertPointShape(chart, e, true);
    }
}
