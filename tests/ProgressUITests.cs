/*
 * Checks the progress sample form by dragging the ends of a progress part and reading back
 * PercentFrom, PercentTo and the row's two cells. Each test loads the form, takes the chart named
 * LanvoTorView1 and the first progress of row 3's first bar, and presses and releases the mouse
 * over that bar through the Ui helpers. Dispose closes the form after each test. The last test
 * builds a bare control with its own bar, with none of the sample's handlers. It shows the limits
 * and percents that the Before and After progress events report by default.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxGarleVia;
using GarleVia;
using Xunit;

/// <summary>ProgressUI: dragging a progress part's From and To ends, shown in the row's cells.</summary>
public class ProgressUITests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets a freshly shown form.
    /// </summary>
    private readonly ProgressUI.frmProgressUI form = Ui.Show(new ProgressUI.frmProgressUI());
    private readonly LanvoTorViewImpl chart;
    private readonly PieceImpl piece;
    private readonly GarleVia.Progress progress;

    public ProgressUITests()
    {
        chart = Ui.Chart(form, "LanvoTorView1");
        // Row 3's first bar, cast to PieceImpl for TimeAt; the progress under test is its first
        // one.
        piece = (PieceImpl)chart.Items.Item(3).Pieces.Item(1);
        progress = piece.Progresses.Item(1);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>Drags an end of the progress (at a fraction of the bar) to another fraction.</summary>
    private void DragEnd(double from, double to)
    {
        // TimeAt turns a fraction of the bar into a time, and Ui.At turns row 3 and that time into
        // a point. So DragEnd(0.5, 4) presses on the To end, halfway along, and releases four bar
        // lengths past the start.
        Ui.Drag(chart, Ui.At(chart, 3, piece.TimeAt(from)), Ui.At(chart, 3, piece.TimeAt(to)));
    }

    private string[] Cells()
    {
        // Row 3's first and second cells, which show the From and To percents as text such as 0%
        // and 50%.
        return new[] { chart.Items.Item(3).Cells.Item(1).Value.ToString(), chart.Items.Item(3).Cells.Item(2).Value.ToString() };
    }

    [Fact]
    public void LoadShowsTheHeadersCellsAndABarWithAYellowProgress()
    {
        Assert.Equal(5, chart.Items.Count);
        Assert.Equal(new[] { "達成率 From", "達成率 To" }, new[] { chart.ColumnHeaders.Item(1).Text, chart.ColumnHeaders.Item(2).Text });
        Assert.True(chart.ColumnHeaders.Item(2).WordWrap);
        Assert.Equal(TivTextHorAlign.tivTextHorAlignCenter, chart.ColumnHeaders.Item(1).HorAlign);
        Assert.Equal(new[] { "0%", "50%" }, Cells());
        Assert.Equal(TivTextHorAlign.tivTextHorAlignRight, chart.Items.Item(3).Cells.Item(2).HorAlign);
        Assert.Equal(8, (piece.FinishTime - piece.StartTime).TotalHours, 6);
        Assert.Equal(0.5, (double)progress.PercentTo);
        Assert.Equal((uint)0x00FFFF, progress.Fill.BackColor);
        Assert.Equal(TivPieceCaptionPosition.tivPieceBottom, piece.Captions.Item(1).Position);
    }

    [Fact]
    public void DraggingTheToEndFarPastTheBarStopsAtTheHandlersIntLimitOf200Percent()
    {
        // Fraction 4 lies 32 hours past the start of the eight-hour bar, far beyond its end, yet
        // PercentTo ends at 2, shown as 200%.
        DragEnd(0.5, 4);
        Assert.Equal(2.0, (double)progress.PercentTo);
        Assert.Equal(new[] { "0%", "200%" }, Cells());
    }

    [Fact]
    public void DraggingTheFromEndFarBeforeTheBarStopsAtTheHandlersDoubleLimitOfMinus50Percent()
    {
        // Fraction -3 lies 24 hours before the bar, yet PercentFrom stops at -0.5, which the cell
        // shows as -50%.
        DragEnd(0, -3);
        Assert.Equal(-0.5, (double)progress.PercentFrom, 6);
        Assert.Equal(new[] { "-50%", "50%" }, Cells());
    }

    [Fact]
    public void TheCheckBoxesForbidAndAllowDraggingEachEnd()
    {
        // With both boxes unchecked, neither drag changes the percents from 0 and 0.5. Checking _1
        // again lets the To end move, so that box governs the To end.
        Ui.Find<CheckBox>(form, "_chkAllowProgress_0").CheckState = CheckState.Unchecked;
        Ui.Find<CheckBox>(form, "_chkAllowProgress_1").CheckState = CheckState.Unchecked;
        DragEnd(0, -0.25);
        DragEnd(0.5, 0.75);
        Assert.Equal(new[] { 0.0, 0.5 }, new[] { (double)progress.PercentFrom, (double)progress.PercentTo });
        Assert.Equal(new[] { "0%", "50%" }, Cells());
        Ui.Find<CheckBox>(form, "_chkAllowProgress_1").CheckState = CheckState.Checked;
        DragEnd(0.5, 4);
        Assert.Equal(2.0, (double)progress.PercentTo);
    }

    [Fact]
    public void ClickingTheInfoIconShowsTheUsage()
    {
        string[] shown = Ui.MessageBox(DialogResult.OK, () => Ui.Click(Ui.Find<PictureBox>(form, "picInfo")));
        Assert.Equal("このサンプルの使い方", shown[0]);
        Assert.StartsWith("・達成率の両端をドラッグすると", shown[1]);
    }

    [Fact]
    public void ProgressEndsStopAtTheirDefaultLimitsAndOnlyTheHandlersStoreThePercent()
    {
        using (Form bare = new Form())
        {
            AxLanvoTorView ax = new AxLanvoTorView { Size = new System.Drawing.Size(400, 200) };
            bare.Controls.Add(ax);
            Ui.Show(bare);
            LanvoTorViewImpl other = (LanvoTorViewImpl)ax.GetOcx();
            DateTime day = DateTime.Today;
            Piece bar = ax.Items.Add().Pieces.Add();
            bar.Start = day.AddHours(1);
            bar.Finish = day.AddHours(11);
            GarleVia.Progress part = bar.Progresses.Add();
            part.PercentFrom = 0.2;
            part.PercentTo = 0.6;
            string limits = "";
            float reported = -1;
            // Appends from, minPercent and maxPercent of each Before event, so the string records
            // every event in order.
            ax.BeforePieceProgressMouseChange += (sender, e) => limits += e.from + " " + e.minPercent + " " + e.maxPercent + ";";
            ax.AfterPieceProgressMouseChange += (sender, e) => reported = e.newPercent;
            // The bar runs from 1:00 to 11:00, so From 0.2 lies at 3:00 and To 0.6 at 7:00. A
            // press on the From end raises no Before event while AllowFromMouseChange is off.
            Ui.Drag(other, Ui.At(other, 1, day.AddHours(3)), Ui.At(other, 1, day.AddHours(3)));
            Assert.Equal("", limits);
            Ui.Drag(other, Ui.At(other, 1, day.AddHours(7)), Ui.At(other, 1, day.AddHours(20)));
            // Dragging To reports from False, a minimum of the From percent 0.2 and a maximum of
            // 1, the bar's end. newPercent is clamped to 1, but PercentTo stays 0.6 because no
            // handler here stores it.
            Assert.Equal("False 0.2 1;", limits);
            Assert.Equal(1f, reported);
            Assert.Equal(0.6, (double)part.PercentTo);
            part.AllowFromMouseChange = true;
            Ui.Drag(other, Ui.At(other, 1, day.AddHours(3)), Ui.At(other, 1, day.AddHours(-5)));
            // With From allowed, a drag to six hours before the bar reports a range from 0 up to
            // the To percent 0.6, and a newPercent clamped to 0.
            Assert.Equal("False 0.2 1;True 0 0.6;", limits);
            Assert.Equal(0f, reported);
        }
    }
}
